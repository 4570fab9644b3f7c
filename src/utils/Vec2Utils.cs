/*
 * Holds a single two-dimensional helper that projects a point onto a segment.
 */
using System;
using haxe.lang;
using haxe.root;
using logging;
using model.service;
using model.service.session;

namespace utils
{
	public class Vec2Utils : HxObject
	{
		// returns percentage along line segment v-w closest to point p
		public static double closestPercentageAlongLine(math.Vec2D p,
			math.Vec2D v, math.Vec2D w)
		{
			// The result is a fraction of the segment length, 0 at v and 1 at w. It isn't clamped,
			// so points beyond either end give values below 0 or above 1. For v (0,0), w (4,0) and
			// p (1,3), it returns 0.25.
			var segNormX = w._x - v._x;
			var segNormY = w._y - v._y;
			var magSeg = System.Math.Sqrt((segNormX * segNormX) + (segNormY
			                                                * segNormY));
			// A zero-length segment returns 0 instead of dividing by zero.
			if (magSeg == 0)
			{
				return 0;
			}

			var invMagSeg = 1 / magSeg;
			segNormX *= invMagSeg;
			segNormY *= invMagSeg;

			var lambdaX = p._x - v._x;
			var lambdaY = p._y - v._y;
			var dist = ((lambdaX * segNormX) + (lambdaY * segNormY)) *
			           invMagSeg;
			return dist;
		}

		public Vec2Utils(EmptyObject empty)
		{
		}

		public Vec2Utils()
		{
			__hx_ctor_utils_Vec2Utils(this);
		}

		public static void __hx_ctor_utils_Vec2Utils(Vec2Utils __temp_me1362)
		{
		}

		public static new object __hx_createEmpty()
		{
			return new Vec2Utils(EmptyObject.EMPTY);
		}

		public static new object __hx_create(haxe.root.Array arr)
		{
			return new Vec2Utils();
		}
	}
}
