/*
 * Handles the result of granting an outstanding reward that carries a store entry ID. An error is
 * passed to __return and stops the collection. On success it dispatches a BuyPackEconomyTracker
 * and an ExchangeEconomyTracker. Both are built from the captured rewards and store entry ID, with
 * the remaining arguments left at defaults and a flag set to true. It then decrements the shared
 * numLeft counter and invokes __continue_144[0].
 */
using haxe.root;
namespace model.system {
	public class PlayerSystem_collectOutstandingRewards_991__Fun : global::haxe.lang.Function {
		public   PlayerSystem_collectOutstandingRewards_991__Fun(string storeEntryID, RewardsReturn rewards, int[] numLeft, global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_144) : base(1, 0) {
			this.storeEntryID = storeEntryID;
			this.rewards = rewards;
			this.numLeft = numLeft;
			this.__return = __return;
			this.__continue_144 = __continue_144;
		}
		
		
		public  string storeEntryID;
		
		public  RewardsReturn rewards;
		
		public  int[] numLeft;
		
		public  global::haxe.lang.Function __return;
		
		public  global::haxe.lang.Function[] __continue_144;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// As in the other callbacks, the Result is taken from the object argument unless it
			// holds the undefined marker.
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
					RewardsReturn newLoot = ((RewardsReturn) (((object[]) (_g.@params) )[0]) );
					RewardsReturn newLoot2 = newLoot;
					// Both trackers use rewards, the rewards stored on the outstanding reward,
					// rather than newLoot returned by apply.
					model.service.tracking.BuyPackEconomyTracker tracker = new model.service.tracking.BuyPackEconomyTracker(this.rewards, this.storeEntryID, default(int), default(string), new global::haxe.lang.Null<bool>(true, true));
					tracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), default(string), default(string));
					model.service.tracking.ExchangeEconomyTracker tracker1 = new model.service.tracking.ExchangeEconomyTracker(this.rewards, this.storeEntryID, default(string), default(int), default(model.entity.ModelEntity), default(model.component.item.ItemComponent), new global::haxe.lang.Null<bool>(true, true));
					// Both trackers are dispatched before the counter is decremented, so tracking
					// for this reward is sent before the next reward is popped.
					tracker1.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), default(string), default(string));
					{
						int[] this1 = this.numLeft;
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
