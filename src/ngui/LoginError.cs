/*
 * Shows an account-screen error in the generic popup prefab and closes it only once. The
 * constructor stores the text id and done. formatError may run before or after loading: it always
 * stores its values, and it rewrites the label only once onLoaded has found it. onLoaded wires the
 * close button and the single OK button to the same onClose, labels OK from the preloaded locale,
 * and reports through __return when the description label is missing. onClose is also reached from
 * onClickOutside and onBack, and m_closed ensures the PopupManager removal and the done call
 * happen only once.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// Error popup of the account screens (login, create account, reset password, player name):
	/// the localized message, with formatError's values put into it, and an OK button. OK, the
	/// close button and an outside click all close the popup and then call done, when given.
	/// </summary>
	public class LoginError : global::ngui.UI
	{
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty builds instances through it.
		/// </summary>
		public LoginError(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LoginError(int message, global::haxe.lang.Function done) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.LoginError.__hx_ctor_ngui_LoginError(this, message, done);
		}
		
		
		/// <summary>
		/// Runs the base UI setup first, then stores the text id and done. m_messageParams starts
		/// null, so translate gets no values until formatError supplies them.
		/// </summary>
		public static void __hx_ctor_ngui_LoginError(global::ngui.LoginError __temp_me, int message, global::haxe.lang.Function done)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me);
			__temp_me.m_message = message;
			__temp_me.m_messageParams = null;
			__temp_me.m_done = done;
			__temp_me.m_closed = false;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.LoginError(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr[0] is the text id and arr[1] the done callback, in the constructor's order.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.LoginError(global::haxe.lang.Runtime.toInt(arr[0]), ((global::haxe.lang.Function) (arr[1]) ));
		}
		
		
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_GenericPopup";
		}
		
		
		/// <summary>
		/// The values that the message's placeholders take (an error code's text, say), as the
		/// callers hand them: each is put in as text.
		/// </summary>
		public virtual void formatError(global::haxe.root.Array<object> @params)
		{
			// Each call replaces the earlier values instead of adding to them. Example: params
			// [42] becomes one entry holding "42".
			this.m_messageParams = new global::haxe.root.Array<object>(new object[]{});
			for (int i = 0; i < @params.length; i++)
			{
				this.m_messageParams.push(global::utils.StringParams.String(global::haxe.lang.Runtime.toString(@params[i])));
			}
			
			// Before onLoaded the label is null, so the values are only stored; onLoaded's
			// translate picks them up later.
			if (( ((global::UnityEngine.Object) (this.m_messageLabel) ) != null ))
			{
				this.m_messageLabel.text = global::utils.LocaleUtils.translate(this.m_message, this.m_messageParams);
			}
			
		}
		
		
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			// One closure serves both the close button and OK, so every way out takes the same
			// guarded path.
			global::haxe.lang.Function onClose = new global::haxe.lang.Closure(this, "onClose", 1587590681);
			new global::ngui.Button(this.gameObject, "window/btnClose", onClose, null);
			global::UnityEngine.GameObject oneButtonGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "oneButtonGroup");
			global::UnityEngine.GameObject twoButtonGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "twoButtonGroup");
			// Either group may be absent from the prefab. The two-button group is hidden and the
			// one-button group shown, so only the single OK appears.
			if (( ((global::UnityEngine.Object) (twoButtonGroup) ) != null ))
			{
				twoButtonGroup.SetActive(false);
			}
			
			if (( ((global::UnityEngine.Object) (oneButtonGroup) ) != null ))
			{
				oneButtonGroup.SetActive(true);
				global::ngui.Button ok = new global::ngui.Button(oneButtonGroup, "btnSingle", onClose, null);
				// Fetches the preloaded locale on first use and caches it in Locale.m_preload;
				// index 1 is a successful lookup. If the lookup fails, OK keeps the prefab's own
				// label.
				if (( global::ngui.Locale.m_preload == null ))
				{
					global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					if (( localeResult.index == 1 ))
					{
						global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				if (( global::ngui.Locale.m_preload != null ))
				{
					ok.setLabel(global::ngui.Locale.m_preload.button_ok, null);
				}
				
			}
			
			// The buttons are wired before this check, so even on the error path the popup can
			// still be closed.
			this.m_messageLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "scrollablePanel/descriptionField", typeof(global::UILabel))) );
			if (( ((global::UnityEngine.Object) (this.m_messageLabel) ) == null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("LoginError has no descriptionField"));
				return;
			}
			
			this.m_messageLabel.text = global::utils.LocaleUtils.translate(this.m_message, this.m_messageParams);
			__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Closes the popup (once) and calls done.
		/// </summary>
		public virtual global::model.Result onClose()
		{
			// A second close (OK followed by an outside click, say) returns Success without
			// removing the popup again or calling done twice.
			if (this.m_closed)
			{
				return global::model.Nothing.Success;
			}
			
			this.m_closed = true;
			// Creates the PopupManager on first use, the same way the HUD's popup openers do.
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			// Removal comes before done, so done runs with the popup already gone.
			global::ngui.PopupManager.s_instance.remove(this);
			if (( this.m_done != null ))
			{
				this.m_done.__hx_invoke0_o();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result onClickOutside()
		{
			return this.onClose();
		}
		
		
		public override global::model.Result onBack()
		{
			return this.onClose();
		}
		
		
		/// <summary>
		/// Text id that LocaleUtils.translate turns into the message.
		/// </summary>
		public int m_message;
		
		/// <summary>
		/// Null until formatError runs; after that it holds one text value per placeholder.
		/// </summary>
		public global::haxe.root.Array<object> m_messageParams;
		
		public global::haxe.lang.Function m_done;
		
		public global::UILabel m_messageLabel;
		
		/// <summary>
		/// Set on the first onClose and never cleared.
		/// </summary>
		public bool m_closed;
		
	}
}
