/*
 * Runs when the Result of an operation started on mode entry arrives. It clears the mode's
 * isPlayingPOICompleteAnim flag and then hands the Result, error or success, to
 * ErrorGameMode.onResult.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_onModeEnter_227__Fun : global::haxe.lang.Function{
		public    WorldMapGameMode_onModeEnter_227__Fun(global::controller.gamemode.WorldMapGameMode _g1) : base(1, 0){
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.Result) : ((object) __fn_float1))) : ((global::model.Result) (__fn_dyn1))) );
			
			global::model.Result res = result;
			
			// The flag is cleared before the result is inspected, so an error result does not
			// leave it set.
			this._g1.isPlayingPOICompleteAnim = false;
			// Both error and success results go to ErrorGameMode.onResult unchanged.
			global::controller.gamemode.ErrorGameMode.onResult(res);
			
			return default(object);
		}
		
		
		public   global::controller.gamemode.WorldMapGameMode _g1;
		
	}
}
