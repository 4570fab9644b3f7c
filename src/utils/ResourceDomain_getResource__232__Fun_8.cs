/*
 * Completes the asset stage that ResourceDomain_getResource__209__Fun_3 starts after opening a
 * bundle, storing the loaded object in the shared result cell. A null object, a disposed domain or
 * a request cancelled by clear becomes an error. Otherwise the asset is cached if absent, its
 * global reference is counted, progress reaches 1 and the object is passed to __return as a
 * success.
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
	
	public class ResourceDomain_getResource__232__Fun_8<T_c> : global::haxe.lang.Function
	{
		public ResourceDomain_getResource__232__Fun_8(T_c[] result, global::utils.IProgressObject progress, string id, string bid, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.result = result;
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
				global::model.Result r1 = ( (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
				switch (r1.index)
				{
					case 0:
					{
						string msg = hl.Runtime.toString(r1.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						T_c result1 = hl.Runtime.genericCast<T_c>(r1.@params[0]);
						this.result[0] = result1;
						// A null from loadAsset is reported as an error naming both the file id
						// and the bundle id.
						if (hl.Runtime.eq(((object) (this.result[0]) ), ((object) (default(T_c)) )))
						{
							string msg1 = hl.Runtime.concat(hl.Runtime.concat(hl.Runtime.concat("Could not instantiate resource ", this.id), " from bundle "), ((string) (this.bid) ));
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg1));
						}
						else if ((this._g.m_loadedResources == null))
						{
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("ResourceDomain is disposed"));
						}
						else
						{
							global::UnityEngine.Object obj = ((global::UnityEngine.Object) (((object) (this.result[0]) )) );
							// added tells whether this call created the cache entry; only such an
							// entry is rolled back if the request turns out to be cancelled.
							bool added = ((!(this._g.m_loadedResources.exists(this.id))));
							if (added)
							{
								this._g.m_loadedResources.set(this.id, ((object) (obj) ));
								int countNullable = default(int);
								if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id))
								{
									countNullable = global::utils.ResourceDomain.s_resourceRefs.get(this.id).@value;
								}
								
								int newCount = ( countNullable + 1 );
								global::utils.ResourceDomain.s_resourceRefs.set(this.id, newCount);
							}
							
							// The entry for id is still present while a getResource request is
							// live, because its wrapper removes the entry only after __return is
							// invoked; a missing entry therefore means clear cancelled the
							// request.
							if ((!(this._g.m_loadingResources.exists(this.id))))
							{
								if (added)
								{
									global::UnityEngine.Object res = ((global::UnityEngine.Object) (this._g.m_loadedResources.get(this.id).@value) );
									// Reverses the count this call added, as clear does. Example:
									// a material cached by this domain alone goes from 0 to 1 to 0
									// and is unloaded, while a GameObject would only be removed
									// from the cache.
									int refCount = global::utils.ResourceDomain.s_resourceRefs.get(this.id).@value - 1;
									if (( ( (refCount == 0) ) && ( ! ((( (res is global::UnityEngine.GameObject) )))) ))
									{
										global::UnityEngine.Resources.UnloadAsset(res);
									}
								
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, refCount);
									this._g.m_loadedResources.remove(this.id);
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Load was cancelled"));
							}
							else
							{
								// On success, progress is completed before the result is handed
								// on.
								if ((this.progress != null))
								{
									this.progress.@set(((double) (1) ));
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(((object) (this.result[0]) )));
							}
							
						}
						
						break;
					}
					
					
				}
				
				return ((object) (null) );
			}
		}
		
		
		public T_c[] result;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}
