// Stand-in for Haxe's standard library for C#: haxe.ds._StringMap.StringMapValueIterator<T>, the value
// iterator of a StringMap (implements the interface src/haxe/ds/_StringMap/StringMapValueIterator.cs); the walk itself is HxTableIterator's (HxMapBase.cs).
namespace haxe.ds._StringMap
{
	public class StringMapValueIterator<T> : global::haxe.ds.HxTableIterator<string, T, T>, global::haxe.ds._StringMap.StringMapValueIterator
	{
		public global::haxe.ds.StringMap<T> m;

		public StringMapValueIterator(global::haxe.ds.StringMap<T> m)
		{
			this.m = m;
			this.i = 0;
		}

		internal override global::haxe.ds.HxTable<string, T> entries
		{
			get { return this.m.table; }
		}

		internal override T entry(int index)
		{
			return this.m.table.vals[index];
		}

		public object haxe_ds__StringMap_StringMapValueIterator_cast<T_c>()
		{
			if (this is global::haxe.ds._StringMap.StringMapValueIterator<T_c> same)
			{
				return same;
			}
			global::haxe.ds._StringMap.StringMapValueIterator<T_c> r = new global::haxe.ds._StringMap.StringMapValueIterator<T_c>(global::haxe.ds.StringMap<object>.__hx_cast<T_c>(this.m));
			r.i = this.m.table.liveBefore(this.i);
			return r;
		}

		public override object haxe_lang_Iterator_cast<T_c>()
		{
			return this.haxe_ds__StringMap_StringMapValueIterator_cast<T_c>();
		}
	}
}
