/*
 * Non-generic EnumValueMap face extending BalancedTree; besides casts for itself, IMap and
 * BalancedTree, it declares compareArgs over two Arrays and compareArg over two objects, both
 * returning int.
 */
using System;

namespace haxe.ds
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds.EnumValueMap<object, object>))]
    public interface EnumValueMap : haxe.lang.IHxObject, haxe.lang.IGenericObject, global::haxe.ds.BalancedTree
    {
        object haxe_ds_EnumValueMap_cast<K_c, V_c>();
        
        object haxe_IMap_cast<K_c, V_c>();
        
        object haxe_ds_BalancedTree_cast<K_c, V_c>();
        
        int compareArgs(haxe.root.Array a1, haxe.root.Array a2);

        int compareArg(object v1, object v2);
    }
}
