/// <summary>
/// Builds a lightmap resource path from the captured lighting scene name and a single suffix
/// argument.
/// </summary>
public class GameMapController_loadAndApplyLightmaps_268__Fun : haxe.lang.Function {
	public  GameMapController_loadAndApplyLightmaps_268__Fun(string lightingScene) : base(1, 0) {
		unchecked {
			#line 619 "Client/GameMapController.hx"
			this.lightingScene = lightingScene;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 621 "Client/GameMapController.hx"
			string suffix = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? haxe.lang.Runtime.toString(( (double) (__fn_float1) )) : haxe.lang.Runtime.toString(__fn_dyn1) );
			#line 621 "Client/GameMapController.hx"
			// The suffix is stringified from whichever argument slot holds it and joined as
			// "Lightmaps/" + scene + "-" + suffix; scene "Day" with suffix "0" gives
			// "Lightmaps/Day-0".
			return haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Lightmaps/", this.lightingScene), "-"), suffix);
		}
	}
	
	
	public string lightingScene;
	
}
