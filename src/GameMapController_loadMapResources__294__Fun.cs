/*
 * Starts loading one map resource as a single branch of a fork-join over resource indices. It is
 * called with an index i into resources and a join callback d, and it gives the load its own fork
 * of the shared progress object. It raises the resource domain's in-flight count for the id, then
 * requests the GameObject. The 417 completion wrapper lowers that count and forwards the result to
 * onLoaded, which places the loaded asset and then calls d.
 */
using haxe.lang;
using haxe.root;
using System;

public class GameMapController_loadMapResources__294__Fun : Function {
	public UnityEngine.Transform staticBatchXfm;

	public Array<object> resources;

	public UnityEngine.Texture2D[] newRoadAtlas;

	public model.component.gamemap.GameMapComponent map;

	public utils.ForkingProgressObject forkingProgress;

	public string[] error;

	public Array<object> decorations;

	public haxe.root.GameMapController _g;

	public Function __return2;
	public GameMapController_loadMapResources__294__Fun(UnityEngine.Transform staticBatchXfm, Array<object> resources, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, utils.ForkingProgressObject forkingProgress, string[] error, Array<object> decorations, haxe.root.GameMapController _g, Function __return2) : base(2, 0) {
		this.staticBatchXfm = staticBatchXfm;
		this.resources = resources;
		this.newRoadAtlas = newRoadAtlas;
		this.map = map;
		this.forkingProgress = forkingProgress;
		this.error = error;
		this.decorations = decorations;
		this._g = _g;
		this.__return2 = __return2;
	}
	
	public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		global::haxe.lang.Function d = ((global::haxe.lang.Function) ((( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (((global::haxe.lang.Function) (((object) (__fn_float2) )) )) : (((global::haxe.lang.Function) (__fn_dyn2) ))))) );
		// i may arrive as a number in the float slot or as a boxed value that needs Runtime.toInt.
		int i = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
		utils.ResourceDomain domain = this._g.resourceDomain;
		string id2 = global::haxe.lang.Runtime.toString(this.resources[i]);
		utils.IProgressObject forkProgress = this.forkingProgress.fork(default(string), default(haxe.lang.Null<double>));
		// onLoaded receives i so it can find the matching decoration list, along with the shared
		// error slot and the final continuation __return2.
		GameMapController_loadMapResources__417__Fun_0 onLoaded = new GameMapController_loadMapResources__417__Fun_0(staticBatchXfm, resources, newRoadAtlas, map, i, error, decorations, _g, __return2, d);
		utils.ResourceDomain _g12 = domain;
		int loadingCount = 0;
		// An id not yet in flight counts as zero, so a first request stores 1 and a second
		// overlapping request stores 2.
		if (domain.m_loadingResources.exists(id2)) {
			loadingCount = domain.m_loadingResources.@get(id2).@value;
		}
		
		int tmp = ( loadingCount + 1 );
		domain.m_loadingResources.@set(id2, tmp);
		domain.getResource_<object>(id2, typeof(UnityEngine.GameObject), forkProgress, new GameMapController_loadMapResources__417__Fun(id2, _g12, onLoaded));
		return default(object);
	}
	
}
