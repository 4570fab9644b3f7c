/*
 * First stage of removing a single item by its ID. Once the inventory entity arrives, it is stored
 * in the shared array and _removeItem is called with the item ID, amount and owner. A new
 * InventorySystem_removeItem_268__Fun is passed along, holding a fresh one-slot result array and
 * __return, and on success that callback answers the caller.
 */
namespace model.system {
	public class InventorySystem_removeItem_267__Fun : haxe.lang.Function {
		
		public InventorySystem_removeItem_267__Fun(InventoryOwner owner, string itemID, model.entity.ModelEntity[] inventory, InventorySystem _g, haxe.lang.Null<int> __temp_amount974, haxe.lang.Function __return) : base(1, 0) {
			this.owner = owner;
			this.itemID = itemID;
			this.inventory = inventory;
			this._g = _g;
			this.__temp_amount974 = __temp_amount974;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			switch (outcome.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(outcome.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity lockedInventory = ((model.entity.ModelEntity) (((model.entity.ModelEntity) (outcome.@params[0]) )) );
					this.inventory[0] = lockedInventory;
					// Empty one-slot holder that InventorySystem_removeItem_268__Fun fills with
					// the removed entity.
					model.entity.ModelEntity[] removedItem = new model.entity.ModelEntity[]{default(model.entity.ModelEntity)};
					// The removal runs on the just-fetched inventory; a fetch error never gets
					// here and is answered above.
					this._g._removeItem(this.inventory[0], this.itemID, this.__temp_amount974, this.owner, ((haxe.lang.Function) (new model.system.InventorySystem_removeItem_268__Fun(removedItem, this.__return)) ));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public InventoryOwner owner;
		
		public string itemID;
		
		public model.entity.ModelEntity[] inventory;
		
		public InventorySystem _g;
		
		/// <summary>
		/// Amount to remove, passed unchanged as a possibly null Null&lt;int&gt;.
		/// </summary>
		public haxe.lang.Null<int> __temp_amount974;
		
		public haxe.lang.Function __return;
		
	}
}
