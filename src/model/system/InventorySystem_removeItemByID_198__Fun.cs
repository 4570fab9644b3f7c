/*
 * Final stage of removing items by template ID. It receives a Result holding the list of removed
 * entities, stores that list in the one-slot result array, and reports it to __return as the
 * success value. Errors are forwarded unchanged.
 */
using System;
namespace model.system {
	public class InventorySystem_removeItemByID_198__Fun : haxe.lang.Function {
		
		public InventorySystem_removeItemByID_198__Fun(haxe.root.Array<object>[] result, haxe.lang.Function __return) : base(1, 0) {
			this.result = result;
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
					// The untyped haxe.root.Array is cast with __hx_cast to Array<object> before
					// it is stored.
					haxe.root.Array<object> removed = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (outcome.@params[0]) ))) );
					this.result[0] = removed;
					this.__return.__hx_invoke1_o(( default(double) ), Result.Success(this.result[0]));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// One-slot holder created by InventorySystem_removeItemByID_197__Fun that receives the
		/// removed list.
		/// </summary>
		public haxe.root.Array<object>[] result;
		
		public haxe.lang.Function __return;
		
	}
}
