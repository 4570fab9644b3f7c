// Stand-in for Haxe's standard library for C#: haxe.ds.ObjectMap<K, V>, Haxe's map keyed by object
// identity, implementing the interfaces src/haxe/ds/ObjectMap.cs and src/haxe/IMap.2.cs (get gives a Null<V>,
// no value for a missing key). Iteration walks the entries in insertion order.
namespace haxe.ds
{
	public class ObjectMap<K, V> : global::haxe.lang.HxObject, global::haxe.ds.ObjectMap, global::haxe.IMap<K, V>, global::haxe.ds.IHxDynMap, global::haxe.root.IHxIterable
	{
		internal global::haxe.ds.HxTable<K, V> table;

		public ObjectMap()
		{
			this.table = new global::haxe.ds.HxTable<K, V>(global::haxe.ds.HxKeyComparer<K>.instance);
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

		public void resize(int newNBuckets)
		{
			this.table.resize(newNBuckets);
		}

		public void set(K key, V @value)
		{
			this.table.set(key, @value);
		}

		public global::haxe.lang.Null<V> @get(K key)
		{
			V v;
			if (this.table.tryGet(key, out v))
			{
				return new global::haxe.lang.Null<V>(v, true);
			}
			return default(global::haxe.lang.Null<V>);
		}

		public bool exists(K key)
		{
			return this.table.lookup(key) >= 0;
		}

		public bool remove(K key)
		{
			return this.table.remove(key);
		}

		/// <summary>An iterator over the keys (an ObjectMapKeyIterator).</summary>
		public object keys()
		{
			return new global::haxe.ds._ObjectMap.ObjectMapKeyIterator<K, V>(this);
		}

		/// <summary>An iterator over the values (an ObjectMapValueIterator).</summary>
		public object iterator()
		{
			return new global::haxe.ds._ObjectMap.ObjectMapValueIterator<K, V>(this);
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
			V t;
			bool found = this.table.tryGet(global::haxe.root.HxStdUtil.cast<K>(k), out t);
			v = t;
			return found;
		}

		void global::haxe.ds.IHxDynMap.dynSet(object k, object v)
		{
			this.table.set(global::haxe.root.HxStdUtil.cast<K>(k), global::haxe.root.HxStdUtil.cast<V>(v));
		}

		bool global::haxe.ds.IHxDynMap.dynExists(object k)
		{
			return this.table.lookup(global::haxe.root.HxStdUtil.cast<K>(k)) >= 0;
		}

		bool global::haxe.ds.IHxDynMap.dynRemove(object k)
		{
			return this.table.remove(global::haxe.root.HxStdUtil.cast<K>(k));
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
					V v;
					return this.table.tryGet(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]), out v) ? (object) v : null;
				}
				case "set":
					this.set(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]), global::haxe.root.HxStdUtil.cast<V>(dynargs[1]));
					return null;
				case "exists":
					return this.exists(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]));
				case "remove":
					return this.remove(global::haxe.root.HxStdUtil.cast<K>(dynargs[0]));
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
