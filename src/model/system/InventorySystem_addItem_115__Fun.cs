/*
 * Runs after the inventory entity has been fetched. It stores the entity in the shared one-slot
 * inventory array, then calls _addItem on the InventorySystem with the item, amount and owner
 * captured at construction. Because _addItem returns its Result directly, this callback passes
 * that error or added entity straight on to __return. A fetch error is forwarded without trying
 * the add.
 */
namespace model.system {
	public class InventorySystem_addItem_115__Fun : haxe.lang.Function {
		
		public InventorySystem_addItem_115__Fun(InventoryOwner owner, model.entity.ModelEntity itemInstance, model.entity.ModelEntity[] inventory, InventorySystem _g, haxe.lang.Null<int> __temp_amount970, haxe.lang.Function __return) : base(1, 0) {
			this.owner = owner;
			this.itemInstance = itemInstance;
			this.inventory = inventory;
			this._g = _g;
			this.__temp_amount970 = __temp_amount970;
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
					// Slot 0 is filled before _addItem runs, so any other holder of this array
					// sees the fetched inventory.
					this.inventory[0] = lockedInventory;
					model.entity.ModelEntity addedItem = default(model.entity.ModelEntity);
					// The add happens synchronously on the fetched inventory. The amount is passed
					// on as a possibly null Null<int>, unchanged.
					Result addResult = this._g._addItem(this.inventory[0], ((model.entity.ModelEntity) (this.itemInstance) ), this.__temp_amount970, this.owner);
					switch (addResult.index) {
						case 0:
						{
							string addError = ((string) (haxe.lang.Runtime.toString(addResult.@params[0])) );
							this.__return.__hx_invoke1_o(( default(double) ), Result.Error(addError));
							break;
						}
						
						
						// On success the entity from _addItem's Result is what the caller
						// receives.
						case ((int) (1) ):
						{
							model.entity.ModelEntity added = ((model.entity.ModelEntity) (addResult.@params[0]) );
							addedItem = added;
							this.__return.__hx_invoke1_o(( default(double) ), Result.Success(addedItem));
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public InventoryOwner owner;
		
		public model.entity.ModelEntity itemInstance;
		
		/// <summary>
		/// One-slot holder for the inventory entity, shared with the code that built this callback.
		/// </summary>
		public model.entity.ModelEntity[] inventory;
		
		public InventorySystem _g;
		
		/// <summary>
		/// Requested amount, passed unchanged to _addItem.
		/// </summary>
		public haxe.lang.Null<int> __temp_amount970;
		
		public haxe.lang.Function __return;
		
	}
}
