/*
 * Logger subclass for the top of the tree, named root and built with a given level.
 */
using System;
using haxe.lang;

namespace logging{
	
	public class RootLogger : global::logging.Logger{
		
		public    RootLogger(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		/// <summary>
		/// The empty base constructor is used, so the Logger fields are set only once, by
		/// __hx_ctor_logging_Logger, which __hx_ctor_logging_RootLogger calls with the name root.
		/// </summary>
		public    RootLogger(int level) : base(global::haxe.lang.EmptyObject.EMPTY){
			unchecked {
				global::logging.RootLogger.__hx_ctor_logging_RootLogger(this, level);
			}
		}
		
		
		public static   void __hx_ctor_logging_RootLogger(global::logging.RootLogger __temp_me223, int level){
			unchecked {
				global::logging.Logger.__hx_ctor_logging_Logger(__temp_me223, "root", new global::haxe.lang.Null<int>(level, true));
			}
		}
		
		
		public static   object __hx_createEmpty(){
			unchecked {
				return new global::logging.RootLogger(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new global::logging.RootLogger(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
			}
		}
		
		
	}
}
