// Stand-in for internals of Haxe's standard library for C# (haxe.root): shared helpers of the
// library classes in stubs/haxe (value conversion, Haxe equality and comparison, calling function
// values, walking Haxe iterables). Internal, not part of the library's API.
namespace haxe.root
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	internal interface IHxArrayAccess
	{
		int hxLength { get; }

		object hxGet(int i);

		int hxPush(object x);
	}

	internal static class HxStdUtil
	{
		public static bool isNumber(object o)
		{
			return o is int || o is double || o is float || o is long || o is short || o is byte || o is uint
				|| o is sbyte || o is ushort || o is ulong || o is decimal;
		}

		public static double toDouble(object o)
		{
			if (o == null) return 0.0;
			if (o is double d) return d;
			if (o is int i) return i;
			if (o is bool b) return b ? 1 : 0;
			if (o is string s)
			{
				double r;
				return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : double.NaN;
			}
			if (o is IConvertible) return Convert.ToDouble(o, CultureInfo.InvariantCulture);
			return 0.0;
		}

		public static int toInt(object o)
		{
			if (o == null) return 0;
			if (o is int i) return i;
			if (o is double d) return dtoi(d);
			if (o is bool b) return b ? 1 : 0;
			if (o is IConvertible && isNumber(o)) return dtoi(Convert.ToDouble(o, CultureInfo.InvariantCulture));
			return 0;
		}

		public static int dtoi(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d)) return 0;
			return unchecked((int) (long) d);
		}

		/// <summary>Converts a dynamic value to X the way the generated casts do (numbers between
		/// int and double, null to the default).</summary>
		public static X cast<X>(object o)
		{
			if (o is X x) return x;
			if (o == null) return default(X);
			System.Type t = typeof(X);
			if (t == typeof(int)) return (X) (object) toInt(o);
			if (t == typeof(double)) return (X) (object) toDouble(o);
			if (t == typeof(float)) return (X) (object) (float) toDouble(o);
			if (t == typeof(bool)) return (X) (object) (toDouble(o) != 0);
			if (t == typeof(string)) return (X) (object) Std.@string(o);
			if (t.IsPrimitive && o is IConvertible) return (X) Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
			return (X) o;
		}

		/// <summary>Converts a dynamic value to the .NET type t (for reflective calls).</summary>
		public static object convertTo(object o, System.Type t)
		{
			if (t == typeof(object) || (o != null && t.IsInstanceOfType(o)))
			{
				return o;
			}
			if (o == null)
			{
				return t.IsValueType ? Activator.CreateInstance(t) : null;
			}
			if (t == typeof(int)) return toInt(o);
			if (t == typeof(double)) return toDouble(o);
			if (t == typeof(float)) return (float) toDouble(o);
			if (t == typeof(bool)) return toDouble(o) != 0;
			if (t == typeof(string)) return Std.@string(o);
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(haxe.lang.Null<>))
			{
				System.Type inner = t.GetGenericArguments()[0];
				return Activator.CreateInstance(t, convertTo(o, inner), true);
			}
			if (t.IsPrimitive && o is IConvertible) return Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
			return o;
		}

		/// <summary>Haxe's == on dynamic values (the runtime's Runtime.eq).</summary>
		public static bool eq(object a, object b)
		{
			return haxe.lang.Runtime.eq(a, b);
		}

		/// <summary>Haxe's Reflect.compare (the runtime's Runtime.compare).</summary>
		public static int compare(object a, object b)
		{
			return haxe.lang.Runtime.compare(a, b);
		}

		/// <summary>Calls a Haxe function value with up to two dynamic arguments.</summary>
		public static object call1(haxe.lang.Function f, object a)
		{
			return f.__hx_invoke1_o(0.0, a);
		}

		public static object call2(haxe.lang.Function f, object a, object b)
		{
			return f.__hx_invoke2_o(0.0, a, 0.0, b);
		}

		public static bool truthy(object o)
		{
			if (o is bool b) return b;
			return o != null && toDouble(o) != 0;
		}

		/// <summary>Walks a Haxe iterator (an object with hasNext/next).</summary>
		public static IEnumerable<object> walkIterator(object it)
		{
			if (it == null) yield break;
			if (it is haxe.root.IHxIterator hi)
			{
				while (hi.hxHasNext()) yield return hi.hxNext();
				yield break;
			}
			haxe.root.Array<object> noArgs = new haxe.root.Array<object>();
			while (truthy(haxe.lang.Runtime.callField(it, "hasNext", 407283053, noArgs)))
			{
				yield return haxe.lang.Runtime.callField(it, "next", 1224901875, noArgs);
			}
		}

		/// <summary>Walks a Haxe iterable: an array, a map or an object with iterator().</summary>
		public static IEnumerable<object> walkIterable(object it)
		{
			if (it == null) yield break;
			if (it is IHxArrayAccess arr)
			{
				for (int i = 0; i < arr.hxLength; i++) yield return arr.hxGet(i);
				yield break;
			}
			if (it is IHxIterable hi)
			{
				foreach (object o in walkIterator(hi.hxIterator())) yield return o;
				yield break;
			}
			object iter = haxe.lang.Runtime.callField(it, "iterator", 328878574, new haxe.root.Array<object>());
			foreach (object o in walkIterator(iter)) yield return o;
		}
	}

	/// <summary>Iterators of this library, walked without dynamic calls.</summary>
	internal interface IHxIterator
	{
		bool hxHasNext();

		object hxNext();
	}

	/// <summary>Iterables of this library (maps, lists), walked without dynamic calls.</summary>
	internal interface IHxIterable
	{
		object hxIterator();
	}
}
