/*
 * Wraps the caller's callback for getResource. When the load finishes, it takes back the one
 * outstanding-request count that getResource added for id, then forwards the result unchanged. The
 * count stays raised for as long as the load runs, which lets the later load stages tell a live
 * request from one that clear cancelled.
 */
namespace utils
{
	using dc = System.Diagnostics;
	using c = global::continuation;
	using cu = global::com.dongxiguo.continuation.utils;
	using hr = global::haxe.root;
	using hs = global::haxe.ds;
	using hl = global::haxe.lang;
	
	using u = global::UnityEngine;
	
	public class ResourceDomain_getResource_127__Fun<T_c> : global::haxe.lang.Function
	{
		public ResourceDomain_getResource_127__Fun(string id, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.id = id;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// The result arrives in the object argument unless that holds Runtime.undefined,
				// in which case the double argument is boxed and used instead.
				global::model.Result r = ( (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				global::model.Result result = r;
				// If clear replaced the map, the id is gone and nothing is decremented. Example: a
				// count of 2 becomes 1, and a count of 1 removes the entry.
				if (this._g.m_loadingResources.exists(this.id))
				{
					global::haxe.lang.Null<int> count = this._g.m_loadingResources.get(this.id);
					if ((count.@value > 1))
					{
						int newCount = ( count.@value - 1 );
						this._g.m_loadingResources.set(this.id, newCount);
					}
					else
					{
						this._g.m_loadingResources.remove(this.id);
					}
					
				}
				
				this.__return.__hx_invoke1_o(((double) (0) ), result);
				return ((object) (null) );
			}
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}
