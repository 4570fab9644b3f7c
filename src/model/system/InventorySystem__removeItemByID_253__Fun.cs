/*
 * Runs one step of a loop that removes items by ID. On success it records the removed entity in
 * itemsRemoved, lowers the shared numStillToRemove counter by numToRemove, and calls the
 * continuation stored in __continue_63 to run the next step. On error it breaks off the loop by
 * sending the error to __return. The one-slot arrays let the loop and this callback share the
 * counter and the continuation.
 */
using System;
namespace model.system {
	public class InventorySystem__removeItemByID_253__Fun : haxe.lang.Function {
		
		public InventorySystem__removeItemByID_253__Fun(int numToRemove, haxe.lang.Null<int>[] numStillToRemove, haxe.root.Array<object> itemsRemoved, haxe.lang.Function __return, haxe.lang.Function[] __continue_63) : base(1, 0) {
			this.numToRemove = numToRemove;
			this.numStillToRemove = numStillToRemove;
			this.itemsRemoved = itemsRemoved;
			this.__return = __return;
			this.__continue_63 = __continue_63;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			Result removeResult = ((Result) (outcome) );
			switch (removeResult.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(removeResult.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity removedItem = ((model.entity.ModelEntity) (((model.entity.ModelEntity) (removeResult.@params[0]) )) );
					this.itemsRemoved.push(removedItem);
					haxe.lang.Null<int> remaining = this.numStillToRemove[0];
					// Both values are unwrapped from Null<int>, so slot 0 must hold a value.
					// Example: 5 still to remove and numToRemove 2 leaves 3.
					remaining = new haxe.lang.Null<int>(remaining.value - new haxe.lang.Null<int>(this.numToRemove, true).value, true);
					this.numStillToRemove[0] = remaining;
					// The continuation is read from slot 0 at call time, so whatever function the
					// loop has stored there runs next.
					this.__continue_63[0].__hx_invoke0_o();
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Amount subtracted from the remaining count for each successful removal.
		/// </summary>
		public int numToRemove;
		
		public haxe.lang.Null<int>[] numStillToRemove;
		
		/// <summary>
		/// Accumulates every entity removed across the loop's steps.
		/// </summary>
		public haxe.root.Array<object> itemsRemoved;
		
		public haxe.lang.Function __return;
		
		public haxe.lang.Function[] __continue_63;
		
	}
}
