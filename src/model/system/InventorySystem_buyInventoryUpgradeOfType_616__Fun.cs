namespace model.system {
	/// <summary>
	/// Store buy callback of buyInventoryUpgradeOfType: the same as
	/// InventorySystem_buyInventoryUpgradeOfType_600__Fun, it applies the bought size and tells
	/// the server.
	/// </summary>
	public class InventorySystem_buyInventoryUpgradeOfType_616__Fun : global::model.system.InventorySystem_buyInventoryUpgradeOfType_600__Fun {
		
		public InventorySystem_buyInventoryUpgradeOfType_616__Fun(model.component.inventory.InventoryUpgradeEntry upgrade, InventoryType type, bool[] successfulBuy, model.component.inventory.InventoryComponent inventoryComponent, haxe.lang.Function __return) : base(upgrade, type, successfulBuy, inventoryComponent, __return) {
		}
		
		
	}
}
