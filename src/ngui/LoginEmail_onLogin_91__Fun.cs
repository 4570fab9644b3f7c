/*
 * A zero-argument function bound to a LoginEmail; as the login error popup's confirm handler, it
 * re-enables that popup's login button.
 */
using haxe.root;

namespace ngui
{
public class LoginEmail_onLogin_91__Fun : global::haxe.lang.Function
{
	
	public LoginEmail_onLogin_91__Fun(global::ngui.LoginEmail _g) : base(0, 0)
	{
		unchecked 
		{
			this._g = _g;
		}
	}
	
	
	public override object __hx_invoke0_o()
	{
		unchecked 
		{
			this._g.m_loginButton.enable(true);
			return default(object);
		}
	}
	
	
	public global::ngui.LoginEmail _g;
}


}
