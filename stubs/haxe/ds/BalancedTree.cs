// Stand-in for Haxe's standard library for C#: haxe.ds.BalancedTree<K, V>, Haxe's ordered map on a
// height-balanced (AVL) binary tree ordered by compare (Reflect.compare here; EnumValueMap orders
// enum values); implements the interfaces src/haxe/ds/BalancedTree.cs and src/haxe/IMap.Generic.cs.
namespace haxe.ds
{
	public class BalancedTree<K, V> : global::haxe.lang.HxObject, global::haxe.ds.BalancedTree, global::haxe.IMap<K, V>, global::haxe.ds.IHxDynMap, global::haxe.root.IHxIterable
	{
		public global::haxe.ds.TreeNode<K, V> root;

		public BalancedTree()
		{
		}

		public static global::haxe.ds.BalancedTree<K_c, V_c> __hx_cast<K_c, V_c>(global::haxe.ds.BalancedTree me)
		{
			return (me != null) ? ((global::haxe.ds.BalancedTree<K_c, V_c>) (me.haxe_ds_BalancedTree_cast<K_c, V_c>())) : null;
		}

		/// <summary>A tree of the same kind under other type arguments, with converted entries.</summary>
		protected virtual global::haxe.ds.BalancedTree<K_c, V_c> emptyLike<K_c, V_c>()
		{
			return new global::haxe.ds.BalancedTree<K_c, V_c>();
		}

		public object haxe_ds_BalancedTree_cast<K_c, V_c>()
		{
			if (this is global::haxe.ds.BalancedTree<K_c, V_c> same)
			{
				return same;
			}
			global::haxe.ds.BalancedTree<K_c, V_c> r = this.emptyLike<K_c, V_c>();
			if (this.root != null)
			{
				r.root = (global::haxe.ds.TreeNode<K_c, V_c>) this.root.haxe_ds_TreeNode_cast<K_c, V_c>();
			}
			return r;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			if (this is global::haxe.IMap<K_c, V_c> same)
			{
				return same;
			}
			return new global::haxe.ds.HxMapView<K_c, V_c>(this);
		}

		/// <summary>Orders keys: negative when k1 comes first.</summary>
		public virtual int compare(K k1, K k2)
		{
			return global::haxe.root.HxStdUtil.compare(k1, k2);
		}

		public void set(K key, V @value)
		{
			this.root = this.setLoop(key, @value, this.root);
		}

		public global::haxe.lang.Null<V> @get(K key)
		{
			global::haxe.ds.TreeNode<K, V> node = this.find(key);
			return (node == null) ? default(global::haxe.lang.Null<V>) : new global::haxe.lang.Null<V>(node.@value, true);
		}

		public bool exists(K key)
		{
			return this.find(key) != null;
		}

		public bool remove(K key)
		{
			bool removed = false;
			this.root = this.removeLoop(key, this.root, ref removed);
			return removed;
		}

		private global::haxe.ds.TreeNode<K, V> find(K key)
		{
			global::haxe.ds.TreeNode<K, V> node = this.root;
			while (node != null)
			{
				int c = this.compare(key, node.key);
				if (c == 0)
				{
					return node;
				}
				node = (c < 0) ? node.left : node.right;
			}
			return null;
		}

		private static int height(global::haxe.ds.TreeNode<K, V> n)
		{
			return (n == null) ? 0 : n._height;
		}

		private global::haxe.ds.TreeNode<K, V> setLoop(K k, V v, global::haxe.ds.TreeNode<K, V> node)
		{
			if (node == null)
			{
				return new global::haxe.ds.TreeNode<K, V>(null, k, v, null);
			}
			int c = this.compare(k, node.key);
			if (c == 0)
			{
				return new global::haxe.ds.TreeNode<K, V>(node.left, k, v, node.right);
			}
			if (c < 0)
			{
				return balance(this.setLoop(k, v, node.left), node.key, node.@value, node.right);
			}
			return balance(node.left, node.key, node.@value, this.setLoop(k, v, node.right));
		}

		private global::haxe.ds.TreeNode<K, V> removeLoop(K k, global::haxe.ds.TreeNode<K, V> node, ref bool removed)
		{
			if (node == null)
			{
				return null;
			}
			int c = this.compare(k, node.key);
			if (c == 0)
			{
				removed = true;
				return merge(node.left, node.right);
			}
			if (c < 0)
			{
				return balance(this.removeLoop(k, node.left, ref removed), node.key, node.@value, node.right);
			}
			return balance(node.left, node.key, node.@value, this.removeLoop(k, node.right, ref removed));
		}

		/// <summary>Joins two trees whose keys are all ordered t1 before t2.</summary>
		private static global::haxe.ds.TreeNode<K, V> merge(global::haxe.ds.TreeNode<K, V> t1, global::haxe.ds.TreeNode<K, V> t2)
		{
			if (t1 == null)
			{
				return t2;
			}
			if (t2 == null)
			{
				return t1;
			}
			global::haxe.ds.TreeNode<K, V> m = t2;
			while (m.left != null)
			{
				m = m.left;
			}
			return balance(t1, m.key, m.@value, removeMin(t2));
		}

		private static global::haxe.ds.TreeNode<K, V> removeMin(global::haxe.ds.TreeNode<K, V> t)
		{
			if (t.left == null)
			{
				return t.right;
			}
			return balance(removeMin(t.left), t.key, t.@value, t.right);
		}

		/// <summary>A node of l, k/v and r, rotated so the heights of its sides differ by at most one.</summary>
		private static global::haxe.ds.TreeNode<K, V> balance(global::haxe.ds.TreeNode<K, V> l, K k, V v, global::haxe.ds.TreeNode<K, V> r)
		{
			int hl = height(l);
			int hr = height(r);
			// This stub rebalances as soon as the two sides' heights differ by two, where Haxe's
			// BalancedTree tolerates a difference of two and rotates only when it exceeds that.
			// Both keep every key and value in the same order, so lookups and iteration give the
			// same results, but the tree's shape and node heights can differ.
			if (hl > hr + 1)
			{
				if (height(l.left) >= height(l.right))
				{
					return new global::haxe.ds.TreeNode<K, V>(l.left, l.key, l.@value, new global::haxe.ds.TreeNode<K, V>(l.right, k, v, r));
				}
				return new global::haxe.ds.TreeNode<K, V>(new global::haxe.ds.TreeNode<K, V>(l.left, l.key, l.@value, l.right.left), l.right.key, l.right.@value, new global::haxe.ds.TreeNode<K, V>(l.right.right, k, v, r));
			}
			if (hr > hl + 1)
			{
				if (height(r.right) > height(r.left))
				{
					return new global::haxe.ds.TreeNode<K, V>(new global::haxe.ds.TreeNode<K, V>(l, k, v, r.left), r.key, r.@value, r.right);
				}
				return new global::haxe.ds.TreeNode<K, V>(new global::haxe.ds.TreeNode<K, V>(l, k, v, r.left.left), r.left.key, r.left.@value, new global::haxe.ds.TreeNode<K, V>(r.left.right, r.key, r.@value, r.right));
			}
			return new global::haxe.ds.TreeNode<K, V>(l, k, v, r);
		}

		private void walk(global::haxe.ds.TreeNode<K, V> node, System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>> acc)
		{
			while (node != null)
			{
				this.walk(node.left, acc);
				acc.Add(node);
				node = node.right;
			}
		}

		/// <summary>An iterator over the keys in order.</summary>
		public object keys()
		{
			System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>> acc = new System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>>();
			this.walk(this.root, acc);
			K[] ks = new K[acc.Count];
			for (int i = 0; i < ks.Length; i++)
			{
				ks[i] = acc[i].key;
			}
			return new global::haxe.root.Array<K>(ks).iterator();
		}

		/// <summary>An iterator over the values in key order.</summary>
		public object iterator()
		{
			System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>> acc = new System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>>();
			this.walk(this.root, acc);
			V[] vs = new V[acc.Count];
			for (int i = 0; i < vs.Length; i++)
			{
				vs[i] = acc[i].@value;
			}
			return new global::haxe.root.Array<V>(vs).iterator();
		}

		public string toString()
		{
			System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>> acc = new System.Collections.Generic.List<global::haxe.ds.TreeNode<K, V>>();
			this.walk(this.root, acc);
			System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
			for (int i = 0; i < acc.Count; i++)
			{
				if (i > 0)
				{
					sb.Append(", ");
				}
				sb.Append(global::haxe.root.Std.@string(acc[i].key)).Append(" => ").Append(global::haxe.root.Std.@string(acc[i].@value));
			}
			return sb.Append("}").ToString();
		}

		public override string ToString()
		{
			return this.toString();
		}

		bool global::haxe.ds.IHxDynMap.dynTryGet(object k, out object v)
		{
			global::haxe.ds.TreeNode<K, V> node = this.find(global::haxe.root.HxStdUtil.cast<K>(k));
			v = (node == null) ? null : (object) node.@value;
			return node != null;
		}

		void global::haxe.ds.IHxDynMap.dynSet(object k, object v)
		{
			this.set(global::haxe.root.HxStdUtil.cast<K>(k), global::haxe.root.HxStdUtil.cast<V>(v));
		}

		bool global::haxe.ds.IHxDynMap.dynExists(object k)
		{
			return this.exists(global::haxe.root.HxStdUtil.cast<K>(k));
		}

		bool global::haxe.ds.IHxDynMap.dynRemove(object k)
		{
			return this.remove(global::haxe.root.HxStdUtil.cast<K>(k));
		}

		object global::haxe.root.IHxIterable.hxIterator()
		{
			return this.iterator();
		}

		/// <summary>Dynamic calls (Runtime.callField) of the map's methods; get answers the value
		/// or null.</summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			// Only these seven names are dispatched here, and any other name goes to the base
			// dispatch. Haxe's BalancedTree also offers copy, clear and keyValueIterator, which
			// this stub does not declare.
			switch (field)
			{
				case "get":
				{
					object v;
					((global::haxe.ds.IHxDynMap) (this)).dynTryGet(dynargs[0], out v);
					return v;
				}
				case "set":
					this.set(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]), global::haxe.root.HxStdUtil.cast<V>(dynargs[1]));
					return null;
				case "exists":
					return this.exists(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]));
				case "remove":
					return this.remove(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]));
				case "keys":
					return this.keys();
				case "iterator":
					return this.iterator();
				case "toString":
					return this.toString();
			}
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}
}
