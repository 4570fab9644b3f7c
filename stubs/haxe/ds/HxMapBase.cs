// Stand-in for Haxe's standard library for C#: what haxe.ds.IntMap, StringMap and ObjectMap share, a table of
// entries kept in insertion order, with the dynamic access (IHxDynMap, Runtime.callField) of each map; a map
// gives its key conversion (dynKey) and its iterators. HxTableIterator is what their iterators share.
namespace haxe.ds
{
	public abstract class HxMapBase<K, V> : global::haxe.lang.HxObject, global::haxe.ds.IHxDynMap, global::haxe.root.IHxIterable
	{
		internal global::haxe.ds.HxTable<K, V> table;

		internal HxMapBase(System.Collections.Generic.IEqualityComparer<K> comparer)
		{
			this.table = new global::haxe.ds.HxTable<K, V>(comparer);
		}

		/// <summary>A key handed in dynamically, as this map's key type.</summary>
		protected abstract K dynKey(object k);

		public abstract object keys();

		public abstract object iterator();

		public int lookup(K key)
		{
			return this.table.lookup(key);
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
			bool found = this.table.tryGet(this.dynKey(k), out t);
			v = t;
			return found;
		}

		void global::haxe.ds.IHxDynMap.dynSet(object k, object v)
		{
			this.table.set(this.dynKey(k), global::haxe.root.HxStdUtil.cast<V>(v));
		}

		bool global::haxe.ds.IHxDynMap.dynExists(object k)
		{
			return this.table.lookup(this.dynKey(k)) >= 0;
		}

		bool global::haxe.ds.IHxDynMap.dynRemove(object k)
		{
			return this.table.remove(this.dynKey(k));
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
					return this.table.tryGet(this.dynKey(dynargs[0]), out v) ? (object) v : null;
				}
				case "set":
					this.set(this.dynKey(dynargs[0]), global::haxe.root.HxStdUtil.cast<V>(dynargs[1]));
					return null;
				case "exists":
					return this.exists(this.dynKey(dynargs[0]));
				case "remove":
					return this.remove(this.dynKey(dynargs[0]));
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

	/// <summary>A map's key or value iterator: walks the live entries of the table; R is what next() gives.</summary>
	public abstract class HxTableIterator<K, V, R> : global::haxe.lang.HxObject, global::haxe.lang.Iterator<R>, global::haxe.root.IHxIterator
	{
		public int i;

		internal abstract global::haxe.ds.HxTable<K, V> entries { get; }

		/// <summary>The entry at index i of the table.</summary>
		internal abstract R entry(int index);

		public virtual object haxe_lang_Iterator_cast<T_c>()
		{
			return this;
		}

		public bool hasNext()
		{
			this.i = this.entries.nextLive(this.i);
			return this.i < this.entries.used;
		}

		public R next()
		{
			return this.hasNext() ? this.entry(this.i++) : default(R);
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
