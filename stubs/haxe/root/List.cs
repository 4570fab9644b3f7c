// Stand-in for Haxe's standard library for C#: haxe.root.List<T>, Haxe's linked list, implementing
// the interface src/haxe/root/List.cs (add, push, pop, first, isEmpty, length, iterator).
namespace haxe.root
{
	public class List<T> : global::haxe.lang.HxObject, global::haxe.root.List, global::haxe.root.IHxIterable
	{
		internal sealed class Node
		{
			public T item;

			public Node next;
		}

		internal Node h;

		internal Node q;

		public int length;

		public List()
		{
		}

		public object List_cast<T_c>()
		{
			if (this is global::haxe.root.List<T_c> same)
			{
				return same;
			}
			global::haxe.root.List<T_c> r = new global::haxe.root.List<T_c>();
			for (Node n = this.h; n != null; n = n.next)
			{
				r.add(global::haxe.root.HxStdUtil.cast<T_c>(n.item));
			}
			return r;
		}

		/// <summary>Appends item at the end.</summary>
		public void add(T item)
		{
			Node n = new Node();
			n.item = item;
			if (this.q == null)
			{
				this.h = n;
			}
			else
			{
				this.q.next = n;
			}
			this.q = n;
			this.length++;
		}

		/// <summary>Puts item at the start.</summary>
		public void push(T item)
		{
			Node n = new Node();
			n.item = item;
			n.next = this.h;
			this.h = n;
			if (this.q == null)
			{
				this.q = n;
			}
			this.length++;
		}

		public global::haxe.lang.Null<T> first()
		{
			return (this.h == null) ? default(global::haxe.lang.Null<T>) : new global::haxe.lang.Null<T>(this.h.item, true);
		}

		/// <summary>Removes and returns the first element.</summary>
		public global::haxe.lang.Null<T> pop()
		{
			if (this.h == null)
			{
				return default(global::haxe.lang.Null<T>);
			}
			T x = this.h.item;
			this.h = this.h.next;
			if (this.h == null)
			{
				this.q = null;
			}
			this.length--;
			return new global::haxe.lang.Null<T>(x, true);
		}

		public bool isEmpty()
		{
			return this.h == null;
		}

		public object iterator()
		{
			return new global::_List.ListIterator<T>(this);
		}

		object global::haxe.root.IHxIterable.hxIterator()
		{
			return this.iterator();
		}
	}
}
