/*
 * Starts loading the map-border fog prefab. It raises the resource domain's in-flight count for
 * that fixed resource id, then requests the prefab as a GameObject without a progress object. The
 * completion wrapper lowers the count and hands the Result to the 527 function, which instantiates
 * and sizes the fog and then calls __return7.
 */
using haxe.lang;
using haxe.root;
using System;

public class GameMapController_loadMapResources__525__Fun : Function {
	public model.component.gamemap.GameMapComponent map;

	public haxe.root.GameMapController _g;
	public GameMapController_loadMapResources__525__Fun(model.component.gamemap.GameMapComponent map, haxe.root.GameMapController _g) : base(2, 0) {
		this.map = map;
		this._g = _g;
	}
	
	public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		global::haxe.lang.Function __return7 = ((global::haxe.lang.Function) ((( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (((global::haxe.lang.Function) (((object) (__fn_float2) )) )) : (((global::haxe.lang.Function) (__fn_dyn2) ))))) );
		utils.IProgressObject progress1 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((utils.IProgressObject) (((object) (__fn_float1) )) )) : (((utils.IProgressObject) (__fn_dyn1) )) );
		// A one-element array lets the completion function store the loaded prefab.
		UnityEngine.Object[] fogPrefab = new UnityEngine.Object[]{default(UnityEngine.GameObject)};
		utils.ResourceDomain _g12 = this._g.resourceDomain;
		GameMapController_loadMapResources__527__Fun_0 _g2 = new GameMapController_loadMapResources__527__Fun_0(map, fogPrefab, _g, __return7);
		utils.ResourceDomain _g3 = _g12;
		int tmp;
		int _g5 = 0;
		// The in-flight count is read, incremented and stored before the request, so a count of 0
		// becomes 1.
		if (_g12.m_loadingResources.exists("art/3d/env/fog/map_border")) {
			_g5 = _g12.m_loadingResources.@get("art/3d/env/fog/map_border").@value;
		}
		
		tmp = ( _g5 + 1 );
		_g12.m_loadingResources.@set("art/3d/env/fog/map_border", tmp);
		_g12.getResource_<object>("art/3d/env/fog/map_border", typeof(UnityEngine.GameObject), default(utils.IProgressObject), new GameMapController_loadMapResources__527__Fun(_g3, _g2));
		return default(object);
	}
	
}
