namespace model.system {
	/// <summary>
	/// Reward grant callback of the player-update path of StoreSystem_buy_228__Fun. It takes the
	/// same steps as StoreSystem_buy_244__Fun_1: store the rewards, release a held guild lock, then
	/// the guild notice and the tracking.
	/// </summary>
	public class StoreSystem_buy_244__Fun_0 : global::model.system.StoreSystem_buy_244__Fun_1 {
		
		public StoreSystem_buy_244__Fun_0(int totalCost1, string storeEntryID, global::model.component.store.StoreComponent storeComponent, global::model.service.session.ISessionService sessionService, global::model.system.RewardsReturn[] rewards1, bool[] guildLocked, haxe.lang.Function __return) : base(totalCost1, storeEntryID, storeComponent, sessionService, rewards1, guildLocked, __return) {
		}
		
		
	}
	
	
}
