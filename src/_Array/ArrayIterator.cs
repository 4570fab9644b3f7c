/*
 * Non-generic face of the generic ArrayIterator, exposing hasNext and a cast method typed by T_c.
 */
namespace _Array
{
    [haxe.lang.GenericInterface(typeof(global::_Array.ArrayIterator<object>))]
    public interface ArrayIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object _Array_ArrayIterator_cast<T_c>();
        
        bool hasNext();
    }
}
