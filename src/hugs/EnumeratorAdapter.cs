/*
 * Non-generic face of EnumeratorAdapter<T>, declaring hasNext and a cast typed by T_c.
 */
namespace hugs
{
    [haxe.lang.GenericInterface(typeof(global::hugs.EnumeratorAdapter<object>))]
    public interface EnumeratorAdapter : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object hugs_EnumeratorAdapter_cast<T_c>();
        
        bool hasNext();
    }
}
