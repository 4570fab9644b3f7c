/*
 * Begins the map resource load. It sorts the map's entries into resource ids and matching
 * decoration lists, then either loads a road atlas replacement first or forks one load per
 * resource. Every outcome reaches the continuation k, which receives a Result. The arrays
 * resources, decorations, error and newRoadAtlas are shared by reference with the functions
 * created here, so a write in one branch is seen by the others.
 */
using haxe.lang;
using haxe.root;
using System;

public class GameMapController_loadMapResources__398__Fun : Function {
	public UnityEngine.Transform staticBatchXfm;

	public UnityEngine.Texture2D[] newRoadAtlas;

	public model.component.gamemap.GameMapComponent map;

	public haxe.root.GameMapController _g;
	public GameMapController_loadMapResources__398__Fun(UnityEngine.Transform staticBatchXfm, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, haxe.root.GameMapController _g) : base(2, 0) {
		this.staticBatchXfm = staticBatchXfm;
		this.newRoadAtlas = newRoadAtlas;
		this.map = map;
		this._g = _g;
	}
	
	public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		global::haxe.lang.Function k = ((global::haxe.lang.Function) ((( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (((global::haxe.lang.Function) (((object) (__fn_float2) )) )) : (((global::haxe.lang.Function) (__fn_dyn2) ))))) );
		// The first argument is the progress object that this whole step reports into.
		utils.IProgressObject forkProgress = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((utils.IProgressObject) (((object) (__fn_float1) )) )) : (((utils.IProgressObject) (__fn_dyn1) )) );
		Array<object> resources = new Array<object>(new object[]{});
		Array<object> decorations = new Array<object>(new object[]{});
		model.Result byType = this._g.bucketByResourceType(this.map, resources, decorations);
		// Index 0 carries an error message as its first parameter; index 1 means success.
		switch (byType.index) {
			case 0:
			{
				string err = global::haxe.lang.Runtime.toString(byType.@params[0]);
				k.__hx_invoke1_o(((double) (0) ), model.Result.Error(err));
				break;
			}
			
			case 1:
			{
				// Progress is split into one fork per resource plus one extra fork, which the
				// atlas load uses when a replacement is set.
				utils.ForkingProgressObject forkingProgress = new utils.ForkingProgressObject(forkProgress, resources.length + 1);
				haxe.root.Array<int> range1 = default(haxe.root.Array<int>);
				// range1 holds the indices to fork over, 0 through resources.length - 1, so three
				// resources give [0, 1, 2].
				range1 = new haxe.root.Array<int>();
				{
					int _g3 = 0;
					int _g11 = resources.length;
					while (( _g3 < _g11 )) {
						int i = _g3++;
						range1.push(i);
					}
					
				}
				
				haxe.root.Array<int> range2 = range1;
				// A one-element array lets branches record an error that later code can read.
				string[] error = new string[]{default(string)};
				// When a replacement atlas is set, it is loaded before the resources. The 411
				// functions carry everything needed to continue afterwards, including range2 and
				// k.
				if (!(global::System.String.Equals(this.map.roadAtlasReplacement, default(string)))) {
					string atlasMapKey = default(string);
					model.system.ClientSystem client = default(model.system.ClientSystem);
					if (( global::model.system.ClientSystem.m_instance == null )) {
						global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
					}
					
					client = global::model.system.ClientSystem.m_instance;
					bool retina = client.usingRetinaAssets();
					// Non-retina clients get the low-resolution variant, so a replacement named
					// roads loads roads_low.
					if (retina) {
						atlasMapKey = this.map.roadAtlasReplacement;
					}
					else {
						atlasMapKey = (( global::haxe.lang.Runtime.toString(( "" + this.map.roadAtlasReplacement )) + "_low" ));
					}
					
					utils.ResourceDomain _g12 = this._g.resourceDomain;
					string id2 = atlasMapKey;
					utils.IProgressObject _g13 = forkingProgress.fork(default(string), default(haxe.lang.Null<double>));
					GameMapController_loadMapResources__411__Fun_0 _g21 = new GameMapController_loadMapResources__411__Fun_0(staticBatchXfm, resources, newRoadAtlas, map, range2, forkingProgress, error, decorations, _g, k);
					GameMapController_loadMapResources__411__Fun _hx_tmp = new GameMapController_loadMapResources__411__Fun(id2, _g12, _g21);
					int tmp;
					int _g22 = 0;
					// The in-flight count for the atlas id is raised before the request, the same
					// bookkeeping each resource load uses.
					if (_g12.m_loadingResources.exists(id2)) {
						_g22 = _g12.m_loadingResources.@get(id2).@value;
					}
					
					tmp = ( _g22 + 1 );
					_g12.m_loadingResources.@set(id2, tmp);
					_g12.getResource_<object>(id2, typeof(UnityEngine.Texture2D), _g13, _hx_tmp);
				}
				else if (!(global::haxe.root.Lambda.empty<int>(range2))) {
					com.dongxiguo.continuation.utils.ForkJoin.fork<int>(range2, new GameMapController_loadMapResources__294__Fun(staticBatchXfm, resources, newRoadAtlas, map, forkingProgress, error, decorations, _g, k));
				}
				else if (!(global::System.String.Equals(error[0], default(string)))) {
					k.__hx_invoke1_o(((double) (0) ), model.Result.Error(error[0]));
				}
				else {
					k.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
				}
				
				break;
			}
			
		}
		
		return default(object);
	}
	
}
