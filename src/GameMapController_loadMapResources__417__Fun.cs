/*
 * Completion wrapper for a resource request. It lowers the resource domain's in-flight count for
 * id2, dropping the entry once the count would reach zero, then passes the loaded Result on
 * unchanged to __return5.
 */
using haxe.lang;
using haxe.root;

public class GameMapController_loadMapResources__417__Fun : Function {
	public string id2;

	public utils.ResourceDomain _g12;

	public Function __return5;
	public GameMapController_loadMapResources__417__Fun(string id2, utils.ResourceDomain _g12, Function __return5) : base(1, 0) {
		this.id2 = id2;
		this._g12 = _g12;
		this.__return5 = __return5;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result loadedLightmaps = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
		model.Result asset1 = loadedLightmaps;
		if (this._g12.m_loadingResources.exists(this.id2)) {
			haxe.lang.Null<int> count = this._g12.m_loadingResources.@get(this.id2);
			// A count of 3 becomes 2, while a count of 1 removes the key instead of storing 0.
			if (( count.@value > 1 )) {
				int c1 = ( count.@value - 1 );
				this._g12.m_loadingResources.@set(this.id2, c1);
			}
			else {
				this._g12.m_loadingResources.@remove(this.id2);
			}
			
		}
		
		this.__return5.__hx_invoke1_o(((double) (0) ), asset1);
		return default(object);
	}
	
}
