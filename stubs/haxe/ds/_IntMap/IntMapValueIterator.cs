// Stand-in for Haxe's standard library for C#: haxe.ds._IntMap.IntMapValueIterator<T>, the
// value iterator of an IntMap (implements src/haxe/ds/_IntMap/IntMapValueIterator.cs).
namespace haxe.ds._IntMap
{
	public class IntMapValueIterator<T> : global::haxe.lang.HxObject, global::haxe.ds._IntMap.IntMapValueIterator, global::haxe.lang.Iterator<T>, global::haxe.root.IHxIterator
	{
		public global::haxe.ds.IntMap<T> m;

		public int i;

		public IntMapValueIterator(global::haxe.ds.IntMap<T> m)
		{
			this.m = m;
			this.i = 0;
		}

		public object haxe_ds__IntMap_IntMapValueIterator_cast<T_c>()
		{
			if (this is global::haxe.ds._IntMap.IntMapValueIterator<T_c> same)
			{
				return same;
			}
			global::haxe.ds._IntMap.IntMapValueIterator<T_c> r = new global::haxe.ds._IntMap.IntMapValueIterator<T_c>(global::haxe.ds.IntMap<object>.__hx_cast<T_c>(this.m));
			r.i = this.m.table.liveBefore(this.i);
			return r;
		}

		public object haxe_lang_Iterator_cast<T_c>()
		{
			return this.haxe_ds__IntMap_IntMapValueIterator_cast<T_c>();
		}

		public bool hasNext()
		{
			this.i = this.m.table.nextLive(this.i);
			return this.i < this.m.table.used;
		}

		public T next()
		{
			this.i = this.m.table.nextLive(this.i);
			if (this.i >= this.m.table.used)
			{
				return default(T);
			}
			return this.m.table.vals[this.i++];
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
