/*
 * Runs one step of a loop that collects rewards for lent units. On success it reads the player's
 * PlayerBorrowUnitComponent and dispatches a LendUnitRewardEconomyTracker. It then lowers the
 * shared numLeft counter by one and calls the continuation in __continue_116 to run the next step.
 * On error it ends the loop by sending the error to __return. The RewardsReturn in the incoming
 * Result is unpacked but not used; tracking uses the rewards2 captured at construction.
 */
using System;
namespace model.system {
	public class PlayerSystem_collectOutstandingRewards_1011__Fun : haxe.lang.Function {
		
		public PlayerSystem_collectOutstandingRewards_1011__Fun(int unitLevel, RewardsReturn rewards2, model.entity.ModelEntity player, int[] numLeft, haxe.lang.Function __return, haxe.lang.Function[] __continue_116) : base(1, 0) {
			this.unitLevel = unitLevel;
			this.rewards2 = rewards2;
			this.player = player;
			this.numLeft = numLeft;
			this.__return = __return;
			this.__continue_116 = __continue_116;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			Result rewardResult = ((Result) (outcome) );
			switch (rewardResult.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(rewardResult.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					RewardsReturn collected = ((RewardsReturn) (rewardResult.@params[0]) );
					RewardsReturn collectedRewards = collected;
					model.component.player.PlayerBorrowUnitComponent borrowComponent = default(model.component.player.PlayerBorrowUnitComponent);
					global::System.Type borrowType = typeof(model.component.player.PlayerBorrowUnitComponent);
					model.component.player.PlayerBorrowUnitComponent foundBorrow = default(model.component.player.PlayerBorrowUnitComponent);
					global::System.Type borrowLookup = borrowType;
					// Type-map lookup first, falling back to getComponent_ with the same Type when
					// the map has no entry.
					if (this.player.m_componentTypeMap.exists(borrowLookup)) {
						foundBorrow =  ((model.component.player.PlayerBorrowUnitComponent) (((object) (((model.component.ModelComponent) (this.player.m_componentTypeMap.@get(borrowLookup).value) )) )) ) ;
					}
					else {
						foundBorrow =  ((model.component.player.PlayerBorrowUnitComponent) (((object) (this.player.getComponent_<object>(borrowType)) )) ) ;
					}
					
					borrowComponent = foundBorrow;
					// The tracker records rewards2, unitLevel and the borrow component's
					// requestID, so the player must have that component when this runs.
					model.service.tracking.LendUnitRewardEconomyTracker tracker = new model.service.tracking.LendUnitRewardEconomyTracker(rewards2, this.unitLevel, ((model.component.player.PlayerBorrowUnitComponent) (borrowComponent) ).requestID);
					tracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), null, null);
					// One fewer reward is left to collect; for example 3 becomes 2. The loop
					// depends on this count going down.
					this.numLeft[0]--;
					// The continuation runs after the counter update, so the next step sees the
					// lowered count.
					this.__continue_116[0].__hx_invoke0_o();
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public int unitLevel;
		
		/// <summary>
		/// Rewards reported to tracking, fixed when this callback was built.
		/// </summary>
		public RewardsReturn rewards2;
		
		public model.entity.ModelEntity player;
		
		/// <summary>
		/// One-slot counter shared with the loop; it is decremented once per successful collection.
		/// </summary>
		public int[] numLeft;
		
		public haxe.lang.Function __return;
		
		public haxe.lang.Function[] __continue_116;
		
	}
}
