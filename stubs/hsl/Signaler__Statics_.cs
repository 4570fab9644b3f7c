// Stand-in for the statics that Haxe's C# target gives hsl's interface hsl.Signaler<Datatype>
// (src/hsl/Signaler.cs): __hx_cast views a type-erased signaler with the given data type.
namespace hsl
{
	public static class Signaler__Statics_
	{
		public static object __hx_cast<Datatype_c_c>(global::hsl.Signaler me)
		{
			return (me != null) ? me.hsl_Signaler_cast<Datatype_c_c>() : null;
		}
	}
}
