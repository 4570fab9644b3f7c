/*
 * Wraps the callback used by login: the incoming AuthResult and the captured handler go to onLogin
 * on the stored QuavavelAccountService, and the call returns null.
 */
using account;
using utils;
using haxe.lang;
namespace account{
public class QuavavelAccountService_login_88__Fun : Function {
	public Function handler;
	public QuavavelAccountService _g;
	public QuavavelAccountService_login_88__Fun(Function handler, QuavavelAccountService _g) : base(1, 0){
		this.handler = handler;
		this._g = _g;
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
		AuthResult o = __fn_dyn1 == Runtime.undefined?((AuthResult) (object) __fn_float1):((AuthResult) (__fn_dyn1));
		_g.onLogin(o, handler);
		return default(object);
	}
	
}
}
