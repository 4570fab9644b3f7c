// Stand-in for Haxe's standard library for C#: haxe.ds._ObjectMap.ObjectMapValueIterator<K, T>, the value
// iterator of an ObjectMap (implements the interface src/haxe/ds/_ObjectMap/ObjectMapValueIterator.cs); the walk itself is HxTableIterator's (HxMapBase.cs).
namespace haxe.ds._ObjectMap
{
	public class ObjectMapValueIterator<K, T> : global::haxe.ds.HxTableIterator<K, T, T>, global::haxe.ds._ObjectMap.ObjectMapValueIterator
	{
		public global::haxe.ds.ObjectMap<K, T> m;

		public ObjectMapValueIterator(global::haxe.ds.ObjectMap<K, T> m)
		{
			this.m = m;
			this.i = 0;
		}

		internal override global::haxe.ds.HxTable<K, T> entries
		{
			get { return this.m.table; }
		}

		internal override T entry(int index)
		{
			return this.m.table.vals[index];
		}

		public object haxe_ds__ObjectMap_ObjectMapValueIterator_cast<K_c, T_c>()
		{
			if (this is global::haxe.ds._ObjectMap.ObjectMapValueIterator<K_c, T_c> same)
			{
				return same;
			}
			global::haxe.ds._ObjectMap.ObjectMapValueIterator<K_c, T_c> r = new global::haxe.ds._ObjectMap.ObjectMapValueIterator<K_c, T_c>(global::haxe.ds.ObjectMap<object, object>.__hx_cast<K_c, T_c>(this.m));
			r.i = this.m.table.liveBefore(this.i);
			return r;
		}

		public override object haxe_lang_Iterator_cast<T_c>()
		{
			return this.haxe_ds__ObjectMap_ObjectMapValueIterator_cast<K, T_c>();
		}
	}
}
