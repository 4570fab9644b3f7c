/*
 * Non-generic face of IntMap<T>: int-keyed lookup returns int, exists and remove return bool, plus
 * resize by bucket count and keys().
 */
namespace haxe.ds
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds.IntMap<object>))]
    public interface IntMap : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds_IntMap_cast<T_c>();
        
        object haxe_IMap_cast<K_c, V_c>();
        
        int lookup(int key);

        bool exists(int key);

        bool remove(int key);

        void resize(int newNBuckets);

        object keys();
    }
}
