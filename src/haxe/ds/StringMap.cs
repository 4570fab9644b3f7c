/*
 * Non-generic face of StringMap<T>: string-keyed lookup returns int, exists and remove return
 * bool, with resize, keys(), iterator() and casts for itself and IMap.
 */
namespace haxe.ds
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds.StringMap<object>))]
    public interface StringMap : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds_StringMap_cast<T_c>();
        
        object haxe_IMap_cast<K_c, V_c>();
        
        int lookup(string key);

        void resize(int newNBuckets);

        bool exists(string key);

        bool remove(string key);

        object keys();

        object iterator();
    }
}
