/*
 * Pairs a reqs array with an integer text value for a popup UI. The two-argument constructor and
 * __hx_create both store their arguments through one static initializer. The EmptyObject
 * constructor and __hx_createEmpty leave reqs null and text 0. Reflection access comes in two
 * channels: the object-valued __hx_setField and __hx_getField cover both fields, while the
 * double-valued _f variants handle only text. Every other hash goes to HxObject.
 */
using System;

namespace model.component.ui {
	public class PopupUiTextReqs : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Does no setup: reqs stays null and text stays 0.
		/// </summary>
		public PopupUiTextReqs(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PopupUiTextReqs(global::haxe.root.Array<object> reqs, int text) {
			model.component.ui.PopupUiTextReqs.__hx_ctor_model_component_ui_PopupUiTextReqs(this, reqs, text);
		}
		
		
		/// <summary>
		/// Stores the reqs reference and text as given, with no null or content check.
		/// </summary>
		public static void __hx_ctor_model_component_ui_PopupUiTextReqs(model.component.ui.PopupUiTextReqs __temp_me682, global::haxe.root.Array<object> reqs, int text) {
			__temp_me682.reqs = reqs;
			__temp_me682.text = text;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.component.ui.PopupUiTextReqs(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects arr[0] to be an Array, which is re-typed to Array&lt;object&gt;, and arr[1] to
		/// be a number, which Runtime.toInt converts.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ui.PopupUiTextReqs(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		public global::haxe.root.Array<object> reqs;
		
		public int text;
		
		/// <summary>
		/// Stores text with a C# int cast, which truncates toward zero (2.9 becomes 2), and returns
		/// the original double rather than the stored int.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1291439277:
				{
					this.text = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(((string) (@field) ), ((int) (hash) ), ((double) (value) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Converts text with Runtime.toInt instead of a direct cast, re-types reqs with __hx_cast,
		/// and returns the value exactly as passed in.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1291439277:
				{
					this.text = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		/// text is boxed as an object; reqs is returned as the stored array reference.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1291439277:
				{
					return this.text;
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
		/// Only text has a numeric form, so any other hash, reqs included, goes to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1291439277:
				{
					return ((double) (this.text) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(((string) (@field) ), ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists text before reqs, then appends the inherited names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("text");
			baseArr.push("reqs");
			{
				base.__hx_getFields(((global::haxe.root.Array<object>) (baseArr) ));
			}
			
		}
		
		
	}
}
