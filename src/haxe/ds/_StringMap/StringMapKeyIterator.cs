/*
 * Non-generic StringMap key iterator face: hasNext, next yielding a string key, and a T_c cast.
 */
namespace haxe.ds._StringMap
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds._StringMap.StringMapKeyIterator<object>))]
    public interface StringMapKeyIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds__StringMap_StringMapKeyIterator_cast<T_c>();
        
        bool hasNext();

        string next();
    }
}
