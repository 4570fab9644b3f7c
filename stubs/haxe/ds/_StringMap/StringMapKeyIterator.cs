// Stand-in for Haxe's standard library for C#: haxe.ds._StringMap.StringMapKeyIterator<T>, the key
// iterator of a StringMap (implements the interface src/haxe/ds/_StringMap/StringMapKeyIterator.cs); the walk itself is HxTableIterator's (HxMapBase.cs).
namespace haxe.ds._StringMap
{
	public class StringMapKeyIterator<T> : global::haxe.ds.HxTableIterator<string, T, string>, global::haxe.ds._StringMap.StringMapKeyIterator
	{
		public global::haxe.ds.StringMap<T> m;

		public StringMapKeyIterator(global::haxe.ds.StringMap<T> m)
		{
			this.m = m;
			this.i = 0;
		}

		internal override global::haxe.ds.HxTable<string, T> entries
		{
			get { return this.m.table; }
		}

		internal override string entry(int index)
		{
			return this.m.table.keys[index];
		}

		public object haxe_ds__StringMap_StringMapKeyIterator_cast<T_c>()
		{
			if (this is global::haxe.ds._StringMap.StringMapKeyIterator<T_c> same)
			{
				return same;
			}
			global::haxe.ds._StringMap.StringMapKeyIterator<T_c> r = new global::haxe.ds._StringMap.StringMapKeyIterator<T_c>(global::haxe.ds.StringMap<object>.__hx_cast<T_c>(this.m));
			r.i = this.m.table.liveBefore(this.i);
			return r;
		}
	}
}
