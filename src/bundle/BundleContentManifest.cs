namespace bundle
{
	/// <summary>
	/// What the bundles hold: which bundle each resource path is in (fileToBundleID) and which
	/// bundles each bundle needs loaded first (bundleIDToDependencies). Manifest lines are
	/// "bundleID:path" for a resource and "bundleID::dependencyID" for a dependency; a ':' inside
	/// a path is stored as '@', as in the prefab manifest. Every bundle named gets a dependency
	/// list, empty when it has none.
	/// </summary>
	public class BundleContentManifest : global::bundle.ManifestParser
	{
		public BundleContentManifest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public BundleContentManifest() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::bundle.BundleContentManifest.__hx_ctor_bundle_BundleContentManifest(this);
		}
		
		
		public static void __hx_ctor_bundle_BundleContentManifest(global::bundle.BundleContentManifest __temp_me)
		{
			global::bundle.ManifestParser.__hx_ctor_bundle_ManifestParser(__temp_me);
			__temp_me.fileToBundleID = new global::haxe.ds.StringMap<string>();
			__temp_me.bundleIDToDependencies = new global::haxe.ds.StringMap<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::bundle.BundleContentManifest(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle.BundleContentManifest();
		}
		
		
		public global::haxe.ds.StringMap<string> fileToBundleID;
		
		public global::haxe.ds.StringMap<object> bundleIDToDependencies;
		
		public override void addEntry(global::haxe.root.Array<object> parts)
		{
			string bid = global::haxe.lang.Runtime.toString(parts[0]);
			global::bundle.WrappedList deps = ((global::bundle.WrappedList) (this.bundleIDToDependencies.@get(bid).@value) );
			if (( deps == null ))
			{
				deps = new global::bundle.WrappedList(new global::haxe.root.Array<object>(new object[]{}));
				this.bundleIDToDependencies.@set(bid, deps);
			}
			
			string path = ( ( parts.length > 1 ) ? global::haxe.lang.Runtime.toString(parts[1]) : null );
			if (!global::utils.StringUtils.isNullOrEmpty(path))
			{
				this.fileToBundleID.@set(global::haxe.root.StringTools.replace(path, "@", ":"), bid);
			}
			else if (( ( parts.length > 2 ) && !global::utils.StringUtils.isNullOrEmpty(global::haxe.lang.Runtime.toString(parts[2])) ))
			{
				string dep = global::haxe.lang.Runtime.toString(parts[2]);
				if (( deps.list.indexOf(dep, default(global::haxe.lang.Null<int>)) < 0 ))
				{
					deps.list.push(dep);
				}
				
			}
			
		}
		
	}
}
