// Stand-in for Haxe's standard library for C#: haxe.ds.StringMap<T>, Haxe's string-keyed map,
// implementing the interfaces src/haxe/ds/StringMap.cs and src/haxe/IMap.Generic.cs (get gives a Null<T>,
// no value for a missing key). Iteration walks the entries in insertion order; the members it shares with
// the other maps stand in HxMapBase.cs.
namespace haxe.ds
{
	public class StringMap<T> : global::haxe.ds.HxMapBase<string, T>, global::haxe.ds.StringMap, global::haxe.IMap<string, T>
	{
		public StringMap() : base(System.StringComparer.Ordinal)
		{
		}

		public StringMap(global::haxe.lang.EmptyObject empty) : this()
		{
		}

		public static global::haxe.ds.StringMap<T_c> __hx_cast<T_c>(global::haxe.ds.StringMap me)
		{
			return (me != null) ? ((global::haxe.ds.StringMap<T_c>) (me.haxe_ds_StringMap_cast<T_c>())) : null;
		}

		public object haxe_ds_StringMap_cast<T_c>()
		{
			if (this is global::haxe.ds.StringMap<T_c> same)
			{
				return same;
			}
			global::haxe.ds.StringMap<T_c> r = new global::haxe.ds.StringMap<T_c>();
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

		protected override string dynKey(object k)
		{
			return (k == null) ? null : global::haxe.lang.Runtime.toString(k);
		}

		/// <summary>An iterator over the keys (a StringMapKeyIterator).</summary>
		public override object keys()
		{
			return new global::haxe.ds._StringMap.StringMapKeyIterator<T>(this);
		}

		/// <summary>An iterator over the values (a StringMapValueIterator).</summary>
		public override object iterator()
		{
			return new global::haxe.ds._StringMap.StringMapValueIterator<T>(this);
		}
	}
}
