// Stand-in for Haxe's standard library for C#: haxe.ds._ObjectMap.ObjectMapKeyIterator<T, V>, the key
// iterator of an ObjectMap (implements the interface src/haxe/ds/_ObjectMap/ObjectMapKeyIterator.cs); the walk itself is HxTableIterator's (HxMapBase.cs).
namespace haxe.ds._ObjectMap
{
	public class ObjectMapKeyIterator<T, V> : global::haxe.ds.HxTableIterator<T, V, T>, global::haxe.ds._ObjectMap.ObjectMapKeyIterator
	{
		public global::haxe.ds.ObjectMap<T, V> m;

		public ObjectMapKeyIterator(global::haxe.ds.ObjectMap<T, V> m)
		{
			this.m = m;
			this.i = 0;
		}

		internal override global::haxe.ds.HxTable<T, V> entries
		{
			get { return this.m.table; }
		}

		internal override T entry(int index)
		{
			return this.m.table.keys[index];
		}

		public object haxe_ds__ObjectMap_ObjectMapKeyIterator_cast<T_c, V_c>()
		{
			if (this is global::haxe.ds._ObjectMap.ObjectMapKeyIterator<T_c, V_c> same)
			{
				return same;
			}
			global::haxe.ds._ObjectMap.ObjectMapKeyIterator<T_c, V_c> r = new global::haxe.ds._ObjectMap.ObjectMapKeyIterator<T_c, V_c>(global::haxe.ds.ObjectMap<object, object>.__hx_cast<T_c, V_c>(this.m));
			r.i = this.m.table.liveBefore(this.i);
			return r;
		}

		public override object haxe_lang_Iterator_cast<T_c>()
		{
			return this.haxe_ds__ObjectMap_ObjectMapKeyIterator_cast<T_c, V>();
		}
	}
}
