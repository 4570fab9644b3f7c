// Stand-in for Haxe's standard library for C#: haxe.ds.StringMap<T>, Haxe's string-keyed map,
// implementing the interfaces src/haxe/ds/StringMap.cs and src/haxe/IMap.2.cs (get gives a Null<T>,
// no value for a missing key). Iteration walks the entries in insertion order.
namespace haxe.ds
{
	public class StringMap<T> : global::haxe.lang.HxObject, global::haxe.ds.StringMap, global::haxe.IMap<string, T>, global::haxe.ds.IHxDynMap, global::haxe.root.IHxIterable
	{
		internal global::haxe.ds.HxTable<string, T> table;

		public StringMap()
		{
			this.table = new global::haxe.ds.HxTable<string, T>(System.StringComparer.Ordinal);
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

		public int lookup(string key)
		{
			return this.table.lookup(key);
		}

		public void resize(int newNBuckets)
		{
			this.table.resize(newNBuckets);
		}

		public void set(string key, T @value)
		{
			this.table.set(key, @value);
		}

		public global::haxe.lang.Null<T> @get(string key)
		{
			T v;
			if (this.table.tryGet(key, out v))
			{
				return new global::haxe.lang.Null<T>(v, true);
			}
			return default(global::haxe.lang.Null<T>);
		}

		public bool exists(string key)
		{
			return this.table.lookup(key) >= 0;
		}

		public bool remove(string key)
		{
			return this.table.remove(key);
		}

		/// <summary>An iterator over the keys (a StringMapKeyIterator).</summary>
		public object keys()
		{
			return new global::haxe.ds._StringMap.StringMapKeyIterator<T>(this);
		}

		/// <summary>An iterator over the values (a StringMapValueIterator).</summary>
		public object iterator()
		{
			return new global::haxe.ds._StringMap.StringMapValueIterator<T>(this);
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
			bool found = this.table.tryGet(k as string, out t);
			v = t;
			return found;
		}

		void global::haxe.ds.IHxDynMap.dynSet(object k, object v)
		{
			this.table.set((string) k, global::haxe.root.HxStdUtil.cast<T>(v));
		}

		bool global::haxe.ds.IHxDynMap.dynExists(object k)
		{
			return this.table.lookup(k as string) >= 0;
		}

		bool global::haxe.ds.IHxDynMap.dynRemove(object k)
		{
			return this.table.remove(k as string);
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
					return this.table.tryGet(global::haxe.lang.Runtime.toString(dynargs[0]), out v) ? (object) v : null;
				}
				case "set":
					this.set(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.root.HxStdUtil.cast<T>(dynargs[1]));
					return null;
				case "exists":
					return this.exists(global::haxe.lang.Runtime.toString(dynargs[0]));
				case "remove":
					return this.remove(global::haxe.lang.Runtime.toString(dynargs[0]));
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
