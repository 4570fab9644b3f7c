// Stand-in for Haxe's standard library for C#: haxe.ds._StringMap.StringMapKeyIterator<T>, the key
// iterator of a StringMap (implements the interface src/haxe/ds/_StringMap/StringMapKeyIterator.cs).
namespace haxe.ds._StringMap
{
	public class StringMapKeyIterator<T> : global::haxe.lang.HxObject, global::haxe.ds._StringMap.StringMapKeyIterator, global::haxe.lang.Iterator<string>, global::haxe.root.IHxIterator
	{
		public global::haxe.ds.StringMap<T> m;

		public int i;

		public StringMapKeyIterator(global::haxe.ds.StringMap<T> m)
		{
			this.m = m;
			this.i = 0;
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

		public object haxe_lang_Iterator_cast<T_c>()
		{
			return this;
		}

		public bool hasNext()
		{
			this.i = this.m.table.nextLive(this.i);
			return this.i < this.m.table.used;
		}

		public string next()
		{
			this.i = this.m.table.nextLive(this.i);
			if (this.i >= this.m.table.used)
			{
				return null;
			}
			return this.m.table.keys[this.i++];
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
