namespace model.system {
	/// <summary>
	/// Comparator of sortItemsByStackSize: the same order as
	/// InventorySystem_sortItemsByStackSize_613__Fun, ascending stack size with a non-stacking
	/// item counted as 1.
	/// </summary>
	public class InventorySystem_sortItemsByStackSize_629__Fun : global::model.system.InventorySystem_sortItemsByStackSize_613__Fun {
		
		/// <summary>
		/// Shared instance, since the comparator holds no state.
		/// </summary>
		public static new InventorySystem_sortItemsByStackSize_629__Fun __hx_current;
		
		public InventorySystem_sortItemsByStackSize_629__Fun() : base() {
		}
		
		
	}
}
