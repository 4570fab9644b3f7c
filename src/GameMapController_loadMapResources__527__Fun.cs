/*
 * Completion wrapper for the fog prefab request. It lowers the in-flight count for the fog
 * resource id, removing the entry instead of storing zero, then forwards the loaded Result
 * unchanged to __return7.
 */
using haxe.lang;
using haxe.root;

public class GameMapController_loadMapResources__527__Fun : Function {
	public utils.ResourceDomain _g13;

	public Function __return7;
	public GameMapController_loadMapResources__527__Fun(utils.ResourceDomain _g13, Function __return7) : base(1, 0) {
		this._g13 = _g13;
		this.__return7 = __return7;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result _g10 = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
		model.Result asset1 = _g10;
		if (this._g13.m_loadingResources.exists("art/3d/env/fog/map_border")) {
			haxe.lang.Null<int> count = this._g13.m_loadingResources.@get("art/3d/env/fog/map_border");
			// A count of 2 becomes 1, while a count of 1 removes the key.
			if (( count.@value > 1 )) {
				int c1 = ( count.@value - 1 );
				this._g13.m_loadingResources.@set("art/3d/env/fog/map_border", c1);
			}
			else {
				this._g13.m_loadingResources.@remove("art/3d/env/fog/map_border");
			}
			
		}
		
		this.__return7.__hx_invoke1_o(((double) (0) ), asset1);
		return default(object);
	}
	
}
