// Stand-in for Haxe's standard library for C#: haxe.root.Std (string, is, parseInt, parseFloat,
// random), the members that src calls.
namespace haxe.root
{
	using System;
	using System.Globalization;

	public class Std : global::haxe.lang.HxObject
	{
		/// <summary>Haxe's string form of any value: "null" for null, "true"/"false", numbers as
		/// Haxe prints them, other objects by their toString (the runtime's Runtime.toString).</summary>
		public static string @string(object s)
		{
			return global::haxe.lang.Runtime.toString(s) ?? "null";
		}

		/// <summary>True when v is of type t (a System.Type): Int takes integral numbers, Float any
		/// number, Dynamic anything but null.</summary>
		public static bool @is(object v, object t)
		{
			if (v == null || t == null)
			{
				return false;
			}
			System.Type type = t as System.Type;
			if (type == null)
			{
				return false;
			}
			if (type == typeof(object))
			{
				return true;
			}
			if (type == typeof(int))
			{
				if (v is int)
				{
					return true;
				}
				if (global::haxe.root.HxStdUtil.isNumber(v))
				{
					double d = global::haxe.root.HxStdUtil.toDouble(v);
					return d == System.Math.Floor(d) && d >= int.MinValue && d <= int.MaxValue;
				}
				return false;
			}
			if (type == typeof(double) || type == typeof(float))
			{
				return global::haxe.root.HxStdUtil.isNumber(v);
			}
			return type.IsInstanceOfType(v);
		}

		/// <summary>Reads an integer at the start of x (spaces, sign, decimal or 0x hex digits);
		/// no value when x holds none.</summary>
		public static global::haxe.lang.Null<int> parseInt(string x)
		{
			if (x == null)
			{
				return default(global::haxe.lang.Null<int>);
			}
			int i = 0;
			int n = x.Length;
			while (i < n && char.IsWhiteSpace(x[i]))
			{
				i++;
			}
			bool neg = false;
			if (i < n && (x[i] == '-' || x[i] == '+'))
			{
				neg = x[i] == '-';
				i++;
			}
			long value = 0;
			int digits = 0;
			if (i + 1 < n && x[i] == '0' && (x[i + 1] == 'x' || x[i + 1] == 'X'))
			{
				i += 2;
				while (i < n && Uri.IsHexDigit(x[i]))
				{
					value = unchecked(value * 16 + Convert.ToInt32(x[i].ToString(), 16));
					i++;
					digits++;
				}
			}
			else
			{
				while (i < n && x[i] >= '0' && x[i] <= '9')
				{
					value = unchecked(value * 10 + (x[i] - '0'));
					i++;
					digits++;
				}
			}
			if (digits == 0)
			{
				return default(global::haxe.lang.Null<int>);
			}
			return new global::haxe.lang.Null<int>(unchecked((int) (neg ? -value : value)), true);
		}

		/// <summary>Reads a float at the start of x; NaN when x holds none.</summary>
		public static double parseFloat(string x)
		{
			if (x == null)
			{
				return double.NaN;
			}
			string s = x.TrimStart();
			int end = 0;
			int n = s.Length;
			if (end < n && (s[end] == '-' || s[end] == '+'))
			{
				end++;
			}
			if (string.CompareOrdinal(s, end, "Infinity", 0, 8) == 0)
			{
				return (end > 0 && s[0] == '-') ? double.NegativeInfinity : double.PositiveInfinity;
			}
			if (string.CompareOrdinal(s, end, "NaN", 0, 3) == 0)
			{
				return double.NaN;
			}
			int digitsStart = end;
			while (end < n && char.IsDigit(s[end]))
			{
				end++;
			}
			if (end < n && s[end] == '.')
			{
				end++;
				while (end < n && char.IsDigit(s[end]))
				{
					end++;
				}
			}
			if (end == digitsStart || (end == digitsStart + 1 && s[digitsStart] == '.'))
			{
				return double.NaN;
			}
			if (end < n && (s[end] == 'e' || s[end] == 'E'))
			{
				int e = end + 1;
				if (e < n && (s[e] == '-' || s[e] == '+'))
				{
					e++;
				}
				int expDigits = e;
				while (e < n && char.IsDigit(s[e]))
				{
					e++;
				}
				if (e > expDigits)
				{
					end = e;
				}
			}
			double r;
			if (double.TryParse(s.Substring(0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out r))
			{
				return r;
			}
			return double.NaN;
		}

		/// <summary>A random int from 0 to x-1 (from Math.rand); 0 when x is 1 or less.</summary>
		public static int random(int x)
		{
			if (x <= 1)
			{
				return 0;
			}
			lock (global::haxe.root.Math.rand)
			{
				return global::haxe.root.Math.rand.Next(x);
			}
		}
	}
}
