/*
 * Sends chat requests to the server and applies mutes to the local player's data. Both actions go
 * through the ServerDispatcher singleton, which each method creates on first use before
 * dispatching. mute reads the current player from the session service, updates that player's
 * blocked set and copies it into the session context before it sends the block request. The __hx_
 * methods let the dynamic runtime read, write and call members by name hash.
 */
namespace model.system
{
	public class ChatSystem : System, continuation.Async, haxe.lang.IHxObject
	{
		/// <summary>
		/// Leaves signaler null; __hx_createEmpty takes this path when the runtime builds an
		/// instance and fills its fields itself.
		/// </summary>
		public ChatSystem(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ChatSystem() {
			model.system.ChatSystem.__hx_ctor_model_system_ChatSystem(this);
		}
		
		
		public static void __hx_ctor_model_system_ChatSystem(model.system.ChatSystem __temp_me953) {
			__temp_me953.signaler = new hsl.DirectSignaler<object>(__temp_me953, default(haxe.lang.Null<bool>));
		}
		
		
		public static object __hx_createEmpty() {
			return new model.system.ChatSystem(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Arguments in arr are ignored, and the result is a fully constructed instance.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new model.system.ChatSystem();
		}
		
		
		/// <summary>
		/// Shared instance slot; nothing in this class assigns it.
		/// </summary>
		public static model.system.ChatSystem m_instance;
		
		public hsl.Signaler<object> signaler;
		
		public virtual void loadMessages(model.ChatChannel channel, haxe.lang.Null<double> startTime, haxe.lang.Function __return) {
			double startTime1 = ((!startTime.hasValue) ? (0.0) : (startTime.value));
			model.network.ServerRequest req = model.network.ServerRequest.ChatLoad(channel, startTime1);
			if (model.network.ServerDispatcher.m_instance == null) {
				model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
			}
			
			model.network.ServerDispatcher.m_instance.dispatch(req, new haxe.lang.Null<bool>(true, true));
			object messages = null;
			haxe.ds.StringMap<object> _g = new haxe.ds.StringMap<object>();
			// The callback is invoked right away with a Success holding an empty object, made of
			// an empty string map and an empty array. It does not wait for any server reply; only
			// the request dispatched above goes to the server.
			messages = new haxe.lang.DynamicObject(new int[]{679285871, 889051340}, new object[]{_g, new haxe.root.Array<object>(new object[]{})}, new int[]{}, new double[]{});
			__return.__hx_invoke1_o(0.0, model.Result.Success(messages));
		}
		
		
		public virtual model.Result mute(string playerID) {
			model.entity.ModelEntity entity = null;
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			// Index 0 of the player lookup result carries an error message, which is returned as
			// this method's own Error; index 1 carries the player entity.
			model.Result _g = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
			switch (_g.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(_g.@params[0]);
					return model.Result.Error(message);
				}
				
				
				case 1:
				{
					model.entity.ModelEntity entity1 = ((model.entity.ModelEntity) (_g.@params[0]) );
					entity = entity1;
					break;
				}
				
				
			}
			
			global::System.Type componentType = typeof(model.component.player.PlayerComponent);
			model.component.player.PlayerComponent playerData = null;
			// The component is taken from the entity's type map when it is there, and otherwise
			// fetched through getComponent_.
			if (entity.m_componentTypeMap.exists(componentType)) {
				playerData = ((model.component.player.PlayerComponent) (entity.m_componentTypeMap.@get(componentType).value) );
			}
			else {
				playerData = ((model.component.player.PlayerComponent) (entity.getComponent_<object>(componentType)) );
			}
			
			// Comparing against the caller's own playerID stops players from blocking themselves;
			// in that case nothing is changed or sent.
			if (string.Equals(playerID, playerData.playerID)) {
				return model.Result.Error("Cannot mute yourself");
			}
			
			utils.StringSet blocked = playerData.blockedPlayers;
			// The count goes up only for a new ID, so muting the same player twice leaves the set
			// size unchanged; the block request below is still sent.
			if (!blocked.m_map.exists(playerID)) {
				blocked.m_count++;
				blocked.m_map.@set(playerID, 0);
			}
			
			model.service.session.SessionContext ctx = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_context();
			// The session context gets an array built from the updated set, so it reflects the
			// mute before the server answers.
			ctx.blockedPlayers = playerData.blockedPlayers.array();
			model.network.ServerRequest req = model.network.ServerRequest.ChatBlock(playerID);
			if (model.network.ServerDispatcher.m_instance == null) {
				model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
			}
			
			model.network.ServerDispatcher.m_instance.dispatch(req, new haxe.lang.Null<bool>(true, true));
			return model.Nothing.Success;
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 87879893:
				{
					this.signaler = ((hsl.Signaler<object>) (hsl.Signaler__Statics_.__hx_cast<object>((hsl.Signaler) (value))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1214607065:
				{
					return (new haxe.lang.Closure(this, "mute", 1214607065));
				}
				
				
				case 1852228882:
				{
					return (new haxe.lang.Closure(this, "loadMessages", 1852228882));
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
		/// A void method such as loadMessages falls through to return null, while mute returns its
		/// Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 1214607065:
				{
					return this.mute(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1852228882:
				{
					this.loadMessages(((model.ChatChannel) (dynargs[0]) ), haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]), ((haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("signaler");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
