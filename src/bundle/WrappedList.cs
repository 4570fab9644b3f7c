namespace bundle
{
	/// <summary>
	/// Wraps one bundle's list of dependency bundle IDs so the list can be stored as a single map
	/// value (BundleContentManifest.bundleIDToDependencies).
	/// </summary>
	public class WrappedList : global::haxe.lang.HxObject
	{
		public WrappedList(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public WrappedList(global::haxe.root.Array<object> list)
		{
			global::bundle.WrappedList.__hx_ctor_bundle_WrappedList(this, list);
		}
		
		
		public static void __hx_ctor_bundle_WrappedList(global::bundle.WrappedList __temp_me, global::haxe.root.Array<object> list)
		{
			__temp_me.list = list;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::bundle.WrappedList(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public global::haxe.root.Array<object> list;
		
	}
}
