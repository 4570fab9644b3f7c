/*
 * Runs when the domain finishes a request. It takes the Result from the dynamic argument, or from
 * the float argument when the dynamic one is undefined. It decrements the per-id count in
 * m_loadingResources, where 2 becomes 1 and 1 removes the entry. It then forwards the same Result,
 * success or error, to the captured return callback.
 */
using haxe.lang;

namespace ngui{
	public class UIResourceLoader_startLoad_66__Fun : haxe.lang.Function {
		public UIResourceLoader_startLoad_66__Fun(string id, utils.ResourceDomain _g1, haxe.lang.Function __return) : base(1, 0){
			this.id = id;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result __fn_dyn = ((model.Result) (((haxe.lang.Runtime.undefined == __fn_dyn1) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) ))) ) );
			model.Result _g = __fn_dyn;
			#line 66 "UIResourceLoader.hx"
			// A missing entry is skipped without error and the result is still forwarded.
			if (this._g1.m_loadingResources.exists(this.id)) {
				haxe.lang.Null<int> left = this._g1.m_loadingResources.get(this.id);
				if (( ((int) (left.@value) ) > 1 )) {
					#line 66 "UIResourceLoader.hx"
					int value = ( ((int) (left.@value) ) - 1 );
					#line 66 "UIResourceLoader.hx"
					this._g1.m_loadingResources.set(this.id, value);
				}
				else {
					#line 66 "UIResourceLoader.hx"
					this._g1.m_loadingResources.remove(this.id);
				}
				
			}
			
			#line 66 "UIResourceLoader.hx"
			this.__return.__hx_invoke1_o(((double) (0) ), _g);
			#line 66 "UIResourceLoader.hx"
			return null;
		}
		
		
		public string id;
		
		public utils.ResourceDomain _g1;
		
		public haxe.lang.Function __return;
		
	}
	
	
}
