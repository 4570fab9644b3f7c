// Stand-in for Haxe's standard library for C#: _List.ListIterator<T>, the iterator of a Haxe List
// (implements the interface src/_List/ListIterator.cs).
namespace _List
{
	public class ListIterator<T> : global::haxe.lang.HxObject, global::_List.ListIterator, global::haxe.root.IHxIterator
	{
		internal global::haxe.root.List<T>.Node head;

		/// <summary>
		/// Takes the list rather than a head node as Haxe's ListIterator does, and starts at its
		/// head; a null list gives an empty iterator.
		/// </summary>
		public ListIterator(global::haxe.root.List<T> list)
		{
			this.head = (list == null) ? null : list.h;
		}

		public object _List_ListIterator_cast<T_c>()
		{
			if (this is global::_List.ListIterator<T_c> same)
			{
				return same;
			}
			global::haxe.root.List<T_c> rest = new global::haxe.root.List<T_c>();
			for (global::haxe.root.List<T>.Node n = this.head; n != null; n = n.next)
			{
				rest.add(global::haxe.root.HxStdUtil.cast<T_c>(n.item));
			}
			return new global::_List.ListIterator<T_c>(rest);
		}

		public bool hasNext()
		{
			return this.head != null;
		}

		public T next()
		{
			T v = this.head.item;
			this.head = this.head.next;
			return v;
		}

		bool global::haxe.root.IHxIterator.hxHasNext()
		{
			return this.hasNext();
		}

		object global::haxe.root.IHxIterator.hxNext()
		{
			return this.next();
		}
	}
}
