// Stand-in for Haxe's standard library for C#: haxe.root.Reflect (field, setField, fields, hasField,
// getProperty, setProperty, callMethod, compare), the members that src calls; works through the
// runtime's dynamic field access (haxe.lang.IHxObject / haxe.lang.Runtime) and .NET reflection.
namespace haxe.root
{
	using System;
	using System.Reflection;

	public class Reflect : global::haxe.lang.HxObject
	{
		public static bool hasField(object o, string field)
		{
			if (o == null || field == null)
			{
				return false;
			}
			if (o is global::haxe.lang.IHxObject hx)
			{
				object v = hx.__hx_getField(field, global::haxe.lang.FieldLookup.hash(field), false, true, false);
				return !ReferenceEquals(v, global::haxe.lang.Runtime.undefined);
			}
			System.Type t = (o as System.Type) ?? o.GetType();
			BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | ((o is System.Type) ? BindingFlags.Static : BindingFlags.Instance);
			return t.GetMember(field, flags | BindingFlags.FlattenHierarchy).Length > 0;
		}

		/// <summary>The value of field o.field, or null when it is missing.</summary>
		public static object field(object o, string field)
		{
			if (o == null || field == null)
			{
				return null;
			}
			return global::haxe.lang.Runtime.getField(o, field, global::haxe.lang.FieldLookup.hash(field), false);
		}

		public static void setField(object o, string field, object @value)
		{
			global::haxe.lang.Runtime.setField(o, field, global::haxe.lang.FieldLookup.hash(field), @value);
		}

		/// <summary>Like field, but goes through get_ accessors of properties.</summary>
		public static object getProperty(object o, string field)
		{
			if (o == null || field == null)
			{
				return null;
			}
			if (o is global::haxe.lang.IHxObject hx)
			{
				return hx.__hx_getField(field, global::haxe.lang.FieldLookup.hash(field), false, false, true);
			}
			return global::haxe.lang.Runtime.getField(o, field, global::haxe.lang.FieldLookup.hash(field), false);
		}

		public static void setProperty(object o, string field, object @value)
		{
			if (o is global::haxe.lang.IHxObject hx)
			{
				hx.__hx_setField(field, global::haxe.lang.FieldLookup.hash(field), @value, true);
				return;
			}
			global::haxe.lang.Runtime.setField(o, field, global::haxe.lang.FieldLookup.hash(field), @value);
		}

		/// <summary>The names of o's instance fields (of an anonymous object: its fields).</summary>
		public static global::haxe.root.Array<object> fields(object o)
		{
			global::haxe.root.Array<object> ret = new global::haxe.root.Array<object>();
			if (o == null)
			{
				return ret;
			}
			if (o is global::haxe.lang.IHxObject hx)
			{
				hx.__hx_getFields(ret);
				return ret;
			}
			if (o is System.Type st)
			{
				foreach (FieldInfo fi in st.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					ret.push(fi.Name);
				}
				return ret;
			}
			foreach (FieldInfo fi in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				ret.push(fi.Name);
			}
			return ret;
		}

		/// <summary>Calls the function value func with args (o is the object it was taken from).</summary>
		public static object callMethod(object o, object func, global::haxe.root.Array args)
		{
			if (func == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Cannot call a null function");
			}
			global::haxe.root.Array dynargs = args ?? new global::haxe.root.Array<object>();
			return ((global::haxe.lang.Function) (func)).__hx_invokeDynamic(dynargs);
		}

		/// <summary>Orders a and b: numbers and strings by value, -1/0/1.</summary>
		public static int compare<T>(T a, T b)
		{
			return global::haxe.root.HxStdUtil.compare(a, b);
		}
	}
}
