/*
 * Completion callback for AccountManager.login, created by LoginEmail.onLogin and bound to that
 * popup through _g. On an error result it shows a LoginError whose message is the locale text for
 * the returned error code, and whose confirm handler re-enables the login button. On success it
 * reports true through the popup's m_loginCallback. It returns null in both cases.
 */
using System;
using haxe.root;

namespace ngui
{
public class LoginEmail_onLogin_88__Fun : global::haxe.lang.Function
{
	
	/// <summary>
	/// A one-argument function that keeps the popup it reports to.
	/// </summary>
	public LoginEmail_onLogin_88__Fun(global::ngui.LoginEmail _g) : base(1, 0)
	{
		unchecked 
		{
			this._g = _g;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		unchecked 
		{
			// The AuthResult normally arrives in the object slot; the float slot is used only when
			// that slot holds the runtime's undefined marker.
			global::account.AuthResult authResult = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::account.AuthResult) (((object) (__fn_float1) )) )) : (((global::account.AuthResult) (__fn_dyn1) )) );
			switch (authResult.index) {
				case 0:
				{
					// An error result carries the message in params[0] and the numeric code in
					// params[1]. The popup text is built from the code: getErrorForCode maps it to
					// a locale key, which is then translated.
					int error = global::haxe.lang.Runtime.toInt(authResult.@params[1]);
					string errorMessage = global::haxe.lang.Runtime.toString(authResult.@params[0]);
					global::model.component.locale.LocaleComponent instance = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result singleton = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (singleton.index) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(singleton.@params[0]);
								int uu = 0;
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeTemplate = ((global::model.component.locale.LocaleComponent) (singleton.@params[0]) );
								global::ngui.Locale.m_template = localeTemplate;
								break;
							}
							
							
						}
						
						
					}
					
					
					instance = global::ngui.Locale.m_template;
					global::haxe.lang.Function onConfirm = ((global::haxe.lang.Function) (new global::ngui.LoginEmail_onLogin_91__Fun(this._g)) );
					global::ngui.LoginError content = new global::ngui.LoginError(instance.login_email_error, onConfirm);
					global::account.AccountManager instance1 = default(global::account.AccountManager);
					if (( global::account.AccountManager.m_instance == default(global::account.AccountManager) )) {
						global::account.AccountManager.m_instance = new global::account.AccountManager();
					}
					
					instance1 = global::account.AccountManager.m_instance;
					int localeKey = instance1.getErrorForCode(error);
					string formattedMessage = global::utils.LocaleUtils.translate(((int) (localeKey) ), null);
					// The translated text is the single format argument for LoginError's message.
					content.formatError(new global::haxe.root.Array<object>(new object[]{((string) (formattedMessage) )}));
					global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					global::ngui.PopupManager instance2 = default(global::ngui.PopupManager);
					if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					instance2 = global::ngui.PopupManager.s_instance;
					instance2.show<object>(((object) (content) ), new global::haxe.lang.Null<bool>(true, true), callback);
					break;
				}
				
				
				case 1:
				{
					string userId = global::haxe.lang.Runtime.toString(authResult.@params[0]);
					// Reports true to the popup's login callback.
					this._g.m_loginCallback.__hx_invoke1_o(((double) (0) ), ((object) (true) ));
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	
	
	public global::ngui.LoginEmail _g;
}


}
