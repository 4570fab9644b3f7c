/*
 * Builds the email login popup from a layout prefab and handles its four buttons. The constructor
 * stores the login callback and the logo flag. onLoaded then finds the named children, wraps the
 * two text entries and four buttons, and fills their text from the locale tables, loading them on
 * first use into the shared Locale cache. onLogin checks the entries and hands the credentials to
 * AccountManager with a LoginEmail_onLogin_88__Fun, which reports the outcome through
 * m_loginCallback. Create and forgot-password open other modal popups, and cancel reports false at
 * once. The __hx_ members expose the fields and handlers to the Haxe runtime by name hash.
 */
using System;
using haxe.root;

namespace ngui
{
public class LoginEmail : global::ngui.UI
{
	
	/// <summary>
	/// Skips __hx_ctor_ngui_LoginEmail, so the callback is null and m_showLogo is false;
	/// __hx_createEmpty builds instances this way.
	/// </summary>
	public LoginEmail(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
	{
	}
	
	
	public LoginEmail(global::haxe.lang.Function login, global::haxe.lang.Null<bool> showLogo) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
	{
		unchecked 
		{
			global::ngui.LoginEmail.__hx_ctor_ngui_LoginEmail(this, login, showLogo);
		}
	}
	
	
	public static void __hx_ctor_ngui_LoginEmail(global::ngui.LoginEmail __temp_me1085, global::haxe.lang.Function login, global::haxe.lang.Null<bool> showLogo)
	{
		unchecked 
		{
			// An absent Null<bool> counts as false, so the logo is hidden unless the caller passes
			// true.
			bool s = ( ! (showLogo.hasValue) ?false:showLogo.value );
			// The UI base setup runs before this class's two fields are stored.
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1085);
			__temp_me1085.m_loginCallback = login;
			__temp_me1085.m_showLogo = s;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::ngui.LoginEmail(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(global::haxe.root.Array arr)
	{
		// arr[0] is the login callback, and arr[1] is converted from a dynamic value to
		// Null<bool>.
		return new global::ngui.LoginEmail(((global::haxe.lang.Function) (arr[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>((arr[1]))) ));
	}
	
	
	public override string getPrefabName()
	{
		// onLoaded expects this prefab to contain children named fieldTitle, textEntryEmail,
		// textEntryPassword, btnLogin, btnCreate, btnForgotPW, btnCancel and logo_WZ.
		return "UI/Layouts/layout_Login";
	}
	
	
	/// <summary>
	/// Wires up the loaded prefab and reports Nothing.Success through __return only after every
	/// label, entry and button is set. Each locale read is preceded by the same load of
	/// Locale.m_template, or Locale.m_preload for the cancel label. Once the first load has filled
	/// the cache, the later checks skip the lookup.
	/// </summary>
	public override void onLoaded(global::haxe.lang.Function __return)
	{
		int loginEmailTitle = 0;
		global::model.component.locale.LocaleComponent instance = default(global::model.component.locale.LocaleComponent);
		// The "locale" singleton is fetched only if nothing has cached it yet; an error result is
		// not reported anywhere here.
		if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
			global::model.Result singleton = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (singleton.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(singleton.@params[0]);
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
		// The title is a locale key number that LocaleUtils.translate turns into text. The
		// placeholders and button labels below pass their locale values straight to TextField and
		// setLabel.
		loginEmailTitle = instance.login_email_title;
		global::UILabel uILabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "fieldTitle", typeof(global::UILabel))) );
		uILabel.text = global::utils.LocaleUtils.translate(loginEmailTitle, null);
		// Transform.Find looks up a child by name under this popup's root.
		global::UnityEngine.GameObject m_emailEntry = ((global::UnityEngine.Component) (this.gameObject.transform.Find("textEntryEmail")) ).gameObject;
		global::model.component.locale.LocaleComponent hx = default(global::model.component.locale.LocaleComponent);
		if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
			global::model.Result singleton1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (singleton1.index) {
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(singleton1.@params[0]);
					int uu1 = 0;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent localeTemplate1 = ((global::model.component.locale.LocaleComponent) (singleton1.@params[0]) );
					global::ngui.Locale.m_template = localeTemplate1;
					break;
				}
				
				
			}
			
			
		}
		
		
		hx = global::ngui.Locale.m_template;
		// The email entry is capped at AccountManager.EMAIL_MAX_LENGTH, uses the Email input type
		// and shows the default email text from the locale table.
		this.m_emailEntry = new global::ngui.TextField(((global::UnityEngine.GameObject) (m_emailEntry) ), global::account.AccountManager.EMAIL_MAX_LENGTH, hx.login_email_email_default, new global::haxe.lang.Null<global::ngui.TextFieldType>(global::ngui.TextFieldType.Email, true), default(global::ngui.UI));
		global::UnityEngine.GameObject m_passwordEntry = ((global::UnityEngine.Component) (this.gameObject.transform.Find("textEntryPassword")) ).gameObject;
		global::model.component.locale.LocaleComponent local = default(global::model.component.locale.LocaleComponent);
		if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
			global::model.Result singleton2 = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (singleton2.index) {
				case 0:
				{
					string error2 = global::haxe.lang.Runtime.toString(singleton2.@params[0]);
					int uu2 = 0;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent localeTemplate2 = ((global::model.component.locale.LocaleComponent) (singleton2.@params[0]) );
					global::ngui.Locale.m_template = localeTemplate2;
					break;
				}
				
				
			}
			
			
		}
		
		
		local = global::ngui.Locale.m_template;
		// The password entry uses PASSWORD_MAX_LENGTH and the Password input type.
		this.m_passwordEntry = new global::ngui.TextField(((global::UnityEngine.GameObject) (m_passwordEntry) ), global::account.AccountManager.PASSWORD_MAX_LENGTH, local.login_email_password_default, new global::haxe.lang.Null<global::ngui.TextFieldType>(global::ngui.TextFieldType.Password, true), default(global::ngui.UI));
		// Each button binds a named child of this popup to a handler Closure; the Closure's name
		// and hash resolve to the handler through __hx_invokeField below.
		this.m_loginButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this.gameObject) ), "btnLogin", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onLogin", 254900170)) ), default(global::ngui.ButtonToggleType));
		this.m_createButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this.gameObject) ), "btnCreate", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onCreate", 1539071355)) ), default(global::ngui.ButtonToggleType));
		this.m_forgotPasswordButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this.gameObject) ), "btnForgotPW", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onForgotPassword", 348591517)) ), default(global::ngui.ButtonToggleType));
		this.m_cancelButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this.gameObject) ), "btnCancel", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onCancel", 400614393)) ), default(global::ngui.ButtonToggleType));
		// Cancel plays a different sound event from the other three buttons.
		this.m_cancelButton.soundEvent = "sound_ui_negative";
		global::model.component.locale.LocaleComponent hx1 = default(global::model.component.locale.LocaleComponent);
		if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
			global::model.Result singleton3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (singleton3.index) {
				case 0:
				{
					string error3 = global::haxe.lang.Runtime.toString(singleton3.@params[0]);
					int uu3 = 0;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent localeTemplate3 = ((global::model.component.locale.LocaleComponent) (singleton3.@params[0]) );
					global::ngui.Locale.m_template = localeTemplate3;
					break;
				}
				
				
			}
			
			
		}
		
		
		hx1 = global::ngui.Locale.m_template;
		this.m_loginButton.setLabel(hx1.login_email_login_button, null);
		global::model.component.locale.LocaleComponent hx2 = default(global::model.component.locale.LocaleComponent);
		if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
			global::model.Result singleton4 = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (singleton4.index) {
				case 0:
				{
					string error4 = global::haxe.lang.Runtime.toString(singleton4.@params[0]);
					int uu4 = 0;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent localeTemplate4 = ((global::model.component.locale.LocaleComponent) (singleton4.@params[0]) );
					global::ngui.Locale.m_template = localeTemplate4;
					break;
				}
				
				
			}
			
			
		}
		
		
		hx2 = global::ngui.Locale.m_template;
		this.m_createButton.setLabel(hx2.login_email_create_button, null);
		global::model.component.locale.LocaleComponent hx3 = default(global::model.component.locale.LocaleComponent);
		if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
			global::model.Result singleton5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (singleton5.index) {
				case 0:
				{
					string error5 = global::haxe.lang.Runtime.toString(singleton5.@params[0]);
					int uu5 = 0;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent localeTemplate5 = ((global::model.component.locale.LocaleComponent) (singleton5.@params[0]) );
					global::ngui.Locale.m_template = localeTemplate5;
					break;
				}
				
				
			}
			
			
		}
		
		
		hx3 = global::ngui.Locale.m_template;
		this.m_forgotPasswordButton.setLabel(hx3.login_email_forgot_password_button, null);
		global::model.component.locale.PreloadLocaleComponent hx4 = default(global::model.component.locale.PreloadLocaleComponent);
		if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
			global::model.Result singleton6 = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("preload_locale") ), default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
			switch (singleton6.index) {
				case 0:
				{
					string error6 = global::haxe.lang.Runtime.toString(singleton6.@params[0]);
					int uu6 = 0;
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.PreloadLocaleComponent localePreload = ((global::model.component.locale.PreloadLocaleComponent) (singleton6.@params[0]) );
					global::ngui.Locale.m_preload = localePreload;
					break;
				}
				
				
			}
			
			
		}
		
		
		hx4 = global::ngui.Locale.m_preload;
		// The cancel label comes from the preload locale table rather than the main one.
		this.m_cancelButton.setLabel(hx4.button_cancel, null);
		global::UnityEngine.GameObject logo_WZ = ((global::UnityEngine.Component) (this.gameObject.transform.Find("logo_WZ")) ).gameObject;
		// Logo visibility follows the constructor's showLogo flag, which defaults to false.
		logo_WZ.SetActive(this.m_showLogo);
		// 0 fills the unused float slot; the result travels in the object slot.
		__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
	}
	
	
	/// <summary>
	/// Reports false to the login callback without reading either entry.
	/// </summary>
	public virtual global::model.Result onCancel()
	{
		this.m_loginCallback.__hx_invoke1_o(((double) (0) ), ((object) (false) ));
		return global::model.Nothing.Success;
	}
	
	
	public virtual global::model.Result onLogin()
	{
		// Both entries must be non-empty. An empty one shows a LoginError with the default message
		// and no confirm handler, and the login button stays enabled. Only Length is checked, so a
		// value of spaces passes.
		if (( ( ( this.m_emailEntry.getText().Length == 0 ) ) || ( ( this.m_passwordEntry.getText().Length == 0 ) ) )) {
			global::model.component.locale.LocaleComponent instance = default(global::model.component.locale.LocaleComponent);
			if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
				global::model.Result singleton = global::model.entity.ModelEntity.getSingletonComponent<object>(((object) ("locale") ), default(string), typeof(global::model.component.locale.LocaleComponent));
				switch (singleton.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(singleton.@params[0]);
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
			global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			global::ngui.PopupManager instance1 = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			instance1 = global::ngui.PopupManager.s_instance;
			// Shown with true as its second argument, and ErrorGameMode.onResult as the result
			// callback.
			instance1.show<object>(((object) (new global::ngui.LoginError(instance.login_email_error_default, default(global::haxe.lang.Function))) ), new global::haxe.lang.Null<bool>(true, true), callback);
			return global::model.Nothing.Success;
		}
		
		
		// Disabled before the request is sent. On an auth error, the error popup's confirm handler
		// re-enables it; on success it stays disabled.
		this.m_loginButton.enable(false);
		// The entry text is read once here, so later edits do not change the request.
		string text = this.m_emailEntry.getText();
		string text1 = this.m_passwordEntry.getText();
		// Receives the AuthResult: an error shows a popup, and success reports true through
		// m_loginCallback.
		global::haxe.lang.Function method = ((global::haxe.lang.Function) (new global::ngui.LoginEmail_onLogin_88__Fun(this)) );
		global::account.AccountManager instance2 = default(global::account.AccountManager);
		if (( global::account.AccountManager.m_instance == default(global::account.AccountManager) )) {
			global::account.AccountManager.m_instance = new global::account.AccountManager();
		}
		
		instance2 = global::account.AccountManager.m_instance;
		instance2.login(((string) (text) ), ((string) (text1) ), method);
		return global::model.Nothing.Success;
	}
	
	
	public virtual global::model.Result onCreate()
	{
		// Passes this popup's own login callback, so the account-creation screen reports to the
		// same receiver; true is its second argument.
		global::ngui.CreateAccount content = new global::ngui.CreateAccount(this.m_loginCallback, new global::haxe.lang.Null<bool>(true, true));
		global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
		global::ngui.PopupManager instance = default(global::ngui.PopupManager);
		if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
			global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
		}
		
		instance = global::ngui.PopupManager.s_instance;
		instance.showModal(content, default(global::haxe.lang.Null<bool>), callback);
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Opens the reset-password modal; when it finishes, onForgotPasswordComplete reports false to
	/// the login callback.
	/// </summary>
	public virtual global::model.Result onForgotPassword()
	{
		global::ngui.ResetPassword content = new global::ngui.ResetPassword(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onForgotPasswordComplete", 954939254)) ));
		global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
		global::ngui.PopupManager instance = default(global::ngui.PopupManager);
		if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
			global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
		}
		
		instance = global::ngui.PopupManager.s_instance;
		instance.showModal(content, default(global::haxe.lang.Null<bool>), callback);
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Sends false, the same signal as onCancel.
	/// </summary>
	public virtual void onForgotPasswordComplete()
	{
		this.m_loginCallback.__hx_invoke1_o(((double) (0) ), ((object) (false) ));
	}
	
	
	/// <summary>
	/// Setter for the eight fields by name hash. m_showLogo is converted with Runtime.toBool, the
	/// rest are cast directly, and other hashes go to the base UI.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash) {
			case 1361458620:
			{
				this.m_loginCallback = ((global::haxe.lang.Function) (value) );
				return value;
			}
			
			
			case 1699622238:
			{
				this.m_cancelButton = ((global::ngui.Button) (value) );
				return value;
			}
			
			
			case 282098946:
			{
				this.m_forgotPasswordButton = ((global::ngui.Button) (value) );
				return value;
			}
			
			
			case 1114682464:
			{
				this.m_createButton = ((global::ngui.Button) (value) );
				return value;
			}
			
			
			case 413024809:
			{
				this.m_loginButton = ((global::ngui.Button) (value) );
				return value;
			}
			
			
			case 1067227333:
			{
				this.m_passwordEntry = ((global::ngui.TextField) (value) );
				return value;
			}
			
			
			case 1809862024:
			{
				this.m_emailEntry = ((global::ngui.TextField) (value) );
				return value;
			}
			
			
			case 1451844698:
			{
				this.m_showLogo = global::haxe.lang.Runtime.toBool(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handler hashes, including the overridden onLoaded and getPrefabName, return a new Closure
	/// bound to this instance; field hashes return the current values.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			case 954939254:
			{
				return new global::haxe.lang.Closure(this, "onForgotPasswordComplete", 954939254);
			}
			
			
			case 348591517:
			{
				return new global::haxe.lang.Closure(this, "onForgotPassword", 348591517);
			}
			
			
			case 1539071355:
			{
				return new global::haxe.lang.Closure(this, "onCreate", 1539071355);
			}
			
			
			case 254900170:
			{
				return new global::haxe.lang.Closure(this, "onLogin", 254900170);
			}
			
			
			case 400614393:
			{
				return new global::haxe.lang.Closure(this, "onCancel", 400614393);
			}
			
			
			case 941375108:
			{
				return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
			}
			
			
			case 2025283365:
			{
				return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
			}
			
			
			case 1361458620:
			{
				return this.m_loginCallback;
			}
			
			
			case 1699622238:
			{
				return this.m_cancelButton;
			}
			
			
			case 282098946:
			{
				return this.m_forgotPasswordButton;
			}
			
			
			case 1114682464:
			{
				return this.m_createButton;
			}
			
			
			case 413024809:
			{
				return this.m_loginButton;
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
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
	{
		switch (hash) {
			// The two overrides go through Runtime.slowCallField, which resolves them by field
			// name instead of calling directly.
			case 941375108:
			case 2025283365:
			{
				return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
			}
			
			
			case 954939254:
			{
				// onForgotPasswordComplete has no result, so this case falls through to the null
				// return.
				this.onForgotPasswordComplete();
				break;
			}
			
			
			case 348591517:
			{
				return this.onForgotPassword();
			}
			
			
			case 1539071355:
			{
				return this.onCreate();
			}
			
			
			case 254900170:
			{
				return this.onLogin();
			}
			
			
			case 400614393:
			{
				return this.onCancel();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
	{
		// Lists this class's eight fields ahead of the base UI's.
		baseArr.push("m_loginCallback");
		baseArr.push("m_cancelButton");
		baseArr.push("m_forgotPasswordButton");
		baseArr.push("m_createButton");
		baseArr.push("m_loginButton");
		baseArr.push("m_passwordEntry");
		baseArr.push("m_emailEntry");
		baseArr.push("m_showLogo");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Set by the constructor and read once in onLoaded.
	/// </summary>
	public bool m_showLogo;
	
	/// <summary>
	/// Created in onLoaded and null before then; onLogin reads it, so onLogin depends on onLoaded
	/// having run.
	/// </summary>
	public global::ngui.TextField m_emailEntry;
	
	public global::ngui.TextField m_passwordEntry;
	
	/// <summary>
	/// Disabled by onLogin while a request is in flight.
	/// </summary>
	public global::ngui.Button m_loginButton;
	
	public global::ngui.Button m_createButton;
	
	public global::ngui.Button m_forgotPasswordButton;
	
	public global::ngui.Button m_cancelButton;
	
	/// <summary>
	/// Invoked with a single bool: true after a successful login, false on cancel or after a
	/// password reset.
	/// </summary>
	public global::haxe.lang.Function m_loginCallback;
}


}
