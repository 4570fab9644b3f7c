/*
 * Non-generic face of the generic ListIterator: hasNext plus a cast method parameterized by T_c.
 */
namespace _List
{
    [haxe.lang.GenericInterface(typeof(global::_List.ListIterator<object>))]
    public interface ListIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object _List_ListIterator_cast<T_c>();
        
        bool hasNext();
    }
}
