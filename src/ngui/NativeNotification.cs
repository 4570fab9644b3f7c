/*
 * Wraps an Android alert dialog shown through EtceteraAndroid. The constructor stores localisation
 * ids and callbacks and shows the alert at once, and show subscribes to the plugin's static button
 * and cancel events. Whichever event fires first unsubscribes both handlers and runs one callback.
 * Title, message and labels are int ids translated with LocaleUtils.translate; the remaining
 * overrides map hashed field names onto the six fields and three methods for dynamic access.
 */
using System;
using haxe.lang;
namespace ngui {
	public class NativeNotification : haxe.lang.HxObject {
		
		
		public NativeNotification(haxe.lang.EmptyObject empty) {
		}
		
		
		public NativeNotification(int title, int message, int confirmLabel, haxe.lang.Function confirmCallback, haxe.lang.Null<int> cancelLabel, haxe.lang.Function cancelCallback) {
			ngui.NativeNotification.__hx_ctor_ngui_NativeNotification(this, title, message, confirmLabel, confirmCallback, cancelLabel, cancelCallback);
		}
		
		
		public static void __hx_ctor_ngui_NativeNotification(ngui.NativeNotification __temp_me1102, int title, int message, int confirmLabel, haxe.lang.Function confirmCallback, haxe.lang.Null<int> cancelLabel, haxe.lang.Function cancelCallback) {
			// A missing cancel label becomes 0, which show treats as no cancel button; passing no
			// value therefore gives a one-button alert.
			int cancelLabel1 = ((!(cancelLabel.hasValue)) ?( 0) :((cancelLabel).value));
			__temp_me1102.m_title = title;
			__temp_me1102.m_message = message;
			__temp_me1102.m_confirmLabel = confirmLabel;
			__temp_me1102.m_confirmCallback = confirmCallback;
			__temp_me1102.m_cancelLabel = cancelLabel1;
			__temp_me1102.m_cancelCallback = cancelCallback;
			// Showing from the constructor means that creating an instance is enough to display
			// the dialog.
			__temp_me1102.show();
		}
		
		
		/// <summary>
		/// Reports support unconditionally, with no platform check.
		/// </summary>
		public static bool platformSupported() {
			return true;
		}
		
		
		public static object __hx_createEmpty() {
			return new ngui.NativeNotification(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an instance from a six-element dynamic array in constructor order. Element 4 is
		/// converted to a nullable int so it can be absent, in which case it becomes 0.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new ngui.NativeNotification(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((haxe.lang.Function) (((haxe.lang.Function) (arr[3])) ) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]), ((haxe.lang.Function) (((haxe.lang.Function) (arr[5])) ) ));
		}
		
		
		public virtual void show() {
			// Handlers are added on each show call before the alert is displayed, and each handler
			// removes both subscriptions again.
			EtceteraAndroidManager.alertCancelledEvent += new System.Action(this.alertCancelledEvent);
			EtceteraAndroidManager.alertButtonClickedEvent += new System.Action<string>(this.alertButtonClickedEvent);
			string english = utils.LocaleUtils.translate(this.m_title, null);
			string message = utils.LocaleUtils.translate(this.m_message, null);
			string english1 = utils.LocaleUtils.translate(this.m_confirmLabel, null);
			// A non-zero cancel label selects the two-button overload with cancel text; 0 selects
			// the three-argument, one-button overload.
			if (( this.m_cancelLabel != 0 )) {
				string _g = utils.LocaleUtils.translate(this.m_cancelLabel, null);
				{
					string cancelText = _g;
					EtceteraAndroid.showAlert(english, message, english1, cancelText);
				}
				
				
			}
			else {
				{
					EtceteraAndroid.showAlert(english, message, english1);
				}
				
				
			}
			
		}
		
		
		public virtual void alertButtonClickedEvent(string button) {
			// Removing with a fresh delegate still detaches the earlier subscription, because C#
			// delegates compare equal by target and method.
			EtceteraAndroidManager.alertCancelledEvent -= new System.Action(this.alertCancelledEvent);
			EtceteraAndroidManager.alertButtonClickedEvent -= new System.Action<string>(this.alertButtonClickedEvent);
			// The plugin reports the clicked button by its text, so the confirm label is
			// translated again and compared by exact string equality. Any other text, including
			// the cancel label, runs the cancel callback.
			if (System.String.Equals(button, utils.LocaleUtils.translate(this.m_confirmLabel, null))) {
				{
					this.m_confirmCallback.__hx_invoke0_o();
				}
				
			}
			else {
				{
					this.m_cancelCallback.__hx_invoke0_o();
				}
				
			}
			
		}
		
		
		public virtual void alertCancelledEvent() {
			EtceteraAndroidManager.alertCancelledEvent -= new System.Action(this.alertCancelledEvent);
			EtceteraAndroidManager.alertButtonClickedEvent -= new System.Action<string>(this.alertButtonClickedEvent);
			// Dismissing without a button runs the cancel callback when one was given; otherwise
			// it falls back to the confirm callback.
			if (( this.m_cancelCallback != null )) {
				{
					this.m_cancelCallback.__hx_invoke0_o();
				}
				
			}
			else {
				{
					this.m_confirmCallback.__hx_invoke0_o();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Float setter for the four int fields. The cast to int truncates toward zero, so 2.9
		/// stores 2, while the original value is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 651596808:
				{
					this.m_cancelLabel = ((int) (value) );
					return value;
				}
				
				
				case 1086713094:
				{
					this.m_title = ((int) (value) );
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
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter covering all six fields; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 651596808:
				{
					this.m_cancelLabel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 437196849:
				{
					this.m_cancelCallback = ((haxe.lang.Function) (((haxe.lang.Function) (value)) ) );
					return value;
				}
				
				
				case 67542995:
				{
					this.m_confirmCallback = ((haxe.lang.Function) (((haxe.lang.Function) (value)) ) );
					return value;
				}
				
				
				case 1086713094:
				{
					this.m_title = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1373950758:
				{
					this.m_confirmLabel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 613631157:
				{
					this.m_message = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return a new Closure bound to this instance on each read, while field names
		/// return the stored value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1819465797:
				{
					return new haxe.lang.Closure(this, "alertCancelledEvent", 1819465797);
				}
				
				
				case 651596808:
				{
					return this.m_cancelLabel;
				}
				
				
				case 437196849:
				{
					return this.m_cancelCallback;
				}
				
				
				case 1280496893:
				{
					return new haxe.lang.Closure(this, "show", 1280496893);
				}
				
				
				case 1980733313:
				{
					return new haxe.lang.Closure(this, "alertButtonClickedEvent", 1980733313);
				}
				
				
				case 1373950758:
				{
					return this.m_confirmLabel;
				}
				
				
				case 67542995:
				{
					return this.m_confirmCallback;
				}
				
				
				case 613631157:
				{
					return this.m_message;
				}
				
				
				case 1086713094:
				{
					return this.m_title;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1086713094:
				{
					return this.m_title;
				}
				
				
				case 1373950758:
				{
					return this.m_confirmLabel;
				}
				
				
				case 651596808:
				{
					return this.m_cancelLabel;
				}
				
				
				case 613631157:
				{
					return this.m_message;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches the three methods by hash. alertButtonClickedEvent takes its text from
		/// dynargs[0], and the void methods return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 1819465797:
				{
					this.alertCancelledEvent();
					break;
				}
				
				
				case 1980733313:
				{
					this.alertButtonClickedEvent(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
					break;
				}
				
				
				case 1280496893:
				{
					this.show();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's six field names before adding the base class's names.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_cancelCallback");
			baseArr.push("m_cancelLabel");
			baseArr.push("m_confirmCallback");
			baseArr.push("m_confirmLabel");
			baseArr.push("m_message");
			baseArr.push("m_title");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Localisation ids for the title, message and confirm label, translated when the alert is
		/// shown; the confirm label is translated again at click time.
		/// </summary>
		public int m_title;
		
		public int m_message;
		
		public int m_confirmLabel;
		
		public haxe.lang.Function m_confirmCallback;
		
		/// <summary>
		/// 0 means no cancel button. m_cancelCallback may be null, in which case a system cancel
		/// falls back to the confirm callback.
		/// </summary>
		public int m_cancelLabel;
		
		public haxe.lang.Function m_cancelCallback;
		
	}
}
