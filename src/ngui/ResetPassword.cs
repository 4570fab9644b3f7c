/*
 * Shows a password-reset popup where the user types an email address and asks the account service
 * to reset it. The constructor stores a done callback, and onLoaded then fills the labels, the
 * email field and the Submit/Cancel buttons from the locale components. onSubmit disables Submit
 * and hands the email to AccountManager.resetPassword with a ResetPassword_onSubmit_67__Fun
 * callback. That callback shows an error popup whose completion function turns Submit back on, or
 * a success notification whose continue action calls close. All paths share the static caches
 * Locale.m_template and Locale.m_preload and the AccountManager and PopupManager singletons, each
 * created on first use.
 */
using haxe.lang;
using UnityEngine;

namespace ngui{
	public class ResetPassword : UI
	{
		/// <summary>
		/// Runs no setup at all, so m_doneCallback and the widgets stay null; __hx_createEmpty uses
		/// it to get a bare instance whose fields are set later through __hx_setField.
		/// </summary>
		public ResetPassword(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		/// <summary>
		/// Normal construction: done is called when the popup finishes through close or onCancel.
		/// </summary>
		public ResetPassword(haxe.lang.Function done) : base(haxe.lang.EmptyObject.EMPTY)
		{
			ngui.ResetPassword.__hx_ctor_ngui_ResetPassword(this, done);
		}
		/// <summary>
		/// Runs the UI base setup before storing the callback and allowing outside clicks, so base
		/// state exists before this class adds its own. Outside clicks reach onClickOutside, which
		/// cancels.
		/// </summary>
		public static void __hx_ctor_ngui_ResetPassword(ngui.ResetPassword __temp_me1120, haxe.lang.Function done)
		{
			ngui.UI.__hx_ctor_ngui_UI(__temp_me1120);
			__temp_me1120.m_doneCallback = done;
			__temp_me1120.setAllowOutsideClicks(true);
		}
		public static new object __hx_createEmpty()
		{
			return new ngui.ResetPassword(EmptyObject.EMPTY);
		}
		/// <summary>
		/// Reflective factory: expects the done function at arr[0] and passes it on to the normal
		/// constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new ngui.ResetPassword(((haxe.lang.Function) (arr[0]) ));
		}
		/// <summary>
		/// Built in onLoaded, so it is null until loading has run; onSubmit reads its text.
		/// </summary>
		public ngui.TextField m_emailEntry;
		/// <summary>
		/// Disabled by onSubmit while a request is pending, and enabled again by the error popups'
		/// completion functions.
		/// </summary>
		public ngui.Button m_submitButton;
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_EnterUsername";
		}
		
		
		/// <summary>
		/// Fills the loaded layout, then reports success through __return as its last step, so the
		/// caller only continues once every widget field is set. Each locale lookup repeats one
		/// pattern: if the static cache is empty, query the singleton component and store it on a
		/// case 1 result, then read from the cache.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return)
		{
			int _title = 0;
			model.component.locale.LocaleComponent _g = null;
			// Case 1 of the Result carries the component in @params[0], and storing it makes later
			// lookups in this class and elsewhere skip the query.
			if (( ngui.Locale.m_template == null ))
			{
				model.Result __temp_stmt1125 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (__temp_stmt1125.index)
				{
					case 0:
					{
						string category = haxe.lang.Runtime.toString(__temp_stmt1125.@params[0]);
						int code = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (__temp_stmt1125.@params[0]) );
						ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component) );
						break;
					}
					
					
				}
				
			}
			
			_g = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
			// The locale component holds integer text ids, not text; LocaleUtils.translate turns
			// an id into the displayed string.
			_title = ((int) (_g.forgot_password_title) );
			// Looked up by child name in the loaded layout, so renaming fieldTitle in the prefab
			// would break this lookup.
			UILabel this1 = ((UILabel) (((UILabel) (utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (this.gameObject) ), "fieldTitle", typeof(UILabel)))) ));
			this1.text = ((string) (((string) (utils.LocaleUtils.translate(_title, default(haxe.root.Array<object>)))) ));

			
			int _description = 0;
			model.component.locale.LocaleComponent _g1 = null;
			if (( ngui.Locale.m_template == null ))
			{
				model.Result __temp_stmt1129 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (__temp_stmt1129.index)
				{
					case 0:
					{
						string category1 = haxe.lang.Runtime.toString(__temp_stmt1129.@params[0]);
						int code1 = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						model.component.locale.LocaleComponent component1 = ((model.component.locale.LocaleComponent) (__temp_stmt1129.@params[0]) );
						ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component1) );
						break;
					}
					
					
				}
				
			}
			
			_g1 = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
			_description = ((int) (_g1.forgot_password_description) );
			// The description goes into the label named fieldCreateUsername, the name that label
			// has inside this shared layout.
			UILabel this2 = ((UILabel) (((UILabel) (utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (this.gameObject) ), "fieldCreateUsername", typeof(UILabel)))) ));
			this2.text = ((string) (((string) (utils.LocaleUtils.translate(_description, default(haxe.root.Array<object>)))) ));

			// The email field wraps the child object textEntryUsername, found through the
			// transform directly under this popup's root.
			UnityEngine.GameObject _g_gameObject = ((UnityEngine.GameObject) (((UnityEngine.Component) (((UnityEngine.Component) (this.gameObject.transform.Find("textEntryUsername"))) )).gameObject) );
			model.component.locale.LocaleComponent _g2 = null;
			if (( ngui.Locale.m_template == null ))
			{
				model.Result __temp_stmt1133 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (__temp_stmt1133.index)
				{
					case 0:
					{
						string category2 = haxe.lang.Runtime.toString(__temp_stmt1133.@params[0]);
						int code2 = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						model.component.locale.LocaleComponent component2 = ((model.component.locale.LocaleComponent) (__temp_stmt1133.@params[0]) );
						ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component2) );
						break;
					}
					
					
				}
				
			}
			
			_g2 = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
			// Input length is capped at AccountManager.EMAIL_MAX_LENGTH, and the Email field type
			// is passed wrapped in a haxe Null whose true flag marks it as present.
			m_emailEntry = new ngui.TextField(_g_gameObject, ((int) (account.AccountManager.EMAIL_MAX_LENGTH) ), _g2.create_account_email_default, new haxe.lang.Null<ngui.TextFieldType>(ngui.TextFieldType.Email, true), default(ngui.UI));
			// Each closure pairs a method name with its field hash; __hx_invokeField and
			// __hx_getField switch on the same numbers, so the name and hash must stay matched.
			m_submitButton = new ngui.Button(this.gameObject, "btnSubmit", new haxe.lang.Closure(this, "onSubmit", 2041794199), default(ngui.ButtonToggleType));
			m_cancelButton = new ngui.Button(this.gameObject, "btnCancel", new haxe.lang.Closure(this, "onCancel", 400614393), default(ngui.ButtonToggleType));
			// Cancel uses the negative sound event, while Submit keeps the Button default.
			m_cancelButton.soundEvent = "sound_ui_negative";
			model.component.locale.PreloadLocaleComponent _g3 = null;
			// Button captions come from the separate preload_locale component, which is cached in
			// Locale.m_preload and not in m_template.
			if (( ngui.Locale.m_preload == null ))
			{
				model.Result __temp_stmt1137 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
				switch (__temp_stmt1137.index)
				{
					case 0:
					{
						string category3 = haxe.lang.Runtime.toString(__temp_stmt1137.@params[0]);
						int code3 = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						model.component.locale.PreloadLocaleComponent component3 = ((model.component.locale.PreloadLocaleComponent) (__temp_stmt1137.@params[0]) );
						ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (component3) );
						break;
					}
					
					
				}
				
			}
			
			_g3 = ((model.component.locale.PreloadLocaleComponent) (ngui.Locale.m_preload) );
			m_submitButton.setLabel(((int) (_g3.button_submit) ), default(haxe.root.Array<object>));
			// Submit starts enabled; onSubmit switches it off until an error popup's completion
			// function turns it back on.
			m_submitButton.enable(true);
			model.component.locale.PreloadLocaleComponent _g4 = null;
			if (( ngui.Locale.m_preload == null ))
			{
				model.Result __temp_stmt1141 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
				switch (__temp_stmt1141.index)
				{
					case 0:
					{
						string category4 = haxe.lang.Runtime.toString(__temp_stmt1141.@params[0]);
						int code4 = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						model.component.locale.PreloadLocaleComponent component4 = ((model.component.locale.PreloadLocaleComponent) (__temp_stmt1141.@params[0]) );
						ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (component4) );
						break;
					}
					
					
				}
				
			}
			
			_g4 = ((model.component.locale.PreloadLocaleComponent) (ngui.Locale.m_preload) );
			m_cancelButton.setLabel(((int) (_g4.button_cancel) ), default(haxe.root.Array<object>));
			((haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Set once by the constructor and invoked by close and onCancel to tell the owner the
		/// popup is finished.
		/// </summary>
		public haxe.lang.Function m_doneCallback;
		public ngui.Button m_cancelButton;
		/// <summary>
		/// Fires the done callback without removing the popup from PopupManager itself, unlike
		/// close.
		/// </summary>
		public virtual model.Result onCancel()
		{
			((haxe.lang.Function) (this.m_doneCallback) ).__hx_invoke0_o();
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sends the reset request and returns right away; the outcome arrives later through
		/// resetPasswordCallback.
		/// </summary>
		public virtual model.Result onSubmit()
		{
			ngui.ResetPassword _gthis = this;
			// Disabling first stops repeat clicks from sending more requests while this one is
			// pending.
			this.m_submitButton.enable(false);
			string email = ((string) (this.m_emailEntry.getText()) );
			// The callback keeps this popup in its _g field so it can reach m_submitButton and
			// close later.
			haxe.lang.Function resetPasswordCallback = new ngui.ResetPassword_onSubmit_67__Fun(_gthis);
			// The AccountManager singleton is created lazily on first use; the same guard appears
			// wherever the class needs it.
			if (( account.AccountManager.m_instance == null ))
			{
				account.AccountManager.m_instance = new account.AccountManager();
			}
			
			account.AccountManager accountManager = ((account.AccountManager) (account.AccountManager.m_instance) );
			accountManager.resetPassword(email, resetPasswordCallback);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reached from the success notification's continue action: it removes this popup through
		/// the PopupManager singleton and then fires the done callback.
		/// </summary>
		public virtual model.Result close()
		{
			if (( ngui.PopupManager.s_instance == null ))
			{
				ngui.PopupManager.s_instance = new ngui.PopupManager();
			}
			
			ngui.PopupManager popupManager = ((ngui.PopupManager) (ngui.PopupManager.s_instance) );
			popupManager.remove(this);
			((haxe.lang.Function) (this.m_doneCallback) ).__hx_invoke0_o();
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Clicking outside the popup acts exactly like pressing Cancel.
		/// </summary>
		public override global::model.Result onClickOutside()
		{
			return this.onCancel();
		}
		
		
		/// <summary>
		/// Reflective field write: the hash picks the field, and any unknown hash falls through to
		/// UI so base fields stay writable.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1699622238:
				{
					this.m_cancelButton = ((ngui.Button) (value) );
					return value;
				}
				
				
				case 124299961:
				{
					this.m_doneCallback = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 2114675324:
				{
					this.m_submitButton = ((ngui.Button) (value) );
					return value;
				}
				
				
				case 1809862024:
				{
					this.m_emailEntry = ((ngui.TextField) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective read: method hashes return a new Closure bound to this, and field hashes
		/// return the current value, so a missing widget reads as null before onLoaded.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 400614393:
				{
					return new haxe.lang.Closure(this, "onCancel", 400614393);
				}
				
				
				case 2041794199:
				{
					return new haxe.lang.Closure(this, "onSubmit", 2041794199);
				}
				
				
				case 1214453688:
				{
					return new haxe.lang.Closure(this, "close", 1214453688);
				}
				
				
				case 41431420:
				{
					return new haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 1809862024:
				{
					return this.m_emailEntry;
				}
				
				
				case 2114675324:
				{
					return this.m_submitButton;
				}
				
				
				case 124299961:
				{
					return this.m_doneCallback;
				}
				
				
				case 1699622238:
				{
					return this.m_cancelButton;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// These three hashes belong to getPrefabName, onLoaded and onClickOutside. They
				// are routed through Runtime.slowCallField with the raw argument array, while
				// close, onSubmit and onCancel are called directly with no arguments.
				case 2025283365:
				case 941375108:
				case 41431420:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1214453688:
				{
					return this.close();
				}
				
				
				case 2041794199:
				{
					return this.onSubmit();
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
			
		}
		
		
		/// <summary>
		/// Adds this class's four instance fields before the base adds its own, so the list covers
		/// the full hierarchy.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_cancelButton");
			baseArr.push("m_doneCallback");
			baseArr.push("m_submitButton");
			baseArr.push("m_emailEntry");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace ngui{
	/// <summary>
	/// Completion function for the error popup in the error-code case: it only turns the Submit
	/// button back on so the user can retry.
	/// </summary>
	public class ResetPassword_onSubmit_70__Fun : haxe.lang.Function
	{
		/// <summary>
		/// base(0, 0) declares a function that takes no arguments, matching the __hx_invoke0_o
		/// override.
		/// </summary>
		public ResetPassword_onSubmit_70__Fun(ngui.ResetPassword _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.m_submitButton.enable(true);
			return default(object);
		}
		
		
		public ngui.ResetPassword _g;
		
	}
}


namespace ngui{
	/// <summary>
	/// Same behaviour as ResetPassword_onSubmit_70__Fun, used for the popup shown when the request
	/// reports failure without an error code.
	/// </summary>
	public class ResetPassword_onSubmit_81__Fun : haxe.lang.Function
	{
		public ResetPassword_onSubmit_81__Fun(ngui.ResetPassword _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._g.m_submitButton.enable(true);
			return default(object);
		}
		
		
		public ngui.ResetPassword _g;
		
	}
}


namespace ngui{
	/// <summary>
	/// Reset-request callback: takes one AuthResult and picks a popup from it. base(1, 0) declares
	/// a single argument, received through __hx_invoke1_o.
	/// </summary>
	public class ResetPassword_onSubmit_67__Fun : haxe.lang.Function
	{
		public ResetPassword_onSubmit_67__Fun(ngui.ResetPassword _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A one-argument call may pass its value in either slot. When the object slot is
			// Runtime.undefined, the numeric slot is boxed and used instead; otherwise the object
			// is cast to AuthResult.
			account.AuthResult result = ((account.AuthResult) (((object) (( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((double) (__fn_float1) )) : (((object) (__fn_dyn1) )) )))) );
			// Index 0 carries an error (message at @params[0], numeric code at @params[1]), and
			// index 1 carries a success flag at @params[0].
			switch (result.index)
			{
				case 0:
				{
					int code = ((int) (haxe.lang.Runtime.toInt(result.@params[1])) );
					string message = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
					model.component.locale.LocaleComponent _g3 = null;
					if (( ngui.Locale.m_template == null ))
					{
						model.Result __temp_stmt1168 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
						switch (__temp_stmt1168.index)
						{
							case 0:
							{
								string category = haxe.lang.Runtime.toString(__temp_stmt1168.@params[0]);
								int code1 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (__temp_stmt1168.@params[0]) );
								ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component) );
								break;
							}
							
							
						}
						
					}
					
					_g3 = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
					// Passing _g lets the error popup's completion function re-enable this popup's
					// Submit button.
					haxe.lang.Function __temp_done75 = new ngui.ResetPassword_onSubmit_70__Fun(this._g);
					// The error popup takes the forgot_password_error text id as its template, and
					// formatError below fills in the details.
					ngui.LoginError error = ((ngui.LoginError) (new ngui.LoginError(((int) (_g3.forgot_password_error) ), __temp_done75)) );
					if (( account.AccountManager.m_instance == null ))
					{
						account.AccountManager.m_instance = new account.AccountManager();
					}
					
					account.AccountManager accountManager = ((account.AccountManager) (account.AccountManager.m_instance) );
					// Maps the server code to a locale text id; for example, a code of 404 becomes
					// whatever id getErrorForCode returns for it, and translate then turns that id
					// into the message string.
					int result1 = ((int) (accountManager.getErrorForCode(((int) (code) ))) );
					string message1 = ((string) (utils.LocaleUtils.translate(result1, default(haxe.root.Array<object>))) );
					haxe.lang.Function __temp_callback77 = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					// The translated message is the single format argument, so formatError must
					// run before show for the text to be complete.
					error.formatError(new haxe.root.Array<object>(new object[]{message1}));
					if (( ngui.PopupManager.s_instance == null ))
					{
						ngui.PopupManager.s_instance = new ngui.PopupManager();
					}
					
					ngui.PopupManager popupManager = ((ngui.PopupManager) (ngui.PopupManager.s_instance) );
					// The Null<bool>(true, true) is a present true flag for show.
					// ErrorGameMode.onResult is passed as the popup's result callback.
					popupManager.show<ngui.LoginError>(error, new haxe.lang.Null<bool>(true, true), __temp_callback77);
					break;
				}
				
				
				case 1:
				{
					bool status = ((bool) (haxe.lang.Runtime.toBool(result.@params[0])) );
					// A true flag leads to the success notification. A false flag leads to a
					// generic error that has no server code to translate.
					if (status)
					{
						model.component.locale.LocaleComponent _g = null;
						if (( ngui.Locale.m_template == null ))
						{
							model.Result __temp_stmt1171 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (__temp_stmt1171.index)
							{
								case 0:
								{
									string category1 = haxe.lang.Runtime.toString(__temp_stmt1171.@params[0]);
									int code2 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent component1 = ((model.component.locale.LocaleComponent) (__temp_stmt1171.@params[0]) );
									ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component1) );
									break;
								}
								
								
							}
							
						}
						
						// Title and message both come from the locale component, read into two
						// locals, and the button caption comes from preload_locale.
						model.component.locale.LocaleComponent _delegate_template = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
						model.component.locale.LocaleComponent _g1 = null;
						if (( ngui.Locale.m_template == null ))
						{
							model.Result __temp_stmt1177 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (__temp_stmt1177.index)
							{
								case 0:
								{
									string category3 = haxe.lang.Runtime.toString(__temp_stmt1177.@params[0]);
									int code4 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent component3 = ((model.component.locale.LocaleComponent) (__temp_stmt1177.@params[0]) );
									ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component3) );
									break;
								}
								
								
							}
							
						}
						
						_g1 = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
						model.component.locale.PreloadLocaleComponent _g2 = null;
						if (( ngui.Locale.m_preload == null ))
						{
							model.Result __temp_stmt1183 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
							switch (__temp_stmt1183.index)
							{
								case 0:
								{
									string category5 = haxe.lang.Runtime.toString(__temp_stmt1183.@params[0]);
									int code6 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									model.component.locale.PreloadLocaleComponent component5 = ((model.component.locale.PreloadLocaleComponent) (__temp_stmt1183.@params[0]) );
									ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (component5) );
									break;
								}
								
								
							}
							
						}
						
						_g2 = ((model.component.locale.PreloadLocaleComponent) (ngui.Locale.m_preload) );
						// Continue is bound to close on the ResetPassword instance, so accepting
						// the notification removes the reset popup and fires its done callback.
						// The unused trailing parameters are passed as defaults.
						Notification notification = ((Notification) (new Notification(((int) (_delegate_template.forgot_password_success_title) ), default(haxe.root.Array<object>), ((int) (_g1.forgot_password_success_message) ), default(haxe.root.Array<object>), ((int) (_g2.button_continue) ), ((haxe.lang.Function) (((haxe.lang.Function) (new haxe.lang.Closure(this._g, "close", 1214453688)) )) ), default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType))) );
						haxe.lang.Function __temp_callback80 = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
						if (( ngui.PopupManager.s_instance == null ))
						{
							ngui.PopupManager.s_instance = new ngui.PopupManager();
						}
						
						ngui.PopupManager popupManager1 = ((ngui.PopupManager) (ngui.PopupManager.s_instance) );
						popupManager1.show<Notification>(notification, new haxe.lang.Null<bool>(true, true), __temp_callback80);
					}
					else
					{
						model.component.locale.LocaleComponent _g4 = null;
						if (( ngui.Locale.m_template == null ))
						{
							model.Result __temp_stmt1186 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (__temp_stmt1186.index)
							{
								case 0:
								{
									string category8 = haxe.lang.Runtime.toString(__temp_stmt1186.@params[0]);
									int code10 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent component8 = ((model.component.locale.LocaleComponent) (__temp_stmt1186.@params[0]) );
									ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (component8) );
									break;
								}
								
								
							}
							
						}
						
						_g4 = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
						haxe.lang.Function __temp_done81 = new ngui.ResetPassword_onSubmit_81__Fun(this._g);
						// Uses forgot_password_error_default with no formatError call, because
						// this branch has no code or message to insert.
						ngui.LoginError error1 = ((ngui.LoginError) (new ngui.LoginError(((int) (_g4.forgot_password_error_default) ), __temp_done81)) );
						haxe.lang.Function __temp_callback82 = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
						if (( ngui.PopupManager.s_instance == null ))
						{
							ngui.PopupManager.s_instance = new ngui.PopupManager();
						}
						
						ngui.PopupManager popupManager2 = ((ngui.PopupManager) (ngui.PopupManager.s_instance) );
						popupManager2.show<ngui.LoginError>(error1, new haxe.lang.Null<bool>(true, true), __temp_callback82);
					}
					
					break;
				}
				
				
			}
			
			// The callback returns nothing; its result comes from the popups it shows.
			return default(object);
		}
		
		
		public ngui.ResetPassword _g;
		
	}
}
