/*
 * Defines the numeric log levels, from NOTSET at 0 to CRITICAL at 50 in steps of 10, and maps each
 * one to its upper-case name. The names are built lazily into a shared IntMap on the first getName
 * call.
 */
using System;
using haxe.ds;
using haxe.lang;
using haxe.root;

namespace logging
{
	public class Level : HxObject
	{
		public Level(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Level()
		{
			global::logging.Level.__hx_ctor_logging_Level(this);
		}
		
		
		public static void __hx_ctor_logging_Level(global::logging.Level __temp_me214)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::logging.Level(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::logging.Level();
		}
		
		
		/// <summary>
		/// Only the six defined values have names; a value between them, such as 25, is not in the
		/// map.
		/// </summary>
		public static string getName(int level)
		{
			// The table is filled once from the level fields, which the static constructor has set
			// before any static member is used.
			if (( global::logging.Level.levelNames == null ))
			{
				global::logging.Level.levelNames = new global::haxe.ds.IntMap<object>();
				global::logging.Level.levelNames.@set(global::logging.Level.CRITICAL, ((object) ("CRITICAL") ));
				global::logging.Level.levelNames.@set(global::logging.Level.ERROR, ((object) ("ERROR") ));
				global::logging.Level.levelNames.@set(global::logging.Level.WARNING, ((object) ("WARNING") ));
				global::logging.Level.levelNames.@set(global::logging.Level.INFO, ((object) ("INFO") ));
				global::logging.Level.levelNames.@set(global::logging.Level.DEBUG, ((object) ("DEBUG") ));
				global::logging.Level.levelNames.@set(global::logging.Level.NOTSET, ((object) ("NOTSET") ));
			}
			
			return global::haxe.lang.Runtime.toString(global::logging.Level.levelNames.@get(level).toDynamic());
		}
		
		
		static Level()
		{
			global::logging.Level.CRITICAL = 50;
			global::logging.Level.ERROR = 40;
			global::logging.Level.WARNING = 30;
			global::logging.Level.INFO = 20;
			global::logging.Level.DEBUG = 10;
			global::logging.Level.NOTSET = 0;
		}
		
		
		public static int CRITICAL;
		
		public static int ERROR;
		
		public static int WARNING;
		
		public static int INFO;
		
		public static int DEBUG;
		
		public static int NOTSET;
		
		public static global::haxe.ds.IntMap<object> levelNames;
		
	}
}
