/*
 * Non-generic face of IntMapValueIterator<T>, declaring hasNext and a cast typed by T_c.
 */
namespace haxe.ds._IntMap
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds._IntMap.IntMapValueIterator<object>))]
    public interface IntMapValueIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds__IntMap_IntMapValueIterator_cast<T_c>();
        
        bool hasNext();
    }
}
