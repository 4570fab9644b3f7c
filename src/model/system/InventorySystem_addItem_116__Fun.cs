/*
 * Adds an item while the inventory is locked, as the callback handed the lock's Result. A failed
 * lock goes straight to __return as an Error, with nothing added and nothing released. On success
 * the add runs at once, and its Result waits for the release callback, which passes it on unless
 * the release itself fails.
 */
namespace model.system {
	/// <summary>
	/// Runs once the inventory is locked: adds the item to the locked inventory, then releases
	/// that inventory and passes the added entity or the error on.
	/// </summary>
	public class InventorySystem_addItem_116__Fun : haxe.lang.Function {
		
		public InventorySystem_addItem_116__Fun(InventoryOwner owner, model.entity.ModelEntity itemInstance, model.entity.ModelEntity[] inventory, InventorySystem _g, haxe.lang.Null<int> __temp_amount970, haxe.lang.Function __return) : base(1, 0) {
			this.owner = owner;
			this.itemInstance = itemInstance;
			this.inventory = inventory;
			this._g = _g;
			this.__temp_amount970 = __temp_amount970;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result comes in the dynamic slot, or is boxed from the float slot when that is
			// undefined. Index 0 is Error and index 1 is success.
			global::model.Result outcome = ((global::model.Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) )) )) : ((global::model.Result) (__fn_dyn1) )  ) ) );
			switch (outcome.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(outcome.@params[0])) );
					this.__return.__hx_invoke1_o(( default(double) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity lockedInventory = ((model.entity.ModelEntity) (outcome.@params[0]) );
					// The slot keeps the locked entity for the release below.
					this.inventory[0] = lockedInventory;
					// _addItem answers synchronously, and the amount goes through unchanged, null
					// included.
					global::model.Result addResult = this._g._addItem(this.inventory[0], this.itemInstance, this.__temp_amount970, this.owner);
					// The release runs whatever the add returned, so a failed add still unlocks
					// the inventory.
					this._g.releaseLockedInventory(this.inventory[0], this.owner, new global::model.system.InventorySystem_releaseLockedInventory_then__Fun(addResult, this.__return));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public InventoryOwner owner;
		
		public model.entity.ModelEntity itemInstance;
		
		public model.entity.ModelEntity[] inventory;
		
		public InventorySystem _g;
		
		public haxe.lang.Null<int> __temp_amount970;
		
		public haxe.lang.Function __return;
		
	}
}
