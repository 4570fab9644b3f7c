/*
 * Iterable contract in two layers: the non-generic face carries only a cast, and Iterable<T>
 * extends it with iterator() returning a typed Iterator<T>.
 */
namespace haxe.lang
{
    [GenericInterface(typeof(global::haxe.lang.Iterable<object>))]
    public interface Iterable : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_lang_Iterable_cast<T_c>();
    }

    public interface Iterable<T> : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::haxe.lang.Iterable
    {
        global::haxe.lang.Iterator<T> iterator();
    }
}
