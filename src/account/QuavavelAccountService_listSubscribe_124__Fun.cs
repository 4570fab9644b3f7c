/*
 * Handles the result of a list subscription. An error AuthResult has its message logged at ERROR
 * level, and a success result is ignored.
 */
using account;
using logging;
using haxe.root;
using haxe.lang;
namespace account{
public class QuavavelAccountService_listSubscribe_124__Fun : Function {
	/// <summary>
	/// The constructor captures no state, so a single instance held here can serve every call.
	/// </summary>
	public static QuavavelAccountService_listSubscribe_124__Fun __hx_current;
	public QuavavelAccountService_listSubscribe_124__Fun() : base(1, 0){
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
		AuthResult o = __fn_dyn1 == Runtime.undefined?((AuthResult) (object) __fn_float1):((AuthResult) (__fn_dyn1));
		AuthResult error = o;
		switch (((int) (error.index) )) {
		case 0:
			{
				string e = Runtime.toString(error.@params[0]);
				object log = default(object);
				object x = log;
				// The logger comes from getLogger(null). A null extra value and a call-site object
				// naming listSubscribe and QuavavelAccountService are passed with the message.
				Logging.getLogger(null).log(Level.ERROR, e, x, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"listSubscribe", "account.QuavavelAccountService", "QuavavelAccountService.hx"}, new int[]{1981972957}, new double[]{127}));
			}break;
		
		case 1:
			{
			}break;
		
		}
		return default(object);
	}
	
}
}
