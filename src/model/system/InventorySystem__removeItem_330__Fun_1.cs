namespace model.system {
	/// <summary>
	/// removeEntity callback of _removeItem: the same as InventorySystem__removeItem_326__Fun_1, it
	/// reports the original item on success.
	/// </summary>
	public class InventorySystem__removeItem_330__Fun_1 : global::model.system.InventorySystem__removeItem_326__Fun_1 {
		
		public InventorySystem__removeItem_330__Fun_1(model.entity.ModelEntity item, haxe.lang.Function __return) : base(item, __return) {
		}
		
		
	}
}
