/*
 * Non-generic face of TreeNode<K, V>; its only member is a cast typed by K_c and V_c.
 */
namespace haxe.ds
{
    [haxe.lang.GenericInterface(typeof(global::haxe.ds.TreeNode<object, object>))]
    public interface TreeNode : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object haxe_ds_TreeNode_cast<K_c, V_c>();
    }
}
