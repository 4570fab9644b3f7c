/// <summary>
/// Finisher for the forked resource loads. It reports error[0] through __return2 as Result.Error
/// when that slot is non-null, and as Nothing.Success otherwise.
/// </summary>
public class GameMapController_loadMapResources__296__Fun : haxe.lang.Function {
	public  GameMapController_loadMapResources__296__Fun(string[] error, haxe.lang.Function __return2) : base(0, 0) {
		unchecked {
			#line 547 "Client/GameMapController.hx"
			this.error = error;
			#line 547 "Client/GameMapController.hx"
			this.__return2 = __return2;
		}
	}
	
	
	public override object __hx_invoke0_o() {
		unchecked {
			#line 556 "Client/GameMapController.hx"
			// string.Equals against null is true only for a null slot, so any stored message
			// selects the error branch.
			if (! (string.Equals(this.error[0], default(string)))) {
				#line 557 "Client/GameMapController.hx"
				this.__return2.__hx_invoke1_o(0.0, model.Result.Error(( this.error[0] )));
			}
			 else {
				#line 560 "Client/GameMapController.hx"
				this.__return2.__hx_invoke1_o(0.0, model.Nothing.Success);
			}
			#line 547 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public string[] error;
	
	public haxe.lang.Function __return2;
	
}
