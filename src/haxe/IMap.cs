/*
 * Non-generic map face for IMap<object, object>, offering keys() as object and a two-type cast.
 */
namespace haxe
{
    [haxe.lang.GenericInterface(typeof(global::haxe.IMap<object, object>))]
    public interface IMap : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_IMap_cast<K_c, V_c>();
        
        object keys();
    }
}
