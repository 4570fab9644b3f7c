namespace bundle._AssetBundleLoader
{
	/// <summary>
	/// A bundle that AssetBundleLoader has loaded and keeps in m_loadedBundles, with the references
	/// it holds on the bundles it depends on. Users get it through references (getReference); when
	/// the last reference is disposed the bundle is unloaded and its dependency references are
	/// disposed in turn.
	/// </summary>
	public class LoadedAssetBundle : global::haxe.lang.HxObject
	{
		public LoadedAssetBundle(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoadedAssetBundle(string bid, global::UnityEngine.AssetBundle bundle, global::haxe.root.Array<object> dependencies)
		{
			global::bundle._AssetBundleLoader.LoadedAssetBundle.__hx_ctor_bundle__AssetBundleLoader_LoadedAssetBundle(this, bid, bundle, dependencies);
		}
		
		
		public static void __hx_ctor_bundle__AssetBundleLoader_LoadedAssetBundle(global::bundle._AssetBundleLoader.LoadedAssetBundle __temp_me, string bid, global::UnityEngine.AssetBundle bundle, global::haxe.root.Array<object> dependencies)
		{
			__temp_me.m_bid = bid;
			__temp_me.m_bundle = bundle;
			__temp_me.m_dependencies = ( (dependencies == null) ? new global::haxe.root.Array<object>(new object[]{}) : dependencies );
			__temp_me.m_refCount = 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::bundle._AssetBundleLoader.LoadedAssetBundle(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public string m_bid;
		
		public global::UnityEngine.AssetBundle m_bundle;
		
		/// <summary>
		/// The AssetBundleReference objects held on this bundle's dependencies.
		/// </summary>
		public global::haxe.root.Array<object> m_dependencies;
		
		public int m_refCount;
		
		/// <summary>
		/// A new reference for one user; each is disposed on its own.
		/// </summary>
		public virtual global::bundle.AssetBundleReference getReference()
		{
			this.m_refCount++;
			return new global::bundle.AssetBundleReference(this);
		}
		
		
		public virtual void releaseReference()
		{
			this.m_refCount--;
			if (( this.m_refCount > 0 ))
			{
				return;
			}
			
			global::bundle.AssetBundleLoader loader = global::bundle.AssetBundleLoader.s_instance;
			if (( ( loader != null ) && loader.m_loadedBundles.exists(this.m_bid) && ( loader.m_loadedBundles.@get(this.m_bid).@value == this ) ))
			{
				loader.unload(this.m_bid);
			}
			
			int i = 0;
			while (( i < this.m_dependencies.length ))
			{
				((global::bundle.AssetBundleReference) (this.m_dependencies[i++]) ).dispose();
			}
			
			this.m_dependencies = new global::haxe.root.Array<object>(new object[]{});
		}
		
	}
}
