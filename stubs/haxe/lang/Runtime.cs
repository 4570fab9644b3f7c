// Stand-in for Haxe's C# runtime class haxe.lang.Runtime: the static helpers the generated code calls
// for dynamic values: field access by name and hash, dynamic calls, conversions, string concatenation,
// equality and comparison with Haxe's rules.
using System;
using System.Globalization;

namespace haxe.lang
{
	/// <summary>
	/// Static helpers for dynamic values. Field reads, writes and calls go to an IHxObject's own
	/// __hx_ members; any other object takes the slow paths through ReflectAccess, where a
	/// System.Type stands for its statics and a string offers its length and the StringExt methods.
	/// Conversions unwrap a boxed Null and turn null or undefined into 0, false or null. plus joins
	/// as text when either side is a string, and it keeps a sum of two ints as an int that wraps on
	/// overflow. eq compares numbers by value across numeric types, strings by content and types by
	/// their generic root.
	/// </summary>
	public static class Runtime
	{
		/// <summary>Marks an argument slot that carries no object (the value is in the double slot).</summary>
		public static readonly object undefined = new global::haxe.lang.Runtime.Undefined();

		private sealed class Undefined
		{
			public override string ToString()
			{
				return "undefined";
			}
		}

		// ---- arrays of arguments ----

		internal static int arrayLength(global::haxe.root.Array a)
		{
			if (a == null)
			{
				return 0;
			}
			global::haxe.root.Array<object> ao = a as global::haxe.root.Array<object>;
			if (ao != null)
			{
				return ao.length;
			}
			return (int) global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true);
		}

		internal static object arrayGet(global::haxe.root.Array a, int len, int i)
		{
			return (i < len) ? a[i] : null;
		}

		internal static object[] toArgs(global::haxe.root.Array a)
		{
			int len = arrayLength(a);
			object[] args = new object[len];
			for (int i = 0; i < len; i++)
			{
				args[i] = a[i];
			}
			return args;
		}

		// ---- field access ----

		public static object getField(object obj, string field, int fieldHash, bool throwErrors)
		{
			if (obj == null)
			{
				if (throwErrors)
				{
					throw new global::System.NullReferenceException("Cannot access field '" + field + "' of null");
				}
				return null;
			}
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null)
			{
				return hx.__hx_getField(field, fieldHash, throwErrors, false, false);
			}
			return slowGetField(obj, field, throwErrors);
		}

		public static double getField_f(object obj, string field, int fieldHash, bool throwErrors)
		{
			if (obj == null)
			{
				if (throwErrors)
				{
					throw new global::System.NullReferenceException("Cannot access field '" + field + "' of null");
				}
				return 0.0;
			}
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null)
			{
				return hx.__hx_getField_f(field, fieldHash, throwErrors, false);
			}
			return toDouble(slowGetField(obj, field, throwErrors));
		}

		public static object setField(object obj, string field, int fieldHash, object value)
		{
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null)
			{
				return hx.__hx_setField(field, fieldHash, value, false);
			}
			return slowSetField(obj, field, value);
		}

		public static double setField_f(object obj, string field, int fieldHash, double value)
		{
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null)
			{
				return hx.__hx_setField_f(field, fieldHash, value, false);
			}
			slowSetField(obj, field, value);
			return value;
		}

		/// <summary>Reads a member of an object that is no IHxObject, or a static member when obj is a System.Type.</summary>
		public static object slowGetField(object obj, string field, bool throwErrors)
		{
			if (obj == null)
			{
				if (throwErrors)
				{
					throw new global::System.NullReferenceException("Cannot access field '" + field + "' of null");
				}
				return null;
			}
			string s = obj as string;
			if (s != null)
			{
				if (field == "length")
				{
					return s.Length;
				}
				if (global::haxe.lang.ReflectAccess.hasMethod(typeof(global::haxe.lang.StringExt), field, true) || field == "toString")
				{
					return new global::haxe.lang.Closure(s, field, global::haxe.lang.FieldLookup.hash(field));
				}
			}
			object result;
			global::System.Type t = obj as global::System.Type;
			if (t != null)
			{
				if (global::haxe.lang.ReflectAccess.tryGet(null, t, field, false, out result))
				{
					return result;
				}
			}
			else if (global::haxe.lang.ReflectAccess.tryGet(obj, obj.GetType(), field, false, out result))
			{
				return result;
			}
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap("Field not found: " + field);
			}
			return null;
		}

		/// <summary>Writes a member of an object that is no IHxObject, or a static member when obj is a System.Type.</summary>
		public static object slowSetField(object obj, string field, object value)
		{
			if (obj == null)
			{
				throw new global::System.NullReferenceException("Cannot set field '" + field + "' of null");
			}
			global::System.Type t = obj as global::System.Type;
			bool done = (t != null)
				? global::haxe.lang.ReflectAccess.trySet(null, t, field, value, false)
				: global::haxe.lang.ReflectAccess.trySet(obj, obj.GetType(), field, value, false);
			if (!done)
			{
				throw global::haxe.lang.HaxeException.wrap("Cannot access field for writing: " + field);
			}
			return value;
		}

		// ---- dynamic calls ----

		public static object callField(object obj, string field, int fieldHash, global::haxe.root.Array args)
		{
			if (obj == null)
			{
				throw new global::System.NullReferenceException("Cannot call field '" + field + "' of null");
			}
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null)
			{
				return hx.__hx_invokeField(field, fieldHash, args);
			}
			return slowCallField(obj, field, args);
		}

		/// <summary>
		/// Calls a method by name through .NET reflection: a static one when obj is a System.Type, a
		/// Haxe String method when obj is a string, else the instance method; a field holding a function
		/// is called with the arguments.
		/// </summary>
		public static object slowCallField(object obj, string field, global::haxe.root.Array args)
		{
			if (obj == null)
			{
				throw new global::System.NullReferenceException("Cannot call field '" + field + "' of null");
			}
			object[] a = toArgs(args);
			global::System.Type t = obj as global::System.Type;
			if (t != null)
			{
				if (global::haxe.lang.ReflectAccess.hasMethod(t, field, true))
				{
					return global::haxe.lang.ReflectAccess.invoke(null, t, field, a);
				}
				return invokeValue(slowGetField(t, field, true), field, args);
			}
			string s = obj as string;
			if (s != null)
			{
				if (field == "toString")
				{
					return s;
				}
				object[] withString = new object[a.Length + 1];
				withString[0] = s;
				global::System.Array.Copy(a, 0, withString, 1, a.Length);
				return global::haxe.lang.ReflectAccess.invoke(null, typeof(global::haxe.lang.StringExt), field, withString);
			}
			global::haxe.lang.Function fn = obj as global::haxe.lang.Function;
			if (fn != null && (field == "call" || field == "invoke"))
			{
				return fn.__hx_invokeDynamic(args);
			}
			if (global::haxe.lang.ReflectAccess.hasMethod(obj.GetType(), field, false))
			{
				return global::haxe.lang.ReflectAccess.invoke(obj, obj.GetType(), field, a);
			}
			object value;
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null)
			{
				value = hx.__hx_getField(field, global::haxe.lang.FieldLookup.hash(field), true, false, false);
			}
			else
			{
				value = slowGetField(obj, field, true);
			}
			return invokeValue(value, field, args);
		}

		private static object invokeValue(object value, string field, global::haxe.root.Array args)
		{
			global::haxe.lang.Function f = value as global::haxe.lang.Function;
			if (f == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Cannot call field " + field + ": it is not a function");
			}
			return f.__hx_invokeDynamic(args);
		}

		// ---- conversions ----

		private static object unwrapNull(object obj)
		{
			global::haxe.lang.INullValue n = obj as global::haxe.lang.INullValue;
			return (n != null) ? n.toDynamic() : obj;
		}

		public static string toString(object obj)
		{
			if (obj == null || obj == undefined)
			{
				return (obj == null) ? null : "undefined";
			}
			string s = obj as string;
			if (s != null)
			{
				return s;
			}
			if (obj is bool)
			{
				return ((bool) obj) ? "true" : "false";
			}
			if (obj is double)
			{
				return formatDouble((double) obj);
			}
			if (obj is float)
			{
				float fl = (float) obj;
				return (float.IsNaN(fl) || float.IsInfinity(fl)) ? formatDouble((double) fl) : fl.ToString(CultureInfo.InvariantCulture);
			}
			if (obj is global::haxe.lang.INullValue)
			{
				return toString(unwrapNull(obj));
			}
			global::System.IFormattable f = obj as global::System.IFormattable;
			if (f != null)
			{
				return f.ToString(null, CultureInfo.InvariantCulture);
			}
			if (obj is global::haxe.lang.Function && !(obj is global::haxe.lang.IHxObject))
			{
				return "<function>";
			}
			global::System.Type t = obj as global::System.Type;
			if (t != null)
			{
				return t.FullName;
			}
			return obj.ToString();
		}

		/// <summary>Haxe's text of a Float: whole numbers print without a fraction.</summary>
		private static string formatDouble(double d)
		{
			if (double.IsNaN(d))
			{
				return "NaN";
			}
			if (double.IsPositiveInfinity(d))
			{
				return "Infinity";
			}
			if (double.IsNegativeInfinity(d))
			{
				return "-Infinity";
			}
			return d.ToString(CultureInfo.InvariantCulture);
		}

		public static int toInt(object obj)
		{
			if (obj == null || obj == undefined)
			{
				return 0;
			}
			if (obj is int)
			{
				return (int) obj;
			}
			if (obj is double)
			{
				return toInt((double) obj);
			}
			if (obj is global::haxe.lang.INullValue)
			{
				return toInt(unwrapNull(obj));
			}
			if (obj is float)
			{
				return toInt((double) (float) obj);
			}
			if (obj is long)
			{
				return unchecked((int) (long) obj);
			}
			if (obj is uint)
			{
				return unchecked((int) (uint) obj);
			}
			if (obj is ulong)
			{
				return unchecked((int) (ulong) obj);
			}
			if (obj is bool)
			{
				return ((bool) obj) ? 1 : 0;
			}
			if (obj is global::System.Enum)
			{
				return global::System.Convert.ToInt32(obj, CultureInfo.InvariantCulture);
			}
			return ((global::System.IConvertible) obj).ToInt32(CultureInfo.InvariantCulture);
		}

		/// <summary>Truncates toward zero, as Haxe's Std.int.</summary>
		public static int toInt(double d)
		{
			return unchecked((int) d);
		}

		public static double toDouble(object obj)
		{
			if (obj == null || obj == undefined)
			{
				return 0.0;
			}
			if (obj is double)
			{
				return (double) obj;
			}
			if (obj is int)
			{
				return (double) (int) obj;
			}
			if (obj is global::haxe.lang.INullValue)
			{
				return toDouble(unwrapNull(obj));
			}
			if (obj is bool)
			{
				return ((bool) obj) ? 1.0 : 0.0;
			}
			return ((global::System.IConvertible) obj).ToDouble(CultureInfo.InvariantCulture);
		}

		public static float toFloat(object obj)
		{
			return (float) toDouble(obj);
		}

		public static bool toBool(object obj)
		{
			if (obj == null || obj == undefined)
			{
				return false;
			}
			if (obj is bool)
			{
				return (bool) obj;
			}
			if (obj is global::haxe.lang.INullValue)
			{
				return toBool(unwrapNull(obj));
			}
			if (obj is double)
			{
				return ((double) obj) != 0.0;
			}
			if (obj is int)
			{
				return ((int) obj) != 0;
			}
			return ((global::System.IConvertible) obj).ToBoolean(CultureInfo.InvariantCulture);
		}

		/// <summary>Casts a dynamic value to T; numbers are converted between the numeric types.</summary>
		public static T genericCast<T>(object obj)
		{
			if (obj is T)
			{
				return (T) obj;
			}
			return (T) global::haxe.lang.ReflectAccess.convert(obj, typeof(T));
		}

		public static bool slowCheckStaticCast(object obj, global::System.Type t)
		{
			return obj != null && t != null && t.IsInstanceOfType(obj);
		}

		// ---- operators ----

		/// <summary>String concatenation: null prints as "null".</summary>
		public static string concat(object s1, object s2)
		{
			return (toString(s1) ?? "null") + (toString(s2) ?? "null");
		}

		/// <summary>Dynamic +: joins as strings when one side is a string, else adds numbers.</summary>
		public static object plus(object v1, object v2)
		{
			if (v1 is string || v2 is string)
			{
				return (toString(v1) ?? "null") + (toString(v2) ?? "null");
			}
			v1 = unwrapNull(v1);
			v2 = unwrapNull(v2);
			if (v1 == null && v2 == null)
			{
				return null;
			}
			if ((v1 == null || v1 is int) && (v2 == null || v2 is int))
			{
				return unchecked(toInt(v1) + toInt(v2));
			}
			return toDouble(v1) + toDouble(v2);
		}

		private static bool isNumber(object o)
		{
			return global::haxe.lang.ReflectAccess.isNumber(o);
		}

		/// <summary>Haxe ==: numbers by value, strings by value, types as Runtime.typeEq, everything else by reference.</summary>
		public static bool eq(object v1, object v2)
		{
			if (object.ReferenceEquals(v1, v2))
			{
				return true;
			}
			v1 = unwrapNull(v1);
			v2 = unwrapNull(v2);
			if (v1 == null || v2 == null)
			{
				return v1 == null && v2 == null;
			}
			if (isNumber(v1))
			{
				return isNumber(v2) && toDouble(v1) == toDouble(v2);
			}
			string s1 = v1 as string;
			if (s1 != null)
			{
				return (v2 is string) && string.Equals(s1, (string) v2);
			}
			if (v1 is bool)
			{
				return (v2 is bool) && ((bool) v1) == ((bool) v2);
			}
			global::System.Type t1 = v1 as global::System.Type;
			if (t1 != null)
			{
				return typeEq(t1, v2 as global::System.Type);
			}
			if (v1 is global::System.ValueType || v1 is global::haxe.lang.Closure)
			{
				return v1.Equals(v2);
			}
			return false;
		}

		public static bool valEq(object v1, object v2)
		{
			return eq(v1, v2);
		}

		/// <summary>Reference equality; types compare as Runtime.typeEq.</summary>
		public static bool refEq(object v1, object v2)
		{
			global::System.Type t1 = v1 as global::System.Type;
			if (t1 != null)
			{
				return typeEq(t1, v2 as global::System.Type);
			}
			return object.ReferenceEquals(v1, v2);
		}

		public static bool refNe(object v1, object v2)
		{
			return !refEq(v1, v2);
		}

		public static bool refEquals(object v1, object v2)
		{
			return refEq(v1, v2);
		}

		/// <summary>
		/// Types are equal when they are the same, when they are the same generic type with other type
		/// arguments, or when one is the erased view (GenericInterface) of the other.
		/// </summary>
		public static bool typeEq(global::System.Type t1, global::System.Type t2)
		{
			if (t1 == null || t2 == null)
			{
				return t1 == t2;
			}
			if (t1 == t2)
			{
				return true;
			}
			return genericRoot(t1) == genericRoot(t2);
		}

		private static global::System.Type genericRoot(global::System.Type t)
		{
			object[] attrs = t.GetCustomAttributes(typeof(global::haxe.lang.GenericInterfaceAttribute), false);
			if (attrs.Length > 0)
			{
				t = ((global::haxe.lang.GenericInterfaceAttribute) attrs[0]).generic;
			}
			if (t.IsGenericType)
			{
				t = t.GetGenericTypeDefinition();
			}
			return t;
		}

		/// <summary>Orders numbers by value and strings by code unit; null comes first.</summary>
		public static int compare(object v1, object v2)
		{
			if (object.ReferenceEquals(v1, v2))
			{
				return 0;
			}
			v1 = unwrapNull(v1);
			v2 = unwrapNull(v2);
			if (v1 == null)
			{
				return (v2 == null) ? 0 : -1;
			}
			if (v2 == null)
			{
				return 1;
			}
			string s1 = v1 as string;
			if (s1 != null)
			{
				string s2 = v2 as string;
				if (s2 == null)
				{
					throw global::haxe.lang.HaxeException.wrap("Cannot compare " + toString(v1) + " and " + toString(v2));
				}
				int c = string.CompareOrdinal(s1, s2);
				return (c < 0) ? -1 : ((c > 0) ? 1 : 0);
			}
			if ((isNumber(v1) || v1 is bool) && (isNumber(v2) || v2 is bool))
			{
				double d1 = toDouble(v1);
				double d2 = toDouble(v2);
				return (d1 < d2) ? -1 : ((d1 > d2) ? 1 : 0);
			}
			global::System.IComparable cmp = v1 as global::System.IComparable;
			if (cmp != null)
			{
				return cmp.CompareTo(v2);
			}
			throw global::haxe.lang.HaxeException.wrap("Cannot compare " + toString(v1) + " and " + toString(v2));
		}
	}
}
