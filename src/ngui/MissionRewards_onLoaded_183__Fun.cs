/*
 * Receives a model.Result and passes it to ErrorGameMode.onResult. When that returns false, it
 * calls onAnimComplete on the captured MissionRewards instance, handing it a closure over
 * ErrorGameMode.onResult as the function to call; it then returns null.
 */
using haxe.lang;
namespace ngui {
	public class MissionRewards_onLoaded_183__Fun : haxe.lang.Function {
		public MissionRewards_onLoaded_183__Fun(ngui.MissionRewards _g4) : base(1, 0) {
			this._g4 = _g4;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (__fn_dyn1) );
			bool _hx_bool = (controller.gamemode.ErrorGameMode.onResult(result));
			bool flag = _hx_bool;
			if (!(flag)) {
				this._g4.onAnimComplete(((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) ));
			}
			
			return default(object);
		}
		
		
		public ngui.MissionRewards _g4;
		
	}
}
