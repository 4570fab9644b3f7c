/*
 * Loads one resource by id for a ResourceDomain through chained callbacks and reports the outcome
 * as a model.Result through the caller's __return function. An entry callback receives the Result
 * of a prior step, stores any error message in a one-slot shared array, and hands a zero-argument
 * continuation to __join. The continuation checks that the domain is not disposed, that the id is
 * still in m_loadingResources and that no error was recorded. It then loads a "res:" id through
 * Unity Resources, passes the request to getResource_editor when there is no AssetBundleLoader, or
 * loads through an asset bundle, where a bundle callback stores the AssetBundleReference and an
 * asset callback registers the asset. Each domain records its loaded assets in its own
 * m_loadedResources, and the static s_resourceRefs counts them across all domains.
 */
namespace utils {
	/// <summary>
	/// Zero-argument continuation that the entry callback hands to __join after an error Result,
	/// with error[0] set from that message. It runs the same checks as the other continuations, so
	/// the recorded message is reported unless the disposal or cancellation check fails first.
	/// </summary>
	public class ResourceDomain_getResource__296__Fun_1<T> : global::haxe.lang.Function {
		
		/// <summary>
		/// Captures the request state. error is the same one-slot array the entry callback writes
		/// to, so a message stored there is visible when this continuation runs.
		/// </summary>
		public ResourceDomain_getResource__296__Fun_1(global::System.Type type, global::utils.IProgressObject progress, string id, string[] error, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (0) ), ((int) (0) )) {
			this.type = type;
			this.progress = progress;
			this.id = id;
			this.error = error;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The checks run in a fixed order: disposal, then cancellation, then recorded error. A
		/// disposed domain therefore reports "ResourceDomain is disposed" even if an error was also
		/// recorded. Outcomes go out through __return, and the method's own return value is always
		/// null.
		/// </summary>
		public override object __hx_invoke0_o() {
			// A null m_loadedResources is treated as a disposed domain. It is checked first
			// because every later branch reads or writes that map.
			if (this._g.m_loadedResources == null) {
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
			}
			else {
				// An id missing from m_loadingResources means the load was cancelled before this
				// continuation ran.
				if (!this._g.m_loadingResources.exists(this.id)) {
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
				}
				else {
					// A non-null error[0] is passed on as is, which ends the request before any
					// loading starts.
					if (!string.Equals(this.error[((int) (0) )], default(string))) {
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(this.error[((int) (0) )]));
					}
					else {
						// Ids starting with "res:" load from Unity Resources; for "res:ui/icon",
						// substr(id, 4) gives "ui/icon". This load is synchronous, so this branch
						// has no second cancellation check like the bundle callbacks have.
						if (this.id.StartsWith("res:")) {
							global::UnityEngine.Object resource1 = global::UnityEngine.Resources.Load(global::haxe.lang.StringExt.substr(this.id, 4, default(global::haxe.lang.Null<int>)), typeof(global::UnityEngine.Object));
							// When Resources.Load finds nothing at the path, the request fails
							// with a message that names the full id, prefix included.
							if (resource1 == default(global::UnityEngine.Object)) {
								string msg1 = global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id);
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg1));
							}
							else {
								// The count in s_resourceRefs rises only when this domain first
								// records the id. For example, if another domain already holds the
								// id with count 1, this domain adds its entry and the count
								// becomes 2. If this domain already had the id, neither map
								// changes, but the newly loaded object is still returned.
								if (!this._g.m_loadedResources.exists(this.id)) {
									this._g.m_loadedResources.set(this.id, resource1);
									// A missing entry counts as 0, so the first domain to hold the
									// id stores 1.
									int rc = ((int) (0) );
									if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
										rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
									}
									int ri = (rc + ((int) (1) ));
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
								}
								// Progress is optional. When it is present, it is set to 1 to mark
								// completion.
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::haxe.lang.Runtime.genericCast<T>(resource1)));
							}
						}
						else {
							// Without an AssetBundleLoader instance, the request goes to
							// getResource_editor with the same id, type, progress and __return,
							// and this continuation does nothing further.
							if (global::bundle.AssetBundleLoader.s_instance == default(global::bundle.AssetBundleLoader)) {
								this._g.getResource_editor<T>(this.id, this.type, this.progress, this.__return);
							}
							else {
								// The content manifest maps the file id to the id of the bundle
								// that contains it. A null bundle id ends the request with "File
								// not found in any bundle" and the id.
								string bid = global::haxe.lang.Runtime.toString(global::bundle.AssetBundleLoader.s_instance.m_contentManifest.fileToBundleID.get(this.id).toDynamic());
								if (!string.Equals(bid, default(string))) {
									// ref1 is a one-slot array shared with the bundle callback. It
									// starts with the reference this domain already holds for the
									// bundle, if there is one.
									global::bundle.AssetBundleReference[] ref1 = new global::bundle.AssetBundleReference[]{((global::bundle.AssetBundleReference) (this._g.m_bundleReferences.get(bid).value) )};
									global::utils.IProgressObject loadProgress = default(global::utils.IProgressObject);
									// When no reference is held, the bundle is loaded first.
									// bundleProgress wraps the caller's progress with bounds 0 and
									// 0.9 and is what loadBundle receives; it stays null when
									// there is no caller progress.
									if (((object) (ref1[((int) (0) )]) ) == default(object)) {
										global::utils.PartialProgressObject bundleProgress = default(global::utils.PartialProgressObject);
										if (this.progress != default(global::utils.IProgressObject)) {
											bundleProgress = new global::utils.PartialProgressObject(((double) (0) ), 0.9, this.progress);
										}
										else {
											bundleProgress = default(global::utils.PartialProgressObject);
										}
										if (this.progress != default(global::utils.IProgressObject)) {
											loadProgress = new global::utils.PartialProgressObject(0.9, ((double) (1) ), this.progress);
										}
										else {
											loadProgress = default(global::utils.IProgressObject);
										}
										// loadBundle reports to a
										// ResourceDomain_getResource__209__Fun_3 that is built
										// from the request state plus ref1 and bid.
										global::bundle.AssetBundleLoader.s_instance.loadBundle(bid, bundleProgress, new global::utils.ResourceDomain_getResource__209__Fun_3<T>(this.type, ref1, this.progress, this.id, bid, this._g, this.__return));
									}
									else {
										// A held reference is reused, and the asset is loaded from
										// it directly. result1 is a one-slot array that the asset
										// callback fills.
										loadProgress = this.progress;
										T[] result1 = new T[]{default(T)};
										ref1[((int) (0) )].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_7<T>(result1, this.progress, this.id, bid, this._g, this.__return));
									}
								}
								else {
									// The missing-bundle message includes the id so the failed
									// lookup can be identified.
									string notFoundMsg = global::haxe.lang.Runtime.concat("File not found in any bundle: ", this.id);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(notFoundMsg));
								}
							}
						}
					}
				}
			}
			return default(object);
		}
		
		
		public global::System.Type type;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		/// <summary>
		/// One-slot array shared with the entry callback. Slot 0 holds the recorded error message,
		/// or null.
		/// </summary>
		public string[] error;
		
		/// <summary>
		/// The ResourceDomain whose maps this request reads and updates.
		/// </summary>
		public global::utils.ResourceDomain _g;
		
		/// <summary>
		/// Receives the outcome. It is called with 0 in the numeric slot and the Result as the
		/// object argument.
		/// </summary>
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Asset callback that ResourceDomain_getResource__209__Fun_2 creates after it stores a freshly
	/// loaded bundle reference. It turns the loadAsset Result into the Result passed to __return.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_6<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__232__Fun_6(T[] result2, global::utils.IProgressObject progress, string id, string bid1, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.result2 = result2;
			this.progress = progress;
			this.id = id;
			this.bid1 = bid1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The argument is taken from __fn_dyn1 unless that is undefined, in which case __fn_float1
		/// is boxed instead; either way it is cast to model.Result. Index 0 carries an error
		/// message and index 1 the loaded value. Any other index leaves __return uncalled.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object e = ((object) (result.@params[((int) (0) )]) );
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(e)));
					break;
				}
				
				
				case 1:
				{
					// The value is stored in the shared slot first, and only then checked.
					this.result2[((int) (0) )] = global::haxe.lang.Runtime.genericCast<T>(result.@params[((int) (0) )]);
					// A value equal to default(T) counts as a failure, and the message names both
					// the id and the bundle id, for example "Could not instantiate resource a/b
					// from bundle c".
					if (global::haxe.lang.Runtime.eq(((object) (this.result2[((int) (0) )]) ), ((object) (default(T)) ))) {
						string msg = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id), " from bundle "), this.bid1);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					}
					else {
						// The domain may have been disposed while the asset was loading. In that
						// case nothing is registered.
						if (this._g.m_loadedResources == null) {
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
						}
						else {
							global::UnityEngine.Object resource = ((global::UnityEngine.Object) ((object) (this.result2[((int) (0) )])) );
							// The asset is registered and counted before the cancellation check.
							// The cancel branch below then undoes that count only if this request took it.
							bool added = !this._g.m_loadedResources.exists(this.id);
							if (added) {
								this._g.m_loadedResources.set(this.id, resource);
								int rc = ((int) (0) );
								if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
									rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
								}
								int ri = (rc + ((int) (1) ));
								global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
							}
							if (!this._g.m_loadingResources.exists(this.id)) {
								if (added) {
									global::UnityEngine.Object resource2 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.get(this.id).value) );
									// Undoing the count: if s_resourceRefs held 1, it drops to 0
									// and a non-GameObject asset is unloaded with
									// Resources.UnloadAsset. If it held 2, it drops to 1 and the
									// asset stays, because another domain still counts it.
									// GameObjects are left out of the unload.
									int resourceRefs = (global::utils.ResourceDomain.s_resourceRefs.get(this.id).value - ((int) (1) ));
									if (((resourceRefs == ((int) (0) ))) && (!(resource2 is global::UnityEngine.GameObject))) {
										global::UnityEngine.Resources.UnloadAsset(resource2);
									}
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, resourceRefs);
									this._g.m_loadedResources.remove(this.id);
								}
								// Cancellation is reported whether or not this request added the
								// entry.
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
							}
							else {
								// The load succeeded and was not cancelled, so progress is marked
								// complete before the loaded value is returned.
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(this.result2[((int) (0) )]));
							}
						}
					}
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// One-slot array that this callback fills with the loaded asset.
		/// </summary>
		public T[] result2;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		/// <summary>
		/// Bundle id, used only in the failure message.
		/// </summary>
		public string bid1;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Bundle callback that ResourceDomain_getResource__296__Fun_0 passes to loadBundle when the
	/// domain holds no reference for the bundle. On success it keeps the new AssetBundleReference
	/// for the domain and loads the asset through it.
	/// </summary>
	public class ResourceDomain_getResource__209__Fun_2<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__209__Fun_2(global::System.Type type, global::bundle.AssetBundleReference[] ref1, global::utils.IProgressObject progress, string id, string bid1, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.type = type;
			this.ref1 = ref1;
			this.progress = progress;
			this.id = id;
			this.bid1 = bid1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is unpacked the same way as in the asset callbacks. Index 0 is a bundle
			// load error, and index 1 carries the AssetBundleReference.
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object e = ((object) (result.@params[((int) (0) )]) );
					// A bundle load error is forwarded with its message converted to a string, and
					// ref1 is left untouched.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(e)));
					break;
				}
				
				
				case 1:
				{
					// The loaded reference is written into the shared holder before the disposal
					// and cancellation checks. In those early-exit cases it is disposed rather
					// than stored in the domain map.
					this.ref1[((int) (0) )] = ( (global::bundle.AssetBundleReference) (result.@params[((int) (0) )]) );
					if (this._g.m_loadedResources == null) {
						this.ref1[((int) (0) )].dispose();
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
					}
					else {
						if (!this._g.m_loadingResources.exists(this.id)) {
							this.ref1[((int) (0) )].dispose();
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
						}
						else {
							// The new reference is tagged with the domain's m_name. Any reference
							// already stored under this bundle id is disposed before it is
							// replaced, so the map keeps one live reference per bundle id.
							this.ref1[((int) (0) )].id = this._g.m_name;
							global::bundle.AssetBundleReference prevRef = ( (global::bundle.AssetBundleReference) (this._g.m_bundleReferences.get(this.bid1).value) );
							if (prevRef != default(global::bundle.AssetBundleReference)) {
								prevRef.dispose();
							}
							this._g.m_bundleReferences.set(this.bid1, this.ref1[((int) (0) )]);
							// A fresh result slot is created for
							// ResourceDomain_getResource__232__Fun_6, which finishes the request.
							// loadAsset receives the caller's full progress.
							T[] result1 = new T[]{default(T)};
							this.ref1[((int) (0) )].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_6<T>(result1, this.progress, this.id, this.bid1, this._g, this.__return));
						}
					}
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			return default(object);
		}
		
		
		public global::System.Type type;
		
		/// <summary>
		/// The one-slot array also held by the continuation that started the bundle load. This
		/// callback writes the new reference into it.
		/// </summary>
		public global::bundle.AssetBundleReference[] ref1;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid1;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Asset callback used when the domain already held a reference for the bundle. Its checks and
	/// bookkeeping match ResourceDomain_getResource__232__Fun_6.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_5<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__232__Fun_5(T[] result3, global::utils.IProgressObject progress, string id, string bid1, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.result3 = result3;
			this.progress = progress;
			this.id = id;
			this.bid1 = bid1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument comes from __fn_dyn1, or from the boxed __fn_float1 when __fn_dyn1 is
			// undefined, and is then read as a model.Result.
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object e = ((object) (result.@params[((int) (0) )]) );
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(e)));
					break;
				}
				
				
				case 1:
				{
					// The loaded value is written to the shared slot before it is compared with
					// default(T).
					this.result3[((int) (0) )] = global::haxe.lang.Runtime.genericCast<T>(result.@params[((int) (0) )]);
					if (global::haxe.lang.Runtime.eq(((object) (this.result3[((int) (0) )]) ), ((object) (default(T)) ))) {
						string msg = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id), " from bundle "), this.bid1);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					}
					else {
						// A domain disposed during the asset load ends the request without
						// touching any map.
						if (this._g.m_loadedResources == null) {
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
						}
						else {
							global::UnityEngine.Object resource = ((global::UnityEngine.Object) ((object) (this.result3[((int) (0) )])) );
							// added records whether this request put the id into
							// m_loadedResources. The cancel branch then removes and decrements
							// only an entry that this request created.
							bool added = (!this._g.m_loadedResources.exists(this.id));
							if (added) {
								this._g.m_loadedResources.set(this.id, resource);
								int rc = ((int) (0) );
								if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
									rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
								}
								int ri = (rc + ((int) (1) ));
								global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
							}
							// The id can leave m_loadingResources while loadAsset runs. In that
							// case any entry made above is reverted and the load is reported as
							// cancelled.
							if (!this._g.m_loadingResources.exists(this.id)) {
								if (added) {
									global::UnityEngine.Object resource2 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.get(this.id).value) );
									int resourceRefs = (global::utils.ResourceDomain.s_resourceRefs.get(this.id).value - ((int) (1) ));
									// Only the last count triggers an unload. With 3 counts the
									// value becomes 2 and the asset stays loaded.
									if (((resourceRefs == ((int) (0) ))) && (!(resource2 is global::UnityEngine.GameObject))) {
										global::UnityEngine.Resources.UnloadAsset(resource2);
									}
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, resourceRefs);
									this._g.m_loadedResources.remove(this.id);
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
							}
							else {
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								// Success returns the value from the shared slot, which is the
								// same object that was registered above.
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(this.result3[((int) (0) )]));
							}
						}
					}
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			return default(object);
		}
		
		
		public T[] result3;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid1;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Continuation handed to __join when the prior Result was not an error. It has the same checks
	/// as ResourceDomain_getResource__296__Fun_1, so a message already in error[0] still ends the
	/// request. Its bundle path uses ResourceDomain_getResource__209__Fun_2 and
	/// ResourceDomain_getResource__232__Fun_5.
	/// </summary>
	public class ResourceDomain_getResource__296__Fun_0<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__296__Fun_0(global::System.Type type, global::utils.IProgressObject progress, string id, string[] error, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (0) ), ((int) (0) )) {
			this.type = type;
			this.progress = progress;
			this.id = id;
			this.error = error;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			// The disposal check comes first because every later step uses the domain's maps.
			if (this._g.m_loadedResources == null) {
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
			}
			else {
				if (!this._g.m_loadingResources.exists(this.id)) {
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
				}
				else {
					// error[0] is checked even on this path, since the entry callback leaves the
					// slot as it found it.
					if (!string.Equals(this.error[((int) (0) )], default(string))) {
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(this.error[((int) (0) )]));
					}
					else {
						// The "res:" prefix is four characters long, so the path passed to
						// Resources.Load starts at index 4.
						if (this.id.StartsWith("res:")) {
							global::UnityEngine.Object resource2 = global::UnityEngine.Resources.Load(global::haxe.lang.StringExt.substr(this.id, 4, default(global::haxe.lang.Null<int>)), typeof(global::UnityEngine.Object));
							if (resource2 == default(global::UnityEngine.Object)) {
								string msg1 = global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id);
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg1));
							}
							else {
								if (!this._g.m_loadedResources.exists(this.id)) {
									this._g.m_loadedResources.set(this.id, resource2);
									int rc = ((int) (0) );
									if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
										rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
									}
									int ri = (rc + ((int) (1) ));
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
								}
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::haxe.lang.Runtime.genericCast<T>(resource2)));
							}
						}
						else {
							if (global::bundle.AssetBundleLoader.s_instance == default(global::bundle.AssetBundleLoader)) {
								this._g.getResource_editor<T>(this.id, this.type, this.progress, this.__return);
							}
							else {
								// A bundle id is needed before anything can be loaded from a
								// bundle. Without a manifest entry the request fails here.
								string bid = global::haxe.lang.Runtime.toString(global::bundle.AssetBundleLoader.s_instance.m_contentManifest.fileToBundleID.get(this.id).toDynamic());
								if (!string.Equals(bid, default(string))) {
									global::bundle.AssetBundleReference[] ref1 = new global::bundle.AssetBundleReference[]{((global::bundle.AssetBundleReference) (this._g.m_bundleReferences.get(bid).value) )};
									global::utils.IProgressObject loadProgress = default(global::utils.IProgressObject);
									// No reference is held for this bundle, so the bundle is
									// loaded and its callback takes over the rest of the request.
									if (((object) (ref1[((int) (0) )]) ) == default(object)) {
										global::utils.PartialProgressObject bundleProgress = default(global::utils.PartialProgressObject);
										if (this.progress != default(global::utils.IProgressObject)) {
											bundleProgress = new global::utils.PartialProgressObject(((double) (0) ), 0.9, this.progress);
										}
										else {
											bundleProgress = default(global::utils.PartialProgressObject);
										}
										if (this.progress != default(global::utils.IProgressObject)) {
											loadProgress = new global::utils.PartialProgressObject(0.9, ((double) (1) ), this.progress);
										}
										else {
											loadProgress = default(global::utils.IProgressObject);
										}
										// ref1 and bid go to the bundle callback so that it can
										// store the new reference under the bundle id.
										global::bundle.AssetBundleLoader.s_instance.loadBundle(bid, bundleProgress, new global::utils.ResourceDomain_getResource__209__Fun_2<T>(this.type, ref1, this.progress, this.id, bid, this._g, this.__return));
									}
									else {
										// With a held reference there is no bundle-load stage, so
										// loadAsset gets the caller's progress unwrapped.
										loadProgress = this.progress;
										T[] result1 = new T[]{default(T)};
										ref1[((int) (0) )].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_5<T>(result1, this.progress, this.id, bid, this._g, this.__return));
									}
								}
								else {
									string notFoundMsg = global::haxe.lang.Runtime.concat("File not found in any bundle: ", this.id);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(notFoundMsg));
								}
							}
						}
					}
				}
			}
			return default(object);
		}
		
		
		public global::System.Type type;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string[] error;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Entry callback that receives a prior Result and picks the continuation. For index 0 it
	/// stores the message in the shared error[0] and passes a
	/// ResourceDomain_getResource__296__Fun_1 to __join. For any other index it passes a
	/// ResourceDomain_getResource__296__Fun_0 and leaves error[0] untouched.
	/// </summary>
	public class ResourceDomain_getResource__161__Fun<T> : global::haxe.lang.Function {
		
		/// <summary>
		/// Only this callback holds __join. The continuations receive every other field but not
		/// __join.
		/// </summary>
		public ResourceDomain_getResource__161__Fun(global::System.Type type, global::utils.IProgressObject progress, string id, string[] error, global::utils.ResourceDomain _g, global::haxe.lang.Function __return, global::haxe.lang.Function __join) : base(((int) (1) ), ((int) (0) )) {
			this.type = type;
			this.progress = progress;
			this.id = id;
			this.error = error;
			this._g = _g;
			this.__return = __return;
			this.__join = __join;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is unpacked as in the other callbacks, by preferring __fn_dyn1 over the
			// boxed __fn_float1.
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object msg = ((object) (result.@params[((int) (0) )]) );
					// Writing into the shared array rather than a field lets the continuation read
					// the message through the same array instance.
					this.error[((int) (0) )] = global::haxe.lang.Runtime.toString(msg);
					this.__join.__hx_invoke1_o(((double) (0) ), new global::utils.ResourceDomain_getResource__296__Fun_1<T>(this.type, this.progress, this.id, this.error, this._g, this.__return));
					break;
				}
				
				
				default:
				{
					// Non-error Results carry nothing that this step keeps. They only choose the
					// continuation.
					this.__join.__hx_invoke1_o(((double) (0) ), new global::utils.ResourceDomain_getResource__296__Fun_0<T>(this.type, this.progress, this.id, this.error, this._g, this.__return));
					break;
				}
				
			}
			return default(object);
		}
		
		
		public global::System.Type type;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string[] error;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
		/// <summary>
		/// The function that receives the chosen zero-argument continuation.
		/// </summary>
		public global::haxe.lang.Function __join;
		
	}
}


namespace utils {
	/// <summary>
	/// Asset callback created by ResourceDomain_getResource__209__Fun_1 after it stores a freshly
	/// loaded bundle reference. Its checks and counting match
	/// ResourceDomain_getResource__232__Fun_6.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_4<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__232__Fun_4(T[] result4, global::utils.IProgressObject progress, string id, string bid2, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.result4 = result4;
			this.progress = progress;
			this.id = id;
			this.bid2 = bid2;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object e = ((object) (result.@params[((int) (0) )]) );
					// Asset load errors are forwarded with the message converted to a string.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(e)));
					break;
				}
				
				
				case 1:
				{
					// The loaded value goes into the one-slot array created by the bundle
					// callback.
					this.result4[((int) (0) )] = global::haxe.lang.Runtime.genericCast<T>(result.@params[((int) (0) )]);
					if (global::haxe.lang.Runtime.eq(((object) (this.result4[((int) (0) )]) ), ((object) (default(T)) ))) {
						string msg = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id), " from bundle "), this.bid2);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					}
					else {
						// If the domain was disposed during the load, the asset is neither
						// registered nor counted.
						if (this._g.m_loadedResources == null) {
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
						}
						else {
							global::UnityEngine.Object resource = ((global::UnityEngine.Object) ((object) (this.result4[((int) (0) )])) );
							// When another request of this domain already registered the id, added
							// is false. A later cancellation then leaves that entry and its count
							// alone.
							bool added = (!this._g.m_loadedResources.exists(this.id));
							if (added) {
								this._g.m_loadedResources.set(this.id, resource);
								int rc = ((int) (0) );
								if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
									rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
								}
								int ri = (rc + ((int) (1) ));
								global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
							}
							// Cancellation is checked only after registration. This is why the
							// revert below is needed when this request made the entry.
							if (!this._g.m_loadingResources.exists(this.id)) {
								if (added) {
									global::UnityEngine.Object resource2 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.get(this.id).value) );
									// Example: a count of 1 becomes 0 and a texture or other
									// non-GameObject asset is unloaded. A count of 2 becomes 1 and
									// nothing is unloaded.
									int resourceRefs = (global::utils.ResourceDomain.s_resourceRefs.get(this.id).value - ((int) (1) ));
									if (((resourceRefs == ((int) (0) ))) && (!(resource2 is global::UnityEngine.GameObject))) {
										global::UnityEngine.Resources.UnloadAsset(resource2);
									}
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, resourceRefs);
									this._g.m_loadedResources.remove(this.id);
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
							}
							else {
								// A missing progress object is skipped. Otherwise it is completed
								// before success is reported.
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(this.result4[((int) (0) )]));
							}
						}
					}
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			return default(object);
		}
		
		
		public T[] result4;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid2;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Bundle callback that ResourceDomain_getResource__296__Fun passes to loadBundle. Like
	/// ResourceDomain_getResource__209__Fun_2, it keeps the new reference only if the domain is
	/// live and the id is still loading, then continues with
	/// ResourceDomain_getResource__232__Fun_4.
	/// </summary>
	public class ResourceDomain_getResource__209__Fun_1<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__209__Fun_1(global::System.Type type, global::bundle.AssetBundleReference[] ref2, global::utils.IProgressObject progress, string id, string bid2, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.type = type;
			this.ref2 = ref2;
			this.progress = progress;
			this.id = id;
			this.bid2 = bid2;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object e = ((object) (result.@params[((int) (0) )]) );
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(e)));
					break;
				}
				
				
				case 1:
				{
					// The reference is written into the shared slot first, so each exit path below
					// works on the same object.
					this.ref2[((int) (0) )] = ( (global::bundle.AssetBundleReference) (result.@params[((int) (0) )]) );
					if (this._g.m_loadedResources == null) {
						// A disposed domain cannot store the reference, so it is disposed here
						// instead of being kept.
						this.ref2[((int) (0) )].dispose();
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
					}
					else {
						// For a cancelled load the freshly loaded reference is disposed and the
						// request is reported as cancelled.
						if (!this._g.m_loadingResources.exists(this.id)) {
							this.ref2[((int) (0) )].dispose();
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
						}
						else {
							// Tagging the reference with m_name and disposing any earlier
							// reference under bid2 keeps a single live reference per bundle id in
							// this domain.
							this.ref2[((int) (0) )].id = this._g.m_name;
							global::bundle.AssetBundleReference prevRef = ( (global::bundle.AssetBundleReference) (this._g.m_bundleReferences.get(this.bid2).value) );
							if (prevRef != default(global::bundle.AssetBundleReference)) {
								prevRef.dispose();
							}
							this._g.m_bundleReferences.set(this.bid2, this.ref2[((int) (0) )]);
							// result1 is the slot that ResourceDomain_getResource__232__Fun_4
							// fills. loadAsset gets the full caller progress.
							T[] result1 = new T[]{default(T)};
							this.ref2[((int) (0) )].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_4<T>(result1, this.progress, this.id, this.bid2, this._g, this.__return));
						}
					}
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			return default(object);
		}
		
		
		public global::System.Type type;
		
		/// <summary>
		/// One-slot array shared with the continuation that called loadBundle. It receives the new
		/// reference.
		/// </summary>
		public global::bundle.AssetBundleReference[] ref2;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid2;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Asset callback that ResourceDomain_getResource__296__Fun uses when the domain already holds
	/// a reference for the bundle.
	/// </summary>
	public class ResourceDomain_getResource__232__Fun_3<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__232__Fun_3(T[] result5, global::utils.IProgressObject progress, string id, string bid2, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.result5 = result5;
			this.progress = progress;
			this.id = id;
			this.bid2 = bid2;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ( (global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (((double) (__fn_float1) )) )) : (__fn_dyn1) )) );
			switch (result.index) {
				case 0:
				{
					object e = ((object) (result.@params[((int) (0) )]) );
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(e)));
					break;
				}
				
				
				case 1:
				{
					// The loaded value is stored in the shared one-slot array before any check.
					this.result5[((int) (0) )] = global::haxe.lang.Runtime.genericCast<T>(result.@params[((int) (0) )]);
					// A default value is a failure, and the message names the id and the bundle it
					// was requested from.
					if (global::haxe.lang.Runtime.eq(((object) (this.result5[((int) (0) )]) ), ((object) (default(T)) ))) {
						string msg = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id), " from bundle "), this.bid2);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
					}
					else {
						// Disposal during the load ends the request before any map is touched.
						if (this._g.m_loadedResources == null) {
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
						}
						else {
							global::UnityEngine.Object resource = ((global::UnityEngine.Object) ((object) (this.result5[((int) (0) )])) );
							// added marks an entry created by this request. Only such an entry is
							// undone if the load turns out to be cancelled.
							bool added = (!this._g.m_loadedResources.exists(this.id));
							if (added) {
								this._g.m_loadedResources.set(this.id, resource);
								int rc = ((int) (0) );
								if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
									rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
								}
								int ri = (rc + ((int) (1) ));
								global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
							}
							// An id removed from m_loadingResources during the load is treated as
							// a cancellation, even though the asset arrived.
							if (!this._g.m_loadingResources.exists(this.id)) {
								if (added) {
									global::UnityEngine.Object resource2 = ( (global::UnityEngine.Object) (this._g.m_loadedResources.get(this.id).value) );
									// The decrement mirrors the increment above. At 0,
									// non-GameObject assets are released through
									// Resources.UnloadAsset.
									int resourceRefs = (global::utils.ResourceDomain.s_resourceRefs.get(this.id).value - ((int) (1) ));
									if (((resourceRefs == ((int) (0) ))) && (!(resource2 is global::UnityEngine.GameObject))) {
										global::UnityEngine.Resources.UnloadAsset(resource2);
									}
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, resourceRefs);
									this._g.m_loadedResources.remove(this.id);
								}
								
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
							}
							else {
								// Progress is set to 1 only on success, after the cancellation
								// check has passed.
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(this.result5[((int) (0) )]));
							}
						}
					}
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			return default(object);
		}
		
		
		public T[] result5;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string bid2;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace utils {
	/// <summary>
	/// Zero-argument continuation with the same checks and branches as
	/// ResourceDomain_getResource__296__Fun_0. It uses ResourceDomain_getResource__209__Fun_1 for
	/// bundle loads and ResourceDomain_getResource__232__Fun_3 for held references.
	/// </summary>
	public class ResourceDomain_getResource__296__Fun<T> : global::haxe.lang.Function {
		
		public ResourceDomain_getResource__296__Fun(global::System.Type type, global::utils.IProgressObject progress, string id, string[] error, global::utils.ResourceDomain _g, global::haxe.lang.Function __return) : base(((int) (0) ), ((int) (0) )) {
			this.type = type;
			this.progress = progress;
			this.id = id;
			this.error = error;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Disposal, cancellation and recorded error are checked in that order before any loading
		/// starts.
		/// </summary>
		public override object __hx_invoke0_o() {
			if (this._g.m_loadedResources == null) {
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("ResourceDomain is disposed") )));
			}
			else {
				if (!this._g.m_loadingResources.exists(this.id)) {
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) ("Load was cancelled") )));
				}
				else {
					// A recorded message from the shared error slot ends the request as an error
					// with that exact text.
					if (!string.Equals(this.error[((int) (0) )], default(string))) {
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(this.error[((int) (0) )]));
					}
					else {
						// "res:" ids skip the bundle system and load synchronously through Unity
						// Resources.
						if (this.id.StartsWith("res:")) {
							global::UnityEngine.Object resource3 = global::UnityEngine.Resources.Load(global::haxe.lang.StringExt.substr(this.id, 4, default(global::haxe.lang.Null<int>)), typeof(global::UnityEngine.Object));
							if (resource3 == default(global::UnityEngine.Object)) {
								string msg1 = global::haxe.lang.Runtime.concat("Could not instantiate resource ", this.id);
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg1));
							}
							else {
								// The id is counted once per domain. If it is already registered,
								// the count stays the same and the fresh load is still returned.
								if (!this._g.m_loadedResources.exists(this.id)) {
									this._g.m_loadedResources.set(this.id, resource3);
									int rc = ((int) (0) );
									if (global::utils.ResourceDomain.s_resourceRefs.exists(this.id)) {
										rc = global::utils.ResourceDomain.s_resourceRefs.get(this.id).value;
									}
									int ri = (rc + ((int) (1) ));
									global::utils.ResourceDomain.s_resourceRefs.set(this.id, ri);
								}
								if (this.progress != default(global::utils.IProgressObject)) {
									this.progress.set(((double) (1) ));
								}
								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::haxe.lang.Runtime.genericCast<T>(resource3)));
							}
						}
						else {
							if (global::bundle.AssetBundleLoader.s_instance == default(global::bundle.AssetBundleLoader)) {
								this._g.getResource_editor<T>(this.id, this.type, this.progress, this.__return);
							}
							else {
								// The content manifest gives the bundle id for this file. A null
								// result means the file cannot be found in any bundle.
								string bid = global::haxe.lang.Runtime.toString(global::bundle.AssetBundleLoader.s_instance.m_contentManifest.fileToBundleID.get(this.id).toDynamic());
								if (!string.Equals(bid, default(string))) {
									global::bundle.AssetBundleReference[] ref1 = new global::bundle.AssetBundleReference[]{((global::bundle.AssetBundleReference) (this._g.m_bundleReferences.get(bid).value) )};
									global::utils.IProgressObject loadProgress = default(global::utils.IProgressObject);
									// With no reference held for this bundle, the bundle is loaded
									// first, using bundleProgress for its share of the caller's
									// progress.
									if (((object) (ref1[((int) (0) )]) ) == default(object)) {
										global::utils.PartialProgressObject bundleProgress = default(global::utils.PartialProgressObject);
										if (this.progress != default(global::utils.IProgressObject)) {
											// bundleProgress wraps the caller's progress with
											// bounds 0 and 0.9. It stays null when the caller gave
											// no progress.
											bundleProgress = new global::utils.PartialProgressObject(((double) (0) ), 0.9, this.progress);
										}
										else {
											bundleProgress = default(global::utils.PartialProgressObject);
										}
										if (this.progress != default(global::utils.IProgressObject)) {
											loadProgress = new global::utils.PartialProgressObject(0.9, ((double) (1) ), this.progress);
										}
										else {
											loadProgress = default(global::utils.IProgressObject);
										}
										global::bundle.AssetBundleLoader.s_instance.loadBundle(bid, bundleProgress, new global::utils.ResourceDomain_getResource__209__Fun_1<T>(this.type, ref1, this.progress, this.id, bid, this._g, this.__return));
									}
									else {
										// A reference already held by the domain is reused, and
										// the asset is requested straight from it.
										loadProgress = this.progress;
										T[] result1 = new T[]{default(T)};
										ref1[((int) (0) )].loadAsset<T>(this.id, this.type, this.progress, new global::utils.ResourceDomain_getResource__232__Fun_3<T>(result1, this.progress, this.id, bid, this._g, this.__return));
									}
								}
								else {
									// The failure message carries the id that the manifest could
									// not map to a bundle.
									string notFoundMsg = global::haxe.lang.Runtime.concat("File not found in any bundle: ", this.id);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(notFoundMsg));
								}
							}
						}
					}
				}
			}
			return default(object);
		}
		
		
		public global::System.Type type;
		
		public global::utils.IProgressObject progress;
		
		public string id;
		
		public string[] error;
		
		public global::utils.ResourceDomain _g;
		
		public global::haxe.lang.Function __return;
		
	}
}
