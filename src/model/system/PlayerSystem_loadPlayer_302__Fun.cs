/*
 * First continuation of loading a player. It receives the loaded entity, stores it in the shared
 * one-element entity array and checks that the entity exists and has a PlayerComponent. It then
 * records the current guildID and runs the component's pending messages with the 312 continuation.
 * Each failure (an error Result, a null entity or a missing component) is reported to __return as
 * an error Result and ends the chain.
 */
namespace model.system {
	public class PlayerSystem_loadPlayer_302__Fun : global::haxe.lang.Function {
		public   PlayerSystem_loadPlayer_302__Fun(string playerID, model.entity.ModelEntity[] entity, model.system.PlayerSystem _g, global::haxe.lang.Null<bool> __temp_lockPlayer983, global::haxe.lang.Function __return) : base(1, 0) {
			this.playerID = playerID;
			this.entity = entity;
			this._g = _g;
			this.__temp_lockPlayer983 = __temp_lockPlayer983;
			this.__return = __return;
		}
		
		
		public  string playerID;
		
		public  model.entity.ModelEntity[] entity;
		
		public  model.system.PlayerSystem _g;
		
		public  global::haxe.lang.Null<bool> __temp_lockPlayer983;
		
		public  global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _g = (((__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ));
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((object[]) (_g.@params) )[0]);
					this.__return.__hx_invoke1_o(default(double), new model.Result(0, new object[]{err}));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity entity = ((model.entity.ModelEntity) (((object[]) (_g.@params) )[0]) );
					// entity is a one-element array shared by every later continuation, so they
					// all read the same loaded player through entity[0].
					this.entity[0] = entity;
					if (object.ReferenceEquals(this.entity[0], default(object))) {
						// A null entity is reported as an error whose text ends with the requested
						// playerID.
						this.__return.__hx_invoke1_o(default(double), new model.Result(0, new object[]{global::haxe.lang.Runtime.concat("Player not found: ", this.playerID)}));
						return null;
					}
					
					model.component.player.PlayerComponent playerComponent;
					if (this.entity[0].m_componentTypeMap.exists(typeof(model.component.player.PlayerComponent))) {
						playerComponent = ((model.component.player.PlayerComponent) (((object) (((model.component.ModelComponent) (this.entity[0].m_componentTypeMap.@get(typeof(model.component.player.PlayerComponent)).value) )) )) );
					}
					else {
						playerComponent = ((model.component.player.PlayerComponent) (this.entity[0].getComponent_<object>(typeof(model.component.player.PlayerComponent))) );
					}
					
					if (object.ReferenceEquals(playerComponent, default(object))) {
						this.__return.__hx_invoke1_o(default(double), new model.Result(0, new object[]{"Player has no player component."}));
						return null;
					}
					
					// guildID is read before processMessages so that a later step can compare it
					// with the value afterwards and detect a guild join or leave.
					string oldGuildID = playerComponent.guildID;
					global::haxe.lang.Function process2 = new model.system.PlayerSystem_loadPlayer_312__Fun(this.playerID, playerComponent, oldGuildID, this.entity, this._g, this.__temp_lockPlayer983, this.__return);
					playerComponent.processMessages(process2);
					return null;
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
			return null;
		}
		
		
	}
}
