/*
 * Static helpers for haxe.root.Array: converting to a native string array, appending, comparing
 * element by element, testing membership and shuffling in place with a supplied RNG. Each helper
 * walks the array by index and keeps no state between calls.
 */
namespace utils {
	public class ArrayUtils : global::haxe.lang.HxObject {
		
		public ArrayUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ArrayUtils() {
			global::utils.ArrayUtils.__hx_ctor_utils_ArrayUtils(this);
		}
		
		
		public static void __hx_ctor_utils_ArrayUtils(global::utils.ArrayUtils __temp_me1320) {
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string[] toNative_String(global::haxe.root.Array<object> ar) {
			int size = ar.length;
			string[] native = new string[size];
			{
				int _g = 0;
				while (( _g < size )) {
					int i = _g++;
					native[i] = global::haxe.lang.Runtime.toString(( ar[i] ));
				}
				
			}
			
			return native;
		}
		
		
		/// <summary>
		/// Pushes src's elements onto the end of ar in src's order, and src itself is not changed.
		/// </summary>
		public static void appendArray<T>(global::haxe.root.Array<T> ar, global::haxe.root.Array<T> src) {
			{
				int _g = 0;
				while (( _g < src.length )) {
					T v = src[_g];
					++_g;
					ar.push(v);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Arrays of different lengths give false at once. Otherwise the first pair for which
		/// Reflect.compare is nonzero gives false, so two empty arrays are equal.
		/// </summary>
		public static bool equals<T>(global::haxe.root.Array<T> a, global::haxe.root.Array<T> b) {
			if (( a.length != b.length )) {
				return false;
			}
			
			{
				int _g1 = 0;
				int _g = a.length;
				while (( _g1 < _g )) {
					int i = _g1++;
					if (( global::haxe.root.Reflect.compare<T>(a[i], b[i]) != 0 )) {
						return false;
					}
					
				}
				
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Compares with Runtime.eq and stops at the first match.
		/// </summary>
		public static bool has<T>(global::haxe.root.Array<T> ar, T val) {
			int l = ar.length;
			bool res = false;
			{
				int _g = 0;
				while (( _g < l )) {
					int i = _g++;
					if (global::haxe.lang.Runtime.eq(((object) (ar[i]) ), ((object) (val) ))) {
						res = true;
						break;
					}
					
				}
				
			}
			
			return res;
		}
		
		
		public static void shuffle<T>(global::haxe.root.Array<T> ar, global::utils.RNG rng) {
			int i = ar.length;
			// The loop tests i before decrementing it. For length 3, i takes 2 and then 1, and
			// each is swapped with j = (int)(rng.random() * (i + 1)), which lies in 0..i when
			// random() is below 1. Arrays of length 0 or 1 are left unchanged.
			while (( (i--) > 1 )) {
				int j = 0;
				double d = ( rng.random() * (( i + 1 )) );
				j = ((int) (d) );
				T temp = ar[i];
				ar[i] = ar[j];
				ar[j] = temp;
			}
			
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::utils.ArrayUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::utils.ArrayUtils();
		}
		
		
	}
}
