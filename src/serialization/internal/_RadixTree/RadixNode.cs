namespace serialization.@internal._RadixTree
{
	/// <summary>
	/// One node of a RadixTree: the text it adds to its parent's path, and its flat ID, the
	/// node's index in the tree's m_map. The path of a node (its string) is the fragments from
	/// the root down to it.
	/// </summary>
	public class RadixNode : global::haxe.lang.HxObject
	{
		public RadixNode(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RadixNode(int id, string fragment, global::serialization.@internal._RadixTree.RadixNode parent)
		{
			global::serialization.@internal._RadixTree.RadixNode.__hx_ctor_serialization__internal__RadixTree_RadixNode(this, id, fragment, parent);
		}
		
		
		public static void __hx_ctor_serialization__internal__RadixTree_RadixNode(global::serialization.@internal._RadixTree.RadixNode __temp_me11, int id, string fragment, global::serialization.@internal._RadixTree.RadixNode parent)
		{
			__temp_me11.id = id;
			__temp_me11.fragment = fragment;
			__temp_me11.parent = parent;
			__temp_me11.children = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.@internal._RadixTree.RadixNode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public int id;
		
		public string fragment;
		
		public global::serialization.@internal._RadixTree.RadixNode parent;
		
		public global::haxe.root.Array<object> children;
	}
}
