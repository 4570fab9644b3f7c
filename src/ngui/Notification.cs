/*
 * A popup notification that shows a translated title and then, depending on its
 * NotificationUIType, either a message with cancel and confirm buttons or a text entry field. The
 * constructor only stores the texts, callbacks and type; the widgets are wired later in onLoaded,
 * which reports the outcome through its __return function as a Result whose index 0 is an error
 * carrying a message. Every button is built by setupButton, which routes each click through
 * onClick: onClick first removes the popup from the shared PopupManager and then runs that
 * button's callback. Clicks outside the popup and keyboard submits in the text field also remove
 * the popup before a callback runs. The remaining members expose the fields and methods to the
 * Haxe runtime's dynamic access by field-name hash.
 */
using System;
using System.Linq;
using haxe.lang;
using haxe.root;

namespace ngui {
	public class Notification : global::ngui.UI {
		public global::ngui.Button m_closeButton;
		public global::ngui.Button m_cancelButton;
		public global::ngui.Button m_confirmButton;
		/// <summary>
		/// Translation key for the title, passed with m_titleParams to LocaleUtils.translate in
		/// onLoaded.
		/// </summary>
		public int m_title;
		public global::haxe.root.Array<object> m_titleParams;
		/// <summary>
		/// Translation key for the message. In TextEntry mode a value of 0 selects the entry group
		/// that has no message label.
		/// </summary>
		public int m_message;
		public global::haxe.root.Array<object> m_messageParams;
		/// <summary>
		/// Set only in onLoaded, and only when the chosen layout shows a message. Until then,
		/// setMessage stores the new text and logs an error instead of displaying it.
		/// </summary>
		public global::UILabel m_messageLabel;
		/// <summary>
		/// Label keys for the buttons. A value of 0 makes setupButton keep the prefab's own label
		/// text.
		/// </summary>
		public int m_confirmLabel;
		public global::haxe.lang.Function m_confirmCallback;
		public int m_cancelLabel;
		public global::haxe.lang.Function m_cancelCallback;
		public global::haxe.lang.Function m_closeCallback;
		/// <summary>
		/// Chooses which group onLoaded shows. A TextEntry value also carries the entry settings
		/// and the submit and change callbacks.
		/// </summary>
		public global::ngui.NotificationUIType m_type;
		/* Only available to TextEntry UIs */
		public global::ngui.TextField m_redeemEntry;

		/// <summary>
		/// Builds an instance without running any initialization, so the fields keep their
		/// defaults. __hx_createEmpty uses this constructor.
		/// </summary>
		public Notification(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Creates a fully initialized popup. All the work is delegated to
		/// __hx_ctor_ngui_Notification.
		/// </summary>
		public Notification(int title, global::haxe.root.Array<object> titleParams, int message, global::haxe.root.Array<object> messageParams, int confirmLabel, global::haxe.lang.Function confirmCallback, global::haxe.lang.Null<int> cancelLabel, global::haxe.lang.Function cancelCallback, global::haxe.lang.Function closeCallback, global::ngui.NotificationUIType type) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.Notification.__hx_ctor_ngui_Notification(this, title, titleParams, message, messageParams, confirmLabel, confirmCallback, cancelLabel, cancelCallback, closeCallback, type);
		}
		
		
		/// <summary>
		/// Runs the base UI initialization, then stores the arguments and normalizes the optional
		/// ones. It finishes by enabling outside clicks when at least one callback exists.
		/// </summary>
		public static void __hx_ctor_ngui_Notification(global::ngui.Notification __temp_me90, int title, global::haxe.root.Array<object> titleParams, int message, global::haxe.root.Array<object> messageParams, int confirmLabel, global::haxe.lang.Function confirmCallback, global::haxe.lang.Null<int> cancelLabel, global::haxe.lang.Function cancelCallback, global::haxe.lang.Function closeCallback, global::ngui.NotificationUIType type) {
			// A missing cancelLabel becomes 0, which setupButton reads as "leave the label
			// unchanged".
			int a = ( (( (!(cancelLabel.hasValue)) )) ? (( default(int) )) : (( (cancelLabel).@value )) );
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me90);
			__temp_me90.m_title = title;
			__temp_me90.m_titleParams = titleParams;
			__temp_me90.m_message = message;
			__temp_me90.m_messageParams = messageParams;
			__temp_me90.m_confirmLabel = confirmLabel;
			__temp_me90.m_confirmCallback = confirmCallback;
			__temp_me90.m_cancelLabel = a;
			__temp_me90.m_cancelCallback = cancelCallback;
			__temp_me90.m_closeCallback = closeCallback;
			// A null type falls back to the Message layout.
			if (( type == default(global::ngui.NotificationUIType) )) {
				__temp_me90.m_type = global::ngui.NotificationUIType.Message;
			}
			else {
				__temp_me90.m_type = type;
			}

			// Outside clicks are enabled when any of the close, cancel or confirm callbacks is
			// non-null. onClickOutside then runs the first non-null one in that order.
			__temp_me90.setAllowOutsideClicks((( (( (( (( __temp_me90.m_closeCallback != default(global::haxe.lang.Function) )) ? (( true )) : (( __temp_me90.m_cancelCallback != default(global::haxe.lang.Function) )) )) )) ? (( true )) : (( __temp_me90.m_confirmCallback != default(global::haxe.lang.Function) )) )));
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.Notification(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Positional construction for the runtime. The order of arr matches the constructor's
		/// parameters, and arr[6] is turned into a nullable int so that a missing cancel label
		/// stays absent.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.Notification(((int) (global::haxe.lang.Runtime.toInt(((object) (arr[0]) )))), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) )), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[2]) )))), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[3]) )), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[4]) )))), ((global::haxe.lang.Function) (arr[5]) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[6]), ((global::haxe.lang.Function) (arr[7]) ), ((global::haxe.lang.Function) (arr[8]) ), ((global::ngui.NotificationUIType) (arr[9]) ));
		}
		
		
		public override string getPrefabName() {
			return "res:UI/layout_notification";
		}
		
		
		/// <summary>
		/// Always stores the key and params, so a later onLoaded translates the newest message even
		/// when the label does not exist yet.
		/// </summary>
		public virtual void setMessage(int message, global::haxe.root.Array<object> @params) {
			this.m_message = message;
			this.m_messageParams = @params;
			if ((this.m_messageLabel != default(global::UILabel))) {
				this.m_messageLabel.text = global::utils.LocaleUtils.translate(message, @params);
			}
			else {
				object tempAny1 = ((object) (null) );
				object detail = tempAny1;
				// The trailing DynamicObject passes position information (method, class, file) for
				// the log entry.
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, "Notification cannot setMessage, because m_messageLabel is null", detail, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setMessage", "ngui.Notification", "Notification.hx"}, new int[]{1981972957}, new double[]{95}));
			}
		}
		
		
		/// <summary>
		/// Binds the loaded prefab to the stored state. Any failure calls __return with
		/// Result.Error and stops at that point. Success calls __return with Nothing.Success only
		/// after the chosen group is fully wired.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			// The title is translated first. It uses findComponent on "titleField" without
			// checking whether the component exists.
			global::ngui.Notification self = this;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_title, this.m_titleParams);
			// The close button sits on the prefab root and uses the negative sound. With no close
			// callback, btnClose is hidden and m_closeButton ends up null.
			global::model.Result result = this.setupButton(this.gameObject, "btnClose", this.m_closeCallback, 0, "sound_ui_negative");
			if (( result.index == 0 )) {
				string message = global::haxe.lang.Runtime.toString(result.@params[0]);
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message));
				return;
			}
			
			this.m_closeButton = ((global::ngui.Button) (result.@params[0]) );
			
			// All three groups are required. They are found and hidden here so that only the group
			// matching m_type is switched on below.
			global::UnityEngine.GameObject messageGroup = default(global::UnityEngine.GameObject);
			global::model.Result result1 = global::utils.UnityUtils.findRequiredObject(this.gameObject, "messageGroup", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.Notification", "Notification.hx"}, new int[]{1981972957}, new double[]{105.0}));
			if (( result1.index == 0 )) {
				string message1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message1));
				return;
			}
			
			messageGroup = ((global::UnityEngine.GameObject) (result1.@params[0]) );
			messageGroup.SetActive(false);
			
			global::UnityEngine.GameObject textEntryGroup = default(global::UnityEngine.GameObject);
			global::model.Result result2 = global::utils.UnityUtils.findRequiredObject(this.gameObject, "textEntryGroup", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.Notification", "Notification.hx"}, new int[]{1981972957}, new double[]{107.0}));
			if (( result2.index == 0 )) {
				string message2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message2));
				return;
			}
			
			textEntryGroup = ((global::UnityEngine.GameObject) (result2.@params[0]) );
			textEntryGroup.SetActive(false);
			
			global::UnityEngine.GameObject textEntryDescGroup = default(global::UnityEngine.GameObject);
			global::model.Result result3 = global::utils.UnityUtils.findRequiredObject(this.gameObject, "textEntryDescriptionGroup", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.Notification", "Notification.hx"}, new int[]{1981972957}, new double[]{109.0}));
			if (( result3.index == 0 )) {
				string message3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message3));
				return;
			}
			
			textEntryDescGroup = ((global::UnityEngine.GameObject) (result3.@params[0]) );
			textEntryDescGroup.SetActive(false);
			
			global::ngui.NotificationUIType t = this.m_type;
			// Index 0 is Message and index 1 is TextEntry, following the order of
			// NotificationUIType.__hx_constructs.
			switch (t.index) {
				case 0:
				{
					messageGroup.SetActive(true);
					this.m_messageLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(messageGroup, "labelMessage", typeof(global::UILabel))) );
					this.m_messageLabel.text = global::utils.LocaleUtils.translate(this.m_message, this.m_messageParams);
					// With no cancel callback, setupButton hides btnCancel and returns a null
					// button. That outcome is a success and not an error.
					global::model.Result cancelResult = this.setupButton(messageGroup, "btnCancel", this.m_cancelCallback, this.m_cancelLabel, "sound_ui_negative");
					if (( cancelResult.index == 0 )) {
						string message4 = global::haxe.lang.Runtime.toString(cancelResult.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message4));
						return;
					}
					
					this.m_cancelButton = ((global::ngui.Button) (cancelResult.@params[0]) );
					global::utils.UnityUtils.findGameObject(this.gameObject, "messageGroup").SetActive(true);
					// Passing a null soundEvent leaves the Button's own default click sound
					// unchanged.
					global::model.Result confirmResult = this.setupButton(messageGroup, "btnConfirm", this.m_confirmCallback, this.m_confirmLabel, default(string));
					if (( confirmResult.index == 0 )) {
						string message5 = global::haxe.lang.Runtime.toString(confirmResult.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message5));
						return;
					}
					
					this.m_confirmButton = ((global::ngui.Button) (confirmResult.@params[0]) );
					// Showing the popup plays the tooltip sound in this UI's resource domain. The
					// SoundManager singleton is created on first use.
					global::utils.ResourceDomain sfxDomain = ((global::utils.ResourceDomain) (this.getUIDomain()) );
					global::sound.SoundManager instance = null;
					if (( global::sound.SoundManager.m_instance == null )){
						global::sound.SoundManager.m_instance = new global::sound.SoundManager();
					}

					instance = global::sound.SoundManager.m_instance;
					instance.playSound(null, "sound_ui_tooltip", default(global::haxe.lang.Null<double>), ((global::utils.ResourceDomain) (sfxDomain) ));
					__return.__hx_invoke1_o(((double) (0.0) ), global::model.Nothing.Success);
					break;
				}
				
				
				case 1:
				{
					// The params array holds the TextEntry arguments in constructor order:
					// maxLength at 0, labelDisplay at 1, type at 2, submitCallback at 3,
					// changeCallback at 4, startingText at 5.
					string startingText = global::haxe.lang.Runtime.toString(t.@params[5]);
					global::haxe.lang.Function changeCallback = ((global::haxe.lang.Function) (t.@params[4]) );
					global::haxe.lang.Function submitCallback = ((global::haxe.lang.Function) (t.@params[3]) );
					global::ngui.TextFieldType type = ((global::ngui.TextFieldType) (((int) (t.@params[2]) )) );
					int labelDisplay = ((int) (global::haxe.lang.Runtime.toInt(t.@params[1])) );
					int maxLength = ((int) (global::haxe.lang.Runtime.toInt(t.@params[0])) );
					// Without a submit callback the text could never be delivered, so the error is
					// reported before any group is activated.
					if (( submitCallback == default(global::haxe.lang.Function) )){
						__return.__hx_invoke1_o(((double) (0.0) ), global::model.Result.Error("TextEntry passed null callback"));
						break;
					}
					
					// A nonzero message key selects the description group, which has a
					// labelMessage. Example: with m_message 0, textEntryGroup is shown and
					// m_messageLabel stays unset.
					bool notifHasTitle = ( this.m_message != 0 );
					global::UnityEngine.GameObject go = default(global::UnityEngine.GameObject);
					if (notifHasTitle){
						go = textEntryDescGroup;
					}
					else {
						go = textEntryGroup;
					}

					go.SetActive(true);
					if (notifHasTitle){
						this.m_messageLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(go, "labelMessage", typeof(global::UILabel))) );
						this.m_messageLabel.text = global::utils.LocaleUtils.translate(((int) (this.m_message) ), this.m_messageParams);
					}
					
					// The confirm button's callback is onTextConfirm. A click therefore passes
					// through onClick, which removes the popup and then hands the current text to
					// submitCallback. This button has no cancel counterpart in this mode.
					global::model.Result confirmResult1 = this.setupButton(go, "btnConfirm", new global::haxe.lang.Closure(this, "onTextConfirm", 1319351540), this.m_confirmLabel, default(string));
					if (( confirmResult1.index == 0 )) {
						string message6 = global::haxe.lang.Runtime.toString(confirmResult1.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message6));
						return;
					}
					
					this.m_confirmButton = ((global::ngui.Button) (confirmResult1.@params[0]) );
					// Wraps the "textEntry" child in a TextField that applies maxLength,
					// labelDisplay and the field type, with this popup as its owner UI.
					this.m_redeemEntry = new global::ngui.TextField(global::utils.UnityUtils.findGameObject(go, "textEntry"), ((int) (maxLength) ), ((int) (labelDisplay) ), new global::haxe.lang.Null<global::ngui.TextFieldType>(type, true), ((global::ngui.UI) (((global::ngui.UI) (this) )) ));
					this.m_redeemEntry.setInputEnabled(true);
					// A null or empty startingText leaves the field with the prefab's initial
					// text.
					if ((!(global::utils.StringUtils.isNullOrEmpty(startingText)))){
						this.m_redeemEntry.setText(startingText);
					}
					
					// A submit from the field itself takes the same path as the confirm button,
					// except that it plays the click sound directly.
					this.m_redeemEntry.addSubmitListener(new global::haxe.lang.Closure(this, "onTextFieldSubmit", 255117926));
					if ((changeCallback != default(global::haxe.lang.Function))){
						// The change listener is added only when a change callback was supplied.
						// The adapter reads the field's current text on every change.
						this.m_redeemEntry.addChangeListener(new global::ngui.Notification_onLoaded_140__Fun(changeCallback, self));
					}
					
					global::utils.ResourceDomain sfxDomain1 = ((global::utils.ResourceDomain) (this.getUIDomain()) );
					global::sound.SoundManager instance1 = null;
					if (( global::sound.SoundManager.m_instance == null )){
						global::sound.SoundManager.m_instance = new global::sound.SoundManager();
					}

					instance1 = global::sound.SoundManager.m_instance;
					instance1.playSound(null, "sound_ui_tooltip", default(global::haxe.lang.Null<double>), ((global::utils.ResourceDomain) (sfxDomain1) ));
					__return.__hx_invoke1_o(((double) (0.0) ), global::model.Nothing.Success);
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The shared click handler for every button made by setupButton. It removes the popup
		/// first, even when the callback then fails, and then runs the callback if there is one. An
		/// error Result is passed through with its message, and any other result is reduced to
		/// Nothing.Success.
		/// </summary>
		public virtual global::model.Result onClick(global::haxe.lang.Function callback) {
			global::ngui.PopupManager instance = null;
			// PopupManager is a lazily created singleton. The same pattern appears in
			// onClickOutside and onTextFieldSubmit.
			if (( global::ngui.PopupManager.s_instance == null )){
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}

			instance = global::ngui.PopupManager.s_instance;
			instance.@remove(((global::ngui.UI) (this) ));
			if ((callback != default(global::haxe.lang.Function))){
				global::model.Result result = ((global::model.Result) (callback.__hx_invoke0_o()) );
				switch (result.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(message);
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns Success(button) when a callback is given and the object exists, and an error
		/// when the object is missing. When there is no callback, it hides the object (if found)
		/// and returns Success(null), so callers may store a null button. An empty path uses
		/// rootObj itself.
		/// </summary>
		public virtual global::model.Result setupButton(global::UnityEngine.GameObject rootObj, string path, global::haxe.lang.Function callback, int label, string soundEvent) {
			global::UnityEngine.GameObject go = default(global::UnityEngine.GameObject);
			if (global::utils.StringUtils.isNullOrEmpty(path)){
				go = rootObj;
			}
			else {
				go = global::utils.UnityUtils.findGameObject(rootObj, path);
			}

			if ((callback != default(global::haxe.lang.Function))){
				if ((go == null)){
					return global::model.Result.Error((("could not find button " + path) + ": add this button to ") + this.getPrefabName() + " or remove the relevant callback from code");
				}
				
				// The Button's click handler is an adapter that calls onClick(callback). This way
				// every click removes the popup before the callback runs.
				global::haxe.lang.Function c = new global::haxe.lang.Closure(this, "onClick", 1587288745);
				global::haxe.lang.Function f = callback;
				global::ngui.Button button = new global::ngui.Button(go, default(string), new global::ngui.Notification_setupButton_167__Fun(c, f), default(global::ngui.ButtonToggleType));
				// A label key of 0 keeps whatever text the prefab already has.
				if ((label != 0)){
					button.setLabel(((int) (label) ), null);
				}
				
				if ((!(object.ReferenceEquals((soundEvent), (default(string)))))){
					button.soundEvent = soundEvent;
				}
				
				return global::model.Result.Success(((global::ngui.Button) (button) ));
			}
			else {
				if ((go != null)){
					go.SetActive(false);
				}
				
			}

			return global::model.Result.Success(default(global::ngui.Button));
		}
		
		
		/// <summary>
		/// Removes the popup and then runs the first non-null callback in the order close, cancel,
		/// confirm. That callback's Result is returned unchanged. When none is set, the result is
		/// Nothing.Success.
		/// </summary>
		public override global::model.Result onClickOutside() {
			global::ngui.PopupManager instance = null;
			if (( global::ngui.PopupManager.s_instance == null )){
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}

			instance = global::ngui.PopupManager.s_instance;
			instance.@remove(((global::ngui.UI) (this) ));
			if ((this.m_closeCallback != default(global::haxe.lang.Function))){
				return ((global::model.Result) (this.m_closeCallback.__hx_invoke0_o()) );
			}
			else if ((this.m_cancelCallback != default(global::haxe.lang.Function))){
				return ((global::model.Result) (this.m_cancelCallback.__hx_invoke0_o()) );
			}
			else if ((this.m_confirmCallback != default(global::haxe.lang.Function))){
				return ((global::model.Result) (this.m_confirmCallback.__hx_invoke0_o()) );
			}
			else {
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Valid only for TextEntry. It passes the field's current text to the stored
		/// submitCallback (params[3]) and returns that callback's Result as is. For any other type
		/// it returns an error naming that type.
		/// </summary>
		public virtual global::model.Result onTextConfirm() {
			global::ngui.NotificationUIType _g = this.m_type;
			global::haxe.lang.Function callback;
			switch (_g.index) {
				case 1:
				{
					callback = ((global::haxe.lang.Function) (_g.@params[3]) );
					return ((global::model.Result) (callback.__hx_invoke1_o(((double) (0.0) ), this.m_redeemEntry.getText())) );
				}
				
			}
			
			return global::model.Result.Error(("onTextConfirm called with unsupported NotificationUIType " + global::haxe.root.Std.@string(this.m_type)));
		}
		
		
		/// <summary>
		/// Handles a submit from the text field. It removes the popup, plays the click sound and
		/// delegates to onTextConfirm, keeping only an error message and turning any success into
		/// Nothing.Success.
		/// </summary>
		public virtual global::model.Result onTextFieldSubmit() {
			global::ngui.PopupManager instance = null;
			if (( global::ngui.PopupManager.s_instance == null )){
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}

			instance = global::ngui.PopupManager.s_instance;
			instance.@remove(((global::ngui.UI) (this) ));
			global::utils.ResourceDomain sfxDomain = ((global::utils.ResourceDomain) (this.getUIDomain()) );
			global::sound.SoundManager instance1 = null;
			if (( global::sound.SoundManager.m_instance == null )){
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}

			instance1 = global::sound.SoundManager.m_instance;
			instance1.playSound(null, "sound_ui_click", default(global::haxe.lang.Null<double>), ((global::utils.ResourceDomain) (sfxDomain) ));
			global::model.Result result = this.onTextConfirm();
			switch (result.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(result.@params[0]);
					return global::model.Result.Error(message);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets the int fields from a double for the runtime. Each case hash identifies the field
		/// it assigns, and unknown hashes go to the base UI.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 651596808:
				{
					this.m_cancelLabel = ((int) (value) );
					return value;
				}
				
				
				case 1373950758:
				{
					this.m_confirmLabel = ((int) (value) );
					return value;
				}
				
				
				case 613631157:
				{
					this.m_message = ((int) (value) );
					return value;
				}
				
				
				case 1086713094:
				{
					this.m_title = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Sets a field by hash from a boxed value. Int fields go through Runtime.toInt, and the
		/// param arrays are cast to Array&lt;object&gt;.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1362251108:
				{
					this.m_redeemEntry = ((global::ngui.TextField) (value) );
					return value;
				}
				
				
				case 352346892:
				{
					this.m_type = ((global::ngui.NotificationUIType) (value) );
					return value;
				}
				
				
				case 931322635:
				{
					this.m_closeCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 437196849:
				{
					this.m_cancelCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 651596808:
				{
					this.m_cancelLabel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 67542995:
				{
					this.m_confirmCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1373950758:
				{
					this.m_confirmLabel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 210438399:
				{
					this.m_messageLabel = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 286960091:
				{
					this.m_messageParams = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 613631157:
				{
					this.m_message = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 486925548:
				{
					this.m_titleParams = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 1086713094:
				{
					this.m_title = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1723279488:
				{
					this.m_confirmButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1699622238:
				{
					this.m_cancelButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Looks up a field by hash. Method hashes return a new Closure bound to this instance, and
		/// field hashes return the stored value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 255117926:
				{
					return new global::haxe.lang.Closure(this, "onTextFieldSubmit", hash);
				}
				
				
				case 1319351540:
				{
					return new global::haxe.lang.Closure(this, "onTextConfirm", hash);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", hash);
				}
				
				
				case 982909007:
				{
					return new global::haxe.lang.Closure(this, "setupButton", hash);
				}
				
				
				case 1587288745:
				{
					return new global::haxe.lang.Closure(this, "onClick", hash);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", hash);
				}
				
				
				case 1827691077:
				{
					return new global::haxe.lang.Closure(this, "setMessage", hash);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", hash);
				}
				
				
				case 1362251108:
				{
					return this.m_redeemEntry;
				}
				
				
				case 352346892:
				{
					return this.m_type;
				}
				
				
				case 931322635:
				{
					return this.m_closeCallback;
				}
				
				
				case 437196849:
				{
					return this.m_cancelCallback;
				}
				
				
				case 651596808:
				{
					return this.m_cancelLabel;
				}
				
				
				case 67542995:
				{
					return this.m_confirmCallback;
				}
				
				
				case 1373950758:
				{
					return this.m_confirmLabel;
				}
				
				
				case 210438399:
				{
					return this.m_messageLabel;
				}
				
				
				case 286960091:
				{
					return this.m_messageParams;
				}
				
				
				case 613631157:
				{
					return this.m_message;
				}
				
				
				case 486925548:
				{
					return this.m_titleParams;
				}
				
				
				case 1086713094:
				{
					return this.m_title;
				}
				
				
				case 1723279488:
				{
					return this.m_confirmButton;
				}
				
				
				case 1699622238:
				{
					return this.m_cancelButton;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The double-typed read of the same four int fields that __hx_setField_f writes.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 651596808:
				{
					return ((double) (this.m_cancelLabel) );
				}
				
				
				case 1373950758:
				{
					return ((double) (this.m_confirmLabel) );
				}
				
				
				case 613631157:
				{
					return ((double) (this.m_message) );
				}
				
				
				case 1086713094:
				{
					return ((double) (this.m_title) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches a method call by hash. onClickOutside, onLoaded and getPrefabName go through
		/// Runtime.slowCallField. setMessage returns null because it has no result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 41431420:
				case 941375108:
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 255117926:
				{
					return this.onTextFieldSubmit();
				}
				
				
				case 1319351540:
				{
					return this.onTextConfirm();
				}
				
				
				case 982909007:
				{
					return ((object) (this.setupButton(((global::UnityEngine.GameObject) (dynargs[0]) ), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )), ((global::haxe.lang.Function) (dynargs[2]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), global::haxe.lang.Runtime.toString(((object) (dynargs[4]) )))) );
				}
				
				
				case 1587288745:
				{
					return ((object) (this.onClick(((global::haxe.lang.Function) (dynargs[0]) ))) );
				}
				
				
				case 1827691077:
				{
					this.setMessage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) )));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_redeemEntry");
			baseArr.push("m_type");
			baseArr.push("m_closeCallback");
			baseArr.push("m_cancelCallback");
			baseArr.push("m_cancelLabel");
			baseArr.push("m_confirmCallback");
			baseArr.push("m_confirmLabel");
			baseArr.push("m_messageLabel");
			baseArr.push("m_messageParams");
			baseArr.push("m_message");
			baseArr.push("m_titleParams");
			baseArr.push("m_title");
			baseArr.push("m_confirmButton");
			baseArr.push("m_cancelButton");
			baseArr.push("m_closeButton");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace ngui {
	/// <summary>
	/// Adapter registered as the text field's change listener. On each change it reads the current
	/// text from the popup's m_redeemEntry and passes it to changeCallback, whose return value is
	/// discarded.
	/// </summary>
	public class Notification_onLoaded_140__Fun : global::haxe.lang.Function {
		
		public Notification_onLoaded_140__Fun(global::haxe.lang.Function changeCallback, global::ngui.Notification _g4) : base(0, 0) {
			this.changeCallback = changeCallback;
			this._g4 = _g4;
		}
		
		
		public override object __hx_invoke0_o() {
			this.changeCallback.__hx_invoke1_o(((double) (0.0) ), this._g4.m_redeemEntry.getText());
			return default(object);
		}
		
		
		public global::haxe.lang.Function changeCallback;
		
		public global::ngui.Notification _g4;
		
	}
}


namespace ngui {
	/// <summary>
	/// The zero-argument click handler built by setupButton. It calls f (the onClick closure) with
	/// a1 (the button's callback) and returns the resulting Result.
	/// </summary>
	public class Notification_setupButton_167__Fun : global::haxe.lang.Function {
		
		public Notification_setupButton_167__Fun(global::haxe.lang.Function f, global::haxe.lang.Function a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((object) (((global::model.Result) (this.f.__hx_invoke1_o(((double) (0.0) ), this.a1)) ))) ;
		}
		
		
		public global::haxe.lang.Function f;
		
		public global::haxe.lang.Function a1;
		
	}
}


namespace ngui {
	/// <summary>
	/// Layout selector for Notification. Index 0 (Message) has no parameters, and index 1
	/// (TextEntry) carries six values in its constructor's argument order.
	/// </summary>
	public class NotificationUIType : global::haxe.lang.ParamEnum {
		
		public NotificationUIType(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// Returns the case name by index from __hx_constructs, so the index must stay 0 or 1.
		/// </summary>
		public override string getTag() {
			return global::ngui.NotificationUIType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Message", "TextEntry"};
		
		/// <summary>
		/// One shared instance with null params. Notification.onTextConfirm treats it as
		/// unsupported.
		/// </summary>
		public static readonly global::ngui.NotificationUIType Message = new global::ngui.NotificationUIType(0, null);
		
		/// <summary>
		/// Creates a new instance on every call. Notification.onLoaded reads the values back by
		/// position, so the order of the array must not change.
		/// </summary>
		public static global::ngui.NotificationUIType TextEntry(int maxLength, int labelDisplay, global::ngui.TextFieldType type, global::haxe.lang.Function submitCallback, global::haxe.lang.Function changeCallback, string startingText) {
			return new global::ngui.NotificationUIType(1, new object[]{maxLength, labelDisplay, type, submitCallback, changeCallback, startingText});
		}
		
	}
}
