/*
 * Runs one step of the loop that collects a player's outstanding rewards. While the list is
 * non-empty and the shared counter numLeft[0] is above zero, it pops the last reward and switches
 * on its kind. Kinds 0, 1 and 2 are granted through TreasureSystem.apply, each with its own
 * continuation that decrements numLeft and calls __continue_144[0] once apply succeeds. Kinds 3
 * and 4 are only logged as warnings, then decremented and continued at once. When the list is
 * empty or the counter is used up, __break_145 runs instead.
 */
using haxe.root;
namespace model.system {
	public class PlayerSystem_collectOutstandingRewards_382__Fun : global::haxe.lang.Function {
		public   PlayerSystem_collectOutstandingRewards_382__Fun(model.component.player.PlayerComponent playerC, model.entity.ModelEntity player, int[] numLeft, global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_144, global::haxe.lang.Function __break_145) : base(0, 0) {
			this.playerC = playerC;
			this.player = player;
			this.numLeft = numLeft;
			this.__return = __return;
			this.__continue_144 = __continue_144;
			this.__break_145 = __break_145;
		}
		
		
		public  int[] numLeft;
		
		public  model.component.player.PlayerComponent playerC;
		
		public  model.entity.ModelEntity player;
		
		public  global::haxe.lang.Function __return;
		
		public  global::haxe.lang.Function[] __continue_144;
		
		public  global::haxe.lang.Function __break_145;
		
		public override   object __hx_invoke0_o() {
			bool __temp_stmt1007 = default(bool);
			// Example: with five outstanding rewards and numLeft[0] = 3, three steps each pop and
			// handle a reward. The fourth step sees numLeft[0] = 0 and takes the break path,
			// leaving two rewards in the list.
			if (this.playerC.outstandingRewards.length > 0) {
				__temp_stmt1007 = this.numLeft[0] > 0;
			}
			else {
				__temp_stmt1007 = false;
			}
			
			if (__temp_stmt1007) {
				// pop removes the last element, so rewards are handled from the end of the list
				// backwards.
				model.component.player.OutstandingReward _g = ((model.component.player.OutstandingReward) (this.playerC.outstandingRewards.pop().value) );
				if (_g != null) {
					switch (_g.index) {
						case 0:
						{
							// Kind 0 carries its rewards at parameter 4 and a store entry ID at
							// parameter 3; the continuation captures both for its economy
							// trackers.
							RewardsReturn r = ((RewardsReturn) (((object[]) (_g.@params) )[4]) );
							string storeEntryID = global::haxe.lang.Runtime.toString(((object[]) (_g.@params) )[3]);
							global::haxe.lang.Function continue1 = new model.system.PlayerSystem_collectOutstandingRewards_991__Fun(storeEntryID, r, this.numLeft, this.__return, this.__continue_144);
							model.system.TreasureSystem this1 = default(model.system.TreasureSystem);
							if (object.ReferenceEquals(model.system.TreasureSystem.m_instance, default(object))) {
								model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
							}
							
							this1 = global::model.system.TreasureSystem.m_instance;
							// apply receives the continuation, so the decrement and the next step
							// happen only after the grant completes. If apply reports an error,
							// the continuation passes it to __return and the loop goes no further.
							this1.apply(r, null, continue1);
							break;
						}
						
						
						case 1:
						{
							RewardsReturn r2 = ((RewardsReturn) (((object[]) (_g.@params) )[3]) );
							global::haxe.lang.Function continue2 = new model.system.PlayerSystem_collectOutstandingRewards_1001__Fun(this.numLeft, this.__return, this.__continue_144);
							model.system.TreasureSystem this2 = default(model.system.TreasureSystem);
							if (object.ReferenceEquals(model.system.TreasureSystem.m_instance, default(object))) {
								model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
							}
							
							this2 = global::model.system.TreasureSystem.m_instance;
							this2.apply(r2, null, continue2);
							break;
						}
						
						
						case 2:
						{
							RewardsReturn r3 = ((RewardsReturn) (((object[]) (_g.@params) )[3]) );
							// Kind 2 also carries the unit level at parameter 2, which its
							// continuation passes to a LendUnitRewardEconomyTracker.
							int unitLevel = global::haxe.lang.Runtime.toInt(((object[]) (_g.@params) )[2]);
							global::haxe.lang.Function continue3 = new model.system.PlayerSystem_collectOutstandingRewards_1006__Fun(unitLevel, r3, this.player, this.numLeft, this.__return, this.__continue_144);
							model.system.TreasureSystem this3 = default(model.system.TreasureSystem);
							if (object.ReferenceEquals(model.system.TreasureSystem.m_instance, default(object))) {
								model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
							}
							
							this3 = global::model.system.TreasureSystem.m_instance;
							this3.apply(r3, null, continue3);
							break;
						}
						
						
						case 4:
						{
							object tmp5 = default(object);
							// Kinds 4 and 3 grant nothing, but they still use up one numLeft step
							// before the loop continues.
							logging.Logging.getLogger(null).log(logging.Level.WARNING, "Cannot bestow rewards for deprecated \"LendUnitReward\". SHOULD NOT HAPPEN ON PROD!", tmp5, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"collectOutstandingRewards", "model.system.PlayerSystem", "PlayerSystem.hx"}, new int[]{1981972957}, new double[]{1014}));
							{
								int[] this4 = this.numLeft;
								this4[0] -= 1;
							}
							
							this.__continue_144[0].__hx_invoke0_o();
							break;
						}
						
						
						case 3:
						{
							object tmp8 = default(object);
							logging.Logging.getLogger(null).log(logging.Level.WARNING, "Cannot bestow rewards for deprecated \"GuildPurchaseReward\". SHOULD NOT HAPPEN ON PROD!", tmp8, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"collectOutstandingRewards", "model.system.PlayerSystem", "PlayerSystem.hx"}, new int[]{1981972957}, new double[]{1018}));
							{
								int[] this5 = this.numLeft;
								this5[0] -= 1;
							}
							
							this.__continue_144[0].__hx_invoke0_o();
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
			}
			else {
				this.__break_145.__hx_invoke0_o();
			}
			
			return null;
		}
		
		
	}
}
