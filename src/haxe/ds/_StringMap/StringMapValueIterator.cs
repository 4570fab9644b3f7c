/*
 * Non-generic face of StringMapValueIterator<T>, declaring hasNext and a cast typed by T_c.
 */
namespace haxe.ds._StringMap
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds._StringMap.StringMapValueIterator<object>))]
    public interface StringMapValueIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds__StringMap_StringMapValueIterator_cast<T_c>();
        
        bool hasNext();
    }
}
