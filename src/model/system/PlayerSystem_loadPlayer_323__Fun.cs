/*
 * Completes a guild change during a player load once GuildSystem.getGuildAndUpdateClient has
 * fetched the new guild. An error is passed to __return. On success GuildJoin is raised for the
 * player's current guildID, and the load finishes successfully.
 */
namespace model.system {
	public class PlayerSystem_loadPlayer_323__Fun : global::haxe.lang.Function {
		public   PlayerSystem_loadPlayer_323__Fun(model.component.player.PlayerComponent playerComponent, model.entity.ModelEntity[] entity, global::haxe.lang.Function __return) : base(1, 0) {
			this.playerComponent = playerComponent;
			this.entity = entity;
			this.__return = __return;
		}
		
		
		public  model.component.player.PlayerComponent playerComponent;
		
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
					model.entity.ModelEntity e = ((model.entity.ModelEntity) (((object[]) (_g.@params) )[0]) );
					model.entity.ModelEntity n = e;
					// GuildJoin fires only after the fetch succeeds, so a failed fetch raises no
					// join event.
					model.network.ServerEvent.GuildJoin(this.playerComponent.guildID);
					object tmp = default(object);
					// The success Result carries the player entity from the shared entity array,
					// not the entity e that the guild fetch returned.
					this.__return.__hx_invoke1_o(0, model.Result.Success(this.entity[0]));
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
