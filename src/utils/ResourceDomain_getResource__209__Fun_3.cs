/*
 * Continues a bundle-backed load once AssetBundleLoader.loadBundle reports back. On success it
 * stores the new reference in the shared ref cell. If the domain was disposed or the load
 * cancelled, it disposes that reference and reports an error. Otherwise it registers the reference
 * in the domain under bid and starts loading the asset with a
 * ResourceDomain_getResource__232__Fun_8 callback. Errors from the bundle load go straight to
 * __return.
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
	
	public class ResourceDomain_getResource__209__Fun_3<T_c> : global::haxe.lang.Function
	{
		public ResourceDomain_getResource__209__Fun_3(global::System.Type type, global::bundle.AssetBundleReference[] @ref, global::utils.IProgressObject progress, string id, string bid, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.type = type;
			this.@ref = @ref;
			this.progress = progress;
			this.id = id;
			this.bid = bid;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				global::model.Result r = ( (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				// Index 0 is the error case carrying a message; index 1 carries the opened bundle
				// reference.
				switch (r.index)
				{
					case 0:
					{
						string msg = hl.Runtime.toString(r.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						global::bundle.AssetBundleReference loadedRef = ((global::bundle.AssetBundleReference) (r.@params[0]) );
						this.@ref[0] = loadedRef;
						// The reference is disposed on both early exits, so a bundle opened for a
						// disposed or cancelled request is not kept open.
						if ((this._g.m_loadedResources == null))
						{
							this.@ref[0].dispose();
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("ResourceDomain is disposed"));
						}
						else if ((!(this._g.m_loadingResources.exists(this.id))))
						{
							this.@ref[0].dispose();
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Load was cancelled"));
						}
						else
						{
							// Labels the reference with the domain's dotted name.
							this.@ref[0].id = this._g.m_name;
							// Another load of the same bundle may already have stored a reference
							// under bid. That reference is disposed before being replaced, so the
							// domain keeps one reference per bundle id.
							global::bundle.AssetBundleReference oldBundle = ((global::bundle.AssetBundleReference) (this._g.m_bundleReferences.get(this.bid).@value) );
							if ((oldBundle != null))
							{
								oldBundle.dispose();
							}
							
							this._g.m_bundleReferences.set(this.bid, ((object) (this.@ref[0]) ));
							T_c[] result1 = new T_c[]{((T_c) (default(T_c)) )};
							this.@ref[0].loadAsset<T_c>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_8<T_c>(result1, this.progress, this.id, this.bid, this._g, this.__return));
						}
						
						break;
					}
					
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public global::System.Type type;
		
		public global::bundle.AssetBundleReference[] @ref;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}
