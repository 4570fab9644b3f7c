/// <summary>
/// Final continuation of a map-resource load. It clears three static scratch collections on
/// GameMapController and passes the load's Result, error or success, unchanged to __return.
/// </summary>
public class GameMapController_loadMapResources_365__Fun : haxe.lang.Function {
	public  GameMapController_loadMapResources_365__Fun(haxe.lang.Function __return) : base(1, 0) {
		unchecked {
			#line 446 "Client/GameMapController.hx"
			this.__return = __return;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 446 "Client/GameMapController.hx"
			model.Result __result3 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 450 "Client/GameMapController.hx"
			model.Result result = __result3;
			#line 452 "Client/GameMapController.hx"
			// _417__Fun_2 reads these statics while placing decorations, so from here on they hold
			// null until they are assigned again.
			haxe.root.GameMapController.s_lightmapNames = default(haxe.root.Array<object>);
			#line 455 "Client/GameMapController.hx"
			haxe.root.GameMapController.s_meshCombineSources = default(haxe.root.Array<object>);
			#line 456 "Client/GameMapController.hx"
			haxe.root.GameMapController.s_atlasReplacements = default(haxe.ds.StringMap<object>);
			#line 458 "Client/GameMapController.hx"
			// Clearing happens before forwarding, on both outcomes.
			this.__return.__hx_invoke1_o(0.0, result);
			#line 446 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public haxe.lang.Function __return;
	
}
