// Stand-in for Haxe's standard library for C#: haxe.root.Array<T>, the Haxe Array (a growable
// array over a native T[] with a public `length`), implementing the interface src/haxe/root/Array.cs.
// Reading past the end gives the default value; writing past the end grows the array.
namespace haxe.root
{
	using System;
	using System.Text;

	public class Array<T> : global::haxe.lang.HxObject, global::haxe.root.Array, global::haxe.root.IHxArrayAccess, global::haxe.root.IHxIterable
	{
		public int length;

		public T[] __a;

		public Array()
		{
			this.__a = new T[0];
			this.length = 0;
		}

		public Array(T[] native)
		{
			// A null native array gives an empty Array in this stub, whereas the Haxe library's
			// constructor reads native.Length and throws NullReferenceException.
			this.__a = native ?? new T[0];
			this.length = this.__a.Length;
		}

		public Array(global::haxe.lang.EmptyObject empty)
		{
			this.__a = new T[0];
		}

		/// <summary>A native array seen as a Haxe Array (sharing its storage), as where generated code
		/// takes an enum value's object[] @params for an Array.</summary>
		public static implicit operator global::haxe.root.Array<T>(T[] native)
		{
			return (native == null) ? null : new global::haxe.root.Array<T>(native);
		}

		/// <summary>Views an erased array as Array of T_c (itself when the element type is the same,
		/// otherwise a converted copy); null stays null.</summary>
		public static global::haxe.root.Array<T_c> __hx_cast<T_c>(global::haxe.root.Array me)
		{
			return (me != null) ? ((global::haxe.root.Array<T_c>) (me.Array_cast<T_c>())) : null;
		}

		public object Array_cast<T_c>()
		{
			if (this is global::haxe.root.Array<T_c> same)
			{
				return same;
			}
			T_c[] converted = new T_c[this.length];
			for (int i = 0; i < this.length; i++)
			{
				converted[i] = global::haxe.root.HxStdUtil.cast<T_c>(this.__a[i]);
			}
			return new global::haxe.root.Array<T_c>(converted);
		}

		private void ensure(int size)
		{
			if (size > this.__a.Length)
			{
				int cap = System.Math.Max(size, System.Math.Max(4, this.__a.Length * 2));
				T[] n = new T[cap];
				System.Array.Copy(this.__a, n, this.length);
				this.__a = n;
			}
		}

		public T this[int index]
		{
			get { return this.__get(index); }
			set { this.__set(index, value); }
		}

		object global::haxe.root.Array.this[int key]
		{
			get { return this.__get(key); }
			set { this.__set(key, global::haxe.root.HxStdUtil.cast<T>(value)); }
		}

		int global::haxe.root.IHxArrayAccess.hxLength
		{
			get { return this.length; }
		}

		object global::haxe.root.IHxArrayAccess.hxGet(int i)
		{
			return this.__get(i);
		}

		int global::haxe.root.IHxArrayAccess.hxPush(object x)
		{
			return this.push(global::haxe.root.HxStdUtil.cast<T>(x));
		}

		object global::haxe.root.IHxIterable.hxIterator()
		{
			return this.iterator();
		}

		public T __get(int idx)
		{
			if (idx < 0 || idx >= this.length)
			{
				return default(T);
			}
			return this.__a[idx];
		}

		public T __set(int idx, T v)
		{
			if (idx < 0)
			{
				throw new System.IndexOutOfRangeException("Negative array index: " + idx);
			}
			if (idx >= this.length)
			{
				this.ensure(idx + 1);
				this.length = idx + 1;
			}
			this.__a[idx] = v;
			return v;
		}

		public int push(T x)
		{
			this.ensure(this.length + 1);
			this.__a[this.length] = x;
			return ++this.length;
		}

		public global::haxe.lang.Null<T> pop()
		{
			if (this.length == 0)
			{
				return default(global::haxe.lang.Null<T>);
			}
			T v = this.__a[--this.length];
			this.__a[this.length] = default(T);
			return new global::haxe.lang.Null<T>(v, true);
		}

		public global::haxe.lang.Null<T> shift()
		{
			if (this.length == 0)
			{
				return default(global::haxe.lang.Null<T>);
			}
			T v = this.__a[0];
			System.Array.Copy(this.__a, 1, this.__a, 0, this.length - 1);
			this.__a[--this.length] = default(T);
			return new global::haxe.lang.Null<T>(v, true);
		}

		public void unshift(T x)
		{
			this.insert(0, x);
		}

		/// <summary>Inserts x before pos; a negative pos counts from the end, past the end appends.</summary>
		public void insert(int pos, T x)
		{
			int l = this.length;
			if (pos < 0)
			{
				pos = l + pos;
				if (pos < 0) pos = 0;
			}
			if (pos >= l)
			{
				this.push(x);
				return;
			}
			this.ensure(l + 1);
			System.Array.Copy(this.__a, pos, this.__a, pos + 1, l - pos);
			this.__a[pos] = x;
			this.length = l + 1;
		}

		/// <summary>Removes the first element equal to x; true when one was removed.</summary>
		public bool remove(T x)
		{
			int i = this.indexOf(x, default(global::haxe.lang.Null<int>));
			if (i < 0)
			{
				return false;
			}
			this.spliceVoid(i, 1);
			return true;
		}

		public int indexOf(T x, global::haxe.lang.Null<int> fromIndex = default(global::haxe.lang.Null<int>))
		{
			int l = this.length;
			int i = fromIndex.hasValue ? fromIndex.@value : 0;
			if (i < 0)
			{
				i += l;
				if (i < 0) i = 0;
			}
			for (; i < l; i++)
			{
				if (global::haxe.root.HxStdUtil.eq(this.__a[i], x))
				{
					return i;
				}
			}
			return -1;
		}

		public int lastIndexOf(T x, global::haxe.lang.Null<int> fromIndex = default(global::haxe.lang.Null<int>))
		{
			int l = this.length;
			int i = fromIndex.hasValue ? fromIndex.@value : l - 1;
			if (i >= l)
			{
				i = l - 1;
			}
			else if (i < 0)
			{
				i += l;
			}
			for (; i >= 0; i--)
			{
				if (global::haxe.root.HxStdUtil.eq(this.__a[i], x))
				{
					return i;
				}
			}
			return -1;
		}

		public global::haxe.root.Array<T> concat(global::haxe.root.Array<T> a)
		{
			int al = (a == null) ? 0 : a.length;
			T[] n = new T[this.length + al];
			System.Array.Copy(this.__a, n, this.length);
			if (al > 0)
			{
				System.Array.Copy(a.__a, 0, n, this.length, al);
			}
			return new global::haxe.root.Array<T>(n);
		}

		public global::haxe.root.Array<T> copy()
		{
			T[] n = new T[this.length];
			System.Array.Copy(this.__a, n, this.length);
			return new global::haxe.root.Array<T>(n);
		}

		/// <summary>Elements from pos up to (not including) end; negative values count from the end.</summary>
		public global::haxe.root.Array<T> slice(int pos, global::haxe.lang.Null<int> end = default(global::haxe.lang.Null<int>))
		{
			int l = this.length;
			if (pos < 0)
			{
				pos += l;
				if (pos < 0) pos = 0;
			}
			int e = end.hasValue ? end.@value : l;
			if (e < 0)
			{
				e += l;
			}
			if (e > l)
			{
				e = l;
			}
			int n = e - pos;
			if (n <= 0)
			{
				return new global::haxe.root.Array<T>();
			}
			T[] r = new T[n];
			System.Array.Copy(this.__a, pos, r, 0, n);
			return new global::haxe.root.Array<T>(r);
		}

		/// <summary>Removes len elements from pos and returns them.</summary>
		public global::haxe.root.Array<T> splice(int pos, int len)
		{
			int l = this.length;
			if (len < 0 || pos > l)
			{
				return new global::haxe.root.Array<T>();
			}
			if (pos < 0)
			{
				pos += l;
				if (pos < 0) pos = 0;
			}
			if (pos + len > l)
			{
				len = l - pos;
			}
			T[] removed = new T[len];
			System.Array.Copy(this.__a, pos, removed, 0, len);
			this.spliceVoid(pos, len);
			return new global::haxe.root.Array<T>(removed);
		}

		public void spliceVoid(int pos, int len)
		{
			int l = this.length;
			if (len < 0 || pos > l)
			{
				return;
			}
			if (pos < 0)
			{
				pos += l;
				if (pos < 0) pos = 0;
			}
			if (pos + len > l)
			{
				len = l - pos;
			}
			System.Array.Copy(this.__a, pos + len, this.__a, pos, l - pos - len);
			for (int i = l - len; i < l; i++)
			{
				this.__a[i] = default(T);
			}
			this.length = l - len;
		}

		/// <summary>Sorts in place by f(a, b) (negative: a first); equal elements keep their order.</summary>
		public void sort(global::haxe.lang.Function f)
		{
			if (this.length < 2)
			{
				return;
			}
			T[] tmp = new T[this.length];
			this.mergeSort(f, 0, this.length, tmp);
		}

		private void mergeSort(global::haxe.lang.Function f, int lo, int hi, T[] tmp)
		{
			if (hi - lo < 2)
			{
				return;
			}
			int mid = (lo + hi) >> 1;
			this.mergeSort(f, lo, mid, tmp);
			this.mergeSort(f, mid, hi, tmp);
			if (global::haxe.root.HxStdUtil.toInt(global::haxe.root.HxStdUtil.call2(f, this.__a[mid - 1], this.__a[mid])) <= 0)
			{
				return;
			}
			int i = lo, j = mid, k = lo;
			while (i < mid && j < hi)
			{
				if (global::haxe.root.HxStdUtil.toInt(global::haxe.root.HxStdUtil.call2(f, this.__a[j], this.__a[i])) < 0)
				{
					tmp[k++] = this.__a[j++];
				}
				else
				{
					tmp[k++] = this.__a[i++];
				}
			}
			while (i < mid) tmp[k++] = this.__a[i++];
			while (j < hi) tmp[k++] = this.__a[j++];
			System.Array.Copy(tmp, lo, this.__a, lo, hi - lo);
		}

		public void reverse()
		{
			System.Array.Reverse(this.__a, 0, this.length);
		}

		public string join(string sep)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < this.length; i++)
			{
				if (i > 0)
				{
					sb.Append(sep);
				}
				sb.Append(global::haxe.root.Std.@string(this.__a[i]));
			}
			return sb.ToString();
		}

		public global::haxe.root.Array<S> map<S>(global::haxe.lang.Function f)
		{
			S[] r = new S[this.length];
			for (int i = 0; i < this.length; i++)
			{
				r[i] = global::haxe.root.HxStdUtil.cast<S>(global::haxe.root.HxStdUtil.call1(f, this.__a[i]));
			}
			return new global::haxe.root.Array<S>(r);
		}

		public global::haxe.root.Array<T> filter(global::haxe.lang.Function f)
		{
			global::haxe.root.Array<T> r = new global::haxe.root.Array<T>();
			for (int i = 0; i < this.length; i++)
			{
				T v = this.__a[i];
				if (global::haxe.root.HxStdUtil.truthy(global::haxe.root.HxStdUtil.call1(f, v)))
				{
					r.push(v);
				}
			}
			return r;
		}

		public object iterator()
		{
			return new global::_Array.ArrayIterator<T>(this);
		}

		public string toString()
		{
			return "[" + this.join(",") + "]";
		}

		public override string ToString()
		{
			return this.toString();
		}

		private static global::haxe.lang.Null<int> optInt(global::haxe.root.Array args, int i)
		{
			global::haxe.root.IHxArrayAccess a = (global::haxe.root.IHxArrayAccess) args;
			object v = (a == null || i >= a.hxLength) ? null : a.hxGet(i);
			return (v == null) ? default(global::haxe.lang.Null<int>) : new global::haxe.lang.Null<int>(global::haxe.root.HxStdUtil.toInt(v), true);
		}

		/// <summary>Dynamic calls (Runtime.callField) of the array's methods, with the arguments
		/// converted to the element type; pop and shift answer the element or null.</summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			// Only the names below are dispatched in this stub; other Haxe Array methods, such as
			// contains or resize, fall through to the base class.
			switch (field)
			{
				case "push": return this.push(global::haxe.root.HxStdUtil.cast<T>(dynargs[0]));
				case "pop": return this.pop().toDynamic();
				case "shift": return this.shift().toDynamic();
				case "unshift": this.unshift(global::haxe.root.HxStdUtil.cast<T>(dynargs[0])); return null;
				case "insert": this.insert(global::haxe.root.HxStdUtil.toInt(dynargs[0]), global::haxe.root.HxStdUtil.cast<T>(dynargs[1])); return null;
				case "remove": return this.remove(global::haxe.root.HxStdUtil.cast<T>(dynargs[0]));
				case "indexOf": return this.indexOf(global::haxe.root.HxStdUtil.cast<T>(dynargs[0]), optInt(dynargs, 1));
				case "lastIndexOf": return this.lastIndexOf(global::haxe.root.HxStdUtil.cast<T>(dynargs[0]), optInt(dynargs, 1));
				case "concat": return this.concat(global::haxe.root.Array<T>.__hx_cast<T>((global::haxe.root.Array) dynargs[0]));
				case "copy": return this.copy();
				case "slice": return this.slice(global::haxe.root.HxStdUtil.toInt(dynargs[0]), optInt(dynargs, 1));
				case "splice": return this.splice(global::haxe.root.HxStdUtil.toInt(dynargs[0]), global::haxe.root.HxStdUtil.toInt(dynargs[1]));
				case "sort": this.sort((global::haxe.lang.Function) dynargs[0]); return null;
				case "reverse": this.reverse(); return null;
				case "join": return this.join(global::haxe.lang.Runtime.toString(dynargs[0]));
				case "map": return this.map<object>((global::haxe.lang.Function) dynargs[0]);
				case "filter": return this.filter((global::haxe.lang.Function) dynargs[0]);
				case "iterator": return this.iterator();
				case "__get": return this.__get(global::haxe.root.HxStdUtil.toInt(dynargs[0]));
				case "__set": return this.__set(global::haxe.root.HxStdUtil.toInt(dynargs[0]), global::haxe.root.HxStdUtil.cast<T>(dynargs[1]));
				case "toString": return this.toString();
			}
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}
}
