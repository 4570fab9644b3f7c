/*
 * Non-generic face of ObjectMap<K, V>: resize by bucket count, keys() and iterator() as object,
 * plus casts for itself and IMap.
 */
namespace haxe.ds
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds.ObjectMap<object, object>))]
    public interface ObjectMap : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds_ObjectMap_cast<K_c, V_c>();
        
        object haxe_IMap_cast<K_c, V_c>();
        
        void resize(int newNBuckets);

        object keys();

        object iterator();
    }
}
