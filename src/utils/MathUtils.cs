/*
 * Static angle and comparison helpers; the static constructor fills the degree, radian and two-pi
 * constants before any member is used.
 */
using System;
using haxe.lang;

namespace utils
{
	public class MathUtils : HxObject
	{
		static MathUtils()
		{
			TO_DEG = 180.0 / (Math.PI);
			TO_RAD = (Math.PI) / 180.0;
			PI2 = (Math.PI) * 2.0;
		}
		public MathUtils(EmptyObject empty)
		{
		}

		public MathUtils()
		{
			unchecked
			{
				__hx_ctor_utils_MathUtils(this);
			}
		}

		public static double TO_DEG;
		public static double TO_RAD;
		public static double PI2;

		public static void __hx_ctor_utils_MathUtils(MathUtils __temp_me1361)
		{
		}

		/// <summary>
		/// Any pair that is neither less nor greater compares as equal, including when either value
		/// is NaN.
		/// </summary>
		public static int floatSortCompare(double a, double b)
		{
			if (a < b)
			{
				return -1;
			}
			else if (a > b)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Steps from toward to by the shorter way round. The difference is wrapped into [-π, π),
		/// snapped to to when its size is at most minDelta, and otherwise clamped to maxDelta. With
		/// from 0.1 and to 6.2, the wrapped delta is about -0.183, so the angle moves backwards.
		/// The result isn't wrapped back into any range.
		/// </summary>
		public static double moveAngleTowardAngle(double from, double to, double minDelta, double maxDelta)
		{
			var delta = 0.0;
			var revs = (to - from + Math.PI) / PI2;
			var revsI = 0;
			double floor = System.Math.Floor(revs);
			revsI = (int) floor;
			revs = (revs - revsI) * PI2 - Math.PI;
			delta = revs;
			var absDelta = Math.Abs(delta);
			if (absDelta <= minDelta)
			{
				return to;
			}

			if (absDelta > maxDelta)
			{
				if (delta < 0.0)
				{
					delta = -maxDelta;
				}
				else
				{
					delta = maxDelta;
				}
			}

			from += delta;
			return from;
		}

		public static new object __hx_createEmpty()
		{
			return new MathUtils(EmptyObject.EMPTY);
		}

		public static new object __hx_create(haxe.root.Array arr)
		{
			return new MathUtils();
		}
	}
}
