// Stand-in for Haxe's standard library for C#: haxe.ds.TreeNode<K, V>, a node of BalancedTree
// (implements the interface src/haxe/ds/TreeNode.cs).
namespace haxe.ds
{
	public class TreeNode<K, V> : global::haxe.lang.HxObject, global::haxe.ds.TreeNode
	{
		public global::haxe.ds.TreeNode<K, V> left;

		public global::haxe.ds.TreeNode<K, V> right;

		public K key;

		public V @value;

		public int _height;

		public TreeNode(global::haxe.ds.TreeNode<K, V> l, K k, V v, global::haxe.ds.TreeNode<K, V> r)
		{
			this.left = l;
			this.key = k;
			this.@value = v;
			this.right = r;
			int hl = (l == null) ? 0 : l._height;
			int hr = (r == null) ? 0 : r._height;
			this._height = ((hl > hr) ? hl : hr) + 1;
		}

		public object haxe_ds_TreeNode_cast<K_c, V_c>()
		{
			if (this is global::haxe.ds.TreeNode<K_c, V_c> same)
			{
				return same;
			}
			global::haxe.ds.TreeNode<K_c, V_c> l = (this.left == null) ? null : (global::haxe.ds.TreeNode<K_c, V_c>) this.left.haxe_ds_TreeNode_cast<K_c, V_c>();
			global::haxe.ds.TreeNode<K_c, V_c> r = (this.right == null) ? null : (global::haxe.ds.TreeNode<K_c, V_c>) this.right.haxe_ds_TreeNode_cast<K_c, V_c>();
			return new global::haxe.ds.TreeNode<K_c, V_c>(l, global::haxe.root.HxStdUtil.cast<K_c>(this.key), global::haxe.root.HxStdUtil.cast<V_c>(this.@value), r);
		}
	}
}
