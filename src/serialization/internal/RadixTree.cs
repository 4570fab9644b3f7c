namespace serialization.@internal
{
	/// <summary>
	/// The string table of serialized type info: a radix tree in which every stored string is a
	/// node, so common prefixes such as "model.component." are kept once. A string's flat ID is its
	/// node's index in m_map and never changes once given out, even when a later insert splits the
	/// node: the split puts a new node above it and shortens its fragment.
	/// </summary>
	public class RadixTree : global::haxe.lang.HxObject
	{
		public RadixTree(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// An empty tree: only the root, flat ID 0, whose path is the empty string.
		/// </summary>
		public RadixTree()
		{
			global::serialization.@internal.RadixTree.__hx_ctor_serialization__internal_RadixTree(this);
		}
		
		
		public static void __hx_ctor_serialization__internal_RadixTree(global::serialization.@internal.RadixTree __temp_me12)
		{
			__temp_me12.m_root = new global::serialization.@internal._RadixTree.RadixNode(0, "", null);
			__temp_me12.m_map = new global::haxe.root.Array<object>(new object[]{__temp_me12.m_root});
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::serialization.@internal.RadixTree(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::serialization.@internal.RadixTree();
		}
		
		
		/// <summary>
		/// Node of each flat ID; an ID past the end reads as null.
		/// </summary>
		public global::haxe.root.Array<object> m_map;
		
		public global::serialization.@internal._RadixTree.RadixNode m_root;
		
		/// <summary>
		/// The string of node n: its fragments from the root down, e.g. "model." then "Foo" gives
		/// "model.Foo".
		/// </summary>
		public virtual string uptree(global::serialization.@internal._RadixTree.RadixNode n)
		{
			global::System.Collections.Generic.List<string> parts = new global::System.Collections.Generic.List<string>();
			while (( n != null ))
			{
				parts.Add(n.fragment);
				n = n.parent;
			}
			
			parts.Reverse();
			return string.Concat(parts);
		}
		
		
		/// <summary>
		/// The string of flat ID id, or null when there is no such node.
		/// </summary>
		public virtual string lookup(int id)
		{
			global::serialization.@internal._RadixTree.RadixNode n = ((global::serialization.@internal._RadixTree.RadixNode) (this.m_map[id]) );
			if (( n == null ))
			{
				return null;
			}
			
			return this.uptree(n);
		}
		
		
		/// <summary>
		/// Stores s if needed and returns its flat ID; the same string always gets the same ID.
		/// </summary>
		public virtual int insert(string s)
		{
			if (( s == null ))
			{
				s = "";
			}
			
			global::serialization.@internal._RadixTree.RadixNode node = this.m_root;
			string rest = s;
			while (( rest.Length > 0 ))
			{
				global::serialization.@internal._RadixTree.RadixNode match = null;
				int c = 0;
				while (( c < node.children.length ))
				{
					global::serialization.@internal._RadixTree.RadixNode child = ((global::serialization.@internal._RadixTree.RadixNode) (node.children[c]) );
					if (( child.fragment[0] == rest[0] ))
					{
						match = child;
						break;
					}
					
					c++;
				}
				
				if (( match == null ))
				{
					global::serialization.@internal._RadixTree.RadixNode leaf = new global::serialization.@internal._RadixTree.RadixNode(this.m_map.length, rest, node);
					node.children.push(leaf);
					this.m_map.push(leaf);
					return leaf.id;
				}
				
				int common = 0;
				int max = global::System.Math.Min(match.fragment.Length, rest.Length);
				while (( ( common < max ) && ( match.fragment[common] == rest[common] ) ))
				{
					common++;
				}
				
				if (( common < match.fragment.Length ))
				{
					// The new node takes match's place under node and holds the shared prefix;
					// match keeps its ID and moves below it with the rest of its fragment.
					global::serialization.@internal._RadixTree.RadixNode mid = new global::serialization.@internal._RadixTree.RadixNode(this.m_map.length, match.fragment.Substring(0, common), node);
					this.m_map.push(mid);
					node.children[c] = mid;
					match.fragment = match.fragment.Substring(common);
					match.parent = mid;
					mid.children.push(match);
					match = mid;
				}
				
				node = match;
				rest = rest.Substring(common);
			}
			
			return node.id;
		}
		
		
		/// <summary>
		/// A tree with the same nodes and flat IDs that shares nothing with this one.
		/// </summary>
		public virtual global::serialization.@internal.RadixTree copy()
		{
			global::serialization.@internal.RadixTree tree = new global::serialization.@internal.RadixTree();
			int n = this.m_map.length;
			global::serialization.@internal._RadixTree.RadixNode[] nodes = new global::serialization.@internal._RadixTree.RadixNode[n];
			nodes[0] = tree.m_root;
			int i = 1;
			while (( i < n ))
			{
				global::serialization.@internal._RadixTree.RadixNode src = ((global::serialization.@internal._RadixTree.RadixNode) (this.m_map[i]) );
				nodes[i] = new global::serialization.@internal._RadixTree.RadixNode(i, src.fragment, null);
				i++;
			}
			
			i = 1;
			while (( i < n ))
			{
				global::serialization.@internal._RadixTree.RadixNode src1 = ((global::serialization.@internal._RadixTree.RadixNode) (this.m_map[i]) );
				global::serialization.@internal._RadixTree.RadixNode dst = nodes[i];
				dst.parent = nodes[src1.parent.id];
				dst.parent.children.push(dst);
				tree.m_map.push(dst);
				i++;
			}
			
			return tree;
		}
		
		
		/// <summary>
		/// Appends the tree to buf: the node count, then for each node after the root its parent's
		/// flat ID and its fragment, in flat-ID order. Numbers end with ':'; a fragment is its length,
		/// ':', then its characters.
		/// </summary>
		public virtual void writeTo(global::System.Text.StringBuilder buf)
		{
			global::serialization.Deflater.appendNumber(buf, ((long) (this.m_map.length) ));
			int i = 1;
			while (( i < this.m_map.length ))
			{
				global::serialization.@internal._RadixTree.RadixNode node = ((global::serialization.@internal._RadixTree.RadixNode) (this.m_map[i]) );
				global::serialization.Deflater.appendNumber(buf, ((long) (node.parent.id) ));
				global::serialization.Deflater.appendNumber(buf, ((long) (node.fragment.Length) ));
				buf.Append(node.fragment);
				i++;
			}
			
		}
		
		
		/// <summary>
		/// Reads a tree written by writeTo. Parents may have higher flat IDs than their children
		/// (a split adds the parent later), so the links are made after all nodes exist.
		/// </summary>
		public static global::serialization.@internal.RadixTree readFrom(global::serialization.stream.IInflateStream stream)
		{
			global::serialization.@internal.RadixTree tree = new global::serialization.@internal.RadixTree();
			int n = global::serialization.Inflater.readNumber(stream);
			int[] parents = new int[global::System.Math.Max(n, 1)];
			int i = 1;
			while (( i < n ))
			{
				parents[i] = global::serialization.Inflater.readNumber(stream);
				int len = global::serialization.Inflater.readNumber(stream);
				tree.m_map.push(new global::serialization.@internal._RadixTree.RadixNode(i, stream.readString(len), null));
				i++;
			}
			
			i = 1;
			while (( i < n ))
			{
				global::serialization.@internal._RadixTree.RadixNode node = ((global::serialization.@internal._RadixTree.RadixNode) (tree.m_map[i]) );
				global::serialization.@internal._RadixTree.RadixNode parent = ((global::serialization.@internal._RadixTree.RadixNode) (tree.m_map[parents[i]]) );
				if (( ( parent == null ) || ( parent == node ) ))
				{
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("invalid radix parent: ", global::haxe.lang.Runtime.toString(parents[i])));
				}
				
				node.parent = parent;
				parent.children.push(node);
				i++;
			}
			
			return tree;
		}
		
		
	}
}
