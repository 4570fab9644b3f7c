// Stand-in for Haxe's standard library for C#: haxe.ds._IntMap.IntMapKeyIterator<T>, the key
// iterator of an IntMap (implements the interface src/haxe/ds/_IntMap/IntMapKeyIterator.cs); the walk itself is HxTableIterator's (HxMapBase.cs).
namespace haxe.ds._IntMap
{
	public class IntMapKeyIterator<T> : global::haxe.ds.HxTableIterator<int, T, int>, global::haxe.ds._IntMap.IntMapKeyIterator
	{
		public global::haxe.ds.IntMap<T> m;

		public IntMapKeyIterator(global::haxe.ds.IntMap<T> m)
		{
			this.m = m;
			this.i = 0;
		}

		internal override global::haxe.ds.HxTable<int, T> entries
		{
			get { return this.m.table; }
		}

		internal override int entry(int index)
		{
			return this.m.table.keys[index];
		}

		public object haxe_ds__IntMap_IntMapKeyIterator_cast<T_c>()
		{
			if (this is global::haxe.ds._IntMap.IntMapKeyIterator<T_c> same)
			{
				return same;
			}
			global::haxe.ds._IntMap.IntMapKeyIterator<T_c> r = new global::haxe.ds._IntMap.IntMapKeyIterator<T_c>(global::haxe.ds.IntMap<object>.__hx_cast<T_c>(this.m));
			r.i = this.m.table.liveBefore(this.i);
			return r;
		}
	}
}
