// Stand-in for Haxe's standard library for C#: haxe.root.Type (class and enum reflection over .NET
// types: getClass, getClassName, resolveClass/Enum, createInstance, createEnum(Index), allEnums,
// enumEq/Index/Constructor/Parameters, typeof, ...), the members that src calls.
namespace haxe.root
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;

	public class Type : global::haxe.lang.HxObject
	{
		private static readonly Dictionary<string, System.Type> resolved = new Dictionary<string, System.Type>();

		/// <summary>The class of o; null for null, enum values and anonymous objects.</summary>
		public static System.Type getClass<T>(T o)
		{
			object v = o;
			if (v == null || v is global::haxe.lang.DynamicObject || v is global::haxe.lang.Enum || v is System.Type)
			{
				return null;
			}
			return v.GetType();
		}

		public static System.Type getEnum(object o)
		{
			if (o is global::haxe.lang.Enum)
			{
				return o.GetType();
			}
			return null;
		}

		/// <summary>The parent class, or null at the top of Haxe's hierarchy.</summary>
		public static System.Type getSuperClass(System.Type c)
		{
			if (c == null)
			{
				return null;
			}
			System.Type b = c.BaseType;
			if (b == null || b == typeof(object) || b == typeof(global::haxe.lang.HxObject))
			{
				return null;
			}
			return b;
		}

		/// <summary>Haxe's name of a class: "pkg.Name", the bare name for the top-level package,
		/// String/Int/Float/Bool for the basic types.</summary>
		public static string getClassName(System.Type c)
		{
			if (c == null)
			{
				return null;
			}
			if (c == typeof(string)) return "String";
			if (c == typeof(int)) return "Int";
			if (c == typeof(double)) return "Float";
			if (c == typeof(bool)) return "Bool";
			string name = c.Name;
			int tick = name.IndexOf('`');
			if (tick >= 0)
			{
				name = name.Substring(0, tick);
			}
			string ns = c.Namespace;
			if (string.IsNullOrEmpty(ns) || ns == "haxe.root")
			{
				return name;
			}
			return ns + "." + name;
		}

		public static string getEnumName(System.Type e)
		{
			return getClassName(e);
		}

		private static System.Type lookup(string name)
		{
			if (name == null)
			{
				return null;
			}
			lock (resolved)
			{
				System.Type t;
				if (resolved.TryGetValue(name, out t))
				{
					return t;
				}
				t = find(name);
				resolved[name] = t;
				return t;
			}
		}

		private static System.Type find(string name)
		{
			switch (name)
			{
				case "String": return typeof(string);
				case "Int": return typeof(int);
				case "Float": return typeof(double);
				case "Bool": return typeof(bool);
				case "Array": return typeof(global::haxe.root.Array<object>);
			}
			Assembly asm = typeof(global::haxe.root.Type).Assembly;
			string[] candidates = (name.IndexOf('.') < 0) ? new string[]{"haxe.root." + name, name} : new string[]{name};
			foreach (string full in candidates)
			{
				System.Type t = asm.GetType(full, false);
				if (t != null)
				{
					// The erased interface of a generic class stands for that class.
					object[] attrs = t.GetCustomAttributes(typeof(global::haxe.lang.GenericInterfaceAttribute), false);
					if (attrs.Length > 0)
					{
						return ((global::haxe.lang.GenericInterfaceAttribute) attrs[0]).generic;
					}
					return t;
				}
				for (int arity = 1; arity <= 3; arity++)
				{
					t = asm.GetType(full + "`" + arity, false);
					if (t != null)
					{
						System.Type[] args = new System.Type[arity];
						for (int i = 0; i < arity; i++)
						{
							args[i] = typeof(object);
						}
						return t.MakeGenericType(args);
					}
				}
			}
			return null;
		}

		/// <summary>The class of that Haxe name, or null when none is there.</summary>
		public static System.Type resolveClass(string name)
		{
			System.Type t = lookup(name);
			if (t == null || typeof(global::haxe.lang.Enum).IsAssignableFrom(t))
			{
				return null;
			}
			return t;
		}

		public static System.Type resolveEnum(string name)
		{
			System.Type t = lookup(name);
			if (t == null || !typeof(global::haxe.lang.Enum).IsAssignableFrom(t))
			{
				return null;
			}
			return t;
		}

		/// <summary>Calls the constructor of cl that takes args (missing trailing optional
		/// arguments are passed as null).</summary>
		public static T createInstance<T>(System.Type cl, global::haxe.root.Array args)
		{
			object[] a = toArgs(args);
			ConstructorInfo best = null;
			int bestScore = int.MaxValue;
			foreach (ConstructorInfo ci in cl.GetConstructors())
			{
				ParameterInfo[] ps = ci.GetParameters();
				if (ps.Length < a.Length)
				{
					continue;
				}
				if (ps.Length == 1 && ps[0].ParameterType == typeof(global::haxe.lang.EmptyObject))
				{
					continue;
				}
				bool fits = true;
				for (int i = 0; i < a.Length; i++)
				{
					if (a[i] != null && !ps[i].ParameterType.IsInstanceOfType(a[i]) && !(global::haxe.root.HxStdUtil.isNumber(a[i]) && ps[i].ParameterType.IsPrimitive))
					{
						fits = false;
						break;
					}
				}
				// Exact argument count first, then fewer padded arguments; a misfit only as a last resort.
				int score = (ps.Length - a.Length) + (fits ? 0 : 1000);
				if (score < bestScore)
				{
					best = ci;
					bestScore = score;
				}
			}
			if (best == null)
			{
				throw global::haxe.lang.HaxeException.wrap("No constructor of " + getClassName(cl) + " takes " + a.Length + " arguments");
			}
			ParameterInfo[] bp = best.GetParameters();
			object[] conv = new object[bp.Length];
			for (int i = 0; i < bp.Length; i++)
			{
				conv[i] = global::haxe.root.HxStdUtil.convertTo((i < a.Length) ? a[i] : null, bp[i].ParameterType);
			}
			return (T) best.Invoke(conv);
		}

		private static object[] toArgs(object args)
		{
			if (args == null)
			{
				return new object[0];
			}
			if (args is object[] arr)
			{
				return arr;
			}
			if (args is global::haxe.root.IHxArrayAccess ha)
			{
				object[] r = new object[ha.hxLength];
				for (int i = 0; i < r.Length; i++)
				{
					r[i] = ha.hxGet(i);
				}
				return r;
			}
			throw global::haxe.lang.HaxeException.wrap("Arguments must be an array");
		}

		/// <summary>The names of the enum's constructors, in index order.</summary>
		public static string[] constructsOf(System.Type e)
		{
			// A Haxe enum of plain constructors is a C# enum: its names in value order.
			if (e != null && e.IsEnum) return System.Enum.GetNames(e);
			for (System.Type t = e; t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField("__hx_constructs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly);
				if (fi != null)
				{
					return (string[]) fi.GetValue(null);
				}
			}
			return new string[0];
		}

		/// <summary>Builds the enum value of constructor constr with the parameters params
		/// (a Haxe array or object[]; null for none).</summary>
		public static T createEnum<T>(System.Type e, string constr, object @params)
		{
			object[] a = toArgs(@params);
			if (e == null || constr == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Cannot create an enum value without type and constructor");
			}
			FieldInfo fi = e.GetField(constr, BindingFlags.Public | BindingFlags.Static);
			if (fi != null && e.IsAssignableFrom(fi.FieldType))
			{
				if (a.Length != 0)
				{
					throw global::haxe.lang.HaxeException.wrap("Constructor " + constr + " takes no parameters");
				}
				return (T) fi.GetValue(null);
			}
			PropertyInfo pi = e.GetProperty(constr, BindingFlags.Public | BindingFlags.Static);
			if (pi != null && a.Length == 0 && e.IsAssignableFrom(pi.PropertyType))
			{
				return (T) pi.GetValue(null);
			}
			foreach (MethodInfo mi in e.GetMethods(BindingFlags.Public | BindingFlags.Static))
			{
				if (mi.Name != constr || mi.IsGenericMethodDefinition)
				{
					continue;
				}
				ParameterInfo[] ps = mi.GetParameters();
				if (ps.Length != a.Length)
				{
					continue;
				}
				object[] conv = new object[a.Length];
				for (int i = 0; i < a.Length; i++)
				{
					conv[i] = global::haxe.root.HxStdUtil.convertTo(a[i], ps[i].ParameterType);
				}
				return (T) mi.Invoke(null, conv);
			}
			throw global::haxe.lang.HaxeException.wrap("No such constructor " + constr + " in " + getClassName(e));
		}

		public static T createEnumIndex<T>(System.Type e, int index, object @params)
		{
			string[] c = constructsOf(e);
			if (index < 0 || index >= c.Length)
			{
				throw global::haxe.lang.HaxeException.wrap(index + " is not a valid enum constructor index");
			}
			return createEnum<T>(e, c[index], @params);
		}

		/// <summary>Every value of the enum whose constructor takes no parameters, in index order.</summary>
		public static global::haxe.root.Array<T> allEnums<T>(System.Type e)
		{
			global::haxe.root.Array<T> ret = new global::haxe.root.Array<T>();
			foreach (string c in constructsOf(e))
			{
				FieldInfo fi = e.GetField(c, BindingFlags.Public | BindingFlags.Static);
				if (fi != null && e.IsAssignableFrom(fi.FieldType))
				{
					ret.push((T) fi.GetValue(null));
				}
			}
			return ret;
		}

		public static int enumIndex(object e)
		{
			// Haxe's C# target emits enums without parameters as native .NET enums: their index is
			// their place among the enum's values.
			if (e is System.Enum) return System.Array.IndexOf(System.Enum.GetValues(e.GetType()), e);
			return ((global::haxe.lang.Enum) (e)).index;
		}

		public static string enumConstructor(object e)
		{
			return ((global::haxe.lang.Enum) (e)).getTag();
		}

		private static object[] paramsOf(object e)
		{
			if (e is global::haxe.lang.ParamEnum pe)
			{
				return toArgs(pe.@params);
			}
			return new object[0];
		}

		public static global::haxe.root.Array<object> enumParameters(object e)
		{
			object[] p = paramsOf(e);
			object[] copy = new object[p.Length];
			System.Array.Copy(p, copy, p.Length);
			return new global::haxe.root.Array<object>(copy);
		}

		/// <summary>Same constructor and equal parameters (enum parameters compared the same way).</summary>
		public static bool enumEq<T>(T a, T b)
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
			global::haxe.lang.Enum ea = x as global::haxe.lang.Enum;
			global::haxe.lang.Enum eb = y as global::haxe.lang.Enum;
			if (ea == null || eb == null)
			{
				return global::haxe.root.HxStdUtil.eq(x, y);
			}
			if (ea.index != eb.index || x.GetType() != y.GetType())
			{
				return false;
			}
			object[] pa = paramsOf(x);
			object[] pb = paramsOf(y);
			if (pa.Length != pb.Length)
			{
				return false;
			}
			for (int i = 0; i < pa.Length; i++)
			{
				if (pa[i] is global::haxe.lang.Enum || pb[i] is global::haxe.lang.Enum)
				{
					if (!enumEq<object>(pa[i], pb[i]))
					{
						return false;
					}
				}
				else if (!global::haxe.root.HxStdUtil.eq(pa[i], pb[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>The names of the instance fields of class c (fields and methods, base class
		/// members included).</summary>
		public static global::haxe.root.Array<object> getInstanceFields(System.Type c)
		{
			global::haxe.root.Array<object> ret = new global::haxe.root.Array<object>();
			HashSet<string> seen = new HashSet<string>();
			foreach (MemberInfo mi in c.GetMembers(BindingFlags.Public | BindingFlags.Instance))
			{
				if (mi.DeclaringType == typeof(object) || mi.DeclaringType == typeof(global::haxe.lang.HxObject))
				{
					continue;
				}
				if (!(mi is FieldInfo) && !(mi is MethodInfo))
				{
					continue;
				}
				if (mi is MethodInfo m && m.IsSpecialName)
				{
					continue;
				}
				if (mi.Name.StartsWith("__hx_", StringComparison.Ordinal) || mi.Name.Contains("."))
				{
					continue;
				}
				if (seen.Add(mi.Name))
				{
					ret.push(mi.Name);
				}
			}
			return ret;
		}

		/// <summary>The runtime kind of v (integral numbers count as Int).</summary>
		public static global::haxe.root.ValueType @typeof(object v)
		{
			if (v == null)
			{
				return global::haxe.root.ValueType.TNull;
			}
			if (v is int || v is short || v is byte || v is sbyte || v is ushort)
			{
				return global::haxe.root.ValueType.TInt;
			}
			if (global::haxe.root.HxStdUtil.isNumber(v))
			{
				double d = global::haxe.root.HxStdUtil.toDouble(v);
				if (d == System.Math.Floor(d) && d >= int.MinValue && d <= int.MaxValue)
				{
					return global::haxe.root.ValueType.TInt;
				}
				return global::haxe.root.ValueType.TFloat;
			}
			if (v is bool)
			{
				return global::haxe.root.ValueType.TBool;
			}
			if (v is global::haxe.lang.Function)
			{
				return global::haxe.root.ValueType.TFunction;
			}
			if (v is global::haxe.lang.Enum)
			{
				return global::haxe.root.ValueType.TEnum(v.GetType());
			}
			if (v is global::haxe.lang.DynamicObject || v is System.Type)
			{
				return global::haxe.root.ValueType.TObject;
			}
			return global::haxe.root.ValueType.TClass(v.GetType());
		}
	}
}
