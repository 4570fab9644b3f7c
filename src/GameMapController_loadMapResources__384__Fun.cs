/// <summary>
/// Two-argument step of the map load that takes a progress object and a return callback. It asks
/// the controller's resource domain to load the map's dependencies, then continues in _385__Fun
/// with the map, the controller and that callback.
/// </summary>
public class GameMapController_loadMapResources__384__Fun : haxe.lang.Function {
	public  GameMapController_loadMapResources__384__Fun(model.component.gamemap.GameMapComponent map, haxe.root.GameMapController _g) : base(2, 0) {
		unchecked {
			#line 471 "Client/GameMapController.hx"
			this.map = map;
			#line 471 "Client/GameMapController.hx"
			this._g = _g;
		}
	}
	
	
	public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		unchecked {
			#line 473 "Client/GameMapController.hx"
			// Both arguments come from their object slots unless those hold Runtime.undefined, in
			// which case the double slot is cast; the return callback is unpacked first.
			haxe.lang.Function __return1 = ( ( __fn_dyn2 == haxe.lang.Runtime.undefined ) ? ((haxe.lang.Function) (((object) (( (double) (__fn_float2) )) )) ) : ((haxe.lang.Function) (__fn_dyn2) ) );
			#line 473 "Client/GameMapController.hx"
			utils.IProgressObject loadProgress = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((utils.IProgressObject) (((object) (( (double) (__fn_float1) )) )) ) : ((utils.IProgressObject) (__fn_dyn1) ) );
			#line 473 "Client/GameMapController.hx"
			this._g.resourceDomain.loadDependencies(this.map, loadProgress, new GameMapController_loadMapResources__385__Fun(this.map, this._g, __return1));
			#line 473 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public model.component.gamemap.GameMapComponent map;
	
	public haxe.root.GameMapController _g;
	
}
