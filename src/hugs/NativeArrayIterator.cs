/*
 * Non-generic NativeArrayIterator face: hasNext, reset, and keys() returning an IntIterator, plus
 * a T_c cast.
 */
namespace hugs
{
    [haxe.lang.GenericInterface(typeof(global::hugs.NativeArrayIterator<object>))]
    public interface NativeArrayIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object hugs_NativeArrayIterator_cast<T_c>();
        
        bool hasNext();

        void reset();

        haxe.root.IntIterator keys();
    }
}
