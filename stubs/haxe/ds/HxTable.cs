// Stand-in for internals of Haxe's standard library for C#: the hash table behind haxe.ds.StringMap,
// IntMap and ObjectMap (slots in insertion order plus a .NET Dictionary from key to slot), and the
// live typed view that IMap casts hand out. Internal, not part of the library's API.
namespace haxe.ds
{
	using System.Collections.Generic;

	/// <summary>Keys of ObjectMap: objects by identity, boxed values and strings by value.</summary>
	internal sealed class HxKeyComparer<K> : IEqualityComparer<K>
	{
		public static readonly HxKeyComparer<K> instance = new HxKeyComparer<K>();

		public bool Equals(K a, K b)
		{
			object x = a;
			object y = b;
			if (ReferenceEquals(x, y))
			{
				return true;
			}
			if (x == null || y == null)
			{
				return false;
			}
			if (x is string || x.GetType().IsValueType)
			{
				return x.Equals(y);
			}
			return false;
		}

		public int GetHashCode(K k)
		{
			object x = k;
			if (x == null)
			{
				return 0;
			}
			if (x is string || x.GetType().IsValueType)
			{
				return x.GetHashCode();
			}
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x);
		}
	}

	internal sealed class HxTable<K, V>
	{
		internal K[] keys;

		internal V[] vals;

		internal bool[] live;

		/// <summary>Slots in use (live or freed); iteration walks 0..used-1.</summary>
		internal int used;

		internal int count;

		private readonly Dictionary<K, int> index;

		public HxTable(IEqualityComparer<K> cmp)
		{
			this.index = new Dictionary<K, int>(cmp);
			this.keys = new K[4];
			this.vals = new V[4];
			this.live = new bool[4];
		}

		public int lookup(K k)
		{
			int slot;
			return (k != null && this.index.TryGetValue(k, out slot)) ? slot : -1;
		}

		public bool tryGet(K k, out V v)
		{
			int slot = this.lookup(k);
			if (slot < 0)
			{
				v = default(V);
				return false;
			}
			v = this.vals[slot];
			return true;
		}

		public void set(K k, V v)
		{
			if (k == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Null map key");
			}
			int slot = this.lookup(k);
			if (slot >= 0)
			{
				this.vals[slot] = v;
				return;
			}
			if (this.used == this.keys.Length)
			{
				this.resize(this.count + 1);
			}
			slot = this.used++;
			this.keys[slot] = k;
			this.vals[slot] = v;
			this.live[slot] = true;
			this.index[k] = slot;
			this.count++;
		}

		public bool remove(K k)
		{
			int slot = this.lookup(k);
			if (slot < 0)
			{
				return false;
			}
			this.index.Remove(k);
			this.keys[slot] = default(K);
			this.vals[slot] = default(V);
			this.live[slot] = false;
			this.count--;
			return true;
		}

		/// <summary>Packs the live slots and makes room for at least n entries.</summary>
		public void resize(int n)
		{
			int cap = System.Math.Max(4, System.Math.Max(n, this.count) * 2);
			K[] nk = new K[cap];
			V[] nv = new V[cap];
			bool[] nl = new bool[cap];
			int j = 0;
			for (int i = 0; i < this.used; i++)
			{
				if (this.live[i])
				{
					nk[j] = this.keys[i];
					nv[j] = this.vals[i];
					nl[j] = true;
					this.index[nk[j]] = j;
					j++;
				}
			}
			this.keys = nk;
			this.vals = nv;
			this.live = nl;
			this.used = j;
		}

		public void clear()
		{
			this.index.Clear();
			this.keys = new K[4];
			this.vals = new V[4];
			this.live = new bool[4];
			this.used = 0;
			this.count = 0;
		}

		/// <summary>The next live slot at or after i, or used when none.</summary>
		public int nextLive(int i)
		{
			while (i < this.used && !this.live[i])
			{
				i++;
			}
			return i;
		}

		/// <summary>The number of live slots before slot i (the slot of that entry once packed).</summary>
		public int liveBefore(int i)
		{
			int n = 0;
			for (int j = 0; j < i && j < this.used; j++)
			{
				if (this.live[j])
				{
					n++;
				}
			}
			return n;
		}

		public string toString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
			bool first = true;
			for (int i = 0; i < this.used; i++)
			{
				if (!this.live[i])
				{
					continue;
				}
				if (!first)
				{
					sb.Append(", ");
				}
				first = false;
				sb.Append(global::haxe.root.Std.@string(this.keys[i]));
				sb.Append(" => ");
				sb.Append(global::haxe.root.Std.@string(this.vals[i]));
			}
			sb.Append("}");
			return sb.ToString();
		}
	}

	/// <summary>Maps of this library seen with erased key and value types.</summary>
	internal interface IHxDynMap
	{
		bool dynTryGet(object k, out object v);

		void dynSet(object k, object v);

		bool dynExists(object k);

		bool dynRemove(object k);

		object keys();
	}

	/// <summary>A live view of a map under other key/value type arguments (what IMap casts give).</summary>
	internal sealed class HxMapView<K, V> : global::haxe.lang.HxObject, global::haxe.IMap<K, V>, global::haxe.root.IHxIterable
	{
		internal readonly IHxDynMap map;

		public HxMapView(IHxDynMap map)
		{
			this.map = map;
		}

		public global::haxe.lang.Null<V> get(K k)
		{
			object v;
			if (this.map.dynTryGet(k, out v))
			{
				return new global::haxe.lang.Null<V>(global::haxe.root.HxStdUtil.cast<V>(v), true);
			}
			return default(global::haxe.lang.Null<V>);
		}

		public void set(K k, V v)
		{
			this.map.dynSet(k, v);
		}

		public bool exists(K k)
		{
			return this.map.dynExists(k);
		}

		public bool remove(K k)
		{
			return this.map.dynRemove(k);
		}

		public object keys()
		{
			return this.map.keys();
		}

		public object iterator()
		{
			return ((global::haxe.root.IHxIterable) (this.map)).hxIterator();
		}

		object global::haxe.root.IHxIterable.hxIterator()
		{
			return this.iterator();
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			if (this is global::haxe.IMap<K_c, V_c> same)
			{
				return same;
			}
			return new HxMapView<K_c, V_c>(this.map);
		}

		public override string ToString()
		{
			return this.map.ToString();
		}
	}
}
