/*
 * Provides a static membership test over Haxe arrays; the class keeps no state.
 */
using System;
using haxe.lang;
using haxe.root;

namespace logging
{
	public class ArrayHelper : HxObject
	{
		public ArrayHelper(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ArrayHelper()
		{
			global::logging.ArrayHelper.__hx_ctor_logging_ArrayHelper(this);
		}
		
		
		public static void __hx_ctor_logging_ArrayHelper(global::logging.ArrayHelper __temp_me211)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::logging.ArrayHelper(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::logging.ArrayHelper();
		}
		
		
		/// <summary>
		/// Scans from the front with the runtime's equality and returns true at the first equal
		/// element; an empty array returns false.
		/// </summary>
		public static bool has<T>(global::haxe.root.Array<T> array, T @object)
		{
			bool rtn = false;
			int _g = 0;
			while (( _g < array.length ))
			{
				T x = array[_g];
				 ++ _g;
				if (global::haxe.lang.Runtime.eq(((object) (x) ), ((object) (@object) )))
				{
					rtn = true;
					break;
				}
				
			}
			
			return rtn;
		}
		
		
	}
}
