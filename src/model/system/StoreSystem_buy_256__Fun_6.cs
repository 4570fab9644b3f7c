namespace model.system {
	/// <summary>
	/// Guild chat note callback that finishes a purchase: the same tracking and Success(true) as
	/// StoreSystem_buy_256__Fun_3.
	/// </summary>
	public class StoreSystem_buy_256__Fun_6 : global::model.system.StoreSystem_buy_256__Fun_3 {
		
		public StoreSystem_buy_256__Fun_6(int totalCost, string storeEntryID, global::model.component.store.StoreComponent storeComponent, global::model.system.RewardsReturn[] rewards, haxe.lang.Function __return) : base(totalCost, storeEntryID, storeComponent, rewards, __return) {
		}
		
		
	}
	
	
}
