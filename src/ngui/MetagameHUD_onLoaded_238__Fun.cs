/*
 * Binds the fixed argument 0 to the stored function f and exposes it as a zero-argument
 * haxe.lang.Function whose call returns f's outcome as a model.Result.
 */
namespace ngui {

	public class MetagameHUD_onLoaded_238__Fun : global::haxe.lang.Function {

		public MetagameHUD_onLoaded_238__Fun(global::haxe.lang.Function f) : base(0, 0) {
			unchecked {
				#line 248 "/Users/zaldavan/Documents/copy/unity-game/Assets/UnityScripts/ngui/MetagameHUD.hx"
				this.f = f;
			}
			#line default
		}

		public global::haxe.lang.Function f;

		public override object __hx_invoke0_o() {
			unchecked {
				#line 248 "/Users/zaldavan/Documents/copy/unity-game/Assets/UnityScripts/ngui/MetagameHUD.hx"
				// The cast throws InvalidCastException if f returns anything other than a Result
				// or null.
				return ((global::model.Result) (this.f.__hx_invoke1_o(((double) (0) ), ((object) (global::haxe.lang.Runtime.undefined) ))) );
			}
			#line default
		}

	}
}
