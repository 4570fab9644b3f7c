// Stand-in for Haxe's standard library for C#: haxe.ds.ObjectMap<K, V>, Haxe's map keyed by object
// identity,
// implementing the interfaces src/haxe/ds/ObjectMap.cs and src/haxe/IMap.Generic.cs (get gives a Null<V>,
// no value for a missing key). Iteration walks the entries in insertion order; the members it shares with
// the other maps stand in HxMapBase.cs.
namespace haxe.ds
{
	public class ObjectMap<K, V> : global::haxe.ds.HxMapBase<K, V>, global::haxe.ds.ObjectMap, global::haxe.IMap<K, V>
	{
		public ObjectMap() : base(global::haxe.ds.HxKeyComparer<K>.instance)
		{
		}

		public ObjectMap(global::haxe.lang.EmptyObject empty) : this()
		{
		}

		public static global::haxe.ds.ObjectMap<K_c, V_c> __hx_cast<K_c, V_c>(global::haxe.ds.ObjectMap me)
		{
			return (me != null) ? ((global::haxe.ds.ObjectMap<K_c, V_c>) (me.haxe_ds_ObjectMap_cast<K_c, V_c>())) : null;
		}

		public object haxe_ds_ObjectMap_cast<K_c, V_c>()
		{
			if (this is global::haxe.ds.ObjectMap<K_c, V_c> same)
			{
				return same;
			}
			global::haxe.ds.ObjectMap<K_c, V_c> r = new global::haxe.ds.ObjectMap<K_c, V_c>();
			for (int i = 0; i < this.table.used; i++)
			{
				if (this.table.live[i])
				{
					r.set(global::haxe.root.HxStdUtil.cast<K_c>(this.table.keys[i]), global::haxe.root.HxStdUtil.cast<V_c>(this.table.vals[i]));
				}
			}
			return r;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			if (this is global::haxe.IMap<K_c, V_c> same)
			{
				return same;
			}
			return new global::haxe.ds.HxMapView<K_c, V_c>(this);
		}

		protected override K dynKey(object k)
		{
			return global::haxe.root.HxStdUtil.cast<K>(k);
		}

		/// <summary>An iterator over the keys (an ObjectMapKeyIterator).</summary>
		public override object keys()
		{
			return new global::haxe.ds._ObjectMap.ObjectMapKeyIterator<K, V>(this);
		}

		/// <summary>An iterator over the values (an ObjectMapValueIterator).</summary>
		public override object iterator()
		{
			return new global::haxe.ds._ObjectMap.ObjectMapValueIterator<K, V>(this);
		}
	}
}
