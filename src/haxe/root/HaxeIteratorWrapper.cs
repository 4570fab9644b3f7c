/*
 * Non-generic face of HaxeIteratorWrapper<T>, declaring hasNext and a cast typed by T_c.
 */
namespace haxe.root
{
    [haxe.lang.GenericInterface(typeof(global::haxe.root.HaxeIteratorWrapper<object>))]
    public interface HaxeIteratorWrapper : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object HaxeIteratorWrapper_cast<T_c>();
        
        bool hasNext();
    }
}
