/*
 * Handles the result of granting one outstanding reward through TreasureSystem.apply, for a reward
 * kind that needs no tracking. An error is passed to __return and no further rewards are
 * processed. A success decrements the shared numLeft counter and invokes __continue_144[0], so the
 * collection moves on.
 */
namespace model.system {
	public class PlayerSystem_collectOutstandingRewards_1001__Fun : global::haxe.lang.Function {
		public   PlayerSystem_collectOutstandingRewards_1001__Fun(int[] numLeft, global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_144) : base(1, 0) {
			this.numLeft = numLeft;
			this.__return = __return;
			this.__continue_144 = __continue_144;
		}
		
		
		public  int[] numLeft;
		
		public  global::haxe.lang.Function __return;
		
		public  global::haxe.lang.Function[] __continue_144;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result normally arrives in the object argument; the numeric argument is read
			// only when the object argument holds the runtime's undefined marker.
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
					{
						int[] this1 = this.numLeft;
						// numLeft is a one-element array shared with the other reward callbacks,
						// so the loop that checks numLeft[0] > 0 sees this decrement.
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
