/*
 * Static entry point that builds the root logger and its Manager on first use and hands out
 * loggers by name.
 */
using System;
using haxe.lang;

namespace logging{
	
	public class Logging : haxe.lang.HxObject{
		
		public    Logging(haxe.lang.EmptyObject empty){
		}
		
		
		public    Logging(){
			unchecked {
				global::logging.Logging.__hx_ctor_logging_Logging(this);
			}
		}
		
		
		public static   void __hx_ctor_logging_Logging(global::logging.Logging __temp_me220){
		}
		
		
		/// <summary>
		/// getLogger(null) returns the root, so this logs at CRITICAL through the root logger.
		/// </summary>
		public static   void fatal(string message, object arguments, object pos){
			unchecked {
				object args = arguments;
				( (global::logging.Logging.getLogger(default(string))) ).log(((int) (global::logging.Level.CRITICAL) ), message, args, pos);
			}
		}
		
		
		/// <summary>
		/// Created on the first getLogger call, right after the root.
		/// </summary>
		public static   global::logging.Manager manager;
		
		public static   global::logging.ILogger getLogger(string name){
			unchecked {
				// The root is created at level 0, so its effective level is Level.NOTSET until
				// changed.
				if (global::haxe.lang.Runtime.eq(global::logging.Logger.root, default(object)))
				{
					global::logging.Logger.root = new global::logging.RootLogger(0);
				}
				
				// The Manager needs the root, and the root's manager is then set back to it so
				// isEnableFor works on the root.
				if (global::haxe.lang.Runtime.eq(global::logging.Logging.manager, default(object)))
				{
					global::logging.Logging.manager = new global::logging.Manager(global::logging.Logger.root);
					global::logging.Logger.root.manager = global::logging.Logging.manager;
				}
				
				global::logging.ILogger logger = default(global::logging.ILogger);
				// Both null and the empty string select the root; any other name goes through the
				// Manager's map.
				if (string.Equals(default(string), name) || string.Equals(string.Empty, name))
				{
					logger = global::logging.Logging.manager.root;
				}
				else
				{
					logger = global::logging.Logging.manager.getLogger(name);
				}
				
				return logger;
			}
		}
		
		
		public static   object __hx_createEmpty(){
			unchecked {
				return new global::logging.Logging(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new global::logging.Logging();
			}
		}
		
		
	}
}
