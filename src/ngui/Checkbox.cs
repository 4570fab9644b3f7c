/*
 * Wraps a UIToggle on a GameObject as a checkbox that either reports clicks to a callback or is
 * made inert. When a callback is given, the constructor attaches an ngui.Button whose click
 * handler is this object's onClick, which passes the toggle's current value to the callback.
 * Without a callback, it disables the button, scale and collider components where present and
 * forces the toggle off. The __hx_ overrides give name-based get, set and invoke access to the
 * same members.
 */
namespace ngui {
	using System;
	
	public sealed class Checkbox : haxe.lang.HxObject {
		
		/// <summary>
		/// Builds an instance with no fields set, used by __hx_createEmpty; every member stays null
		/// until assigned.
		/// </summary>
		public Checkbox(haxe.lang.EmptyObject empty) {
		}
		
		
		public Checkbox(global::UnityEngine.GameObject checkboxObj, haxe.lang.Function checkboxCallback) {
			global::ngui.Checkbox.__hx_ctor_ngui_Checkbox(this, checkboxObj, checkboxCallback);
		}
		
		
		public static void __hx_ctor_ngui_Checkbox(global::ngui.Checkbox __temp_me1035, global::UnityEngine.GameObject checkboxObj, haxe.lang.Function checkboxCallback) {
			__temp_me1035.m_parent = checkboxObj;
			__temp_me1035.m_checkboxCallback = checkboxCallback;
			// The toggle is fetched before either branch because onClick and the no-callback
			// branch both rely on it.
			__temp_me1035.m_toggle = ((global::UIToggle) (global::hugs.GameObjectMethods.getTypedComponent<object>(__temp_me1035.m_parent, typeof(global::UIToggle))) );
			if (checkboxCallback != null) {
				// The button gets a null label argument and a closure over this object's onClick.
				__temp_me1035.m_button = new global::ngui.Button(__temp_me1035.m_parent, ((string) (null) ), new haxe.lang.Closure(__temp_me1035, "onClick", 1587288745), null);
			}
			 else {
				// Without a callback the checkbox must not react to input. Each of these
				// components is disabled only if the GameObject has one, and the toggle is then
				// shown unchecked.
				__temp_me1035.disableIfExists(typeof(global::UIButton));
				__temp_me1035.disableIfExists(typeof(global::UIButtonScale));
				__temp_me1035.disableIfExists(typeof(global::UnityEngine.BoxCollider));
				__temp_me1035.m_toggle.value = false;
			}
			
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.Checkbox(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Array form of construction: index 0 is the GameObject and index 1 the callback,
			// which may be null to get the inert variant.
			return new global::ngui.Checkbox(((global::UnityEngine.GameObject) (arr[0]) ), ((haxe.lang.Function) (arr[1]) ));
		}
		
		
		public  global::UnityEngine.GameObject m_parent;
		
		public  global::ngui.Button m_button;
		
		public  UIToggle m_toggle;
		
		public  haxe.lang.Function m_checkboxCallback;
		
		public  void disableIfExists(global::System.Type type) {
			// The component type is only known at run time, so enabled is set by name through
			// Runtime.setField rather than through a typed property.
			object component = global::hugs.GameObjectMethods.getTypedComponent<object>(this.m_parent, type);
			if (component != null) {
				global::haxe.lang.Runtime.setField(component, "enabled", 2117141633, false);
			}
			
		}
		
		
		public  global::model.Result onClick() {
			// The toggle value is boxed into the object slot; the 0.0 in the double slot goes
			// unused because the object slot is not Runtime.undefined.
			this.m_checkboxCallback.__hx_invoke1_o(((double) (0.0) ), ((object) (this.m_toggle.value) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Each case assigns the one member matched by the hash of its name; unknown names fall
		/// through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 755385978:
				{
					this.m_checkboxCallback = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1479895142:
				{
					this.m_toggle = ((UIToggle) (value) );
					return value;
				}
				
				
				case 584190660:
				{
					this.m_button = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 913288700:
				{
					this.m_parent = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1587288745:
				{
					return new haxe.lang.Closure(this, "onClick", 1587288745);
				}
				
				
				case 1301610401:
				{
					return new haxe.lang.Closure(this, "disableIfExists", 1301610401);
				}
				
				
				case 755385978:
				{
					return this.m_checkboxCallback;
				}
				
				
				case 1479895142:
				{
					return this.m_toggle;
				}
				
				
				case 584190660:
				{
					return this.m_button;
				}
				
				
				case 913288700:
				{
					return this.m_parent;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1587288745:
				{
					return this.onClick();
				}
				
				
				case 1301610401:
				{
					this.disableIfExists(((global::System.Type) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Appends this class's four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_checkboxCallback");
			baseArr.push("m_toggle");
			baseArr.push("m_button");
			baseArr.push("m_parent");
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
