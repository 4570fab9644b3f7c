/*
 * Binds two fixed values, the number 0 and the string a1, to the stored function f6 and exposes
 * them as a zero-argument haxe.lang.Function whose call returns f6's outcome as a model.Result.
 */
namespace ngui {

	public class MetagameHUD_onLoaded_273__Fun : global::haxe.lang.Function {

		public MetagameHUD_onLoaded_273__Fun(global::haxe.lang.Function f6, string a1) : base(0, 0) {
			unchecked {
				#line 288 "/Users/zaldavan/Documents/copy/unity-game/Assets/UnityScripts/ngui/MetagameHUD.hx"
				this.f6 = f6;
				#line 288 "/Users/zaldavan/Documents/copy/unity-game/Assets/UnityScripts/ngui/MetagameHUD.hx"
				this.a1 = a1;
			}
			#line default
		}

		public global::haxe.lang.Function f6;

		public string a1;

		public override object __hx_invoke0_o() {
			unchecked {
				#line 288 "/Users/zaldavan/Documents/copy/unity-game/Assets/UnityScripts/ngui/MetagameHUD.hx"
				// Unlike the numeric wrappers, a1 fills the object slot instead of
				// Runtime.undefined, and the cast throws InvalidCastException unless f6 returns a
				// Result or null.
				return ((global::model.Result) (this.f6.__hx_invoke1_o(((double) (0) ), ((object) (this.a1) ))) );
			}
			#line default
		}

	}
}
