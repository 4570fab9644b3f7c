namespace bundle
{
	/// <summary>
	/// One user's hold on a loaded bundle (ResourceDomain keeps one per bundle ID and tags it with
	/// its own name in id). Assets are loaded out of the bundle through it; dispose lets the
	/// bundle go, once only.
	/// </summary>
	public class AssetBundleReference : global::haxe.lang.HxObject
	{
		public AssetBundleReference(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AssetBundleReference(global::bundle._AssetBundleLoader.LoadedAssetBundle loaded)
		{
			global::bundle.AssetBundleReference.__hx_ctor_bundle_AssetBundleReference(this, loaded);
		}
		
		
		public static void __hx_ctor_bundle_AssetBundleReference(global::bundle.AssetBundleReference __temp_me, global::bundle._AssetBundleLoader.LoadedAssetBundle loaded)
		{
			__temp_me.m_loaded = loaded;
			__temp_me.id = null;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::bundle.AssetBundleReference(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Who holds this reference (the name of the ResourceDomain that stored it).
		/// </summary>
		public string id;
		
		public global::bundle._AssetBundleLoader.LoadedAssetBundle m_loaded;
		
		/// <summary>
		/// Loads the asset at path out of the bundle; __return gets Success(asset) or Error(text).
		/// A disposed reference answers with an error.
		/// </summary>
		public virtual void loadAsset<T>(string path, global::System.Type type, global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			if (( ( this.m_loaded == null ) || ( global::bundle.AssetBundleLoader.s_instance == null ) ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.concat("Bundle reference is disposed, cannot load ", path)));
				return;
			}
			
			global::bundle.AssetBundleLoader.s_instance.loadAsset(this.m_loaded.m_bundle, path, type, progress, __return);
		}
		
		
		public virtual void dispose()
		{
			global::bundle._AssetBundleLoader.LoadedAssetBundle loaded = this.m_loaded;
			this.m_loaded = null;
			if (( loaded != null ))
			{
				loaded.releaseReference();
			}
			
		}
		
	}
}
