/// <summary>
/// Callback taking an account-load Result: on success it stores the account's payer flag in slot 0
/// of the constructor's array, which the caller shares by reference; on error it logs at ERROR
/// level and leaves the array unchanged.
/// </summary>
public class MainObject_openHelpshift_491__Fun : global::haxe.lang.Function {
	public MainObject_openHelpshift_491__Fun(bool[] payer) : base(1, 0) {
		unchecked {
			this.payer = payer;
		}
		#line default
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			global::model.Result accountResult = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) (( (object) (__fn_float1) ))) : ((global::model.Result) (__fn_dyn1)) );
			// Index 0 is the error case with the error in params[0]; index 1 is success with the
			// account there.
			switch (accountResult.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.concat("Failed to load account to determine payer. error=", global::haxe.lang.Runtime.toString(accountResult.@params[0]));
					object @params = null;
					global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, message, @params, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"openHelpshift", "MainObject", "MainObject.hx"}, new int[]{1981972957}, new double[]{493}));
					break;
				}
				
				case 1:
				{
					global::model.component.account.AccountComponent account = ((global::model.component.account.AccountComponent) (accountResult.@params[0]) );
					// A null account leaves the earlier flag value in place.
					if (account != null) {
						payer[0] = account.payer;
					}
					
					break;
				}
				
			}
			
		}
		#line default
		return default(object);
	}
	public bool[] payer;
}
