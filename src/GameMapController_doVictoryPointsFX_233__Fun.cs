/// <summary>
/// Completion callback for a victory-point particle effect. It decrements the controller's
/// m_numVictoryPointFXPlaying, hands the effect's Result to ErrorGameMode.onResult, and then
/// resumes the waiting caller through __return.
/// </summary>
public class GameMapController_doVictoryPointsFX_233__Fun : haxe.lang.Function {
	public  GameMapController_doVictoryPointsFX_233__Fun(haxe.root.GameMapController _g, haxe.lang.Function __return) : base(1, 0) {
		unchecked {
			#line 316 "GameMapController.hx"
			this._g = _g;
			#line 316 "GameMapController.hx"
			this.__return = __return;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 316 "GameMapController.hx"
			// The Result arrives in the object slot unless that slot holds Runtime.undefined; in
			// that case the double slot is boxed and cast instead.
			model.Result __result1 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 317 "GameMapController.hx"
			model.Result result = __result1;
			#line 318 "GameMapController.hx"
			 --this._g.m_numVictoryPointFXPlaying;
			#line 320 "GameMapController.hx"
			controller.gamemode.ErrorGameMode.onResult(result);
			#line 321 "GameMapController.hx"
			this.__return.__hx_invoke0_o();
			return null;
		}
	}
	
	
	public haxe.root.GameMapController _g;
	
	public haxe.lang.Function __return;
	
}
