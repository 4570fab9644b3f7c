/*
 * Handles the loaded fog prefab. An error is passed on as an error Result. On success it
 * instantiates the prefab, sizes its MapBorderFogController to the map inset by 14 meters on each
 * side, parents it under the controller and reports success to __return6.
 */
using haxe.lang;
using haxe.root;
using System;

public class GameMapController_loadMapResources__527__Fun_0 : Function {
	public model.component.gamemap.GameMapComponent map;

	public UnityEngine.Object[] fogPrefab;

	public haxe.root.GameMapController _g;

	public Function __return6;
	public GameMapController_loadMapResources__527__Fun_0(model.component.gamemap.GameMapComponent map, UnityEngine.Object[] fogPrefab, haxe.root.GameMapController _g, Function __return6) : base(1, 0) {
		this.map = map;
		this.fogPrefab = fogPrefab;
		this._g = _g;
		this.__return6 = __return6;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result _g9 = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
		switch (_g9.index) {
			case 0:
			{
				string err = global::haxe.lang.Runtime.toString(_g9.@params[0]);
				this.__return6.__hx_invoke1_o(((double) (0) ), model.Result.Error(err));
				break;
			}
			
			case 1:
			{
				UnityEngine.GameObject asset = ((UnityEngine.GameObject) (_g9.@params[0]) );
				this.fogPrefab[0] = asset;
				UnityEngine.GameObject fogObj = default(UnityEngine.GameObject);
				fogObj = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(this.fogPrefab[0])) );
				// For a map 100 by 60 meters, the fog is 72 by 32.
				double fogWidth = ( this.map.widthMeters - 28 );
				double fogHeight = ( this.map.heightMeters - 28 );
				controller.MapBorderFogController borderFog = ( (controller.MapBorderFogController) (global::hugs.GameObjectMethods.getTypedComponent<object>(fogObj, typeof(controller.MapBorderFogController))) );
				borderFog.setSize(fogWidth, fogHeight);
				fogObj.transform.parent = ((UnityEngine.Component) (this._g) ).transform;
				// Half the fog size plus the 14-meter inset puts the fog's center at the map's
				// center, for example 72/2 + 14 = 50 for a 100-meter width. The height is fixed at
				// 4.
				fogObj.transform.localPosition = new UnityEngine.Vector3(((float) (( ( (fogWidth / 2) ) + 14 )) ), ((float) (4) ), ((float) (( ( (fogHeight / 2) ) + 14 )) ));
				this.__return6.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
				break;
			}
			
		}
		
		return default(object);
	}
	
}
