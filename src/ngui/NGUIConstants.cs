/*
 * Holds two static scene-path strings, for the UI root camera and its anchor child, assigned in
 * the static constructor so they are set before first access. The instance constructors do
 * nothing, and __hx_createEmpty and __hx_create build instances without arguments.
 */
using System;
using haxe.lang;
namespace ngui {
	public sealed class NGUIConstants : haxe.lang.HxObject {
		
		
		static NGUIConstants() {
			{
				ngui.NGUIConstants.UI_ROOT_CAMERA = "UIRoot(Clone)/Camera";
				ngui.NGUIConstants.UI_ROOT_ANCHOR = "UIRoot(Clone)/Camera/Anchor";
			}
		}
		
		
		public NGUIConstants(haxe.lang.EmptyObject empty) {
		}
		
		
		public NGUIConstants() {
			ngui.NGUIConstants.__hx_ctor_ngui_NGUIConstants(this);
		}
		
		
		public static void __hx_ctor_ngui_NGUIConstants(ngui.NGUIConstants __temp_me1100) {
		}
		
		
		public static object __hx_createEmpty() {
			return new ngui.NGUIConstants(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			return new ngui.NGUIConstants();
		}
		
		
		public static string UI_ROOT_CAMERA;
		
		public static string UI_ROOT_ANCHOR;
		
	}
}
