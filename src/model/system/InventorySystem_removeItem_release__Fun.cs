namespace model.system {
	/// <summary>
	/// Last step of a removal under the inventory lock: it takes the removal outcome, releases the
	/// locked inventory and then passes the outcome on.
	/// </summary>
	public class InventorySystem_removeItem_release__Fun : haxe.lang.Function {
		
		public InventorySystem_removeItem_release__Fun(model.entity.ModelEntity[] inventory, InventoryOwner owner, InventorySystem _g, haxe.lang.Function __return) : base(1, 0) {
			this.inventory = inventory;
			this.owner = owner;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result outcome = ((global::model.Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) )) )) : ((global::model.Result) (__fn_dyn1) )  ) ) );
			this._g.releaseLockedInventory(this.inventory[0], this.owner, new global::model.system.InventorySystem_releaseLockedInventory_then__Fun(outcome, this.__return));
			return default(object);
		}
		
		
		public model.entity.ModelEntity[] inventory;
		
		public InventoryOwner owner;
		
		public InventorySystem _g;
		
		public haxe.lang.Function __return;
		
	}
}
