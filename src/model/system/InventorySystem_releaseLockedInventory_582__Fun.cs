/*
 * Turns the result of releasing a guild lock into the answer for releaseLockedInventory: an error
 * keeps its message, and a success value is dropped in favour of Nothing.Success.
 */
namespace model.system {
	/// <summary>
	/// Guild lock release callback of releaseLockedInventory: passes a failed release on as its
	/// error and answers Nothing.Success otherwise.
	/// </summary>
	public class InventorySystem_releaseLockedInventory_582__Fun : haxe.lang.Function {
		
		public InventorySystem_releaseLockedInventory_582__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result arrives in the dynamic argument; the float argument is read only when the
			// dynamic one is undefined.
			global::model.Result released = ((global::model.Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) )) )) : ((global::model.Result) (__fn_dyn1) )  ) ) );
			switch (released.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(released.@params[0])) );
					this.__return.__hx_invoke1_o(( default(double) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// Whatever value the release carried is dropped; callers get only
					// Nothing.Success.
					this.__return.__hx_invoke1_o(( default(double) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			// Answers go through __return only; this method's own return value is always null.
			return default(object);
		}
		
		
		public haxe.lang.Function __return;
		
	}
}
