namespace bundle._BundleVersionManifest
{
	/// <summary>
	/// One bundle's line of the version manifest: its version, CRC, size in bytes and load
	/// priority (0 is preload). BundleVersionManifest keeps one per bundle ID and changes the
	/// fields in place.
	/// </summary>
	public class BundleVersionInfo : global::haxe.lang.HxObject
	{
		public BundleVersionInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public BundleVersionInfo(int version, double crc, int size, int priority)
		{
			global::bundle._BundleVersionManifest.BundleVersionInfo.__hx_ctor_bundle__BundleVersionManifest_BundleVersionInfo(this, version, crc, size, priority);
		}
		
		
		public static void __hx_ctor_bundle__BundleVersionManifest_BundleVersionInfo(global::bundle._BundleVersionManifest.BundleVersionInfo __temp_me, int version, double crc, int size, int priority)
		{
			__temp_me.version = version;
			__temp_me.crc = crc;
			__temp_me.size = size;
			__temp_me.priority = priority;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::bundle._BundleVersionManifest.BundleVersionInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public int version;
		
		public double crc;
		
		public int size;
		
		public int priority;
		
	}
}
