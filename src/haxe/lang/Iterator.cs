/*
 * Iterator contract in two layers: the non-generic face holds hasNext and a cast, and Iterator<T>
 * extends it with a typed next().
 */
namespace haxe.lang
{
    [GenericInterface(typeof(global::haxe.lang.Iterator<object>))]
    public interface Iterator : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_lang_Iterator_cast<T_c>();
        
        bool hasNext();
    }

    public interface Iterator<T> : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::haxe.lang.Iterator
    {
        T next();
    }
}
