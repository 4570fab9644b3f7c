// Stand-in for Haxe's standard library for C#: haxe.root.Math, Haxe's Math (constants, floor/ceil/
// round returning Int, the shared random source), the members that src calls.
namespace haxe.root
{
	public class Math : global::haxe.lang.HxObject
	{
		public static readonly double PI = System.Math.PI;

		public static readonly double NaN = double.NaN;

		public static readonly double POSITIVE_INFINITY = double.PositiveInfinity;

		public static readonly double NEGATIVE_INFINITY = double.NegativeInfinity;

		/// <summary>The shared random source (Std.random draws from it too).</summary>
		public static readonly System.Random rand = new System.Random();

		public static int floor(double v)
		{
			return global::haxe.root.HxStdUtil.dtoi(System.Math.Floor(v));
		}

		public static int ceil(double v)
		{
			return global::haxe.root.HxStdUtil.dtoi(System.Math.Ceiling(v));
		}

		/// <summary>Rounds half up (0.5 goes to 1, -0.5 to 0).</summary>
		public static int round(double v)
		{
			return global::haxe.root.HxStdUtil.dtoi(System.Math.Floor(v + 0.5));
		}

		/// <summary>The larger value; NaN when either is NaN.</summary>
		public static double max(double a, double b)
		{
			if (double.IsNaN(a) || double.IsNaN(b))
			{
				return double.NaN;
			}
			return (a > b) ? a : b;
		}
	}
}
