namespace model.system {
	/// <summary>
	/// Guild lock callback of getLockedInventory: the same as
	/// InventorySystem_getLockedInventory_566__Fun, it answers with the locked guild's inventory.
	/// </summary>
	public class InventorySystem_getLockedInventory_571__Fun : global::model.system.InventorySystem_getLockedInventory_566__Fun {
		
		public InventorySystem_getLockedInventory_571__Fun(model.entity.ModelEntity[] guild, InventorySystem _g1, haxe.lang.Function __return) : base(guild, _g1, __return) {
		}
		
		
	}
}
