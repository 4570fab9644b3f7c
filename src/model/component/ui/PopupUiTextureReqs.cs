/*
 * Pairs a reqs array with a texture path string for a popup UI; it follows the text variant but
 * has no double-valued _f accessors. The two-argument constructor and __hx_create store their
 * values through the static initializer. The EmptyObject path leaves both fields null. Reflection
 * reads and writes the two fields by hash and passes every other hash to HxObject.
 */
using System;

namespace model.component.ui {
	public class PopupUiTextureReqs : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Does no setup: reqs and texturePath stay null.
		/// </summary>
		public PopupUiTextureReqs(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PopupUiTextureReqs(global::haxe.root.Array<object> reqs, string texturePath) {
			model.component.ui.PopupUiTextureReqs.__hx_ctor_model_component_ui_PopupUiTextureReqs(this, reqs, texturePath);
		}
		
		
		/// <summary>
		/// Stores both arguments as given, with no null check.
		/// </summary>
		public static void __hx_ctor_model_component_ui_PopupUiTextureReqs(model.component.ui.PopupUiTextureReqs __temp_me683, global::haxe.root.Array<object> reqs, string texturePath) {
			__temp_me683.reqs = reqs;
			__temp_me683.texturePath = texturePath;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.component.ui.PopupUiTextureReqs(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr[0] is cast to Array and re-typed to Array&lt;object&gt;; arr[1] passes through
		/// Runtime.toString before it is stored.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ui.PopupUiTextureReqs(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ));
		}
		
		
		public global::haxe.root.Array<object> reqs;
		
		public string texturePath;
		
		/// <summary>
		/// texturePath stores Runtime.toString(value), but the method returns the original value,
		/// not the converted string.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 13689888:
				{
					this.texturePath = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1269258581:
				{
					this.reqs = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(((string) (@field) ), ((int) (hash) ), ((object) (value) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the stored references directly, with no conversion.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 13689888:
				{
					return this.texturePath;
				}
				
				
				case 1269258581:
				{
					return ((object) (this.reqs) );
				}
				
				
				default:
				{
					return base.__hx_getField(((string) (@field) ), ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes texturePath and then reqs, ahead of the inherited names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("texturePath");
			baseArr.push("reqs");
			{
				base.__hx_getFields(((global::haxe.root.Array<object>) (baseArr) ));
			}
			
		}
		
		
	}
}
