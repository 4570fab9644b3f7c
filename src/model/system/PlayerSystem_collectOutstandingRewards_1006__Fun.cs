/*
 * Handles the result of granting a reward that carries a unit level, then records it for economy
 * tracking. An error is passed to __return and stops the collection. On success it reads the
 * player's PlayerBorrowUnitComponent. It dispatches a LendUnitRewardEconomyTracker built from the
 * captured rewards, the unit level and the component's requestID. It then decrements the shared
 * numLeft counter and invokes __continue_144[0].
 */
namespace model.system {
	public class PlayerSystem_collectOutstandingRewards_1006__Fun : global::haxe.lang.Function {
		public   PlayerSystem_collectOutstandingRewards_1006__Fun(int unitLevel, RewardsReturn rewards2, model.entity.ModelEntity player, int[] numLeft, global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_144) : base(1, 0) {
			this.unitLevel = unitLevel;
			this.rewards2 = rewards2;
			this.player = player;
			this.numLeft = numLeft;
			this.__return = __return;
			this.__continue_144 = __continue_144;
		}
		
		
		public  int unitLevel;
		
		public  RewardsReturn rewards2;
		
		public  model.entity.ModelEntity player;
		
		public  int[] numLeft;
		
		public  global::haxe.lang.Function __return;
		
		public  global::haxe.lang.Function[] __continue_144;
		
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
					RewardsReturn r = ((RewardsReturn) (((object[]) (_g.@params) )[0]) );
					RewardsReturn r2 = r;
					model.component.player.PlayerBorrowUnitComponent tmp2;
					// A component already in m_componentTypeMap is read directly; otherwise
					// getComponent_ is asked for it.
					if (this.player.m_componentTypeMap.exists(typeof(model.component.player.PlayerBorrowUnitComponent))) {
						tmp2 = ((model.component.player.PlayerBorrowUnitComponent) (((object) (((model.component.ModelComponent) (this.player.m_componentTypeMap.@get(typeof(model.component.player.PlayerBorrowUnitComponent)).value) )) )) );
					}
					else {
						tmp2 = ((model.component.player.PlayerBorrowUnitComponent) (this.player.getComponent_<object>(typeof(model.component.player.PlayerBorrowUnitComponent))) );
					}
					
					model.component.player.PlayerBorrowUnitComponent playerBorrow = tmp2;
					// The tracker is given rewards2, the rewards stored on the outstanding reward,
					// not r, the value returned by apply.
					model.service.tracking.LendUnitRewardEconomyTracker tracker = new model.service.tracking.LendUnitRewardEconomyTracker(this.rewards2, this.unitLevel, playerBorrow.requestID);
					tracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), default(string), default(string));
					{
						int[] this1 = this.numLeft;
						// The decrement comes only after the tracker is dispatched, so each
						// counted reward has been both applied and tracked before the next step
						// starts.
						this1[0] -= 1;
					}
					
					this.__continue_144[0].__hx_invoke0_o();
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
