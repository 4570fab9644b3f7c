/*
 * Callback that keeps its QuickFightRewards in _g. When invoked, it marks the intro as done and
 * starts playEndAnim with a shared callback that does nothing; the Result argument is ignored.
 */
namespace ngui {
	public class QuickFightRewards_onLoaded_107__Fun : haxe.lang.Function {
		public QuickFightRewards_onLoaded_107__Fun(global::ngui.QuickFightRewards _g) : base(1, 0) {
			unchecked {
				this._g = _g;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				model.Result result = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((model.Result) (__fn_dyn1) ));
				this._g.m_isIntroAnimDone = true;
				global::ngui.QuickFightRewards _gthis = this._g;
				global::ngui.QuickFightRewards_onLoaded_109__Fun animCallback = default(global::ngui.QuickFightRewards_onLoaded_109__Fun);
				// That callback is created once and cached in its static __hx_current, so later
				// calls reuse the same instance.
				if (global::ngui.QuickFightRewards_onLoaded_109__Fun.__hx_current != null) {
					animCallback = global::ngui.QuickFightRewards_onLoaded_109__Fun.__hx_current;
				}
				else {
					animCallback = new global::ngui.QuickFightRewards_onLoaded_109__Fun();
					global::ngui.QuickFightRewards_onLoaded_109__Fun.__hx_current = animCallback;
				}
				
				_gthis.playEndAnim(((haxe.lang.Function) (animCallback) ));
				return null;
			}
		}
		
		
		public global::ngui.QuickFightRewards _g;
	}
}
