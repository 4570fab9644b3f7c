// Stand-in for Haxe's standard library for C#: haxe.ds.IntMap<T>, Haxe's int-keyed map,
// implementing the interfaces src/haxe/ds/IntMap.cs and src/haxe/IMap.Generic.cs (get gives a Null<T>,
// no value for a missing key). Iteration walks the entries in insertion order; the members it shares with
// the other maps stand in HxMapBase.cs.
namespace haxe.ds
{
	public class IntMap<T> : global::haxe.ds.HxMapBase<int, T>, global::haxe.ds.IntMap, global::haxe.IMap<int, T>
	{
		public IntMap() : base(System.Collections.Generic.EqualityComparer<int>.Default)
		{
		}

		public IntMap(global::haxe.lang.EmptyObject empty) : this()
		{
		}

		public static global::haxe.ds.IntMap<T_c> __hx_cast<T_c>(global::haxe.ds.IntMap me)
		{
			return (me != null) ? ((global::haxe.ds.IntMap<T_c>) (me.haxe_ds_IntMap_cast<T_c>())) : null;
		}

		public object haxe_ds_IntMap_cast<T_c>()
		{
			if (this is global::haxe.ds.IntMap<T_c> same)
			{
				return same;
			}
			global::haxe.ds.IntMap<T_c> r = new global::haxe.ds.IntMap<T_c>();
			for (int i = 0; i < this.table.used; i++)
			{
				if (this.table.live[i])
				{
					r.set(this.table.keys[i], global::haxe.root.HxStdUtil.cast<T_c>(this.table.vals[i]));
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

		protected override int dynKey(object k)
		{
			return global::haxe.root.HxStdUtil.toInt(k);
		}

		/// <summary>An iterator over the keys (an IntMapKeyIterator).</summary>
		public override object keys()
		{
			return new global::haxe.ds._IntMap.IntMapKeyIterator<T>(this);
		}

		/// <summary>An iterator over the values (an IntMapValueIterator).</summary>
		public override object iterator()
		{
			return new global::haxe.ds._IntMap.IntMapValueIterator<T>(this);
		}
	}
}
