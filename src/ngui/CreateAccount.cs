/*
 * Account-creation popup: the constructor stores a result callback and a logo flag and allows
 * outside clicks, and onLoaded fills every localized label, builds the email and password fields,
 * a mailing-list checkbox that starts ticked, and the create and cancel buttons before reporting
 * Success. Submitting with either field empty shows an error popup; otherwise the create button is
 * disabled and AccountManager.create is called with CreateAccount_onSubmit_83__Fun. That handler
 * shows a LoginError on failure, whose callback re-enables the button, or on success dispatches a
 * tracker, subscribes the email if the box is still ticked and calls the login callback with true.
 * Cancel and outside clicks call it with false. The reflection overrides map name hashes to the
 * fields and methods.
 */
namespace ngui {
public class CreateAccount : ngui.UI {
	
	/// <summary>
	/// Constructor that skips initialization; __hx_createEmpty uses it to build an instance without
	/// arguments.
	/// </summary>
	public CreateAccount(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		unchecked {
		}
		
	}
	
	
	/// <summary>
	/// Delegates all setup to __hx_ctor_ngui_CreateAccount.
	/// </summary>
	public CreateAccount(haxe.lang.Function login, haxe.lang.Null<bool> showLogo) : base(haxe.lang.EmptyObject.EMPTY) {
		unchecked {
			ngui.CreateAccount.__hx_ctor_ngui_CreateAccount(this, login, showLogo);
		}
	}
	
	
	public static void __hx_ctor_ngui_CreateAccount(ngui.CreateAccount __temp_me1038, haxe.lang.Function login, haxe.lang.Null<bool> showLogo) {
		unchecked {
			// A missing showLogo means false; for example, passing no value leaves logo_WZ hidden
			// in onLoaded.
			bool _g = ( (!(showLogo.hasValue)) ? (false) : ((showLogo).value) );
			// Base UI initialization runs first, then the callback and flag are stored.
			ngui.UI.__hx_ctor_ngui_UI(__temp_me1038);
			__temp_me1038.m_loginCallback = login;
			__temp_me1038.m_showLogo = _g;
			// Outside clicks are allowed so that onClickOutside can route them to onCancel.
			__temp_me1038.setAllowOutsideClicks(true);
		}
	}
	
	
	public static new object __hx_createEmpty() {
		unchecked {
			return new ngui.CreateAccount(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(haxe.root.Array arr) {
		unchecked {
			// Reflection factory: arr[0] is the callback and arr[1] is converted from a dynamic
			// value to a nullable bool.
			return new ngui.CreateAccount(((haxe.lang.Function) (arr[0]) ), haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
		}
	}
	
	
	/// <summary>
	/// Set once by the constructor and read in onLoaded to show or hide logo_WZ.
	/// </summary>
	public bool m_showLogo;
	
	public ngui.TextField m_emailEntry;
	
	public ngui.TextField m_passwordEntry;
	
	public ngui.Button m_createButton;
	
	public ngui.Button m_cancelButton;
	
	/// <summary>
	/// Called with false on cancel or outside click and with true after a successful creation.
	/// </summary>
	public haxe.lang.Function m_loginCallback;
	
	public ngui.Checkbox m_mailingListSignupCheckbox;
	
	public override string getPrefabName() {
		unchecked {
			return "UI/Layouts/layout_AccountCreation";
		}
	}
	
	
	public override void onLoaded(haxe.lang.Function __return) {
		unchecked {
			// The tab is hidden while this popup is open; onDestroy shows it again.
			this.showTab(false);
			int _g = 0;
			model.component.locale.LocaleComponent _g1 = null;
			// Every label lookup repeats this lazy load of Locale.m_template; once it is set,
			// later checks skip the lookup.
			if ((ngui.Locale.m_template == null)) {
				model.Result _g2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (_g2.index) {
					case 1:
					{
						model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (_g2.@params[0]) );
						{
							ngui.Locale.m_template = template;
						}
						
					}
					break;
				}
				
			}
			
			_g1 = ngui.Locale.m_template;
			_g = _g1.create_account_title;
			((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "fieldTitle", typeof(UILabel))) ).text = utils.LocaleUtils.translate(_g, null);
			int _g3 = 0;
			model.component.locale.LocaleComponent _g4 = null;
			if ((ngui.Locale.m_template == null)) {
				model.Result _g5 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (_g5.index) {
					case 1:
					{
						model.component.locale.LocaleComponent template1 = ((model.component.locale.LocaleComponent) (_g5.@params[0]) );
						{
							ngui.Locale.m_template = template1;
						}
						
					}
					break;
				}
				
			}
			
			_g4 = ngui.Locale.m_template;
			_g3 = _g4.create_account_description;
			((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "fieldCreateAccount", typeof(UILabel))) ).text = utils.LocaleUtils.translate(_g3, null);
			int _g6 = 0;
			model.component.locale.LocaleComponent _g7 = null;
			if ((ngui.Locale.m_template == null)) {
				model.Result _g8 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (_g8.index) {
					case 1:
					{
						model.component.locale.LocaleComponent template2 = ((model.component.locale.LocaleComponent) (_g8.@params[0]) );
						{
							ngui.Locale.m_template = template2;
						}
						
					}
					break;
				}
				
			}
			
			_g7 = ngui.Locale.m_template;
			_g6 = _g7.create_account_mailing_list_description;
			((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "mailingListSignupLabel", typeof(UILabel))) ).text = utils.LocaleUtils.translate(_g6, null);
			UnityEngine.GameObject _g9 = ((UnityEngine.Component) (this.gameObject.transform.Find("textEntryEmail")) ).gameObject;
			model.component.locale.LocaleComponent _g10 = null;
			if ((ngui.Locale.m_template == null)) {
				model.Result _g11 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (_g11.index) {
					case 1:
					{
						model.component.locale.LocaleComponent template3 = ((model.component.locale.LocaleComponent) (_g11.@params[0]) );
						{
							ngui.Locale.m_template = template3;
						}
						
					}
					break;
				}
				
			}
			
			_g10 = ngui.Locale.m_template;
			// Email field capped at AccountManager.EMAIL_MAX_LENGTH, using the localized default
			// text and the Email field type.
			this.m_emailEntry = new ngui.TextField(_g9, account.AccountManager.EMAIL_MAX_LENGTH, _g10.create_account_email_default, new haxe.lang.Null<ngui.TextFieldType>(ngui.TextFieldType.Email, true), null);
			UnityEngine.GameObject _g12 = ((UnityEngine.Component) (this.gameObject.transform.Find("textEntryPassword")) ).gameObject;
			model.component.locale.LocaleComponent _g13 = null;
			if ((ngui.Locale.m_template == null)) {
				model.Result _g14 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (_g14.index) {
					case 1:
					{
						model.component.locale.LocaleComponent template4 = ((model.component.locale.LocaleComponent) (_g14.@params[0]) );
						{
							ngui.Locale.m_template = template4;
						}
						
					}
					break;
				}
				
			}
			
			_g13 = ngui.Locale.m_template;
			// Password field capped at PASSWORD_MAX_LENGTH and using the Password field type.
			this.m_passwordEntry = new ngui.TextField(_g12, account.AccountManager.PASSWORD_MAX_LENGTH, _g13.create_account_password_default, new haxe.lang.Null<ngui.TextFieldType>(ngui.TextFieldType.Password, true), null);
			this.m_mailingListSignupCheckbox = new ngui.Checkbox(((UnityEngine.Component) (this.gameObject.transform.Find("mailingListSignupCheckbox")) ).gameObject, new haxe.lang.Closure(this, "onSignupClick", 1023498865));
			// The checkbox starts ticked, so the email is subscribed unless the user unticks it;
			// only this toggle value is read later, on success.
			this.m_mailingListSignupCheckbox.m_toggle.value = true;
			// Clicks on this button run onSubmit; its label is set from the locale template below.
			this.m_createButton = new ngui.Button(this.gameObject, "btnForgotPW", new haxe.lang.Closure(this, "onSubmit", 2041794199), null);
			this.m_cancelButton = new ngui.Button(this.gameObject, "btnCancel", new haxe.lang.Closure(this, "onCancel", 400614393), null);
			// The cancel button plays the negative UI sound.
			this.m_cancelButton.soundEvent = "sound_ui_negative";
			model.component.locale.LocaleComponent _g15 = null;
			if ((ngui.Locale.m_template == null)) {
				model.Result _g16 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (_g16.index) {
					case 1:
					{
						model.component.locale.LocaleComponent template5 = ((model.component.locale.LocaleComponent) (_g16.@params[0]) );
						{
							ngui.Locale.m_template = template5;
						}
						
					}
					break;
				}
				
			}
			
			_g15 = ngui.Locale.m_template;
			this.m_createButton.setLabel(_g15.create_account_create_button, null);
			model.component.locale.PreloadLocaleComponent _g17 = null;
			// The cancel label comes from a separate preload locale component, cached lazily in
			// Locale.m_preload the same way.
			if ((ngui.Locale.m_preload == null)) {
				model.Result _g18 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<int>), typeof(model.component.locale.PreloadLocaleComponent));
				switch (_g18.index) {
					case 1:
					{
						model.component.locale.PreloadLocaleComponent template6 = ((model.component.locale.PreloadLocaleComponent) (_g18.@params[0]) );
						{
							ngui.Locale.m_preload = template6;
						}
						
					}
					break;
				}
				
			}
			
			_g17 = ngui.Locale.m_preload;
			this.m_cancelButton.setLabel(_g17.button_cancel, null);
			((UnityEngine.Component) (this.gameObject.transform.Find("logo_WZ")) ).gameObject.SetActive(this.m_showLogo);
			// Success is reported only after every widget exists and every label is set.
			__return.__hx_invoke1_o(0, model.Nothing.Success);
		}
	}
	
	
	/// <summary>
	/// Reports false to the login callback and returns Success; the popup does not remove itself
	/// here.
	/// </summary>
	public virtual model.Result onCancel() {
		unchecked {
			this.m_loginCallback.__hx_invoke1_o(0, false);
			return model.Nothing.Success;
		}
	}
	
	
	/// <summary>
	/// An outside click counts as a cancel.
	/// </summary>
	public override model.Result onClickOutside() {
		unchecked {
			return this.onCancel();
		}
	}
	
	
	public virtual model.Result onSubmit() {
		unchecked {
			ngui.CreateAccount _gthis = this;
			// The default error popup appears when either field is empty. In every other case
			// the request is sent.
			if ((this.m_passwordEntry.getText().Length == 0 || this.m_emailEntry.getText().Length == 0)) {
				model.component.locale.LocaleComponent _g = null;
				if ((ngui.Locale.m_template == null)) {
					model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
					switch (_g1.index) {
						case 1:
						{
							model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (_g1.@params[0]) );
							{
								ngui.Locale.m_template = template;
							}
							
						}
						break;
					}
					
				}
				
				_g = ngui.Locale.m_template;
				// ErrorGameMode.onResult is passed by name as the popup's result callback.
				haxe.lang.Function errorCallback1 = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				ngui.PopupManager _g2 = null;
				if ((ngui.PopupManager.s_instance == null)) {
					ngui.PopupManager.s_instance = new ngui.PopupManager();
				}
				
				_g2 = ngui.PopupManager.s_instance;
				// The LoginError has no callback here; the create button was never disabled in
				// this branch, so it needs none.
				_g2.show<object>(new ngui.LoginError(_g.create_account_error_default, default(haxe.lang.Function)), new haxe.lang.Null<bool>(true, true), errorCallback1);
			}
			else {
				// Disabled before the request so that repeated clicks cannot send more requests;
				// only the failure popup's callback enables it again.
				this.m_createButton.enable(false);
				string email = this.m_emailEntry.getText();
				string password = this.m_passwordEntry.getText();
				haxe.lang.Function callback1 = new ngui.CreateAccount_onSubmit_83__Fun(_gthis);
				account.AccountManager _g3 = null;
				if ((account.AccountManager.m_instance == null)) {
					account.AccountManager.m_instance = new account.AccountManager();
				}
				
				_g3 = account.AccountManager.m_instance;
				// The outcome arrives in CreateAccount_onSubmit_83__Fun, which holds this popup.
				_g3.create(email, password, callback1);
			}
			
			return model.Nothing.Success;
		}
	}
	
	
	/// <summary>
	/// Ignores the new state; the success handler reads the toggle value directly.
	/// </summary>
	public virtual model.Result onSignupClick(bool @checked) {
		unchecked {
			return model.Nothing.Success;
		}
	}
	
	
	/// <summary>
	/// The tab is restored before the base teardown runs.
	/// </summary>
	public override void onDestroy() {
		unchecked {
			this.showTab(true);
			base.onDestroy();
		}
	}
	
	
	/// <summary>
	/// Reflection setter: the hash picks the field, m_showLogo is converted through toBool, and
	/// unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 208926098:
				{
					this.m_mailingListSignupCheckbox = ((ngui.Checkbox) (value) );
					return value;
				}
				
				
				case 1361458620:
				{
					this.m_loginCallback = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1699622238:
				{
					this.m_cancelButton = ((ngui.Button) (value) );
					return value;
				}
				
				
				case 1114682464:
				{
					this.m_createButton = ((ngui.Button) (value) );
					return value;
				}
				
				
				case 1067227333:
				{
					this.m_passwordEntry = ((ngui.TextField) (value) );
					return value;
				}
				
				
				case 1809862024:
				{
					this.m_emailEntry = ((ngui.TextField) (value) );
					return value;
				}
				
				
				case 1451844698:
				{
					this.m_showLogo = haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection getter: method hashes return a new Closure on each call, field hashes return the
	/// current value, and anything else goes to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 2083579291:
				{
					return new haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 1023498865:
				{
					return new haxe.lang.Closure(this, "onSignupClick", 1023498865);
				}
				
				
				case 41431420:
				{
					return new haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 2041794199:
				{
					return new haxe.lang.Closure(this, "onSubmit", 2041794199);
				}
				
				
				case 400614393:
				{
					return new haxe.lang.Closure(this, "onCancel", 400614393);
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 208926098:
				{
					return this.m_mailingListSignupCheckbox;
				}
				
				
				case 1361458620:
				{
					return this.m_loginCallback;
				}
				
				
				case 1699622238:
				{
					return this.m_cancelButton;
				}
				
				
				case 1114682464:
				{
					return this.m_createButton;
				}
				
				
				case 1067227333:
				{
					return this.m_passwordEntry;
				}
				
				
				case 1809862024:
				{
					return this.m_emailEntry;
				}
				
				
				case 1451844698:
				{
					return this.m_showLogo;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection invoke: onSubmit, onCancel and onSignupClick are called directly, with dynargs[0]
	/// converted to bool for onSignupClick; the other four methods go through slowCallField.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
		unchecked {
			switch (hash) {
				case 2041794199:
				{
					return this.onSubmit();
				}
				
				
				case 41431420:
				case 941375108:
				case 2025283365:
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 1023498865:
				{
					return this.onSignupClick(haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 400614393:
				{
					return this.onCancel();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds this class's field names first, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(haxe.root.Array<object> baseArr) {
		unchecked {
			baseArr.push("m_mailingListSignupCheckbox");
			baseArr.push("m_loginCallback");
			baseArr.push("m_cancelButton");
			baseArr.push("m_createButton");
			baseArr.push("m_passwordEntry");
			baseArr.push("m_emailEntry");
			baseArr.push("m_showLogo");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
/// <summary>
/// Callback given to the failure LoginError; it re-enables the create button so the user can try
/// again.
/// </summary>
public class CreateAccount_onSubmit_86__Fun : haxe.lang.Function {
	
	public ngui.CreateAccount _g;
	
	public CreateAccount_onSubmit_86__Fun(ngui.CreateAccount _g) : base(0, 0) {
		{
			this._g = _g;
		}
		
	}
	
	
	public override object __hx_invoke0_o() {
		unchecked {
			this._g.m_createButton.enable(true);
		}
		
		return null;
	}
	
	
}
/// <summary>
/// Handles the AuthResult of the create request.
/// </summary>
public class CreateAccount_onSubmit_83__Fun : haxe.lang.Function {
	
	public ngui.CreateAccount _g;
	
	public CreateAccount_onSubmit_83__Fun(ngui.CreateAccount _g) : base(1, 0) {
		{
			this._g = _g;
		}
		
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			account.AuthResult response = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((account.AuthResult) (((object) (__fn_float1) )) )) : (((account.AuthResult) (__fn_dyn1) )) );
			{
				account.AuthResult _g = response;
				switch (_g.index) {
					case 0:
					{
						// Failure case: the numeric code is in params[1].
						int code = haxe.lang.Runtime.toInt(_g.@params[1]);
						unchecked {
							model.component.locale.LocaleComponent _g1 = null;
							if ((ngui.Locale.m_template == null)) {
								model.Result _g2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
								switch (_g2.index) {
									case 1:
									{
										model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (_g2.@params[0]) );
										{
											ngui.Locale.m_template = template;
										}
										
									}
									break;
								}
								
							}
							
							_g1 = ngui.Locale.m_template;
							haxe.lang.Function callback = new ngui.CreateAccount_onSubmit_86__Fun(this._g);
							ngui.LoginError err = new ngui.LoginError(_g1.create_account_error, callback);
							account.AccountManager _g3 = null;
							if ((account.AccountManager.m_instance == null)) {
								account.AccountManager.m_instance = new account.AccountManager();
							}
							
							_g3 = account.AccountManager.m_instance;
							// The code is mapped to a locale id, translated, and inserted into the
							// create_account_error message through formatError.
							int errorID = _g3.getErrorForCode(code);
							string error = utils.LocaleUtils.translate(errorID, null);
							err.formatError(new haxe.root.Array<object>(new object[]{error}));
							haxe.lang.Function errorCallback = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
							ngui.PopupManager _g4 = null;
							if ((ngui.PopupManager.s_instance == null)) {
								ngui.PopupManager.s_instance = new ngui.PopupManager();
							}
							
							_g4 = ngui.PopupManager.s_instance;
							_g4.show<object>(err, new haxe.lang.Null<bool>(true, true), errorCallback);
						}
						
					}
					break;
					
					
					case 1:
					{
						unchecked {
							// Success case: params[0] holds the email that was created.
							string email1 = haxe.lang.Runtime.toString(_g.@params[0]);
							model.service.tracking.AuthenticateTracker tracker = new model.service.tracking.AuthenticateTracker();
							// The tracker is dispatched as client-only before any subscription or
							// callback.
							tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
							// The checkbox is read when the response arrives, not at submit time,
							// so unticking it while the request is pending still skips the
							// subscription.
							if (this._g.m_mailingListSignupCheckbox.m_toggle.value) {
								account.AccountManager _g5 = null;
								if ((account.AccountManager.m_instance == null)) {
									account.AccountManager.m_instance = new account.AccountManager();
								}
								
								_g5 = account.AccountManager.m_instance;
								_g5.listSubscribe(email1);
							}
							
							// The login callback receives true last, after tracking and any
							// subscription.
							this._g.m_loginCallback.__hx_invoke1_o(0, true);
						}
						
					}
					break;
				}
				
			}
			
		}
		
		return null;
	}
	
	
}
}
