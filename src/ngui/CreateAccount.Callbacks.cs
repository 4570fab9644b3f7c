/*
 * Callbacks for the create-account form's submit. The auth-result callback either shows a
 * localized error popup whose OK action re-enables the create button, or, on success, tracks
 * authentication, optionally subscribes the account to the mailing list and reports true to the
 * form's login callback.
 */
namespace ngui
{
	/// <summary>
	/// Zero-argument OK handler for the error popup; on the failure path, the create button is
	/// enabled again only through this handler.
	/// </summary>
	public class CreateAccount_onSubmit_85__Fun : haxe.lang.Function
	{
		public CreateAccount_onSubmit_85__Fun(CreateAccount @_g) : base(0, 0)
		{
			this._g = @_g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.m_createButton.enable(true);
			return default(object);
		}
		
		
		public CreateAccount _g;
		
	}
}


namespace ngui
{
	public class CreateAccount_onSubmit_82__Fun : haxe.lang.Function
	{
		public CreateAccount_onSubmit_82__Fun(CreateAccount @_g) : base(1, 0)
		{
			this._g = @_g;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			// AuthResult index 0 is failure, with a message in params[0] and a numeric code in
			// params[1]; index 1 is success, with the auth key in params[0].
			account.AuthResult e = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((account.AuthResult) (((object) (@__fn_float1) )) ) : ((account.AuthResult) (__fn_dyn1) ) );
			switch (e.index)
			{
				case 0:
				{
					int errorCode = haxe.lang.Runtime.toInt(e.@params[1]);
					string errorString = ((string) (e.@params[0]) );
					model.component.locale.LocaleComponent __temp_stmt1083 = null;
					// The locale component is loaded once and cached in Locale.m_template. A
					// failed lookup leaves the cache null and is not reported here.
					if (( Locale.m_template == null ))
					{
						model.Result createAccountFailedLocaleComponentResult2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
						switch (createAccountFailedLocaleComponentResult2.index)
						{
							case 0:
							{
								string msg2 = ((string) (createAccountFailedLocaleComponentResult2.@params[0]) );
								
								break;
							}
							
							
							case 1:
							{
								model.component.locale.LocaleComponent localeComponent3 = ((model.component.locale.LocaleComponent) (createAccountFailedLocaleComponentResult2.@params[0]) );
								model.component.locale.LocaleComponent localeComponent = localeComponent3;
								Locale.m_template = localeComponent;
								
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
					__temp_stmt1083 = Locale.m_template;
					model.component.locale.LocaleComponent localeComponent2 = __temp_stmt1083;
					haxe.lang.Function __temp_onOk1092 = new CreateAccount_onSubmit_85__Fun(@_g);
					model.component.locale.LocaleComponent __temp_stmt1093 = localeComponent2;
					LoginError errorPopup = new LoginError(__temp_stmt1093.create_account_error, ((haxe.lang.Function) (__temp_onOk1092) ));
					account.AccountManager __temp_stmt1094 = null;
					if (( account.AccountManager.m_instance == null ))
					{
						account.AccountManager.m_instance = new account.AccountManager();
					}
					
					__temp_stmt1094 = account.AccountManager.m_instance;
					// The raw error code is mapped by AccountManager to a localized string ID,
					// translated, and passed as the single format argument of the popup.
					int localizedErrorCode = __temp_stmt1094.getErrorForCode(errorCode);
					string tmpErrorValue = utils.LocaleUtils.translate(localizedErrorCode, null);
					LoginError __temp_stmt1096 = errorPopup;
					__temp_stmt1096.formatError(new haxe.root.Array<object>(new object[]{tmpErrorValue}));
					haxe.lang.Function __temp_stmt1098 = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
					haxe.lang.Function __temp_onResult1099 = __temp_stmt1098;
					PopupManager __temp_stmt1100 = null;
					if (( PopupManager.s_instance == null ))
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					__temp_stmt1100 = PopupManager.s_instance;
					// The popup is shown with ErrorGameMode.onResult as its result handler, and
					// the flag is passed as a Null<bool> holding true.
					__temp_stmt1100.show<object>(__temp_stmt1096, new haxe.lang.Null<bool>(true, true), ((haxe.lang.Function) (__temp_onResult1099) ));
					
					break;
				}
				
				
				case 1:
				{
					string authKey = ((string) (e.@params[0]) );
					model.service.tracking.AuthenticateTracker authenticateTracker = new model.service.tracking.AuthenticateTracker();
					authenticateTracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
					// The subscription uses the new auth key, runs only when the checkbox is on,
					// and happens before the login callback.
					if (this._g.m_mailingListSignupCheckbox.m_toggle.@value)
					{
						account.AccountManager __temp_stmt1108 = null;
						if (( account.AccountManager.m_instance == null ))
						{
							account.AccountManager.m_instance = new account.AccountManager();
						}
						
						__temp_stmt1108 = account.AccountManager.m_instance;
						__temp_stmt1108.listSubscribe(authKey);
					}
					
					// The login callback is called with true only on this success path; the
					// failure path does not call it.
					this._g.m_loginCallback.__hx_invoke1_o(0.0, ((object) (true) ));
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public CreateAccount _g;
		
	}
}
