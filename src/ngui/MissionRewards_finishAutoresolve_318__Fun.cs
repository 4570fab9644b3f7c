/*
 * Handles a one-argument result callback when autoresolve finishes: it hides the activity
 * indicator, passes the received model.Result to ErrorGameMode.onResult, and returns null.
 */
using haxe.lang;
namespace ngui {
	public class MissionRewards_finishAutoresolve_318__Fun : haxe.lang.Function {
		public MissionRewards_finishAutoresolve_318__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (__fn_dyn1) );
			ui.ActivityIndicator.hide(default(UnityEngine.GameObject));
			bool _hx_bool = (controller.gamemode.ErrorGameMode.onResult(result));
			return default(object);
		}
		
		
		public static MissionRewards_finishAutoresolve_318__Fun __hx_current;
		
	}
}
