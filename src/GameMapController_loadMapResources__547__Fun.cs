/*
 * Finishes the map load once the lightmaps are applied, forwarding any error to __return. On
 * success it runs static batching over staticBatches and builds one combined object from the
 * queued mesh-combine sources using the loaded lightmaps. It then parents that object under the
 * controller, applies the replacement road atlas if one was loaded, and reports success.
 */
using haxe.lang;
using haxe.root;

public class GameMapController_loadMapResources__547__Fun : Function {
	public UnityEngine.GameObject staticBatches;

	public UnityEngine.Texture2D[] newRoadAtlas;

	public model.component.gamemap.GameMapComponent map;

	public haxe.root.GameMapController _g;

	public Function __return;
	public GameMapController_loadMapResources__547__Fun(UnityEngine.GameObject staticBatches, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, haxe.root.GameMapController _g, Function __return) : base(1, 0) {
		this.staticBatches = staticBatches;
		this.newRoadAtlas = newRoadAtlas;
		this.map = map;
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result applyLightmaps = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
		model.Result _g11 = applyLightmaps;
		switch (_g11.index) {
			case 0:
			{
				string err = global::haxe.lang.Runtime.toString(_g11.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(err));
				break;
			}
			
			case 1:
			{
				model.Nothing _g6 = ((model.Nothing) (_g11.@params[0]) );
				UnityEngine.StaticBatchingUtility.Combine(this.staticBatches);
				// Combining uses the controller's loadedLightmaps, so it has to come after the
				// lightmap step that precedes this function.
				UnityEngine.GameObject combinedBatch1 = utils.MeshCombiner.combinePrefabs(haxe.root.GameMapController.s_meshCombineSources, this.map.lightingScene, this._g.loadedLightmaps);
				combinedBatch1.transform.parent = ((UnityEngine.Component) (this._g) ).transform;
				// The combined object gets the atlas replacement here because the per-copy
				// replacement only touched the instantiated children, not the combined sources.
				if (( this.newRoadAtlas[0] != null )) {
					this._g.replaceRoadAtlas(combinedBatch1, this.newRoadAtlas[0], haxe.root.GameMapController.s_atlasReplacements);
				}
				
				this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
				break;
			}
			
		}
		
		return default(object);
	}
	
}
