/*
 * Two callback objects bound to a LoginGameMode. One takes a boolean outcome and passes it to
 * onLogin with the CreateAccountAndPlayer state. The other takes no arguments, moves the mode to
 * RetryPlayerName and returns Nothing.Success.
 */
using haxe.root;
namespace controller.gamemode
{
	public class LoginGameMode_updateState_213__Fun : global::haxe.lang.Function
	{
		public LoginGameMode_updateState_213__Fun(LoginGameMode _g) : 
				base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes in the dynamic slot, or in the float slot when the dynamic slot
			// holds the undefined marker; both paths convert to bool.
			bool success = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toBool(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toBool(__fn_dyn1) );
			this._g.onLogin(success, global::controller.gamemode.LoginState.CreateAccountAndPlayer);
			return null;
		}
		
		
		public LoginGameMode _g;
		
	}
}


namespace controller.gamemode
{
	public class LoginGameMode_onPlayerEvent_465__Fun : global::haxe.lang.Function
	{
		public LoginGameMode_onPlayerEvent_465__Fun(LoginGameMode _g) : 
				base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.updateState(global::controller.gamemode.LoginState.RetryPlayerName);
			return global::model.Nothing.Success;
		}
		
		
		public LoginGameMode _g;
		
	}
}
