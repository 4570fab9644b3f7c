/*
 * Runs after the earlier load steps report. An error is forwarded to __return as an error Result,
 * and success moves on to loading and applying the lightmaps named in
 * GameMapController.s_lightmapNames. Lightmap progress reports through a PartialProgressObject
 * over progress, given 0.9 and 1 as its bounds, and the 547 function then finishes the load.
 */
using haxe.lang;
using haxe.root;

public class GameMapController_loadMapResources__540__Fun : Function {
	public UnityEngine.GameObject staticBatches;

	public utils.IProgressObject progress;

	public UnityEngine.Texture2D[] newRoadAtlas;

	public model.component.gamemap.GameMapComponent map;

	public haxe.root.GameMapController _g;

	public Function __return;
	public GameMapController_loadMapResources__540__Fun(UnityEngine.GameObject staticBatches, utils.IProgressObject progress, UnityEngine.Texture2D[] newRoadAtlas, model.component.gamemap.GameMapComponent map, haxe.root.GameMapController _g, Function __return) : base(1, 0) {
		this.staticBatches = staticBatches;
		this.progress = progress;
		this.newRoadAtlas = newRoadAtlas;
		this.map = map;
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result _g7 = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
		model.Result _g8 = _g7;
		switch (_g8.index) {
			case 0:
			{
				string err = global::haxe.lang.Runtime.toString(_g8.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(err));
				break;
			}
			
			case 1:
			{
				model.Nothing _g1 = ((model.Nothing) (_g8.@params[0]) );
				// s_lightmapNames has to hold every name collected while placing decorations by
				// this point, because this call reads it now.
				this._g.loadAndApplyLightmaps(haxe.root.GameMapController.s_lightmapNames, new utils.PartialProgressObject(0.9, ((double) (1) ), this.progress), new GameMapController_loadMapResources__547__Fun(this.staticBatches, this.newRoadAtlas, this.map, this._g, this.__return));
				break;
			}
			
		}
		
		return default(object);
	}
	
}
