/*
 * Holds one static helper that multiplies two doubles, rounds the product to steps of 1/precision,
 * and truncates the result to an int.
 */
using System;
using haxe.lang;

namespace utils {
	public class FixedPointMath : HxObject {
		
		public FixedPointMath(EmptyObject empty) {
		}
		
		public FixedPointMath() {
			utils.FixedPointMath.__hx_ctor_utils_FixedPointMath(this);
		}
		
		
		public static void __hx_ctor_utils_FixedPointMath(
				FixedPointMath __temp_me1353) {
		}
		
		
		public static int multiplyToInt(double numOne, double numTwo,
				int precision) {
			unchecked {
				// Example: 1.25 × 3 with precision 100 gives floor(375 + 0.5) / 100 = 3.75, and
				// the int cast then yields 3.
				double res = global::System.Math.Floor(((double)
					(numOne * numTwo * precision)) + 0.5) / precision;
				return ((int) (res));
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new utils.FixedPointMath(EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.FixedPointMath();
		}
	}
}
