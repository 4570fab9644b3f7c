/*
 * Keeps a tree of resource domains that load assets by id, cache them per domain and release them
 * together. A lookup walks from a domain up through its parents, so anything cached in an ancestor
 * is visible to all its descendants. getResource counts in-flight requests per id in
 * m_loadingResources and then runs getResource_. getResource_ loads from Resources for ids
 * starting with "res:", or from an asset bundle found through AssetBundleLoader's content
 * manifest, and reports each outcome to a callback as a model.Result. The static s_resourceRefs
 * counts how many domains currently cache each id, and clear uses it to unload an asset only when
 * the last domain lets it go. A null m_loadedResources marks a disposed domain, and
 * getLoadedResource, getResource_ and the load callbacks test it before touching the caches.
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
	
	/// <summary>
	/// Domains form a tree through parent and children, each with its own caches; disposing a
	/// domain disposes its whole subtree first.
	/// </summary>
	public class ResourceDomain : hl.HxObject, global::continuation.Async
	{
		/// <summary>
		/// Runs no initialisation, so every field stays null; a domain built this way reads as
		/// disposed because m_loadedResources is null.
		/// </summary>
		public ResourceDomain(hl.EmptyObject empty)
		{
		}
		
		
		public ResourceDomain(global::utils.ResourceDomain parent, string name)
		{
			global::utils.ResourceDomain.__hx_ctor_utils_ResourceDomain(this, parent, name);
		}
		
		
		/// <summary>
		/// Builds the dotted m_name from the parent's name, creates empty caches and registers the
		/// new domain in the parent's children. Example: a child "ui" of root is named "root.ui",
		/// and a child "icons" of that one is named "root.ui.icons".
		/// </summary>
		public static void __hx_ctor_utils_ResourceDomain(global::utils.ResourceDomain __temp_me1384, global::utils.ResourceDomain parent, string name)
		{
			__temp_me1384.parent = parent;
			if ((__temp_me1384.parent != null))
			{
				__temp_me1384.m_name = hl.Runtime.concat(hl.Runtime.concat(hl.Runtime.concat(string.Empty, __temp_me1384.parent.m_name), "."), name);
			}
			else
			{
				__temp_me1384.m_name = name;
			}
			
			__temp_me1384.children = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1384.m_loadingResources = new global::haxe.ds.StringMap<int>();
			__temp_me1384.m_loadedResources = new global::haxe.ds.StringMap<object>();
			__temp_me1384.m_bundleReferences = new global::haxe.ds.StringMap<object>();
			if ((parent != null))
			{
				// This registration is what lets the parent's dispose loop find and dispose the
				// new domain.
				parent.children.push(__temp_me1384);
			}
			
		}
		
		
		/// <summary>
		/// Creates an instance for dynamic use without running the initialising constructor body.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new global::utils.ResourceDomain(hl.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Dynamic construction path: arr[0] is taken as the parent domain and arr[1] as the name.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::utils.ResourceDomain(((global::utils.ResourceDomain) (arr[0]) ), hl.Runtime.toString(arr[1]));
		}
		
		
		/// <summary>
		/// Shared top of the tree, created by the static constructor with no parent and the name
		/// "root".
		/// </summary>
		public static global::utils.ResourceDomain root;
		
		/// <summary>
		/// Process-wide count, per id, of how many domains hold that id in m_loadedResources. It
		/// rises only when a domain first caches an id and falls in clear or when a cancelled load
		/// undoes its entry.
		/// </summary>
		public static global::haxe.ds.StringMap<int> s_resourceRefs;
		
		static ResourceDomain()
		{
			global::utils.ResourceDomain.root = new global::utils.ResourceDomain(((global::utils.ResourceDomain) (default(global::utils.ResourceDomain)) ), "root");
			global::utils.ResourceDomain.s_resourceRefs = new global::haxe.ds.StringMap<int>();
		}
		
		
		/// <summary>
		/// Same as constructing with this domain as parent: the child joins children and is named
		/// under this domain's m_name.
		/// </summary>
		public virtual global::utils.ResourceDomain addChild(string name)
		{
			return new global::utils.ResourceDomain(this, name);
		}
		
		
		/// <summary>
		/// Synchronous lookup that never starts a load. It checks this domain, then each ancestor
		/// in turn, and returns the first cached object cast to T_c, or an error if no domain on
		/// the chain holds id.
		/// </summary>
		public virtual global::model.Result getLoadedResource<T_c>(string id, global::System.Type type)
		{
			if ((this.m_loadedResources == null))
			{
				return global::model.Result.Error("ResourceDomain is disposed");
			}
			
			{
				global::utils.ResourceDomain i = this;
				while ((i != null))
				{
					if (i.m_loadedResources.exists(id))
					{
						return global::model.Result.Success(((object) (hl.Runtime.genericCast<T_c>(((global::UnityEngine.Object) (i.m_loadedResources.get(id).@value) ))) ));
					}
					
					i = i.parent;
				}
				
			}
			
			return global::model.Result.Error(hl.Runtime.concat(hl.Runtime.concat("Resource ", id), " is not currently loaded"));
		}
		
		
		/// <summary>
		/// Entry point for asynchronous loads. It records one more outstanding request for id
		/// before delegating, and wraps __return so that count is taken back whatever the outcome.
		/// clear with cancellation empties these counts, which is how in-flight loads learn they
		/// were cancelled.
		/// </summary>
		public void getResource<T_c>(string id, global::System.Type type, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			global::utils.ResourceDomain self = this;
			int countNullable = default(int);
			if (this.m_loadingResources.exists(id))
			{
				countNullable = this.m_loadingResources.get(id).@value;
			}
			
			// A missing key leaves countNullable at 0, so the first request stores 1 and a second
			// concurrent request for the same id stores 2.
			int count = ( countNullable + 1 );
			this.m_loadingResources.set(id, count);
			this.getResource_<T_c>(id, type, progress, new global::utils.ResourceDomain_getResource_127__Fun<T_c>(id, self, __return));
		}
		
		
		/// <summary>
		/// Does the actual load and answers through __return even for outcomes known at once.
		/// Checks run in order: disposed domain, null id, null type, a cache walk up the parent
		/// chain, then Resources or bundle loading.
		/// </summary>
		public virtual void getResource_<T_c>(string id, global::System.Type type, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			global::utils.ResourceDomain self = this;
			if ((this.m_loadedResources == null))
			{
				__return.__hx_invoke1_o(default(double), global::model.Result.Error("ResourceDomain is disposed"));
				return;
			}
			else if (object.ReferenceEquals(id, default(string)))
			{
				__return.__hx_invoke1_o(default(double), global::model.Result.Error("Trying to get null resource"));
				return;
			}
			else if (hl.Runtime.typeEq(type, null))
			{
				__return.__hx_invoke1_o(default(double), global::model.Result.Error(hl.Runtime.concat(hl.Runtime.concat("Trying to get ", id), " with null class type")));
				return;
			}
			
			{
				// A cache hit in this domain or any ancestor answers at once, without touching ref
				// counts or progress.
				global::utils.ResourceDomain i = this;
				while ((i != null))
				{
					if (i.m_loadedResources.exists(id))
					{
						__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (hl.Runtime.genericCast<T_c>(((global::UnityEngine.Object) (i.m_loadedResources.get(id).@value) ))) )));
						return;
					}
					
					i = i.parent;
				}
				
			}
			
			// With a bundle loader present, the prefab dependency manifest is consulted first for
			// the paths id depends on.
			if ((global::bundle.AssetBundleLoader.s_instance != null))
			{
				global::haxe.root.Array<object> dependencies = default(global::haxe.root.Array<object>);
				global::bundle._PrefabDependencyManifest.Paths _dependencies = ((global::bundle._PrefabDependencyManifest.Paths) (global::bundle.AssetBundleLoader.s_instance.m_prefabDependencyManifest.m_dependencies.get(id).@value) );
				if ((_dependencies != null))
				{
					dependencies = _dependencies.paths;
				}
				else
				{
					dependencies = new global::haxe.root.Array<object>(new object[]{});
				}
				
				// One-element array used as a shared cell that the fork callback can write a
				// failure message into.
				string[] failed = new string[]{((string) (default(string)) )};
				// Dependencies, when present, go to ForkJoin.fork with a callback that carries
				// this request's id, type, progress, failed cell and __return.
				if ((!(global::haxe.root.Lambda.empty<object>(dependencies))))
				{
					cu::ForkJoin.fork<object>(dependencies, new global::utils.ResourceDomain_getResource__294__Fun<T_c>(type, progress, id, failed, self, __return));
				}
				else if ((this.m_loadedResources == null))
				{
					__return.__hx_invoke1_o(default(double), global::model.Result.Error("ResourceDomain is disposed"));
				}
				else if ((!(this.m_loadingResources.exists(id))))
				{
					__return.__hx_invoke1_o(default(double), global::model.Result.Error("Load was cancelled"));
				}
				else if ((!(object.ReferenceEquals(failed[0], default(string)))))
				{
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(((string) (failed[0]) )));
				}
				else if (id.StartsWith("res:"))
				{
					global::UnityEngine.Object res = global::UnityEngine.Resources.Load(global::haxe.lang.StringExt.substr(id, 4, default(global::haxe.lang.Null<int>)), typeof(global::UnityEngine.Object));
					if ((res == default(global::UnityEngine.Object)))
					{
						string msg = hl.Runtime.concat("Could not instantiate resource ", id);
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(msg));
						return;
					}
					
					// The global count rises only when this domain caches id for the first time,
					// so repeated loads into one domain count once and a single clear balances
					// them.
					if ((!(this.m_loadedResources.exists(id))))
					{
						this.m_loadedResources.set(id, ((object) (res) ));
						int countNullable1 = default(int);
						if (global::utils.ResourceDomain.s_resourceRefs.exists(id))
						{
							countNullable1 = global::utils.ResourceDomain.s_resourceRefs.get(id).@value;
						}
						
						int newCount = ( countNullable1 + 1 );
						global::utils.ResourceDomain.s_resourceRefs.set(id, newCount);
					}
					
					// Resources.Load has already returned synchronously, so progress goes straight
					// to 1.
					if ((progress != null))
					{
						progress.@set(1);
					}
					
					__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (hl.Runtime.genericCast<T_c>(((global::UnityEngine.Object) (res) ))) )));
					return;
				}
				else if ((global::bundle.AssetBundleLoader.s_instance == null))
				{
					this.getResource_editor<T_c>(id, type, progress, __return);
					return;
				}
				
				// The content manifest maps each file id to the bundle that holds it; a null
				// bundle id means no bundle contains the file.
				string bid = hl.Runtime.toString(global::bundle.AssetBundleLoader.s_instance.m_contentManifest.fileToBundleID.get(id).toDynamic());
				if ((!(object.ReferenceEquals(bid, default(string)))))
				{
					// Only this domain's own bundle references are reused, not its ancestors'. The
					// one-element array lets the bundle-load callback store the reference it
					// receives.
					global::bundle.AssetBundleReference[] @ref = new global::bundle.AssetBundleReference[]{((global::bundle.AssetBundleReference) (this.m_bundleReferences.get(bid).@value) )};
					global::utils.IProgressObject childProgress = default(global::utils.IProgressObject);
					// No open reference to this bundle yet, so the bundle is loaded first. When a
					// progress object was given, a PartialProgressObject with bounds 0 and 0.9 is
					// passed for the download.
					if ((@ref[0] == null))
					{
						global::utils.PartialProgressObject downloadProgress = default(global::utils.PartialProgressObject);
						if ((progress != null))
						{
							downloadProgress = new global::utils.PartialProgressObject(((double) (0) ), ((double) (0.9) ), progress);
						}
						else
						{
							downloadProgress = default(global::utils.PartialProgressObject);
						}
						
						if ((progress != null))
						{
							childProgress = new global::utils.PartialProgressObject(((double) (0.9) ), ((double) (1) ), progress);
						}
						else
						{
							childProgress = default(global::utils.IProgressObject);
						}
						
						// The callback receives the ref cell along with id, bid and __return, so
						// it can store the opened reference and go on to load the asset.
						global::bundle.AssetBundleLoader.s_instance.loadBundle(bid, downloadProgress, new global::utils.ResourceDomain_getResource__209__Fun_0<T_c>(type, @ref, progress, id, bid, self, __return));
					}
					else
					{
						// The bundle is already open in this domain, so the asset is loaded
						// straight from it.
						childProgress = progress;
						T_c[] result = new T_c[]{((T_c) (default(T_c)) )};
						// result is a one-element cell that the asset callback writes the loaded
						// object into before checking it.
						@ref[0].loadAsset<T_c>(id, type, progress, new global::utils.ResourceDomain_getResource__232__Fun_1<T_c>(result, progress, id, bid, self, __return));
					}
					
					return;
				}
				
				string msg2 = hl.Runtime.concat("File not found in any bundle: ", id);
				__return.__hx_invoke1_o(default(double), global::model.Result.Error(msg2));
				return;
			}
			else if (id.StartsWith("res:"))
			{
				global::UnityEngine.Object res1 = global::UnityEngine.Resources.Load(global::haxe.lang.StringExt.substr(id, 4, default(global::haxe.lang.Null<int>)), typeof(global::UnityEngine.Object));
				if ((res1 == default(global::UnityEngine.Object)))
				{
					string msg3 = hl.Runtime.concat("Could not instantiate resource ", id);
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(msg3));
					return;
				}
				
				if ((!(this.m_loadedResources.exists(id))))
				{
					this.m_loadedResources.set(id, ((object) (res1) ));
					int countNullable2 = default(int);
					if (global::utils.ResourceDomain.s_resourceRefs.exists(id))
					{
						countNullable2 = global::utils.ResourceDomain.s_resourceRefs.get(id).@value;
					}
					
					int newCount1 = ( countNullable2 + 1 );
					global::utils.ResourceDomain.s_resourceRefs.set(id, newCount1);
				}
				
				if ((progress != null))
				{
					progress.@set(1);
				}
				
				__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (hl.Runtime.genericCast<T_c>(((global::UnityEngine.Object) (res1) ))) )));
				return;
			}
			else if ((global::bundle.AssetBundleLoader.s_instance == null))
			{
				this.getResource_editor<T_c>(id, type, progress, __return);
				return;
			}
			
			string bid1 = hl.Runtime.toString(global::bundle.AssetBundleLoader.s_instance.m_contentManifest.fileToBundleID.get(id).toDynamic());
			if ((!(object.ReferenceEquals(bid1, default(string)))))
			{
				global::bundle.AssetBundleReference[] ref1 = new global::bundle.AssetBundleReference[]{((global::bundle.AssetBundleReference) (this.m_bundleReferences.get(bid1).@value) )};
				global::utils.IProgressObject childProgress1 = default(global::utils.IProgressObject);
				if ((ref1[0] == null))
				{
					global::utils.PartialProgressObject downloadProgress1 = default(global::utils.PartialProgressObject);
					if ((progress != null))
					{
						downloadProgress1 = new global::utils.PartialProgressObject(((double) (0) ), ((double) (0.9) ), progress);
					}
					else
					{
						downloadProgress1 = default(global::utils.PartialProgressObject);
					}
					
					if ((progress != null))
					{
						childProgress1 = new global::utils.PartialProgressObject(((double) (0.9) ), ((double) (1) ), progress);
					}
					else
					{
						childProgress1 = default(global::utils.IProgressObject);
					}
					
					global::bundle.AssetBundleLoader.s_instance.loadBundle(bid1, downloadProgress1, new global::utils.ResourceDomain_getResource__209__Fun<T_c>(type, ref1, progress, id, bid1, self, __return));
				}
				else
				{
					childProgress1 = progress;
					T_c[] result1 = new T_c[]{((T_c) (default(T_c)) )};
					ref1[0].loadAsset<T_c>(id, type, progress, new global::utils.ResourceDomain_getResource__232__Fun<T_c>(result1, progress, id, bid1, self, __return));
				}
				
				return;
			}
			
			string msg5 = hl.Runtime.concat("File not found in any bundle: ", id);
			__return.__hx_invoke1_o(default(double), global::model.Result.Error(msg5));
		}
		
		
		/// <summary>
		/// In this class the fallback for a missing bundle loader always reports an error; because
		/// it is virtual, a subclass can replace it.
		/// </summary>
		public virtual void getResource_editor<T_c>(string id, global::System.Type type, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			__return.__hx_invoke1_o(default(double), global::model.Result.Error("AssetBundleLoader not initialized"));
		}
		
		
		/// <summary>
		/// Asks obj to list its resource ids into a StringSet, then loads them through
		/// ForkJoin.fork with a shared progress object and failure cell. An error from the listing
		/// step goes straight to __return.
		/// </summary>
		public virtual void loadDependencies(global::model.component.IResourceDependency obj, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			global::utils.ResourceDomain self = this;
			global::utils.StringSet objDepCollector = new global::utils.StringSet();
			global::model.Result result = obj.getResourceDependencies(objDepCollector);
			// Result index 0 carries an error message in params[0]; index 1 is the success case
			// carrying Nothing.
			switch (result.index)
			{
				case 0:
				{
					string msg = hl.Runtime.toString(result.@params[0]);
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
					global::utils.ForkingProgressObject rawCollectingProgress = default(global::utils.ForkingProgressObject);
					if ((progress != null))
					{
						// ForkingProgressObject is given the number of collected ids, m_count, as
						// its share count.
						rawCollectingProgress = new global::utils.ForkingProgressObject(progress, objDepCollector.m_count);
					}
					else
					{
						rawCollectingProgress = default(global::utils.ForkingProgressObject);
					}
					
					string[] failed = new string[]{((string) (default(string)) )};
					// An object with no dependencies finishes at once; failed[0] is still null
					// here, so this yields Nothing.Success.
					if ((!(global::haxe.root.Lambda.empty<object>(objDepCollector))))
					{
						cu::ForkJoin.fork<object>(objDepCollector, new global::utils.ResourceDomain_loadDependencies_294__Fun(rawCollectingProgress, failed, self, __return));
					}
					else
					{
						__return.__hx_invoke1_o(default(double), ( (( !(object.ReferenceEquals(failed[0], default(string))) )) ? (global::model.Result.Error(failed[0])) : (((global::model.Result) (global::model.Nothing.Success) )) ));
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Loads the given ids through a fork over their indices 0..n-1 rather than over the ids
		/// themselves. The callback receives ids, the results array, the progress object and the
		/// failed cell.
		/// </summary>
		public virtual void getResources(global::haxe.root.Array<object> ids, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			global::utils.ResourceDomain self = this;
			global::haxe.root.Array<object> results = new global::haxe.root.Array<object>(new object[]{});
			string[] failed = new string[]{((string) (default(string)) )};
			global::haxe.root.Array<int> idNumbers;
			global::haxe.root.Array<int> result = new global::haxe.root.Array<int>(new int[]{});
			int index = 0;
			int count = ids.length;
			// Example: three ids give idNumbers [0, 1, 2] and a ForkingProgressObject created with
			// count 3.
			while ((index < count))
			{
				int i = index++;
				result.push(i);
			}
			
			idNumbers = result;
			global::utils.ForkingProgressObject rawCollectingProgress = default(global::utils.ForkingProgressObject);
			if ((progress != null))
			{
				rawCollectingProgress = new global::utils.ForkingProgressObject(progress, idNumbers.length);
			}
			else
			{
				rawCollectingProgress = default(global::utils.ForkingProgressObject);
			}
			
			// An empty ids array succeeds at once with an empty results array.
			if ((!(global::haxe.root.Lambda.empty<int>(idNumbers))))
			{
				cu::ForkJoin.fork<int>(idNumbers, new global::utils.ResourceDomain_getResources_294__Fun(results, ids, rawCollectingProgress, failed, self, __return));
			}
			else
			{
				__return.__hx_invoke1_o(default(double), ( (( !(object.ReferenceEquals(failed[0], default(string))) )) ? (global::model.Result.Error(failed[0])) : (global::model.Result.Success(results)) ));
			}
			
		}
		
		
		/// <summary>
		/// Releases everything this domain has cached and every bundle reference it holds, then
		/// leaves it with empty caches so it can load again.
		/// </summary>
		public virtual void clear(global::haxe.lang.Null<bool> cancelOutstanding)
		{
			// cancelOutstanding defaults to true when no value is passed, which is how dispose
			// calls it.
			bool cancel = ( (( ! (cancelOutstanding.hasValue) )) ? (true) : (cancelOutstanding.@value) );
			if ((this.m_loadedResources == null))
			{
				return;
			}
			
			// Replacing the in-flight map means each pending request finds its id missing when it
			// completes, so it reports "Load was cancelled" and drops what it would have cached.
			if (cancel)
			{
				this.m_loadingResources = new global::haxe.ds.StringMap<int>();
			}
			
			object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_loadedResources);
			while (hl.Runtime.toBool(hl.Runtime.callField(keys, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				string id = global::haxe.lang.Runtime.toString(hl.Runtime.callField(keys, "next", 1224901875, default(global::haxe.root.Array)));
				global::UnityEngine.Object res = ((global::UnityEngine.Object) (this.m_loadedResources.get(id).@value) );
				// Each cached id drops one global reference. The asset is unloaded only when no
				// domain holds it any more, and GameObjects are skipped. Example: two domains
				// cache a texture (count 2); clearing one leaves 1, and clearing the other reaches
				// 0 and unloads it.
				int refCount = global::utils.ResourceDomain.s_resourceRefs.get(id).@value - 1;
				if (( ( (refCount == 0) ) && ( ! ((( (res is global::UnityEngine.GameObject) )))) ))
				{
					global::UnityEngine.Resources.UnloadAsset(res);
				}
				
				global::utils.ResourceDomain.s_resourceRefs.set(id, refCount);
			}
			
			object references = new global::haxe.ds._StringMap.StringMapValueIterator<object>(this.m_bundleReferences);
			while (hl.Runtime.toBool(hl.Runtime.callField(references, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				global::bundle.AssetBundleReference reference = ((global::bundle.AssetBundleReference) (hl.Runtime.callField(references, "next", 1224901875, default(global::haxe.root.Array))) );
				// Bundle references are disposed only after the assets cached from them have been
				// released above.
				reference.dispose();
			}
			
			// Fresh maps rather than null keep the domain usable; only dispose sets them to null.
			this.m_bundleReferences = new global::haxe.ds.StringMap<object>();
			this.m_loadedResources = new global::haxe.ds.StringMap<object>();
		}
		
		
		/// <summary>
		/// Tears down this domain and its subtree. A second call does nothing because
		/// m_loadedResources is already null.
		/// </summary>
		public virtual void dispose()
		{
			if ((this.m_loadedResources != null))
			{
				// Each child's dispose removes that child from this children array, which is what
				// lets the loop advance. Children go first, so their assets and bundles are
				// released before this domain's.
				while ((this.children.length > 0))
				{
					((global::utils.ResourceDomain) (this.children[0]) ).dispose();
				}
				
				// Detaching removes this domain from the parent's children, so the parent's own
				// dispose loop will not reach it again.
				if ((this.parent != null))
				{
					this.parent.children.remove(this);
					this.parent = null;
				}
				
				// Passing no value makes clear cancel outstanding loads as well.
				this.clear(default(global::haxe.lang.Null<bool>));
				// The null here is the disposed marker that the loading paths test.
				this.m_loadedResources = null;
				this.m_bundleReferences = null;
			}
			
		}
		
		
		/// <summary>
		/// Null for root and after dispose; getLoadedResource and getResource_ walk this chain
		/// upward.
		/// </summary>
		public global::utils.ResourceDomain parent;
		
		public global::haxe.root.Array<object> children;
		
		/// <summary>
		/// Outstanding request count per id, raised by getResource and lowered by its completion
		/// wrapper. An id missing here means its request was cancelled.
		/// </summary>
		public global::haxe.ds.StringMap<int> m_loadingResources;
		
		/// <summary>
		/// Assets this domain has cached, by id; null once the domain is disposed.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_loadedResources;
		
		/// <summary>
		/// Open bundle references by bundle id, reused by later loads from the same bundle and
		/// disposed by clear.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_bundleReferences;
		
		/// <summary>
		/// Dotted path from the root; it is also assigned as the id of bundle references this
		/// domain opens.
		/// </summary>
		public string m_name;
		
		/// <summary>
		/// Dynamic field writes, selected by the runtime hash of the field name; hashes not listed
		/// fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 284615325:
					{
						this.m_name = hl.Runtime.toString(value);
						return value;
					}
					
					
					case 1190632380:
					{
						this.m_bundleReferences = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1561293838:
					{
						this.m_loadedResources = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 568384795:
					{
						this.m_loadingResources = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1886001471:
					{
						this.children = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1836975402:
					{
						this.parent = ((global::utils.ResourceDomain) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods are returned as closures bound to this domain, and fields are returned directly.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 994869407:
					{
						return new global::haxe.lang.Closure(this, "dispose", 994869407);
					}
					
					
					case 1213952397:
					{
						return new global::haxe.lang.Closure(this, "clear", 1213952397);
					}
					
					
					case 1225225327:
					{
						return new global::haxe.lang.Closure(this, "getResources", 1225225327);
					}
					
					
					case 413424431:
					{
						return new global::haxe.lang.Closure(this, "loadDependencies", 413424431);
					}
					
					
					case 102034504:
					{
						return new global::haxe.lang.Closure(this, "getResource_editor", 102034504);
					}
					
					
					case 1225225307:
					{
						return new global::haxe.lang.Closure(this, "getResource_", 1225225307);
					}
					
					
					case 949231492:
					{
						return new global::haxe.lang.Closure(this, "getResource", 949231492);
					}
					
					
					case 1114905897:
					{
						return new global::haxe.lang.Closure(this, "getLoadedResource", 1114905897);
					}
					
					
					case 1058459579:
					{
						return new global::haxe.lang.Closure(this, "addChild", 1058459579);
					}
					
					
					case 284615325:
					{
						return this.m_name;
					}
					
					
					case 1190632380:
					{
						return this.m_bundleReferences;
					}
					
					
					case 1561293838:
					{
						return this.m_loadedResources;
					}
					
					
					case 568384795:
					{
						return this.m_loadingResources;
					}
					
					
					case 1886001471:
					{
						return this.children;
					}
					
					
					case 1836975402:
					{
						return this.parent;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic calls run the generic methods with object as the type argument. Void methods end
		/// with a null result, while getLoadedResource and addChild return their values.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					case 1213952397:
					{
						this.clear(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
						break;
					}
					
					
					case 1225225327:
					{
						this.getResources(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (dynargs[0]) )) ))) ), ((global::utils.IProgressObject) (((global::utils.IProgressObject) (dynargs[1]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
						break;
					}
					
					
					case 413424431:
					{
						this.loadDependencies(((global::model.component.IResourceDependency) (((global::model.component.IResourceDependency) (dynargs[0]) )) ), ((global::utils.IProgressObject) (((global::utils.IProgressObject) (dynargs[1]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
						break;
					}
					
					
					case 102034504:
					{
						this.getResource_editor<object>(hl.Runtime.toString(dynargs[0]), ((global::System.Type) (((global::System.Type) (dynargs[1]) )) ), ((global::utils.IProgressObject) (((global::utils.IProgressObject) (dynargs[2]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
						break;
					}
					
					
					case 1225225307:
					{
						this.getResource_<object>(hl.Runtime.toString(dynargs[0]), ((global::System.Type) (((global::System.Type) (dynargs[1]) )) ), ((global::utils.IProgressObject) (((global::utils.IProgressObject) (dynargs[2]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
						break;
					}
					
					
					case 949231492:
					{
						this.getResource<object>(hl.Runtime.toString(dynargs[0]), ((global::System.Type) (((global::System.Type) (dynargs[1]) )) ), ((global::utils.IProgressObject) (((global::utils.IProgressObject) (dynargs[2]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[3]) )) ));
						break;
					}
					
					
					case 1114905897:
					{
						return this.getLoadedResource<object>(hl.Runtime.toString(dynargs[0]), ((global::System.Type) (((global::System.Type) (dynargs[1]) )) ));
					}
					
					
					case 1058459579:
					{
						return this.addChild(hl.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("disposed");
			baseArr.push("m_name");
			baseArr.push("m_bundleReferences");
			baseArr.push("m_loadedResources");
			baseArr.push("m_loadingResources");
			baseArr.push("children");
			baseArr.push("parent");
			base.__hx_getFields(baseArr);
		}
		
	}
}
