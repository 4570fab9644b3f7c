/*
 * Non-generic face of ObjectMapKeyIterator<T, V>, declaring hasNext and a cast typed by T_c and
 * V_c.
 */
namespace haxe.ds._ObjectMap
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds._ObjectMap.ObjectMapKeyIterator<object, object>))]
    public interface ObjectMapKeyIterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds__ObjectMap_ObjectMapKeyIterator_cast<T_c, V_c>();
        
        bool hasNext();
    }
}
