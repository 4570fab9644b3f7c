/*
 * Keeps display info for the players who attacked the current player, and asks the server for any
 * that are missing. The constructor binds onPlayerEvent to the shared PlayerSystem signaler, and
 * destroy unbinds it, so each instance must be destroyed to stop getting events.
 * requestDefenseLogPlayerInfo reads the player's defense log and adds unknown attacker ids to the
 * m_infoRequests pending set, then sends one PlayerGetInfo request for the whole set. When player
 * info arrives as a PlayerEvent, onPlayerEvent moves each entry from pending into m_mapPlayerInfo
 * and signals Updated to listeners.
 */
using System;

using hsl;
using haxe.lang;
using continuation;
using model.service;
using model.service.session;
using model.entity;
using model.system;
using model.system.@event;
using model.network;
using model.component.player;
using utils;
namespace ngui {
	namespace pvp {
		/// <summary>
		/// Implements Async and exposes its own signaler, which listeners use to receive
		/// PVPViewModelEvent values.
		/// </summary>
		public class PVPViewModel : HxObject, Async {
			/// <summary>
			/// This constructor skips all setup, leaving the fields null and nothing bound; only
			/// __hx_createEmpty uses it.
			/// </summary>
			public PVPViewModel(EmptyObject empty) {
			}
			
			
			public PVPViewModel() {
				global::ngui.pvp.PVPViewModel.__hx_ctor_ngui_pvp_PVPViewModel(this);
			}
			
			
			/// <summary>
			/// The collections are made before the binding, since an event arriving later will read
			/// them. The PlayerSystem singleton is created here if it does not exist yet, so the
			/// binding always has a signaler to attach to.
			/// </summary>
			public static void __hx_ctor_ngui_pvp_PVPViewModel(global::ngui.pvp.PVPViewModel __temp_me1184) {
				__temp_me1184.signaler = new global::hsl.DirectSignaler<object>(__temp_me1184, default(global::haxe.lang.Null<bool>));
				__temp_me1184.m_mapPlayerInfo = new global::haxe.ds.StringMap<object>();
				__temp_me1184.m_infoRequests = new global::utils.StringSet();
				global::haxe.lang.Function onPlayerEvent_dyn = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me1184, "onPlayerEvent", 1603111450)) );
				global::model.system.PlayerSystem system = global::model.system.PlayerSystem.m_instance;
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, null)) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				// The local is read again after the null check, so it points at the instance that
				// may have just been created, not the null read before.
				system = global::model.system.PlayerSystem.m_instance;
				system.signaler.bind(onPlayerEvent_dyn);
			}
			
			
			/// <summary>
			/// Always builds and binds a view model. If a player is loaded, it first requests
			/// attacker info for that player and returns Error only when getPlayer fails; if no
			/// player is loaded yet, the request waits until the player event reaches
			/// onPlayerEvent.
			/// </summary>
			public static global::model.Result create() {
				global::ngui.pvp.PVPViewModel viewmodel = new global::ngui.pvp.PVPViewModel();
				if (((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).isPlayerLoaded()) {
					global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
					if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, null)) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					global::model.Result _g1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
					switch (_g1.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							return global::model.Result.Error(message);
						}
						
						
						case 1:
						{
							playerEntity = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
							break;
						}
						
						
					}
					
					viewmodel.requestDefenseLogPlayerInfo(playerEntity);
				}
				
				return global::model.Result.Success(viewmodel);
			}
			
			
			public static object __hx_createEmpty() {
				return new global::ngui.pvp.PVPViewModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			
			
			public static object __hx_create(global::haxe.root.Array arr) {
				return new global::ngui.pvp.PVPViewModel();
			}
			
			
			/// <summary>
			/// A new Closure over this object and the onPlayerEvent name is passed to unbind,
			/// matching the closure bound in the constructor.
			/// </summary>
			public virtual void destroy() {
				global::haxe.lang.Function onPlayerEvent_dyn = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450)) );
				global::model.system.PlayerSystem system = global::model.system.PlayerSystem.m_instance;
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, null)) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				system = global::model.system.PlayerSystem.m_instance;
				system.signaler.unbind(onPlayerEvent_dyn);
			}
			
			
			/// <summary>
			/// The PVP component is read straight from the entity's type map when it is there, and
			/// otherwise fetched through getComponent_.
			/// </summary>
			public virtual void requestDefenseLogPlayerInfo(global::model.entity.ModelEntity player) {
				global::System.Type componentType = typeof(global::model.component.player.PlayerPVPComponent);
				global::model.component.player.PlayerPVPComponent pvpPlayer = null;
				if (player.m_componentTypeMap.exists(componentType)) {
					pvpPlayer = ((global::model.component.player.PlayerPVPComponent) (((object) (player.m_componentTypeMap.@get(componentType).value) )) );
				}
				
				else {
					pvpPlayer = ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(componentType)) );
				}
				
				global::haxe.root.Array<object> defenseLog = pvpPlayer.getDefenseLog();
				int _g = 0;
				while (_g < defenseLog.length) {
					global::model.component.player.DefenseLogEntry entry = ((global::model.component.player.DefenseLogEntry) (defenseLog[_g]) );
					 ++ _g;
					// Ids already in m_mapPlayerInfo are skipped, and an id is added to the set
					// only once, so m_count rises only for new keys. For example, a log with
					// attackers A, B, A where A is known leaves the pending set as {B} with a
					// count of 1.
					if (!this.m_mapPlayerInfo.exists(entry.attackerPID)) {
						global::utils.StringSet _this = this.m_infoRequests;
						string key = entry.attackerPID;
						if (!_this.m_map.exists(key)) {
							_this.m_count++;
							_this.m_map.@set(key, 0);
						}
						
					}
					
				}
				
				// The request goes out only when something is pending, and it carries every
				// pending id, including ids from earlier requests that have not been answered yet.
				if (this.m_infoRequests.m_count != 0) {
					global::model.network.ServerRequest request = global::model.network.ServerRequest.PlayerGetInfo(this.m_infoRequests.array());
					global::model.network.ServerDispatcher ds = global::model.network.ServerDispatcher.m_instance;
					if (object.ReferenceEquals(global::model.network.ServerDispatcher.m_instance, null)) {
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					ds = global::model.network.ServerDispatcher.m_instance;
					ds.dispatch(((global::model.network.ServerRequest) (request) ), default(global::haxe.lang.Null<bool>));
				}
				
			}
			
			
			/// <summary>
			/// Index 1 carries a player entity and starts a new round of info requests. Index 4
			/// carries a map of PlayerInfo values. Every other event is ignored.
			/// </summary>
			public virtual void onPlayerEvent(global::model.system.@event.PlayerEvent @event) {
				switch (@event.index) {
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (@event.@params[0]) );
						this.requestDefenseLogPlayerInfo(entity);
						break;
					}
					
					
					case 4:
					{
						global::haxe.ds.StringMap<object> playerInfoList = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (@event.@params[0]) ))) );
						int updatedCount = 0;
						object iterator = new global::haxe.ds._StringMap.StringMapValueIterator<object>(playerInfoList);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
							global::model.PlayerInfo info = ((global::model.PlayerInfo) (global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, ((global::haxe.root.Array) (null) ))) );
							updatedCount++;
							global::utils.StringSet _this = this.m_infoRequests;
							// remove returns true only for an id that was pending, so m_count
							// drops only then and stays equal to the set's size. Info that was
							// never requested is still stored below.
							bool removed = _this.m_map.@remove(info.id);
							if (removed) {
								_this.m_count--;
							}
							
							this.m_mapPlayerInfo.@set(info.id, info);
						}
						
						// A non-empty batch triggers a single Updated event, no matter how many
						// entries it held; an empty map sends no event.
						if (updatedCount > 0) {
							this.signaler.dispatch(new global::haxe.lang.Null<object>(global::ngui.pvp.PVPViewModelEvent.Updated, true), null);
						}
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
					
				}
				
			}
			
			
			/// <summary>
			/// Reflective setter that picks the field by its name hash; unknown hashes go to the
			/// base class.
			/// </summary>
			public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
				switch (hash) {
					case 991537956:
					{
						this.m_infoRequests = ((global::utils.StringSet) (value) );
						return value;
					}
					
					
					case 1248850841:
					{
						this.m_mapPlayerInfo = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
						return value;
					}
					
					
					case 87879893:
					{
						this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value)))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			
			
			/// <summary>
			/// Reflective getter: method names give back bound closures, field names give back the
			/// field value, and anything else goes to the base class.
			/// </summary>
			public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
				switch (hash) {
					case 1603111450:
					{
						return new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
					}
					
					
					case 1904745826:
					{
						return new global::haxe.lang.Closure(this, "requestDefenseLogPlayerInfo", 1904745826);
					}
					
					
					case 612773114:
					{
						return new global::haxe.lang.Closure(this, "destroy", 612773114);
					}
					
					
					case 991537956:
					{
						return this.m_infoRequests;
					}
					
					
					case 1248850841:
					{
						return this.m_mapPlayerInfo;
					}
					
					
					case 87879893:
					{
						return this.signaler;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
			
			/// <summary>
			/// Reflective call that passes dynargs[0] as the single argument where the method takes
			/// one; all three methods return nothing, so the result is null.
			/// </summary>
			public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
				switch (hash) {
					case 1603111450:
					{
						this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 1904745826:
					{
						this.requestDefenseLogPlayerInfo(((global::model.entity.ModelEntity) (dynargs[0]) ));
						break;
					}
					
					
					case 612773114:
					{
						this.destroy();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
			
			
			/// <summary>
			/// Adds this class's field names to the list before the base class adds its own.
			/// </summary>
			public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
				baseArr.push("m_infoRequests");
				baseArr.push("m_mapPlayerInfo");
				baseArr.push("signaler");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
			
			
			/// <summary>
			/// Sends PVPViewModelEvent values, currently only Updated, to whoever is bound.
			/// </summary>
			public global::hsl.Signaler<object> signaler;
			
			/// <summary>
			/// Maps an attacker id to its PlayerInfo; filled only by onPlayerEvent.
			/// </summary>
			public global::haxe.ds.StringMap<object> m_mapPlayerInfo;
			
			/// <summary>
			/// Attacker ids that have been requested but not yet answered; m_count must stay in
			/// step with the keys in m_map.
			/// </summary>
			public global::utils.StringSet m_infoRequests;
		}
		
	}
	
}
