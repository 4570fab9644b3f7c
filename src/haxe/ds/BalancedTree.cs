/*
 * Non-generic face of BalancedTree<K, V>, exposing keys() as object and a cast typed by K_c and
 * V_c.
 */
namespace haxe.ds
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds.BalancedTree<object, object>))]
    public interface BalancedTree : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds_BalancedTree_cast<K_c, V_c>();
        
        object keys();
    }
}
