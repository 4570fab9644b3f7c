/*
 * Continues removal of one item by its instance ID once the inventory lock step answers. A lock
 * error is forwarded to __return as a fresh Error carrying the message. A locked entity goes into
 * the shared one-element inventory array and then to _removeItem with the item ID, amount and
 * owner. The completion callback for that call gets a one-slot array for the removed entity and a
 * release step built on the same array, owner, system and __return, so release and reply share one
 * path.
 */
namespace model.system {
	/// <summary>
	/// Runs once the inventory is locked and removes the item with this instance ID from the locked
	/// entity; the final step releases the inventory and replies.
	/// </summary>
	public class InventorySystem_removeItem_270__Fun : haxe.lang.Function {
		
		public InventorySystem_removeItem_270__Fun(InventoryOwner owner, string itemID, model.entity.ModelEntity[] inventory, InventorySystem _g, haxe.lang.Null<int> __temp_amount974, haxe.lang.Function __return) : base(1, 0) {
			this.itemID = itemID;
			this.owner = owner;
			this.inventory = inventory;
			this._g = _g;
			this.__temp_amount974 = __temp_amount974;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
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
					// This is written before the release step is built from this array, so the
					// entity in its slot is the locked one and not an earlier value.
					this.inventory[0] = lockedInventory;
					// One-element slot that the final step fills with the removed entity.
					model.entity.ModelEntity[] removedItem = new model.entity.ModelEntity[]{default(model.entity.ModelEntity)};
					haxe.lang.Function release = new global::model.system.InventorySystem_removeItem_release__Fun(this.inventory, this.owner, this._g, this.__return);
					this._g._removeItem(this.inventory[0], this.itemID, this.__temp_amount974, this.owner, ((haxe.lang.Function) (new model.system.InventorySystem_removeItem_268__Fun(removedItem, release)) ));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public string itemID;
		
		public InventoryOwner owner;
		
		public model.entity.ModelEntity[] inventory;
		
		public InventorySystem _g;
		
		public haxe.lang.Null<int> __temp_amount974;
		
		public haxe.lang.Function __return;
		
	}
}
