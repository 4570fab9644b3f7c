/*
 * Runs after a loaded player's messages are processed. An error is passed to __return. On success,
 * if the captured lock flag holds true, the player is passed to PlayerSystem.upgradePlayer with
 * the 316 continuation, which goes on to the harvest and guild updates. Otherwise the entity is
 * returned at once as a success Result.
 */
namespace model.system {
	public class PlayerSystem_loadPlayer_312__Fun : global::haxe.lang.Function {
		public   PlayerSystem_loadPlayer_312__Fun(string playerID, model.component.player.PlayerComponent playerComponent, string oldGuildID, model.entity.ModelEntity[] entity, model.system.PlayerSystem _g, global::haxe.lang.Null<bool> __temp_lockPlayer983, global::haxe.lang.Function __return) : base(1, 0) {
			this.playerID = playerID;
			this.playerComponent = playerComponent;
			this.oldGuildID = oldGuildID;
			this.entity = entity;
			this._g = _g;
			this.__temp_lockPlayer983 = __temp_lockPlayer983;
			this.__return = __return;
		}
		
		
		public  model.system.PlayerSystem _g;
		
		public  string playerID;
		
		public  model.component.player.PlayerComponent playerComponent;
		
		public  string oldGuildID;
		
		public  global::haxe.lang.Null<bool> __temp_lockPlayer983;
		
		public  model.entity.ModelEntity[] entity;
		
		public  global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _g = (((__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ));
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((object[]) (_g.@params) )[0]);
					this.__return.__hx_invoke1_o(0, new model.Result(0, new object[]{err}));
					return null;
				}
				
				
				case 1:
				{
					model.Nothing nothing = ((model.Nothing) (((object[]) (_g.@params) )[0]) );
					model.Nothing n = nothing;
					// Only the locked path goes on to the upgrade, the harvest refresh and the
					// guild handling; the unlocked path skips all of them.
					if (this.__temp_lockPlayer983.value) {
						this._g.upgradePlayer(this.entity[0], new model.system.PlayerSystem_loadPlayer_316__Fun(this.playerID, this.playerComponent, this.oldGuildID, this.entity, this.__return));
					}
					else {
						// Result index 1 is the success case, with the entity as its first
						// parameter.
						this.__return.__hx_invoke1_o(0, new model.Result(1, new object[]{this.entity[0]}));
					}
					
					return null;
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
		}
		
		
	}
}
