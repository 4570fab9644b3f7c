// Stand-in for Haxe's standard library for C#: haxe.ds._IntMap.IntMapValueIterator<T>, the value
// iterator of an IntMap (implements the interface src/haxe/ds/_IntMap/IntMapValueIterator.cs); the walk itself is HxTableIterator's (HxMapBase.cs).
namespace haxe.ds._IntMap
{
	public class IntMapValueIterator<T> : global::haxe.ds.HxTableIterator<int, T, T>, global::haxe.ds._IntMap.IntMapValueIterator
	{
		public global::haxe.ds.IntMap<T> m;

		public IntMapValueIterator(global::haxe.ds.IntMap<T> m)
		{
			this.m = m;
			this.i = 0;
		}

		internal override global::haxe.ds.HxTable<int, T> entries
		{
			get { return this.m.table; }
		}

		internal override T entry(int index)
		{
			return this.m.table.vals[index];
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

		public override object haxe_lang_Iterator_cast<T_c>()
		{
			return this.haxe_ds__IntMap_IntMapValueIterator_cast<T_c>();
		}
	}
}
