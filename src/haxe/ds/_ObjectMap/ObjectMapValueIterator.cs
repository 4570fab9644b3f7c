/*
 * Non-generic face of ObjectMapValueIterator<K, T>, declaring hasNext and a cast typed by K_c and
 * T_c.
 */
namespace haxe.ds._ObjectMap
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds._ObjectMap.ObjectMapValueIterator<object, object>))]
    public interface ObjectMapValueIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds__ObjectMap_ObjectMapValueIterator_cast<K_c, T_c>();
        
        bool hasNext();
    }
}
