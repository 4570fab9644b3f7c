namespace model.system {
	/// <summary>
	/// Callback for the guild lock release after the payment removed no items. A failed release
	/// reports its own error; otherwise the purchase ends with the same error the unlocked path
	/// gives.
	/// </summary>
	public class StoreSystem_buy_230__Fun : haxe.lang.Function {
		
		public StoreSystem_buy_230__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result guildLockReleased = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			switch (guildLockReleased.index) {
				case 0:
				{
					string e = global::haxe.lang.Runtime.toString(guildLockReleased.@params[0]);
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
					break;
				}
				
				
				case 1:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error("Cannot buy item, removeItemByID removed no items"));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
}
