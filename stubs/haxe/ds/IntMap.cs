// Stand-in for Haxe's standard library for C#: haxe.ds.IntMap<T>, Haxe's int-keyed map,
// implementing the interfaces src/haxe/ds/IntMap.cs and src/haxe/IMap.2.cs (get gives a Null<T>,
// no value for a missing key). Iteration walks the entries in insertion order.
namespace haxe.ds
{
	public class IntMap<T> : global::haxe.lang.HxObject, global::haxe.ds.IntMap, global::haxe.IMap<int, T>, global::haxe.ds.IHxDynMap, global::haxe.root.IHxIterable
	{
		internal global::haxe.ds.HxTable<int, T> table;

		public IntMap()
		{
			this.table = new global::haxe.ds.HxTable<int, T>(System.Collections.Generic.EqualityComparer<int>.Default);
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

		public int lookup(int key)
		{
			return this.table.lookup(key);
		}

		public void resize(int newNBuckets)
		{
			this.table.resize(newNBuckets);
		}

		public void set(int key, T @value)
		{
			this.table.set(key, @value);
		}

		public global::haxe.lang.Null<T> @get(int key)
		{
			T v;
			if (this.table.tryGet(key, out v))
			{
				return new global::haxe.lang.Null<T>(v, true);
			}
			return default(global::haxe.lang.Null<T>);
		}

		public bool exists(int key)
		{
			return this.table.lookup(key) >= 0;
		}

		public bool remove(int key)
		{
			return this.table.remove(key);
		}

		/// <summary>An iterator over the keys (a IntMapKeyIterator).</summary>
		public object keys()
		{
			return new global::haxe.ds._IntMap.IntMapKeyIterator<T>(this);
		}

		/// <summary>An iterator over the values (a IntMapValueIterator).</summary>
		public object iterator()
		{
			return new global::haxe.ds._IntMap.IntMapValueIterator<T>(this);
		}

		public string toString()
		{
			return this.table.toString();
		}

		public override string ToString()
		{
			return this.table.toString();
		}

		bool global::haxe.ds.IHxDynMap.dynTryGet(object k, out object v)
		{
			T t;
			bool found = this.table.tryGet(global::haxe.root.HxStdUtil.toInt(k), out t);
			v = t;
			return found;
		}

		void global::haxe.ds.IHxDynMap.dynSet(object k, object v)
		{
			this.table.set(global::haxe.root.HxStdUtil.toInt(k), global::haxe.root.HxStdUtil.cast<T>(v));
		}

		bool global::haxe.ds.IHxDynMap.dynExists(object k)
		{
			return this.table.lookup(global::haxe.root.HxStdUtil.toInt(k)) >= 0;
		}

		bool global::haxe.ds.IHxDynMap.dynRemove(object k)
		{
			return this.table.remove(global::haxe.root.HxStdUtil.toInt(k));
		}

		object global::haxe.root.IHxIterable.hxIterator()
		{
			return this.iterator();
		}

		/// <summary>Dynamic calls (Runtime.callField) of the map's methods; get answers the value
		/// or null.</summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (field)
			{
				case "get":
				{
					T v;
					return this.table.tryGet(global::haxe.root.HxStdUtil.toInt(dynargs[0]), out v) ? (object) v : null;
				}
				case "set":
					this.set(global::haxe.root.HxStdUtil.toInt(dynargs[0]), global::haxe.root.HxStdUtil.cast<T>(dynargs[1]));
					return null;
				case "exists":
					return this.exists(global::haxe.root.HxStdUtil.toInt(dynargs[0]));
				case "remove":
					return this.remove(global::haxe.root.HxStdUtil.toInt(dynargs[0]));
				case "keys":
					return this.keys();
				case "iterator":
					return this.iterator();
				case "toString":
					return this.toString();
			}
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}
}
