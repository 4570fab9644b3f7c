/*
 * Non-generic face of List<T>; its only member is a cast typed by T_c.
 */
namespace haxe.root
{
    [haxe.lang.GenericInterface(typeof(global::haxe.root.List<object>))]
    public interface List : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object List_cast<T_c>();
    }
}
