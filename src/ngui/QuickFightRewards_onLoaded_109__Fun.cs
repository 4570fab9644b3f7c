/*
 * One-argument callback that reads its Result and discards it. A single instance is cached in
 * __hx_current and passed by the intro callback to playEndAnim.
 */
namespace ngui {
	public class QuickFightRewards_onLoaded_109__Fun : haxe.lang.Function {
		public QuickFightRewards_onLoaded_109__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				model.Result result = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((model.Result) (((object) (((double) (__fn_float1) )) )) )) : ((model.Result) (__fn_dyn1) ));
				return null;
			}
		}
		
		
		public static global::ngui.QuickFightRewards_onLoaded_109__Fun __hx_current;
	}
}
