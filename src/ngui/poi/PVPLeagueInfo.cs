/*
 * Fills a PVP league panel with the current player's league icon and translated league name.
 * create builds the object around the panel's GameObject and runs init, passing back init's error
 * or the new instance as a Result. init reads the player's PlayerPVPComponent to get the league
 * ID, stores it in league, and loads that league's PVPLeagueComponent to fill the icon and label.
 * The rest exposes league, m_pvpGroup and init to Haxe runtime reflection by hash.
 */
namespace ngui.poi {
	using System;
	public class PVPLeagueInfo : global::haxe.lang.HxObject, global::continuation.Async {
		
		/// <summary>
		/// Empty constructor for reflective creation; m_pvpGroup stays null until it is set.
		/// </summary>
		public PVPLeagueInfo(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PVPLeagueInfo(global::UnityEngine.GameObject group) {
			global::ngui.poi.PVPLeagueInfo.__hx_ctor_ngui_poi_PVPLeagueInfo(this, group);
		}
		
		
		public static void __hx_ctor_ngui_poi_PVPLeagueInfo(global::ngui.poi.PVPLeagueInfo __temp_me1177, global::UnityEngine.GameObject group) {
			__temp_me1177.m_pvpGroup = group;
		}
		
		
		/// <summary>
		/// Use this rather than the constructor so the panel is filled. If init fails, the error
		/// message is returned and the half-built instance is dropped, although its group has
		/// already been activated.
		/// </summary>
		public static global::model.Result create(global::UnityEngine.GameObject group, global::ngui.UI ui) {
			global::ngui.poi.PVPLeagueInfo comp = new global::ngui.poi.PVPLeagueInfo(group);
			{
				global::model.Result __temp_t1216 = comp.init(ui);
				if (( __temp_t1216.index == 0 )) {
					string msg = global::haxe.lang.Runtime.toString(__temp_t1216.@params[0]);
					return global::model.Result.Error(msg);
				}
				else if (( __temp_t1216.index == 1 )) {
					// The Nothing payload carries no data; success just lets the method go on to
					// return the instance.
					global::model.Nothing n = ((global::model.Nothing) (__temp_t1216.@params[0]) );
					global::model.Nothing ignored = n;
				}
			}
			
			return global::model.Result.Success(comp);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.poi.PVPLeagueInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.poi.PVPLeagueInfo(((global::UnityEngine.GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// League ID from the player's PVP component, written by init and used as the key for the
		/// league's singleton component.
		/// </summary>
		public string league;
		
		public global::UnityEngine.GameObject m_pvpGroup;
		
		/// <summary>
		/// Steps run in order, and each Result error returns at once: show the group, get the
		/// player from the session service, read the league ID, then load the league data. The
		/// player entity and its PlayerPVPComponent are assumed present, since neither is
		/// null-checked.
		/// </summary>
		public virtual global::model.Result init(global::ngui.UI ownerUI) {
			this.m_pvpGroup.SetActive(true);
			global::model.entity.ModelEntity player = null;
			{
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				{
					global::model.Result __temp_t1217 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
					if (( __temp_t1217.index == 0 )) {
						string msg = global::haxe.lang.Runtime.toString(__temp_t1217.@params[0]);
						return global::model.Result.Error(msg);
					}
					else if (( __temp_t1217.index == 1 )) {
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (__temp_t1217.@params[0]) );
						player = p;
					}
				}
			}
			
			global::model.component.player.PlayerPVPComponent playerPVPComponent = null;
			global::System.Type __temp___8free_ternary1 = typeof(global::model.component.player.PlayerPVPComponent);
			global::model.component.player.PlayerPVPComponent __temp___9free_ternary1 = default(global::model.component.player.PlayerPVPComponent);
			global::System.Type __temp_key1187 = __temp___8free_ternary1;
			// Reads the type-keyed component cache first and uses getComponent_ only when the type
			// is missing from it.
			if (player.m_componentTypeMap.exists(__temp_key1187)) {
				__temp___9free_ternary1 = ((global::model.component.player.PlayerPVPComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(__temp_key1187).value) )) );
			}
			else {
				__temp___9free_ternary1 = ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(__temp___8free_ternary1)) );
			}
			
			playerPVPComponent = __temp___9free_ternary1;
			this.league = playerPVPComponent.league;
			global::model.component.pvp.PVPLeagueComponent leagueComponent = null;
			{
				// The league ID and a null second argument select the league's PVPLeagueComponent.
				global::model.Result __temp_t1225 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.league, null, typeof(global::model.component.pvp.PVPLeagueComponent));
				if (( __temp_t1225.index == 0 )) {
					string msg3 = global::haxe.lang.Runtime.toString(__temp_t1225.@params[0]);
					return global::model.Result.Error(msg3);
				}
				else if (( __temp_t1225.index == 1 )) {
					global::model.component.pvp.PVPLeagueComponent leagueComp = ((global::model.component.pvp.PVPLeagueComponent) (__temp_t1225.@params[0]) );
					leagueComponent = leagueComp;
				}
			}
			
			global::UITexture icon = ((global::UITexture) (((object) (global::utils.UnityUtils.findComponent<object>(this.m_pvpGroup, "leagueIcon", typeof(global::UITexture)))) ));
			// The icon texture loads through the owner UI's resource domain; startLoad only begins
			// it, so the image may appear after init has returned.
			UIResourceLoader loader = new UIResourceLoader(ownerUI, ownerUI.getUIDomain(), icon, default(global::UnityEngine.GameObject));
			loader.startLoad(leagueComponent.image);
			global::UILabel name = ((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(this.m_pvpGroup, "leagueNameField", typeof(global::UILabel)))) ));
			// leagueName is a locale key and is passed through translate before display.
			name.text = global::utils.LocaleUtils.translate(leagueComponent.leagueName, null);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reflective write: known hashes set m_pvpGroup or league, with league converted through
		/// Runtime.toString, and others go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1297889415:
				{
					this.m_pvpGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 376426415:
				{
					this.league = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective read: init comes back as a Closure bound to this instance, and fields come
		/// back as their values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure((PVPLeagueInfo) this, "init", 1169898256);
				}
				
				
				case 1297889415:
				{
					return this.m_pvpGroup;
				}
				
				
				case 376426415:
				{
					return this.league;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call of init, with dynargs[0] cast to the owning UI.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1169898256:
				{
					return this.init(( (global::ngui.UI) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists both data fields, then adds the base class fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_pvpGroup");
			baseArr.push("league");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
