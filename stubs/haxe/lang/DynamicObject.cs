// Stand-in for Haxe's C# runtime class haxe.lang.DynamicObject: an anonymous object ({ a : 1, b : x }).
// The generated code builds it from the hashes of its field names with their values, object fields
// and Float fields in separate arrays; fields are then read, written, added and removed by hash.
using System;
using System.Collections.Generic;

namespace haxe.lang
{
	public class DynamicObject : global::haxe.lang.HxObject
	{
		// Fields in the order they were given or added; index finds a hash's slot.
		private readonly List<int> hashes = new List<int>();

		/// <summary>
		/// Float fields are boxed into this same list, unlike Haxe's runtime, which keeps them
		/// apart in their own hash and double arrays; so a field set through a _f setter is stored
		/// as a boxed double and read back through the same slot by either getter.
		/// </summary>
		private readonly List<object> values = new List<object>();

		/// <summary>
		/// Slots follow the order of insertion, while Haxe's runtime keeps its hash arrays sorted
		/// and finds a field by binary search; fields therefore come out of __hx_getFields and
		/// ToString in insertion order here rather than by hash.
		/// </summary>
		private readonly Dictionary<int, int> index = new Dictionary<int, int>();

		public DynamicObject()
		{
		}

		public DynamicObject(int[] hashes, object[] values, int[] hashes_f, double[] values_f)
		{
			for (int i = 0; i < hashes.Length; i++)
			{
				this.put(hashes[i], (i < values.Length) ? values[i] : null);
			}
			for (int i = 0; i < hashes_f.Length; i++)
			{
				this.put(hashes_f[i], (i < values_f.Length) ? values_f[i] : 0.0);
			}
		}

		public DynamicObject(global::haxe.root.Array<int> hashes, global::haxe.root.Array<object> values, global::haxe.root.Array<int> hashes_f, global::haxe.root.Array<double> values_f)
		{
			int n = (hashes == null) ? 0 : hashes.length;
			int nv = (values == null) ? 0 : values.length;
			for (int i = 0; i < n; i++)
			{
				this.put(hashes[i], (i < nv) ? values[i] : null);
			}
			int nf = (hashes_f == null) ? 0 : hashes_f.length;
			int nvf = (values_f == null) ? 0 : values_f.length;
			for (int i = 0; i < nf; i++)
			{
				this.put(hashes_f[i], (i < nvf) ? values_f[i] : 0.0);
			}
		}

		private void put(int hash, object value)
		{
			int slot;
			if (this.index.TryGetValue(hash, out slot))
			{
				this.values[slot] = value;
				return;
			}
			this.index[hash] = this.hashes.Count;
			this.hashes.Add(hash);
			this.values.Add(value);
		}

		public override bool __hx_deleteField(string field, int hash)
		{
			int slot;
			if (!this.index.TryGetValue(hash, out slot))
			{
				return false;
			}
			this.hashes.RemoveAt(slot);
			this.values.RemoveAt(slot);
			this.index.Remove(hash);
			for (int i = slot; i < this.hashes.Count; i++)
			{
				this.index[this.hashes[i]] = i;
			}
			return true;
		}

		public override object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			int slot;
			if (this.index.TryGetValue(hash, out slot))
			{
				return this.values[slot];
			}
			// A missing field of an anonymous object reads as null.
			return isCheck ? global::haxe.lang.Runtime.undefined : null;
		}

		public override double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			int slot;
			if (this.index.TryGetValue(hash, out slot))
			{
				return global::haxe.lang.Runtime.toDouble(this.values[slot]);
			}
			return 0.0;
		}

		public override object __hx_lookupSetField(string field, int hash, object value)
		{
			this.put(hash, value);
			return value;
		}

		public override double __hx_lookupSetField_f(string field, int hash, double value)
		{
			this.put(hash, value);
			return value;
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return this.__hx_lookupField_f(field, hash, throwErrors);
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			return this.__hx_lookupSetField(field, hash, value);
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			return this.__hx_lookupSetField_f(field, hash, value);
		}

		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			global::haxe.lang.Function f = this.__hx_lookupField(field, hash, false, false) as global::haxe.lang.Function;
			if (f == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Cannot invoke field " + field + ": it is not a function");
			}
			return f.__hx_invokeDynamic(dynargs);
		}

		/// <summary>The names of the fields whose names are known to the runtime (see FieldLookup.lookupHash).</summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			foreach (int h in this.hashes)
			{
				string name = global::haxe.lang.FieldLookup.lookupHash(h);
				if (name != null)
				{
					baseArr.push(name);
				}
			}
		}

		public override string ToString()
		{
			global::haxe.lang.Function ts = this.__hx_lookupField("toString", 946786476, false, false) as global::haxe.lang.Function;
			if (ts != null)
			{
				return global::haxe.lang.Runtime.toString(ts.__hx_invoke0_o());
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
			bool first = true;
			for (int i = 0; i < this.hashes.Count; i++)
			{
				string name = global::haxe.lang.FieldLookup.lookupHash(this.hashes[i]);
				if (name == null)
				{
					continue;
				}
				sb.Append(first ? " " : ", ");
				first = false;
				sb.Append(name).Append(" : ").Append(global::haxe.lang.Runtime.toString(this.values[i]));
			}
			if (!first)
			{
				sb.Append(' ');
			}
			sb.Append('}');
			return sb.ToString();
		}
	}
}
