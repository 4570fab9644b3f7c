/*
 * Holds a static 32-bit string hash, fnvHash, which returns 0 for null or empty input and a
 * nonzero int otherwise.
 */
using System;
using haxe.lang;

namespace utils
{
	public class FNVUtils : haxe.lang.HxObject
	{
		public FNVUtils(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FNVUtils() : base()
		{
			global::utils.FNVUtils.__hx_ctor_utils_FNVUtils(this);
		}
		
		
		public static   void __hx_ctor_utils_FNVUtils(global::utils.FNVUtils __temp_me1347)
		{
		}
		
		
		public static   int fnvHash(string s)
		{
			unchecked 
			{
				if (global::utils.StringUtils.isNullOrEmpty(s)) {
					return 0;
				}
				
				int h = ((int) (-2128831035) );
				{
					int _g1 = 0;
					int _g = s.Length;
					while (( _g1 < _g )){
						int i = _g1++;
						h = ( h ^ ((int) (haxe.lang.StringExt.charCodeAt(s, i).value) ) );
						// The shifted terms plus h equal h * 16777619 (2^24 + 2^8 + 2^7 + 2^4 +
						// 2^1 + 1), wrapping at 32 bits under unchecked. Each character is XORed
						// in before this multiply.
						h = ((int) (( h + ( ( ( ( ( h << 24 ) + ( h << 8 ) ) + ( h << 7 ) ) + ( h << 4 ) ) + ( h << 1 ) ) )) );
					}
					
				}
				
				h = ((int) (( h | ((int) (0) ) )) );
				// 0 is the result for null or empty input, so a non-empty string that hashes to 0
				// throws a HaxeException naming the string.
				if (( h == ((int) (0) ) )) {
					throw haxe.lang.HaxeException.wrap(( "Hash logic bug. " + s + " should not be " + global::haxe.lang.Runtime.toString(((object) (h) )) ));
				}
				
				return h;
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::utils.FNVUtils(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::utils.FNVUtils();
		}
		
		
	}
}
