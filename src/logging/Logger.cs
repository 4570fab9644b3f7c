/*
 * Loggers form a tree of named loggers that decide whether a message is enabled, turn it into a
 * LogRecord and pass it to handlers up the tree. log asks isEnableFor, which compares the level
 * with Manager.disable and with getEffectiveLevel, the first nonzero level found up the parent
 * links. _log then builds the record, and handle gives it to the static globalHandler and, unless
 * the logger is disabled or its filterer rejects it, to callHandlers. The constructor leaves
 * manager and parent unset; they must be assigned before logging.
 */
using System;
using haxe.lang;

namespace logging{
	
	/// <summary>
	/// Every field and method is also reachable through the hash-keyed __hx_getField, __hx_setField
	/// and __hx_invokeField overrides, and the tree walks below use that dynamic access on ILogger
	/// values.
	/// </summary>
	public class Logger : global::haxe.lang.HxObject, IBaseLogger, IFilterer, ILogger{
		
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty and RootLogger use it, and RootLogger then
		/// runs __hx_ctor_logging_Logger itself.
		/// </summary>
		public    Logger(global::haxe.lang.EmptyObject empty){
		}
		
		
		public    Logger(string name, global::haxe.lang.Null<int> level){
			unchecked {
				global::logging.Logger.__hx_ctor_logging_Logger(this, name, level);
			}
		}
		
		
		/// <summary>
		/// Shared initialiser for the Logger and RootLogger constructors. A null level becomes 0,
		/// which makes getEffectiveLevel defer to the parent; handlers start empty and propagate
		/// starts true.
		/// </summary>
		public static   void __hx_ctor_logging_Logger(global::logging.Logger __temp_me217, string name, global::haxe.lang.Null<int> level){
			unchecked {
				int _g = ( (!( (bool) level.hasValue )) ? ( 0 ) : ( (( (int) (level).value )) ) );
				__temp_me217.name = name;
				__temp_me217.level = _g;
				__temp_me217.disabled = false;
				__temp_me217.filterer = new global::logging.Filterer();
				__temp_me217.handlers = new global::haxe.root.Array<object>(new object[]{});
				__temp_me217.filterer = new global::logging.Filterer();
				__temp_me217.propagate = true;
			}
		}
		
		
		public static   object __hx_createEmpty(){
			unchecked {
				return new global::logging.Logger(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// arr[0] is the name and arr[1] a possibly null level.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new global::logging.Logger(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[1]));
			}
		}
		
		
		/// <summary>
		/// Created on first use by Logging.getLogger.
		/// </summary>
		public static   global::logging.RootLogger root;
		
		/// <summary>
		/// When not null, receives every record reaching handle on any logger, before the disabled
		/// flag and the filterer are checked.
		/// </summary>
		public static   global::logging.IHandler globalHandler;
		
		public   string name;
		
		public   bool disabled;
		
		/// <summary>
		/// 0 means unset, so getEffectiveLevel moves on to the parent.
		/// </summary>
		public   int level;
		
		/// <summary>
		/// Read by isEnableFor and callHandlers; assigned by Manager.getLogger, or by
		/// Logging.getLogger for the root.
		/// </summary>
		public   global::logging.Manager manager;
		
		/// <summary>
		/// Assigned by the Manager's parent-linking methods; null ends the walks in
		/// getEffectiveLevel and callHandlers.
		/// </summary>
		public   global::logging.ILogger parent;
		
		public   bool propagate;
		
		/// <summary>
		/// Holds IHandler values as plain objects; callHandlers casts each one back.
		/// </summary>
		public   global::haxe.root.Array<object> handlers;
		
		public   global::logging.Filterer filterer;
		
		public virtual   bool filter(global::logging.LogRecord record){
			unchecked {
				return this.filterer.filter(record);
			}
		}
		
		
		/// <summary>
		/// Pushes only when ArrayHelper.has reports the handler absent, so adding the same handler
		/// twice leaves one entry.
		/// </summary>
		public virtual   void addHandler(global::logging.IHandler handler){
			unchecked {
				if (!global::logging.ArrayHelper.has<object>(this.handlers, handler))
				{
					this.handlers.push(((object) (handler) ));
				}
			}
		}
		
		
		/// <summary>
		/// Walks this logger and its parents and returns the first level that is not 0. Example: a
		/// logger at 0 under a parent at 30 returns 30. If every level on the chain is 0, as with
		/// the root made by Logging.getLogger, Level.NOTSET is returned.
		/// </summary>
		public virtual   int getEffectiveLevel(){
			unchecked {
				global::logging.ILogger logger = this;
				while (( logger != default(global::logging.ILogger) ))
				{
					if (!global::haxe.lang.Runtime.eq(logger.__hx_getField("level", (int) (1919096196), /* level */true, false, false), ((object) (0) )))
					{
						{
							object tmp = logger.__hx_getField("level", (int) (1919096196), /* level */true, false, false);
							// The boxed level may not be an int, so Runtime.toInt converts it.
							return ( (( tmp is int )) ? (((int) (tmp) )) : (((int) (global::haxe.lang.Runtime.toInt(tmp)) )) );
						}
					}
					
					logger = ((global::logging.ILogger) (logger.__hx_getField("parent", (int) (1836975402), /* parent */true, false, false)) );
				}
				
				return ((int) (global::logging.Level.NOTSET) );
			}
		}
		
		
		/// <summary>
		/// Any level at or below manager.disable is rejected, whatever the logger's own level, and
		/// manager must already be set. Example: with disable 0 and effective level 20, level 10
		/// gives false and level 20 gives true.
		/// </summary>
		public virtual   bool isEnableFor(int level){
			unchecked {
				if (this.manager.disable >= level)
				{
					return false;
				}
				
				return level >= this.getEffectiveLevel();
			}
		}
		
		
		/// <summary>
		/// The record is only built when isEnableFor passes.
		/// </summary>
		public  void log(int level, string message, object arguments, object pos){
			unchecked {
				if (this.isEnableFor(level))
				{
					this._log(level, message, arguments, pos);
				}
				
			}
		}
		
		
		/// <summary>
		/// pos must carry fileName and lineNumber fields, which are read dynamically into the
		/// record; the last record argument is passed as null.
		/// </summary>
		public virtual   void _log(int level, string message, object arguments, object pos){
			unchecked {
				global::logging.LogRecord record = new global::logging.LogRecord(this.name, level, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(pos, "fileName", (int) (1648581351), true)), ((int) (global::haxe.lang.Runtime.getField_f(pos, "lineNumber", (int) (1981972957), true)) ), message, arguments, default(global::haxe.root.Array<object>));
				this.handle(record);
			}
		}
		
		
		/// <summary>
		/// globalHandler runs first and ignores disabled and the filter, so a disabled logger still
		/// reaches it.
		/// </summary>
		public virtual   void handle(global::logging.LogRecord record){
			unchecked {
				if (!(global::haxe.lang.Runtime.eq(global::logging.Logger.globalHandler, default(object)) ))
				{
					global::logging.Logger.globalHandler.handle(record);
				}
				
				if (( ! (this.disabled) ) && this.filterer.filter(record))
				{
					this.callHandlers(record);
				}
				
			}
		}
		
		
		/// <summary>
		/// Only each handler's level is compared here; the ancestors' own levels, disabled flags
		/// and filterers are not consulted. found counts every handler visited, including those
		/// skipped for level.
		/// </summary>
		public virtual   void callHandlers(global::logging.LogRecord record){
			unchecked {
				global::logging.ILogger c = this;
				int found = 0;
				while (( c != default(global::logging.ILogger ) ))
				{
					int i = 0;
					global::haxe.root.Array<object> tmp = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (c.__hx_getField("handlers", (int) (1428431209), /* handlers */true, false, false)) ))) );
					while (( i < tmp.length ))
					{
						global::logging.IHandler handler = ((global::logging.IHandler) ((tmp[i])) );
						++i;
						++found;
						// A handler runs when levelno is at least its level: a record at 30
						// reaches a handler at 20 but not one at 40.
						if (global::haxe.lang.Runtime.compare(record.levelno, global::haxe.lang.Runtime.toInt(handler.__hx_getField("level", (int) (1919096196), /* level */true, false, false))) >= 0)
						{
							handler.handle(record);
						}
						
					}
					
					// propagate is checked after this logger's handlers have run, so a logger with
					// propagate false still serves its own handlers and only stops the climb.
					if (! (global::haxe.lang.Runtime.toBool(c.__hx_getField("propagate", (int) (806938729), /* propagate */true, false, false))) )
					{
						c = ((global::logging.ILogger) (default(global::logging.ILogger)) );
					}
					else
					{
						c = ((global::logging.ILogger) (c.__hx_getField("parent", (int) (1836975402), /* parent */true, false, false)) );
					}
					
				}
				
				// Sets the manager's flag once; nothing is output here.
				if (( found == 0 ) && ( ! (this.manager.emittedNoHandlerWarning) ))
				{
					this.manager.emittedNoHandlerWarning = true;
				}
				
			}
		}
		
		
		/// <summary>
		/// Only level takes the numeric path, and the cast truncates the double, so 20.7 stores 20.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 1919096196:
					{
						this.level = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Each case matches the hash of one field name; an unknown hash falls through to the base
		/// class. Manager.getLogger assigns manager through this method.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 344380965:
					{
						this.filterer = ((global::logging.Filterer) (value) );
						return value;
					}
					
					
					case 1428431209:
					{
						this.handlers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 806938729:
					{
						this.propagate = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1836975402:
					{
						this.parent = ((global::logging.ILogger) (value) );
						return value;
					}
					
					
					case 331453037:
					{
						this.manager = ((global::logging.Manager) (value) );
						return value;
					}
					
					
					case 1919096196:
					{
						this.level = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 2080653692:
					{
						this.disabled = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this logger; field names return the current
		/// value, boxed.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 224838695:
					{
						return new global::haxe.lang.Closure(this, "callHandlers", (int) (224838695));
					}
					
					
					case 939361192:
					{
						return new global::haxe.lang.Closure(this, "handle", (int) (939361192));
					}
					
					
					case 1058904453:
					{
						return new global::haxe.lang.Closure(this, "_log", (int) (1058904453));
					}
					
					
					case 5395588:
					{
						return new global::haxe.lang.Closure(this, "log", (int) (5395588));
					}
					
					
					case 239483644:
					{
						return new global::haxe.lang.Closure(this, "isEnableFor", (int) (239483644));
					}
					
					
					case 267322707:
					{
						return new global::haxe.lang.Closure(this, "getEffectiveLevel", (int) (267322707));
					}
					
					
					case 761256873:
					{
						return new global::haxe.lang.Closure(this, "addHandler", (int) (761256873));
					}
					
					
					case 87367608:
					{
						return new global::haxe.lang.Closure(this, "filter", (int) (87367608));
					}
					
					
					case 344380965:
					{
						return ((object) (this.filterer) );
					}
					
					
					case 1428431209:
					{
						return ((object) (this.handlers) );
					}
					
					
					case 806938729:
					{
						return ((object) (this.propagate) );
					}
					
					
					case 1836975402:
					{
						return ((object) (this.parent) );
					}
					
					
					case 331453037:
					{
						return ((object) (this.manager) );
					}
					
					
					case 1919096196:
					{
						return ((object) (this.level) );
					}
					
					
					case 2080653692:
					{
						return ((object) (this.disabled) );
					}
					
					
					case 1224700491:
					{
						return ((object) (this.name) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 1919096196:
					{
						return ((double) (this.level) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs follow the typed parameter order; void methods break and return null at the end,
		/// the others return their boxed result.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash)
				{
					case 224838695:
					{
						this.callHandlers(((global::logging.LogRecord) (dynargs[0]) ));
						break;
					}
					
					
					case 939361192:
					{
						this.handle(((global::logging.LogRecord) (dynargs[0]) ));
						break;
					}
					
					
					case 1058904453:
					{
						this._log(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((object) (dynargs[2]) ), ((object) (dynargs[3]) ));
						break;
					}
					
					
					case 5395588:
					{
						this.log(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((object) (dynargs[2]) ), ((object) (dynargs[3]) ));
						break;
					}
					
					
					case 239483644:
					{
						return ((object) (this.isEnableFor(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
					}
					
					
					case 267322707:
					{
						return ((object) (this.getEffectiveLevel()) );
					}
					
					
					case 761256873:
					{
						this.addHandler(((global::logging.IHandler) (dynargs[0]) ));
						break;
					}
					
					
					case 87367608:
					{
						return ((object) (this.filter(((global::logging.LogRecord) (dynargs[0]) ))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
				return ((object) (null) );
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names ahead of the base class's.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("filterer");
				baseArr.push("handlers");
				baseArr.push("propagate");
				baseArr.push("parent");
				baseArr.push("manager");
				baseArr.push("level");
				baseArr.push("disabled");
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
