// Stand-in for Haxe's standard library for C#: haxe.IMap__Statics_.__hx_cast, which views a map
// (haxe.IMap) under other key/value type arguments.
namespace haxe
{
	public class IMap__Statics_
	{
		public static global::haxe.IMap<K_c, V_c> __hx_cast<K_c, V_c>(global::haxe.IMap me)
		{
			return (me != null) ? ((global::haxe.IMap<K_c, V_c>) (me.haxe_IMap_cast<K_c, V_c>())) : null;
		}
	}
}
