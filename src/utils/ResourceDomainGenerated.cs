/*
 * Closures that carry the state of asynchronous resource loading for a ResourceDomain. Each one is
 * a haxe.lang.Function whose invoke method receives the outcome of one step. Loading one id from a
 * bundle goes through a bundle handler, which validates and installs an AssetBundleReference, and
 * then an asset handler. The asset handler records the object in the domain's m_loadedResources
 * and in the static s_resourceRefs count, then reports a model.Result to the stored __return
 * function. The dependency and multi-resource paths wrap each id in two callbacks: one raises
 * m_loadingResources before calling getResource_ and lowers it when the result comes back, and a
 * join callback collects errors into a one-slot array. These handlers treat a load as cancelled
 * when its id has left m_loadingResources, so that count must be raised before a load starts and
 * lowered only after it reports.
 */
namespace utils {
	/// <summary>
	/// Per-id step that takes an id and a function. If the domain has no loaded entry for the id,
	/// it requests the id as a UnityEngine.Object through getResource with no progress object and
	/// continues in ResourceDomain_getResource__161__Fun. Otherwise it passes a
	/// ResourceDomain_getResource__296__Fun continuation to the function it was given.
	/// </summary>
	public class ResourceDomain_getResource__294__Fun<T> : haxe.lang.Function {
		public ResourceDomain_getResource__294__Fun(System.Type type, IProgressObject progress, string id, string[] error, ResourceDomain _g, haxe.lang.Function __return) : base(2, 0) {
			this.type = type;
			this.progress = progress;
			this.id = id;
			this.error = error;
			this._g = _g;
			this.__return = __return;
		}
		
		public System.Type type;
		
		public IProgressObject progress;
		
		public string id;
		
		/// <summary>
		/// A one-slot array, so every continuation this is passed to reads and writes the same
		/// error message.
		/// </summary>
		public string[] error;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Each argument arrives either in the object slot or, when that slot holds
			// Runtime.undefined, in the double slot. The cast takes whichever slot the caller
			// used, and the same pattern repeats in every handler below.
			haxe.lang.Function checkCanceled = __fn_dyn2 == haxe.lang.Runtime.undefined?((haxe.lang.Function) ((object) (__fn_float2)) ):((haxe.lang.Function) (__fn_dyn2) );
			string rid = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (haxe.lang.Runtime.toString(__fn_float1)) : (haxe.lang.Runtime.toString(__fn_dyn1)) );
			string rid2 = rid;
			haxe.lang.Function checkCanceled2 = checkCanceled;
			// An id that is already loaded skips the load, and its continuation goes straight to
			// checkCanceled.
			if (! ( this._g.m_loadedResources.exists(rid2) )) {
				this._g.getResource<object>(rid2, typeof(global::UnityEngine.Object), null, new global::utils.ResourceDomain_getResource__161__Fun<T>(this.type, this.progress, this.id, this.error, this._g, this.__return, checkCanceled2));
			}
			 else {
				checkCanceled2.__hx_invoke1_o(((double) (0) ), new global::utils.ResourceDomain_getResource__296__Fun<T>(this.type, this.progress, this.id, this.error, this._g, this.__return));
			}
			
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Completion handler for a single asset load from a bundle. It turns the asset result into
	/// domain bookkeeping and one final model.Result passed to __return.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_2<T> : haxe.lang.Function {
		public ResourceDomain_getResource__232__Fun_2(T[] result6, IProgressObject progress, string id, string bid3, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.result6 = result6;
			this.progress = progress;
			this.id = id;
			this.bid3 = bid3;
			this._g = _g;
			this.__return = __return;
		}
		
		/// <summary>
		/// A one-slot array created by the bundle handler that starts this load; the loaded asset
		/// is written into its only slot.
		/// </summary>
		public T[] result6;
		
		public IProgressObject progress;
		
		public string id;
		
		public string bid3;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result asset = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			// Index 1 is the success case, with the asset in params[0]. Index 0 is the error case,
			// with a message in params[0].
			switch (asset.index) {
				case 1:
				{
					T o1 = ( haxe.lang.Runtime.genericCast<T>(asset.@params[0]) );
					this.result6[0] = o1;
					// A result equal to default(T), such as a null object, is reported as a
					// failure that names both the resource id and the bundle id.
					if (haxe.lang.Runtime.eq(this.result6[0], default(T))) {
						string msg1 = ( (( (( (( "Could not instantiate resource " + this.id )) + " from bundle " ))) + this.bid3) );
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg1));
					}
					 else if (( this._g.m_loadedResources == null )) {
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("ResourceDomain is disposed"));
					}
					 else {
						global::UnityEngine.Object obj = ((global::UnityEngine.Object) ((object) (this.result6[0])) );
						// added is false when the domain already holds an entry for this id. In
						// that case no reference is counted and the stored entry is left
						// untouched.
						bool added = (! ( this._g.m_loadedResources.exists(this.id) ));
						if (added) {
							this._g.m_loadedResources.@set(this.id, obj);
							global::UnityEngine.Object gameObject2 = obj;
							int refs1 = default(int);
							// s_resourceRefs is static, so this count covers every ResourceDomain.
							// An id with no entry starts from 0. Example: no entry gives refs1 = 0
							// and stores 1; an id already counted at 2 is stored as 3.
							if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
								refs1 = global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value;
							}
							 else {
								refs1 = default(int);
							}
							
							int r2 = (refs1 + 1);
							global::utils.ResourceDomain.s_resourceRefs.@set(this.id, r2);
							int r3 = r2;
							string ch2 = "addRef " + this.id + " " + refs1 + "/" + global::utils.ResourceDomain.s_resourceRefs.@get(this.id).toDynamic();
						}
						
						// The id is missing from m_loadingResources once the load has been
						// cancelled, so the bookkeeping just done is undone before reporting.
						if (! ( this._g.m_loadingResources.exists(this.id) )) {
							if (added) {
								global::UnityEngine.Object gameObject3 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.@get(this.id).@value) );
								// Example: a count just raised from 0 to 1 drops back to 0 and the
								// asset is unloaded. A count raised from 2 to 3 drops back to 2,
								// and the asset stays loaded for the others still counted.
								int refs2 = (global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value - 1);
								if (( refs2 == 0 )) {
									// GameObjects are never passed to Resources.UnloadAsset; only
									// other asset types are unloaded when the count reaches zero.
									if (!( ((object) (gameObject3)) is global::UnityEngine.GameObject )) {
										global::UnityEngine.Resources.UnloadAsset(gameObject3);
									}
								
								}
							
								global::utils.ResourceDomain.s_resourceRefs.@set(this.id, refs2);
								this._g.m_loadedResources.@remove(this.id);
								int r3_rr = refs2;
							}
							
							// When added is false nothing is rolled back, but the caller still
							// gets the cancellation error.
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Load was cancelled"));
						}
						 else {
							// progress may be null. When it is set, a completed load sets it to 1
							// just before the success result.
							if (( this.progress != default(global::utils.IProgressObject) )) {
								this.progress.@set(( (double) (1) ));
							}
							
							// The success value is the object just loaded from result6, even when
							// added was false and the map already held an entry for this id.
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((object) (this.result6[0]) )));
						}
						
					}
					
					
					break;
				}
				
				
				// A failed asset load passes its message through unchanged as an Error.
				case 0:
				{
					string msg = ( haxe.lang.Runtime.toString(asset.@params[0]) );
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Completion handler for loading an asset bundle. It decides whether the new bundle reference
	/// is kept, installs it in the domain, and starts the asset load that finishes in
	/// ResourceDomain_getResource__232__Fun_2.
	/// </summary>
	public class ResourceDomain_getResource__209__Fun_0<T> : haxe.lang.Function {
		public ResourceDomain_getResource__209__Fun_0(System.Type type, bundle.AssetBundleReference[] ref3, IProgressObject progress, string id, string bid3, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.type = type;
			this.ref3 = ref3;
			this.progress = progress;
			this.id = id;
			this.bid3 = bid3;
			this._g = _g;
			this.__return = __return;
		}
		
		public System.Type type;
		
		/// <summary>
		/// A one-slot array that receives the loaded bundle reference.
		/// </summary>
		public bundle.AssetBundleReference[] ref3;
		
		public IProgressObject progress;
		
		public string id;
		
		public string bid3;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result asset1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			model.Result _hx_switch_0 = ((model.Result) (asset1) );
			switch (_hx_switch_0.index) {
				case 1:
				{
					bundle.AssetBundleReference result = ( (bundle.AssetBundleReference) (_hx_switch_0.@params[0]) );
					this.ref3[0] = result;
					// Both early exits dispose the new reference, so a domain that is disposed or
					// no longer wants the id does not hold it.
					if (( this._g.m_loadedResources == null )) {
						this.ref3[0].dispose();
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("ResourceDomain is disposed"));
					}
					 else if (! ( this._g.m_loadingResources.exists(this.id) )) {
						this.ref3[0].dispose();
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Load was cancelled"));
					}
					 else {
						// The reference is tagged with the domain's m_name before it is stored.
						this.ref3[0].id = this._g.m_name;
						// Any reference already stored under this bundle id is disposed and then
						// replaced, so m_bundleReferences holds one live reference per bundle id.
						// The null check skips disposal when nothing is stored for that id.
						bundle.AssetBundleReference refActive = ((bundle.AssetBundleReference) (this._g.m_bundleReferences.@get(this.bid3).@value) );
						if (! ( ( refActive == default(global::bundle.AssetBundleReference) ) )) {
							refActive.dispose();
						}
						
						this._g.m_bundleReferences.@set(this.bid3, this.ref3[0]);
						bundle.AssetBundleReference refActive1 = ((bundle.AssetBundleReference) (this.ref3[0]) );
						// A fresh one-slot array receives the asset that the next handler reads
						// back.
						T[] result1 = new T[]{default(T)};
						// The asset load uses the same id, type and progress object that were
						// captured, and reports to ResourceDomain_getResource__232__Fun_2.
						this.ref3[0].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_2<T>(( (T[]) (result1) ), this.progress, this.id, this.bid3, this._g, this.__return));
					}
					
					
					break;
				}
				
				
				// A failed bundle load forwards its message as an Error, and no reference is
				// created or disposed.
				case 0:
				{
					string msg1 = ( haxe.lang.Runtime.toString(_hx_switch_0.@params[0]) );
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg1));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Asset completion handler with the same checks, reference counting, cancellation rollback and
	/// results as ResourceDomain_getResource__232__Fun_2, using result7 as its result slot.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_1<T> : haxe.lang.Function {
		public ResourceDomain_getResource__232__Fun_1(T[] result7, IProgressObject progress, string id, string bid3, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.result7 = result7;
			this.progress = progress;
			this.id = id;
			this.bid3 = bid3;
			this._g = _g;
			this.__return = __return;
		}
		
		public T[] result7;
		
		public IProgressObject progress;
		
		public string id;
		
		public string bid3;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result asset = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			switch (asset.index) {
				case 1:
				{
					T o1 = ( haxe.lang.Runtime.genericCast<T>(asset.@params[0]) );
					this.result7[0] = o1;
					// A default(T) asset fails with a message that names the resource id and the
					// bundle id.
					if (haxe.lang.Runtime.eq(this.result7[0], default(T))) {
						string msg1 = ( (( (( (( "Could not instantiate resource " + this.id )) + " from bundle " ))) + this.bid3) );
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg1));
					}
					 else if (( this._g.m_loadedResources == null )) {
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("ResourceDomain is disposed"));
					}
					 else {
						global::UnityEngine.Object obj = ((global::UnityEngine.Object) ((object) (this.result7[0])) );
						// Only a first entry for this id in the domain takes a reference in the
						// shared static count.
						bool added = (! ( this._g.m_loadedResources.exists(this.id) ));
						if (added) {
							this._g.m_loadedResources.@set(this.id, obj);
							global::UnityEngine.Object gameObject2 = obj;
							int refs1 = default(int);
							if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
								refs1 = global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value;
							}
							 else {
								refs1 = default(int);
							}
							
							int r2 = (refs1 + 1);
							global::utils.ResourceDomain.s_resourceRefs.@set(this.id, r2);
							int r3 = r2;
							string ch2 = "addRef " + this.id + " " + refs1 + "/" + global::utils.ResourceDomain.s_resourceRefs.@get(this.id).toDynamic();
						}
						
						// In the cancelled case, a reference taken just above is released and the
						// asset is unloaded if the count returns to zero and it is not a
						// GameObject.
						if (! ( this._g.m_loadingResources.exists(this.id) )) {
							if (added) {
								global::UnityEngine.Object gameObject3 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.@get(this.id).@value) );
								int refs2 = (global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value - 1);
								if (( refs2 == 0 )) {
									if (!( ((object) (gameObject3)) is global::UnityEngine.GameObject )) {
										global::UnityEngine.Resources.UnloadAsset(gameObject3);
									}
								
								}
							
								global::utils.ResourceDomain.s_resourceRefs.@set(this.id, refs2);
								this._g.m_loadedResources.@remove(this.id);
								int r3_rr = refs2;
							}
							
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Load was cancelled"));
						}
						 else {
							if (( this.progress != default(global::utils.IProgressObject) )) {
								this.progress.@set(( (double) (1) ));
							}
							
							// The object just loaded is returned, and progress has already been
							// set to 1 if one was supplied.
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((object) (this.result7[0]) )));
						}
						
					}
					
					
					break;
				}
				
				
				case 0:
				{
					string msg = ( haxe.lang.Runtime.toString(asset.@params[0]) );
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Asset completion handler with the same logic as the other asset handlers above.
	/// ResourceDomain_getResource__209__Fun creates it, and it uses bid4 as the bundle id in its
	/// failure message.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_0<T> : haxe.lang.Function {
		public ResourceDomain_getResource__232__Fun_0(T[] result8, IProgressObject progress, string id, string bid4, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.result8 = result8;
			this.progress = progress;
			this.id = id;
			this.bid4 = bid4;
			this._g = _g;
			this.__return = __return;
		}
		
		public T[] result8;
		
		public IProgressObject progress;
		
		public string id;
		
		public string bid4;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result asset = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			switch (asset.index) {
				case 1:
				{
					T o1 = ( haxe.lang.Runtime.genericCast<T>(asset.@params[0]) );
					this.result8[0] = o1;
					if (haxe.lang.Runtime.eq(this.result8[0], default(T))) {
						string msg1 = ( (( (( (( "Could not instantiate resource " + this.id )) + " from bundle " ))) + this.bid4) );
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg1));
					}
					 else if (( this._g.m_loadedResources == null )) {
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("ResourceDomain is disposed"));
					}
					 else {
						global::UnityEngine.Object obj = ((global::UnityEngine.Object) ((object) (this.result8[0])) );
						// added decides whether this handler owns a new reference that it may have
						// to roll back on cancellation.
						bool added = (! ( this._g.m_loadedResources.exists(this.id) ));
						if (added) {
							this._g.m_loadedResources.@set(this.id, obj);
							global::UnityEngine.Object gameObject2 = obj;
							int refs1 = default(int);
							if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
								refs1 = global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value;
							}
							 else {
								refs1 = default(int);
							}
							
							int r2 = (refs1 + 1);
							global::utils.ResourceDomain.s_resourceRefs.@set(this.id, r2);
							int r3 = r2;
							string ch2 = "addRef " + this.id + " " + refs1 + "/" + global::utils.ResourceDomain.s_resourceRefs.@get(this.id).toDynamic();
						}
						
						if (! ( this._g.m_loadingResources.exists(this.id) )) {
							if (added) {
								global::UnityEngine.Object gameObject3 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.@get(this.id).@value) );
								// The count is read back from s_resourceRefs rather than from the
								// local value, so the rollback works on whatever is stored now.
								int refs2 = (global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value - 1);
								if (( refs2 == 0 )) {
									if (!( ((object) (gameObject3)) is global::UnityEngine.GameObject )) {
										global::UnityEngine.Resources.UnloadAsset(gameObject3);
									}
								
								}
							
								global::utils.ResourceDomain.s_resourceRefs.@set(this.id, refs2);
								this._g.m_loadedResources.@remove(this.id);
								int r3_rr = refs2;
							}
							
							// The cancellation error is reported whether or not a reference was
							// rolled back.
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Load was cancelled"));
						}
						 else {
							if (( this.progress != default(global::utils.IProgressObject) )) {
								this.progress.@set(( (double) (1) ));
							}
							
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((object) (this.result8[0]) )));
						}
						
					}
					
					
					break;
				}
				
				
				case 0:
				{
					string msg = ( haxe.lang.Runtime.toString(asset.@params[0]) );
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Bundle completion handler with the same checks as ResourceDomain_getResource__209__Fun_0. It
	/// sends the asset result to ResourceDomain_getResource__232__Fun_0 instead.
	/// </summary>
	public class ResourceDomain_getResource__209__Fun<T> : haxe.lang.Function {
		public ResourceDomain_getResource__209__Fun(System.Type type, bundle.AssetBundleReference[] ref4, IProgressObject progress, string id, string bid4, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.type = type;
			this.ref4 = ref4;
			this.progress = progress;
			this.id = id;
			this.bid4 = bid4;
			this._g = _g;
			this.__return = __return;
		}
		
		public System.Type type;
		
		public bundle.AssetBundleReference[] ref4;
		
		public IProgressObject progress;
		
		public string id;
		
		public string bid4;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result asset1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			model.Result _hx_switch_1 = ((model.Result) (asset1) );
			switch (_hx_switch_1.index) {
				case 1:
				{
					bundle.AssetBundleReference result = ( (bundle.AssetBundleReference) (_hx_switch_1.@params[0]) );
					this.ref4[0] = result;
					// A disposed domain cannot take the reference, so the reference is disposed
					// before the error is reported.
					if (( this._g.m_loadedResources == null )) {
						this.ref4[0].dispose();
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("ResourceDomain is disposed"));
					}
					 else if (! ( this._g.m_loadingResources.exists(this.id) )) {
						this.ref4[0].dispose();
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Load was cancelled"));
					}
					 else {
						this.ref4[0].id = this._g.m_name;
						// The reference previously stored for bid4 is disposed before the new one
						// takes its place, so it is not left behind.
						bundle.AssetBundleReference refActive = ((bundle.AssetBundleReference) (this._g.m_bundleReferences.@get(this.bid4).@value) );
						if (! ( ( refActive == default(global::bundle.AssetBundleReference) ) )) {
							refActive.dispose();
						}
						
						this._g.m_bundleReferences.@set(this.bid4, this.ref4[0]);
						bundle.AssetBundleReference refActive1 = ((bundle.AssetBundleReference) (this.ref4[0]) );
						T[] result1 = new T[]{default(T)};
						// The asset request reuses the captured progress object, so bundle and
						// asset loading report to the same one.
						this.ref4[0].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_0<T>(( (T[]) (result1) ), this.progress, this.id, this.bid4, this._g, this.__return));
					}
					
					
					break;
				}
				
				
				case 0:
				{
					string msg1 = ( haxe.lang.Runtime.toString(_hx_switch_1.@params[0]) );
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg1));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Asset completion handler with the same logic as the other asset handlers above, using
	/// result9 as its result slot and bid4 in its failure message.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun<T> : haxe.lang.Function {
		public ResourceDomain_getResource__232__Fun(T[] result9, IProgressObject progress, string id, string bid4, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.result9 = result9;
			this.progress = progress;
			this.id = id;
			this.bid4 = bid4;
			this._g = _g;
			this.__return = __return;
		}
		
		public T[] result9;
		
		public IProgressObject progress;
		
		public string id;
		
		public string bid4;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result asset = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			switch (asset.index) {
				case 1:
				{
					T o1 = ( haxe.lang.Runtime.genericCast<T>(asset.@params[0]) );
					this.result9[0] = o1;
					// A default(T) asset is reported as an instantiation failure, and nothing is
					// recorded in the domain.
					if (haxe.lang.Runtime.eq(this.result9[0], default(T))) {
						string msg1 = ( (( (( (( "Could not instantiate resource " + this.id )) + " from bundle " ))) + this.bid4) );
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg1));
					}
					 else if (( this._g.m_loadedResources == null )) {
						this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("ResourceDomain is disposed"));
					}
					 else {
						global::UnityEngine.Object obj = ((global::UnityEngine.Object) ((object) (this.result9[0])) );
						bool added = (! ( this._g.m_loadedResources.exists(this.id) ));
						if (added) {
							this._g.m_loadedResources.@set(this.id, obj);
							global::UnityEngine.Object gameObject2 = obj;
							int refs1 = default(int);
							if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
								refs1 = global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value;
							}
							 else {
								refs1 = default(int);
							}
							
							int r2 = (refs1 + 1);
							global::utils.ResourceDomain.s_resourceRefs.@set(this.id, r2);
							int r3 = r2;
							string ch2 = "addRef " + this.id + " " + refs1 + "/" + global::utils.ResourceDomain.s_resourceRefs.@get(this.id).toDynamic();
						}
						
						// A missing m_loadingResources entry makes this a cancelled load: any
						// reference taken here is released and the entry it added is removed.
						if (! ( this._g.m_loadingResources.exists(this.id) )) {
							if (added) {
								global::UnityEngine.Object gameObject3 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.@get(this.id).@value) );
								int refs2 = (global::utils.ResourceDomain.s_resourceRefs.@get(this.id).@value - 1);
								if (( refs2 == 0 )) {
									if (!( ((object) (gameObject3)) is global::UnityEngine.GameObject )) {
										global::UnityEngine.Resources.UnloadAsset(gameObject3);
									}
								
								}
							
								global::utils.ResourceDomain.s_resourceRefs.@set(this.id, refs2);
								this._g.m_loadedResources.@remove(this.id);
								int r3_rr = refs2;
							}
							
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Load was cancelled"));
						}
						 else {
							if (( this.progress != default(global::utils.IProgressObject) )) {
								this.progress.@set(( (double) (1) ));
							}
							
							// The success result carries the asset from result9.
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((object) (this.result9[0]) )));
						}
						
					}
					
					
					break;
				}
				
				
				case 0:
				{
					string msg = ( haxe.lang.Runtime.toString(asset.@params[0]) );
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Finisher for a batch of dependency loads. It reports the shared error slot as the overall
	/// result.
	/// </summary>
	public class ResourceDomain_loadDependencies_296__Fun_0 : haxe.lang.Function {
		public ResourceDomain_loadDependencies_296__Fun_0(string[] error, haxe.lang.Function __return) : base(0, 0) {
			this.error = error;
			this.__return = __return;
		}
		
		public string[] error;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			// A non-null error[0] makes the whole batch an Error with that message, even if other
			// dependencies succeeded; otherwise the result is Nothing.Success. Every failing
			// dependency writes the same slot, so the message is from the last failure recorded
			// before this runs.
			this.__return.__hx_invoke1_o(((double) (0) ), ( ( ! (string.Equals(this.error[0], default(string))) ) ? (model.Result.Error(this.error[0])) : (model.Nothing.Success) ));
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Finisher with the same behaviour as ResourceDomain_loadDependencies_296__Fun_0. It is handed
	/// over on the failure path of a dependency result.
	/// </summary>
	public class ResourceDomain_loadDependencies_296__Fun : haxe.lang.Function {
		public ResourceDomain_loadDependencies_296__Fun(string[] error, haxe.lang.Function __return) : base(0, 0) {
			this.error = error;
			this.__return = __return;
		}
		
		public string[] error;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			this.__return.__hx_invoke1_o(((double) (0) ), ( ( ! (string.Equals(this.error[0], default(string))) ) ? (model.Result.Error(this.error[0])) : (model.Nothing.Success) ));
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Per-dependency result handler. It records a failure in the shared error slot and, in both
	/// cases, hands a finisher to __join.
	/// </summary>
	public class ResourceDomain_loadDependencies_365__Fun_0 : haxe.lang.Function {
		public ResourceDomain_loadDependencies_365__Fun_0(string[] error, haxe.lang.Function __return, haxe.lang.Function __join) : base(1, 0) {
			this.error = error;
			this.__return = __return;
			this.__join = __join;
		}
		
		public string[] error;
		
		public haxe.lang.Function __return;
		
		/// <summary>
		/// Holds the function passed as the second argument to
		/// ResourceDomain_loadDependencies_294__Fun. Whether and when it runs the finisher is
		/// decided there.
		/// </summary>
		public haxe.lang.Function __join;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			switch (result.index) {
				case 1:
				{
					// On success the error slot is left as it is, so an earlier failure in the
					// same batch still decides the final result.
					this.__join.__hx_invoke1_o(((double) (0) ), new global::utils.ResourceDomain_loadDependencies_296__Fun_0(this.error, this.__return));
					break;
				}
				
				
				case 0:
				{
					string e = ( haxe.lang.Runtime.toString(result.@params[0]) );
					// The error is written before the finisher is handed over, so that finisher
					// reads it.
					this.error[0] = e;
					this.__join.__hx_invoke1_o(((double) (0) ), new global::utils.ResourceDomain_loadDependencies_296__Fun(this.error, this.__return));
					break;
				}
				
				
			}
			
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Wraps a getResource_ callback so the id's in-flight count is released whenever the load
	/// reports, whether it succeeded or failed.
	/// </summary>
	public class ResourceDomain_loadDependencies_365__Fun : haxe.lang.Function {
		public ResourceDomain_loadDependencies_365__Fun(string id, ResourceDomain _g1, haxe.lang.Function __return1) : base(1, 0) {
			this.id = id;
			this._g1 = _g1;
			this.__return1 = __return1;
		}
		
		public string id;
		
		public ResourceDomain _g1;
		
		public haxe.lang.Function __return1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			model.Result result1 = ((model.Result) (result) );
			// Example: a count of 2 becomes 1 and the id is still loading. A count of 1 removes
			// the entry, which the bundle and asset handlers read as the load no longer being
			// active.
			if (this._g1.m_loadingResources.exists(this.id)) {
				haxe.lang.Null<int> refs = this._g1.m_loadingResources.@get(this.id);
				if (( refs.@value > 1 )) {
					int r = ( refs.@value - 1 );
					this._g1.m_loadingResources.@set(this.id, r);
					int r1 = r;
				}
				 else {
					this._g1.m_loadingResources.@remove(this.id);
				}
				
			}
			
			// The result is forwarded unchanged, and only after the count has been released.
			this.__return1.__hx_invoke1_o(((double) (0) ), result1);
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Per-dependency step that takes an id and a join function. It registers the id as loading,
	/// requests it as a UnityEngine.Object, and routes the result through the release wrapper into
	/// the join handler.
	/// </summary>
	public class ResourceDomain_loadDependencies_294__Fun : haxe.lang.Function {
		public ResourceDomain_loadDependencies_294__Fun(ForkingProgressObject forkingProgress, string[] error, ResourceDomain _g, haxe.lang.Function __return) : base(2, 0) {
			this.forkingProgress = forkingProgress;
			this.error = error;
			this._g = _g;
			this.__return = __return;
		}
		
		public ForkingProgressObject forkingProgress;
		
		public string[] error;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			haxe.lang.Function checkCanceled = __fn_dyn2 == haxe.lang.Runtime.undefined?((haxe.lang.Function) ((object) (__fn_float2)) ):((haxe.lang.Function) (__fn_dyn2) );
			string id = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (haxe.lang.Runtime.toString(__fn_float1)) : (haxe.lang.Runtime.toString(__fn_dyn1)) );
			string id1 = id;
			haxe.lang.Function checkCanceled1 = checkCanceled;
			IProgressObject progress = default(IProgressObject);
			// Each dependency gets its own forked progress object when a ForkingProgressObject was
			// supplied; otherwise its load has no progress object.
			if (( this.forkingProgress != default(global::utils.ForkingProgressObject) )) {
				progress = ((IProgressObject) (this.forkingProgress.fork(null, default(haxe.lang.Null<double>))) );
			}
			 else {
				progress = default(global::utils.IProgressObject);
			}
			
			string id2 = id1;
			// The join handler is built around the function received as the second argument, so
			// every dependency result reaches it with a finisher.
			haxe.lang.Function checkCanceled2 = ((haxe.lang.Function) (new global::utils.ResourceDomain_loadDependencies_365__Fun_0(this.error, this.__return, checkCanceled1)) );
			ResourceDomain refThis = this._g;
			int refs = default(int);
			// The loading count goes up before the request is made. Example: an id with no entry
			// is stored as 1, and one already loading once becomes 2, so overlapping loads of the
			// same id share the entry.
			if (this._g.m_loadingResources.exists(id2)) {
				refs = this._g.m_loadingResources.@get(id2).@value;
			}
			 else {
				refs = default(int);
			}
			
			int r = (refs + 1);
			this._g.m_loadingResources.@set(id2, r);
			int r1 = r;
			// The callback chain is the release wrapper, then the join handler, then the shared
			// __return through a finisher.
			this._g.getResource_<object>(id2, typeof(global::UnityEngine.Object), progress, new global::utils.ResourceDomain_loadDependencies_365__Fun(id2, refThis, checkCanceled2));
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Finisher for a batch of resource loads. It reports either the shared error or the filled
	/// results array.
	/// </summary>
	public class ResourceDomain_getResources_296__Fun : haxe.lang.Function {
		public ResourceDomain_getResources_296__Fun(haxe.root.Array<object> results, string[] error, haxe.lang.Function __return) : base(0, 0) {
			this.results = results;
			this.error = error;
			this.__return = __return;
		}
		
		public haxe.root.Array<object> results;
		
		public string[] error;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			// A single recorded failure turns the whole batch into an Error, and the objects that
			// did load are then not returned.
			this.__return.__hx_invoke1_o(((double) (0) ), ( ( ! (string.Equals(this.error[0], default(string))) ) ? (model.Result.Error(this.error[0])) : (model.Result.Success(((haxe.root.Array<object>) (this.results) ))) ));
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Per-resource result handler that writes into its own position of the shared results array
	/// and always hands a finisher to __join.
	/// </summary>
	public class ResourceDomain_getResources_381__Fun_0 : haxe.lang.Function {
		public ResourceDomain_getResources_381__Fun_0(haxe.root.Array<object> results, int index, string[] error, haxe.lang.Function __return, haxe.lang.Function __join) : base(1, 0) {
			this.results = results;
			this.index = index;
			this.error = error;
			this.__return = __return;
			this.__join = __join;
		}
		
		public haxe.root.Array<object> results;
		
		/// <summary>
		/// The position of this id in the requested list, fixed when the handler was created.
		/// </summary>
		public int index;
		
		public string[] error;
		
		public haxe.lang.Function __return;
		
		public haxe.lang.Function __join;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			model.Result _hx_switch_2 = ((model.Result) (result) );
			switch (_hx_switch_2.index) {
				case 0:
				{
					string e = ( haxe.lang.Runtime.toString(_hx_switch_2.@params[0]) );
					// The failure message is written to the slot shared by the whole batch,
					// replacing any earlier one.
					this.error[0] = e;
					break;
				}
				
				
				case 1:
				{
					global::UnityEngine.Object o = ( (global::UnityEngine.Object) (_hx_switch_2.@params[0]) );
					// Writing by index keeps results in the same order as the requested ids,
					// whatever order the loads finish in.
					this.results[this.index] = ((object) (o) );
					break;
				}
				
				
			}
			
			// __join is called after both success and failure, with a finisher that reads the
			// error slot and results when it runs.
			this.__join.__hx_invoke1_o(((double) (0) ), new global::utils.ResourceDomain_getResources_296__Fun(this.results, this.error, this.__return));
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Wraps a getResource_ callback so the id's in-flight count is released when the load reports,
	/// then passes the result on unchanged.
	/// </summary>
	public class ResourceDomain_getResources_381__Fun : haxe.lang.Function {
		public ResourceDomain_getResources_381__Fun(string id, ResourceDomain _g3, haxe.lang.Function __return1) : base(1, 0) {
			this.id = id;
			this._g3 = _g3;
			this.__return1 = __return1;
		}
		
		public string id;
		
		public ResourceDomain _g3;
		
		public haxe.lang.Function __return1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )) );
			model.Result result2 = ((model.Result) (result) );
			if (this._g3.m_loadingResources.exists(this.id)) {
				haxe.lang.Null<int> refs = this._g3.m_loadingResources.@get(this.id);
				// Example: a count of 3 becomes 2. A count of 1 removes the entry, so the id is no
				// longer treated as loading.
				if (( refs.@value > 1 )) {
					int r = ( refs.@value - 1 );
					this._g3.m_loadingResources.@set(this.id, r);
					int r1 = r;
				}
				 else {
					this._g3.m_loadingResources.@remove(this.id);
				}
				
			}
			
			// The release happens before the result reaches the per-resource handler.
			this.__return1.__hx_invoke1_o(((double) (0) ), result2);
			return null;
		}
		
	}
}


namespace utils {
	/// <summary>
	/// Per-index step for loading several resources. It takes an index into ids and a join
	/// function, registers that id as loading, and requests it as a UnityEngine.Object.
	/// </summary>
	public class ResourceDomain_getResources_294__Fun : haxe.lang.Function {
		public ResourceDomain_getResources_294__Fun(haxe.root.Array<object> results, haxe.root.Array<object> ids, ForkingProgressObject forkProgress, string[] error, ResourceDomain _g1, haxe.lang.Function __return) : base(2, 0) {
			this.results = results;
			this.ids = ids;
			this.forkProgress = forkProgress;
			this.error = error;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		public haxe.root.Array<object> results;
		
		public haxe.root.Array<object> ids;
		
		public ForkingProgressObject forkProgress;
		
		public string[] error;
		
		public ResourceDomain _g1;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			haxe.lang.Function _checkCanceled = __fn_dyn2 == haxe.lang.Runtime.undefined?((haxe.lang.Function) ((object) (__fn_float2)) ):((haxe.lang.Function) (__fn_dyn2) );
			// The index can arrive as a double or as a boxed value; the double is truncated to
			// int.
			int i = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((int) (__fn_float1) )) : (haxe.lang.Runtime.toInt(__fn_dyn1)) );
			int i1 = i;
			haxe.lang.Function _checkCanceled1 = _checkCanceled;
			// The id is looked up by position, so index i in ids matches position i in results.
			string id = haxe.lang.Runtime.toString(this.ids[i1]);
			IProgressObject progress = default(IProgressObject);
			// When a ForkingProgressObject was supplied, each resource gets its own fork;
			// otherwise its load has no progress object.
			if (( this.forkProgress != default(global::utils.ForkingProgressObject) )) {
				progress = ((IProgressObject) (this.forkProgress.fork(null, default(haxe.lang.Null<double>))) );
			}
			 else {
				progress = default(global::utils.IProgressObject);
			}
			
			// The per-resource handler keeps i so its result lands at the matching position.
			haxe.lang.Function _checkCanceled2 = ((haxe.lang.Function) (new global::utils.ResourceDomain_getResources_381__Fun_0(this.results, i1, this.error, this.__return, _checkCanceled1)) );
			ResourceDomain refThis = this._g1;
			int refs = default(int);
			// The loading count is raised before the request. Example: an id with no entry becomes
			// 1, which keeps it present for the cancellation checks until the release wrapper
			// lowers it.
			if (this._g1.m_loadingResources.exists(id)) {
				refs = this._g1.m_loadingResources.@get(id).@value;
			}
			 else {
				refs = default(int);
			}
			
			int r = (refs + 1);
			this._g1.m_loadingResources.@set(id, r);
			int r1 = r;
			// The callback chain is the release wrapper, then the per-resource handler, then the
			// join function with a finisher.
			this._g1.getResource_<object>(id, typeof(global::UnityEngine.Object), progress, new global::utils.ResourceDomain_getResources_381__Fun(id, refThis, _checkCanceled2));
			return null;
		}
		
	}
}
