namespace model.system {
	/// <summary>
	/// One pass of the removal loop of _removeItemByID. It takes the next entity of the sorted
	/// list and removes as much of it as is still owed (its whole stack at most, 1 for an entity
	/// that doesn't stack); InventorySystem__removeItemByID_253__Fun then lowers the count still
	/// owed and calls this pass again. When nothing is owed or no entity is left, callback
	/// answers.
	/// </summary>
	public class InventorySystem__removeItemByID_382__Fun : haxe.lang.Function {
		
		public InventorySystem__removeItemByID_382__Fun(InventoryOwner owner, haxe.lang.Null<int>[] amount_to_remove, haxe.root.Array<object> removed, InventorySystem _g, haxe.lang.Function __return, object iter, haxe.lang.Function[] doIteration, haxe.lang.Function callback) : base(0, 0) {
			this.owner = owner;
			this.amount_to_remove = amount_to_remove;
			this.removed = removed;
			this._g = _g;
			this.__return = __return;
			this.iter = iter;
			this.doIteration = doIteration;
			this.callback = callback;
		}
		
		
		public override object __hx_invoke0_o() {
			global::haxe.lang.Iterator<object> items = ((global::haxe.lang.Iterator<object>) (this.iter) );
			if (( ( this.amount_to_remove[0].@value <= 0 ) || ( items == null ) || ! (items.hasNext()) )) {
				this.callback.__hx_invoke0_o();
				return default(object);
			}
			
			model.entity.ModelEntity item = ((model.entity.ModelEntity) (items.next()) );
			model.component.stackable.StackableComponent stackable = default(model.component.stackable.StackableComponent);
			global::System.Type stackableType = typeof(model.component.stackable.StackableComponent);
			if (item.m_componentTypeMap.exists(stackableType)) {
				stackable = ((model.component.stackable.StackableComponent) (((object) (((model.component.ModelComponent) (item.m_componentTypeMap.@get(stackableType).@value) )) )) );
			}
			else {
				stackable = ((model.component.stackable.StackableComponent) (item.getComponent_<object>(stackableType)) );
			}
			
			int inThisItem = ( (stackable != null) ? (stackable.currentStackSize) : (1) );
			int numToRemove = ( (inThisItem < this.amount_to_remove[0].@value) ? (inThisItem) : (this.amount_to_remove[0].@value) );
			if (( numToRemove <= 0 )) {
				// An empty stack gives nothing; go on with the next entity.
				this.doIteration[0].__hx_invoke0_o();
				return default(object);
			}
			
			// The owner's inventory is looked up again the same way the available total was read.
			global::model.Result inventoryResult = this._g.getInventory(this.owner);
			if (( inventoryResult.index == 0 )) {
				this.__return.__hx_invoke1_o(( default(double) ), global::model.Result.Error(haxe.lang.Runtime.toString(inventoryResult.@params[0])));
				return default(object);
			}
			
			model.entity.ModelEntity inventory = ((model.entity.ModelEntity) (inventoryResult.@params[0]) );
			this._g._removeItem(inventory, item.instanceID, new haxe.lang.Null<int>(numToRemove, true), this.owner, new global::model.system.InventorySystem__removeItemByID_253__Fun(numToRemove, this.amount_to_remove, this.removed, this.__return, this.doIteration));
			return default(object);
		}
		
		
		public InventoryOwner owner;
		
		public haxe.lang.Null<int>[] amount_to_remove;
		
		public haxe.root.Array<object> removed;
		
		public InventorySystem _g;
		
		public haxe.lang.Function __return;
		
		public object iter;
		
		public haxe.lang.Function[] doIteration;
		
		public haxe.lang.Function callback;
		
	}
}
