// Stand-in for Haxe's standard library for C#: haxe.ds._ObjectMap.ObjectMapKeyIterator<T, V>, the key
// iterator of an ObjectMap (implements the interface src/haxe/ds/_ObjectMap/ObjectMapKeyIterator.cs).
namespace haxe.ds._ObjectMap
{
	public class ObjectMapKeyIterator<T, V> : global::haxe.lang.HxObject, global::haxe.ds._ObjectMap.ObjectMapKeyIterator, global::haxe.lang.Iterator<T>, global::haxe.root.IHxIterator
	{
		public global::haxe.ds.ObjectMap<T, V> m;

		public int i;

		public ObjectMapKeyIterator(global::haxe.ds.ObjectMap<T, V> m)
		{
			this.m = m;
			this.i = 0;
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

		public object haxe_lang_Iterator_cast<T_c>()
		{
			return this.haxe_ds__ObjectMap_ObjectMapKeyIterator_cast<T_c, V>();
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
