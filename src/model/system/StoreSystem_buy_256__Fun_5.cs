/*
 * Finishes a guild-currency purchase when IChatService.addMessage answers for the notice posted by
 * StoreSystem_buy_244__Fun_2. A failed post sends its error to __return without any tracking. A
 * successful post dispatches the buy-pack event, looks up the cost item, and dispatches the
 * exchange event before returning Result.Success(true). The rewards come from slot 0 of the shared
 * array filled before this object was built.
 */
namespace model.system {
	using global::System;
	using utils;
	public class StoreSystem_buy_256__Fun_5 : haxe.lang.Function {
		
		public StoreSystem_buy_256__Fun_5(int totalCost, string storeEntryID, model.component.store.StoreComponent storeComponent, RewardsReturn[] rewards, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost = totalCost;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.rewards = rewards;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The object slot holds the post Result, unless it carries the undefined marker, in
			// which case the numeric slot is boxed and cast.
			global::model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (( global::model.Result )((object)(__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result result1 = ((global::model.Result) (result) );
			switch (result1.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result1.@params[0]);
					// A chat failure is the purchase's reported error, although rewards[0] already
					// holds the granted rewards.
					this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					// The Nothing payload has no data to use.
					Nothing x = ((Nothing) (result1.@params[0]) );
					Nothing nothing = x;
					// This ID is handed only to the exchange tracker.
					string id = utils.UUID.generate();
					model.service.tracking.BuyPackEconomyTracker tracker = new model.service.tracking.BuyPackEconomyTracker(this.rewards[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(haxe.lang.Null<bool> ));
					// Dispatched ahead of the cost item lookup, so it is sent even when the lookup
					// fails.
					tracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double> ), null, null);
					global::model.Result result2 = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(haxe.lang.Null<int> ));
					global::model.Result result3 = ((global::model.Result) (result2) );
					switch (result3.index) {
						case 0:
						{
							string message1 = haxe.lang.Runtime.toString(result3.@params[0]);
							this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message1));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player = ((model.entity.ModelEntity) (result3.@params[0]) );
							model.entity.ModelEntity item = player;
							model.component.item.ItemComponent itemComponent;
							global::System.Type key = typeof(model.component.item.ItemComponent);
							// The ItemComponent comes from the type map when present, otherwise
							// from getComponent_.
							if (item.m_componentTypeMap.exists(key)) {
								itemComponent = ( (model.component.item.ItemComponent)((object)(( (model.component.ModelComponent)(item.m_componentTypeMap.@get(key).value) ))) );
							}
							else {
								itemComponent = ( (model.component.item.ItemComponent)(item.getComponent_<object>(typeof(model.component.item.ItemComponent))) );
							}
							
							model.service.tracking.ExchangeEconomyTracker tracker1 = new model.service.tracking.ExchangeEconomyTracker(this.rewards[0], this.storeEntryID, id, this.totalCost, item, itemComponent, default(haxe.lang.Null<bool> ));
							tracker1.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double> ), null, null);
							// Reported only once both events are dispatched.
							this.__return.__hx_invoke1_o(( (double)(0) ), Result.Success(true));
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return null;
		}
		
		
		public int totalCost;
		
		public string storeEntryID;
		
		public model.component.store.StoreComponent storeComponent;
		
		/// <summary>
		/// Shared one-slot array, set by StoreSystem_buy_244__Fun_2 before this callback was
		/// created.
		/// </summary>
		public RewardsReturn[] rewards;
		
		public haxe.lang.Function __return;
		
	}
}
