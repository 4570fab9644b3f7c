/*
 * Function objects that act as callbacks for BundleVersionManifest. Two are comparators that order
 * bundle names by the priority stored in the manifest's m_bundleToVersion map. One tests names
 * against a captured regex, and one joins the capture groups of a regex that has already matched.
 * Each unpacks its arguments from the runtime's float and dynamic slot pairs, and uses the float
 * as the value when the dynamic slot holds the undefined marker.
 */
using haxe.root;

namespace bundle
{
	public class BundleVersionManifest_load_59__Fun : global::haxe.lang.Function
	{
		public BundleVersionManifest_load_59__Fun(BundleVersionManifest _g) : base(2, 1)
		{
			// Keeps the manifest so the comparator can read its m_bundleToVersion map on every
			// call.
			this._g = _g;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// The second argument is bound to a and the first to b, so the result is
			// priority(first) minus priority(second). With priorities 5 and 2 the result is 3, so
			// a sort using this comparator puts lower priorities first.
			string a = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toString(((object) (__fn_float2) )) : global::haxe.lang.Runtime.toString(__fn_dyn2) );
			string b = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
			return ( ( global::bundle._BundleVersionManifest.BundleVersionInfo ) ( this._g.m_bundleToVersion.@get(b).value ) ) .priority - ( ( global::bundle._BundleVersionManifest.BundleVersionInfo ) ( this._g.m_bundleToVersion.@get(a).value ) ) .priority;
		}
		
		
		public BundleVersionManifest _g;
		
	}
	
	
	public class BundleVersionManifest_setPriority_158__Fun : global::haxe.lang.Function
	{
		public BundleVersionManifest_setPriority_158__Fun(BundleVersionManifest _g) : base(2, 1)
		{
			// Same captured state as the load comparator, so both callbacks read one shared map.
			this._g = _g;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			string a = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toString(((object) (__fn_float2) )) : global::haxe.lang.Runtime.toString(__fn_dyn2) );
			string b = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
			// Same ordering as the load comparator: priority(first) minus priority(second).
			return ( ( global::bundle._BundleVersionManifest.BundleVersionInfo ) ( this._g.m_bundleToVersion.@get(b).value ) ) .priority - ( ( global::bundle._BundleVersionManifest.BundleVersionInfo ) ( this._g.m_bundleToVersion.@get(a).value ) ) .priority;
		}
		
		
		public BundleVersionManifest _g;
		
	}
	
	
	public class BundleVersionManifest_cleanupOld_196__Fun : global::haxe.lang.Function
	{
		public BundleVersionManifest_cleanupOld_196__Fun(EReg patt) : base(1, 0)
		{
			this.patt = patt;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			string a = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
			// The result is match's return value, boxed as an object. The one captured EReg is
			// reused for every name.
			return this.patt.match(a);
		}
		
		
		public EReg patt;
		
	}
	
	
	public class BundleVersionManifest_cleanupOld_199__Fun : global::haxe.lang.Function
	{
		public BundleVersionManifest_cleanupOld_199__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Expects an EReg whose last match succeeded, because matched reads that match's
			// groups.
			global::haxe.root.EReg a = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::haxe.root.EReg) (((object) (__fn_float1) ))) : ((global::haxe.root.EReg) (__fn_dyn1) ) );
			// Joins groups one and two with an underscore, so groups "ui" and "3" give "ui_3".
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", a.matched(1)), "_"), a.matched(2));
		}
		
		
		/// <summary>
		/// A static slot for a shared instance. One instance can serve every caller because the
		/// function captures nothing.
		/// </summary>
		public static BundleVersionManifest_cleanupOld_199__Fun __hx_current;
		
	}
}
