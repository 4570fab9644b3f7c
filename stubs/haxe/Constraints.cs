// Stand-in for Haxe's standard library for C#: haxe.Constraints.IMap<K, V>, the name under which
// Haxe's haxe/Constraints.hx declares the map interface; it is the map interface of src/haxe/IMap.Generic.cs.
namespace haxe.Constraints
{
	public interface IMap<K, V> : global::haxe.IMap<K, V>
	{
	}
}
