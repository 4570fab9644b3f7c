/*
 * Typed map contract over keys K and values V: get yields a Null<V>, alongside set and exists.
 */
namespace haxe
{
    public interface IMap<K, V> : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::haxe.IMap
    {
        haxe.lang.Null<V> get(K k);
        
        void set(K k, V v);
        
        bool exists(K k);
    }
}
