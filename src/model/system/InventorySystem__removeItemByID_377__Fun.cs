namespace model.system {
	/// <summary>
	/// Called by the removal loop of _removeItemByID once nothing is left to remove: answers
	/// Success with every entity removed on the way, in removal order.
	/// </summary>
	public class InventorySystem__removeItemByID_377__Fun : haxe.lang.Function {
		
		public InventorySystem__removeItemByID_377__Fun(haxe.root.Array<object> removed, haxe.lang.Function __return) : base(0, 0) {
			this.removed = removed;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			this.__return.__hx_invoke1_o(( default(double) ), global::model.Result.Success(this.removed));
			return default(object);
		}
		
		
		public haxe.root.Array<object> removed;
		
		public haxe.lang.Function __return;
		
	}
}
