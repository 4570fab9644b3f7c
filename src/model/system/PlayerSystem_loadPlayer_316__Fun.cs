/*
 * Runs after PlayerSystem.upgradePlayer finishes during a locked player load. An error is passed
 * to __return. On success the player's harvestables are updated through
 * HarvestSystem.updateHarvestablesForPlayer, with the 318 continuation carrying the player ID,
 * component, previous guild ID and shared entity array on to the guild check.
 */
namespace model.system {
	public class PlayerSystem_loadPlayer_316__Fun : global::haxe.lang.Function {
		public   PlayerSystem_loadPlayer_316__Fun(string playerID, model.component.player.PlayerComponent playerComponent, string oldGuildID, model.entity.ModelEntity[] entity, global::haxe.lang.Function __return) : base(1, 0) {
			this.playerID = playerID;
			this.playerComponent = playerComponent;
			this.oldGuildID = oldGuildID;
			this.entity = entity;
			this.__return = __return;
		}
		
		
		public  string playerID;
		
		public  model.component.player.PlayerComponent playerComponent;
		
		public  string oldGuildID;
		
		public  model.entity.ModelEntity[] entity;
		
		public  global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _g = (((__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ));
			switch (_g.index) {
				case 0:
				{
					// The error is re-wrapped as a new error Result that carries the same message.
					string err = global::haxe.lang.Runtime.toString(((object[]) (_g.@params) )[0]);
					this.__return.__hx_invoke1_o(0, new model.Result(0, new object[]{err}));
					return null;
				}
				
				
				case 1:
				{
					model.Nothing nothing = ((model.Nothing) (((object[]) (_g.@params) )[0]) );
					model.Nothing n = nothing;
					global::haxe.lang.Function upgrader8 = new model.system.PlayerSystem_loadPlayer_318__Fun(this.playerID, this.playerComponent, this.oldGuildID, this.entity, this.__return);
					model.system.HarvestSystem this1 = default(model.system.HarvestSystem);
					// HarvestSystem is created lazily on first use and reused through m_instance
					// afterwards.
					if (object.ReferenceEquals(model.system.HarvestSystem.m_instance, default(object))) {
						model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
					}
					
					this1 = global::model.system.HarvestSystem.m_instance;
					// Nothing is passed to __return here; the 318 continuation completes the load.
					this1.updateHarvestablesForPlayer(this.entity[0], upgrader8);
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
