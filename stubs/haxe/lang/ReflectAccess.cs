// Part of the stand-in for Haxe's C# runtime (haxe.lang): access to members by name through .NET
// reflection. HxObject's default __hx_ members, Runtime's access to objects that are no
// IHxObject and the static members reached through a System.Type all go through here.
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace haxe.lang
{
	/// <summary>
	/// Finds and uses public members by name through .NET reflection, on an instance or, when
	/// target is null, on the statics of a type. Reads try a get_ accessor (with handleProperties),
	/// then a field, then a readable property without index, then a method wrapped in a Closure.
	/// Writes try a one-parameter set_ method, then a writable field, then a writable property,
	/// each converting the value first. invoke scores every overload with fit and calls the best
	/// one. Generic methods are closed over object, missing arguments are filled in, and the
	/// callee's own exception is rethrown. Method lookups are cached by type, name and static flag.
	/// </summary>
	internal static class ReflectAccess
	{
		private const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.Instance;
		private const BindingFlags StaticFlags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		private static readonly ConcurrentDictionary<(Type, string, bool), MemberInfo[]> methodCache = new ConcurrentDictionary<(Type, string, bool), MemberInfo[]>();

		private static BindingFlags flags(bool isStatic)
		{
			return isStatic ? StaticFlags : InstanceFlags;
		}

		private static FieldInfo findField(Type type, string name, bool isStatic)
		{
			try
			{
				return type.GetField(name, flags(isStatic));
			}
			catch (AmbiguousMatchException)
			{
				// A field hidden with `new` in a subclass: take the most derived one.
				for (Type t = type; t != null; t = t.BaseType)
				{
					FieldInfo f = t.GetField(name, flags(isStatic) | BindingFlags.DeclaredOnly);
					if (f != null)
					{
						return f;
					}
				}
				return null;
			}
		}

		private static PropertyInfo findProperty(Type type, string name, bool isStatic)
		{
			try
			{
				PropertyInfo p = type.GetProperty(name, flags(isStatic));
				if (p != null && p.GetIndexParameters().Length == 0)
				{
					return p;
				}
				return null;
			}
			catch (AmbiguousMatchException)
			{
				for (Type t = type; t != null; t = t.BaseType)
				{
					PropertyInfo p = t.GetProperty(name, flags(isStatic) | BindingFlags.DeclaredOnly);
					if (p != null && p.GetIndexParameters().Length == 0)
					{
						return p;
					}
				}
				return null;
			}
		}

		public static MethodInfo[] methods(Type type, string name, bool isStatic)
		{
			MemberInfo[] found = methodCache.GetOrAdd((type, name, isStatic), key =>
			{
				MemberInfo[] all = key.Item1.GetMember(key.Item2, MemberTypes.Method, flags(key.Item3));
				return all;
			});
			MethodInfo[] result = new MethodInfo[found.Length];
			for (int i = 0; i < found.Length; i++)
			{
				result[i] = (MethodInfo) found[i];
			}
			return result;
		}

		public static bool hasMethod(Type type, string name, bool isStatic)
		{
			return methods(type, name, isStatic).Length > 0;
		}

		/// <summary>
		/// Reads a field, a property or a method (as a Closure) of the given name. target is null for
		/// the statics of type.
		/// </summary>
		public static bool tryGet(object target, Type type, string name, bool handleProperties, out object result)
		{
			bool isStatic = (target == null);
			if (handleProperties)
			{
				MethodInfo getter = type.GetMethod("get_" + name, flags(isStatic), null, Type.EmptyTypes, null);
				if (getter != null)
				{
					result = getter.Invoke(target, null);
					return true;
				}
			}
			FieldInfo f = findField(type, name, isStatic);
			if (f != null)
			{
				result = f.GetValue(target);
				return true;
			}
			PropertyInfo p = findProperty(type, name, isStatic);
			if (p != null && p.CanRead)
			{
				result = p.GetValue(target);
				return true;
			}
			if (hasMethod(type, name, isStatic))
			{
				result = new global::haxe.lang.Closure(isStatic ? (object) type : target, name, global::haxe.lang.FieldLookup.hash(name));
				return true;
			}
			result = null;
			return false;
		}

		/// <summary>Writes a field or a property of the given name, converting the value to its type.</summary>
		public static bool trySet(object target, Type type, string name, object value, bool handleProperties)
		{
			bool isStatic = (target == null);
			if (handleProperties)
			{
				foreach (MethodInfo setter in methods(type, "set_" + name, isStatic))
				{
					ParameterInfo[] ps = setter.GetParameters();
					if (ps.Length == 1)
					{
						setter.Invoke(target, new object[] { convert(value, ps[0].ParameterType) });
						return true;
					}
				}
			}
			FieldInfo f = findField(type, name, isStatic);
			if (f != null && !f.IsInitOnly && !f.IsLiteral)
			{
				f.SetValue(target, convert(value, f.FieldType));
				return true;
			}
			PropertyInfo p = findProperty(type, name, isStatic);
			if (p != null && p.CanWrite)
			{
				p.SetValue(target, convert(value, p.PropertyType));
				return true;
			}
			return false;
		}

		/// <summary>Adds the names of the public instance fields of type that arr does not hold yet.</summary>
		public static void addInstanceFieldNames(Type type, global::haxe.root.Array<object> arr)
		{
			System.Collections.Generic.HashSet<string> have = new System.Collections.Generic.HashSet<string>();
			int len = global::haxe.lang.Runtime.arrayLength(arr);
			for (int i = 0; i < len; i++)
			{
				string s = arr[i] as string;
				if (s != null)
				{
					have.Add(s);
				}
			}
			foreach (FieldInfo f in type.GetFields(InstanceFlags))
			{
				if (f.DeclaringType == typeof(global::haxe.lang.HxObject) || f.Name.StartsWith("__hx_", StringComparison.Ordinal))
				{
					continue;
				}
				if (have.Add(f.Name))
				{
					arr.push(f.Name);
				}
			}
		}

		/// <summary>Calls the method of the given name whose parameters best fit the arguments.</summary>
		public static object invoke(object target, Type type, string name, object[] args)
		{
			bool isStatic = (target == null);
			MethodInfo[] candidates = methods(type, name, isStatic);
			if (candidates.Length == 0)
			{
				throw global::haxe.lang.HaxeException.wrap("Method not found: " + type.FullName + "." + name);
			}
			MethodInfo best = null;
			int bestScore = int.MinValue;
			foreach (MethodInfo m in candidates)
			{
				int score = fit(m.GetParameters(), args);
				if (score > bestScore)
				{
					best = m;
					bestScore = score;
				}
			}
			if (bestScore == int.MinValue)
			{
				throw global::haxe.lang.HaxeException.wrap("No overload of " + type.FullName + "." + name + " takes " + args.Length + " arguments");
			}
			MethodInfo call = best;
			if (call.IsGenericMethodDefinition)
			{
				Type[] typeArgs = call.GetGenericArguments();
				for (int i = 0; i < typeArgs.Length; i++)
				{
					typeArgs[i] = typeof(object);
				}
				call = call.MakeGenericMethod(typeArgs);
			}
			ParameterInfo[] ps = call.GetParameters();
			object[] callArgs = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				if (i < args.Length)
				{
					callArgs[i] = convert(args[i], ps[i].ParameterType);
				}
				else if (ps[i].HasDefaultValue)
				{
					callArgs[i] = ps[i].DefaultValue;
				}
				else
				{
					callArgs[i] = convert(null, ps[i].ParameterType);
				}
			}
			try
			{
				return call.Invoke(target, callArgs);
			}
			catch (TargetInvocationException e) when (e.InnerException != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>How well the arguments fit the parameters; int.MinValue when they cannot.</summary>
		private static int fit(ParameterInfo[] ps, object[] args)
		{
			if (args.Length > ps.Length)
			{
				return int.MinValue;
			}
			int score = 0;
			for (int i = 0; i < ps.Length; i++)
			{
				if (i >= args.Length)
				{
					// Missing arguments: Haxe passes null for them.
					score -= ps[i].HasDefaultValue ? 1 : 2;
					continue;
				}
				Type pt = ps[i].ParameterType;
				object a = args[i];
				if (a == null || pt.IsGenericParameter || pt == typeof(object))
				{
					continue;
				}
				if (pt.IsInstanceOfType(a))
				{
					score += 2;
				}
				else if (isNumber(a) && isNumericType(pt))
				{
					score += 1;
				}
				else if (!pt.IsValueType && !pt.IsInterface && !pt.IsSealed)
				{
					score -= 4;
				}
				else
				{
					score -= 8;
				}
			}
			return score;
		}

		public static bool isNumber(object o)
		{
			return o is double || o is int || o is float || o is long || o is short || o is byte || o is uint || o is ulong || o is sbyte || o is ushort || o is decimal;
		}

		private static bool isNumericType(Type t)
		{
			return t == typeof(double) || t == typeof(int) || t == typeof(float) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(sbyte) || t == typeof(ushort) || t == typeof(decimal);
		}

		/// <summary>Converts a dynamic value to the given type the way Haxe's casts do.</summary>
		public static object convert(object value, Type to)
		{
			if (to == typeof(object) || to.IsGenericParameter)
			{
				return value;
			}
			if (to.IsByRef)
			{
				to = to.GetElementType();
			}
			if (value == global::haxe.lang.Runtime.undefined)
			{
				value = null;
			}
			if (to.IsGenericType && to.GetGenericTypeDefinition() == typeof(global::haxe.lang.Null<>))
			{
				if (value != null && to.IsInstanceOfType(value))
				{
					return value;
				}
				Type inner = to.GetGenericArguments()[0];
				if (value == null)
				{
					return Activator.CreateInstance(to);
				}
				return Activator.CreateInstance(to, new object[] { convert(value, inner), true });
			}
			if (value == null)
			{
				return to.IsValueType ? Activator.CreateInstance(to) : null;
			}
			if (to.IsInstanceOfType(value))
			{
				return value;
			}
			if (to == typeof(int))
			{
				return global::haxe.lang.Runtime.toInt(value);
			}
			if (to == typeof(double))
			{
				return global::haxe.lang.Runtime.toDouble(value);
			}
			if (to == typeof(float))
			{
				return global::haxe.lang.Runtime.toFloat(value);
			}
			if (to == typeof(bool))
			{
				return global::haxe.lang.Runtime.toBool(value);
			}
			if (to == typeof(string))
			{
				return global::haxe.lang.Runtime.toString(value);
			}
			if (to.IsEnum && isNumber(value))
			{
				return global::System.Enum.ToObject(to, global::haxe.lang.Runtime.toInt(value));
			}
			if (isNumber(value) && isNumericType(to))
			{
				return Convert.ChangeType(value, to, System.Globalization.CultureInfo.InvariantCulture);
			}
			// Let the call fail with the cast error of the value's own type.
			return value;
		}
	}
}
