/*
 * Non-generic IntMap key iterator face: hasNext, next returning an int key, and a T_c cast.
 */
namespace haxe.ds._IntMap
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds._IntMap.IntMapKeyIterator<object>))]
    public interface IntMapKeyIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds__IntMap_IntMapKeyIterator_cast<T_c>();
        
        bool hasNext();

        int next();
    }
}
