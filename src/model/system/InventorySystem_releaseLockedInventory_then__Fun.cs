namespace model.system {
	/// <summary>
	/// Release callback of the add and remove paths: once the locked inventory is released it
	/// passes the outcome of the work done under the lock on; a failed release is reported as the
	/// error instead.
	/// </summary>
	public class InventorySystem_releaseLockedInventory_then__Fun : haxe.lang.Function {
		
		public InventorySystem_releaseLockedInventory_then__Fun(global::model.Result outcome, haxe.lang.Function __return) : base(1, 0) {
			this.outcome = outcome;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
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
					this.__return.__hx_invoke1_o(( default(double) ), this.outcome);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public global::model.Result outcome;
		
		public haxe.lang.Function __return;
		
	}
}
