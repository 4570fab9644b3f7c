/*
 * Keeps a map from dotted logger names to loggers and derives parent links from those names.
 * getLogger returns a stored logger, or creates one through the shared LoggerFactory, sets its
 * manager and links it to its nearest registered ancestor or to the root. A prefix name with no
 * logger yet holds a PlaceHolder listing the descendants below it; when that name is later
 * requested, _fixupChildren moves those descendants under the new logger before _fixupParents
 * links it upward. disable and emittedNoHandlerWarning are state that Logger reads and writes.
 */
using System;
using haxe.lang;
using haxe.ds;

namespace logging{
	
	public class Manager : haxe.lang.HxObject{
		
		public    Manager(global::haxe.lang.EmptyObject empty){
		}
		
		
		public    Manager(global::logging.RootLogger root){
			unchecked {
				global::logging.Manager.__hx_ctor_logging_Manager(this, root);
			}
		}
		
		
		/// <summary>
		/// The root is kept in its own field and is not stored in loggerMap.
		/// </summary>
		public static   void __hx_ctor_logging_Manager(global::logging.Manager __temp_me221, global::logging.RootLogger root){
			unchecked {
				__temp_me221.root = root;
				__temp_me221.disable = 0;
				__temp_me221.loggerMap = new global::haxe.ds.StringMap<object>();
				__temp_me221.loggerFactory = global::logging.LoggerFactory.shared();
				__temp_me221.emittedNoHandlerWarning = false;
			}
		}
		
		
		public static   object __hx_createEmpty(){
			unchecked {
				return new global::logging.Manager(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new global::logging.Manager(((global::logging.RootLogger) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// A real logger under the name is returned as it is. A PlaceHolder is replaced by a new
		/// logger. An absent name gets a new logger. Example: getLogger('a.b') on an empty map
		/// stores a PlaceHolder at 'a' and parents 'a.b' to root; a later getLogger('a') replaces
		/// the PlaceHolder and moves 'a.b' under 'a'.
		/// </summary>
		public virtual   global::logging.ILogger getLogger(string name){
			unchecked {
				global::logging.ILogger alogger = default(global::logging.ILogger);
				global::logging.IBaseLogger ph = default(global::logging.IBaseLogger);
				global::logging.IPlaceHolder ph1 = default(global::logging.IPlaceHolder);
				if (global::haxe.lang.Runtime.toBool(this.loggerMap.exists(name)))
				{
					ph = ((global::logging.IBaseLogger) (this.loggerMap.get(name).value) );
					if (( ph is global::logging.IPlaceHolder ))
					{
						ph1 = ((global::logging.IPlaceHolder) (ph) );
						alogger = this.loggerFactory.create(name, default(global::haxe.lang.Null<int>));
						// manager is set before the logger is returned because isEnableFor reads
						// it.
						alogger.__hx_setField("manager", (int) (331453037), ((object) (this) ), false);
						this.loggerMap.set(name, ((object) (alogger) ));
						// _fixupChildren runs first; _fixupParents then sets this logger's parent
						// again, so any parent given to it while its children were moved is
						// replaced.
						this._fixupChildren(ph1, alogger);
						this._fixupParents(((global::logging.ILogger) (alogger) ));
					}
					else
					{
						alogger = ((global::logging.ILogger) (ph) );
					}
				}
				else
				{
					alogger = this.loggerFactory.create(name, default(global::haxe.lang.Null<int>));
					alogger.__hx_setField("manager", (int) (331453037), ((object) (this) ), false);
					this.loggerMap.set(name, ((object) (alogger) ));
					this._fixupParents(((global::logging.ILogger) (alogger) ));
				}
				
				return alogger;
			}
		}
		
		
		/// <summary>
		/// Logger.isEnableFor rejects every level at or below this value; it starts at 0.
		/// </summary>
		public   int disable;

		public   global::logging.RootLogger root;

		/// <summary>
		/// Walks the name's dotted prefixes from longest to shortest. A missing prefix gets a
		/// PlaceHolder holding this logger, an existing PlaceHolder has it appended, and the first
		/// prefix holding a real logger becomes the parent and ends the walk. Example: 'a.b.c'
		/// tries 'a.b' then 'a'; if neither is a logger, both list it and its parent is root.
		/// </summary>
		public virtual   void _fixupParents(global::logging.ILogger alogger){
			unchecked {
				string name = global::haxe.lang.Runtime.toString(alogger.__hx_getField("name", (int) (1224700491), /* name */true, false, false));
				string substr = default(string);
				int i = global::haxe.lang.StringExt.lastIndexOf(name, ".", default(global::haxe.lang.Null<int>));
				global::logging.ILogger logger = default(global::logging.ILogger);
				// The i > 0 test stops when no dot is left, and also at a leading dot, so '.x'
				// goes straight to root.
				while (( ( i > 0 ) && object.ReferenceEquals(logger, default(global::logging.ILogger)) ))
				{
					// Keeps the text before the last dot: 'a.b.c' with i = 3 gives 'a.b'.
					substr = global::haxe.lang.StringExt.substring(name, 0, new global::haxe.lang.Null<int>(i, true));
					if (! (global::haxe.lang.Runtime.toBool(this.loggerMap.exists(substr))) )
					{
						object value_ph = ((object) (new global::logging.PlaceHolder(((global::logging.ILogger) (alogger) ))) );
						this.loggerMap.set(substr, ((object) (value_ph) ));
					}
					else
					{
						object obj = ((global::logging.IBaseLogger) (this.loggerMap.get(substr).value) );
						if (( obj is global::logging.ILogger ))
						{
							logger = ((global::logging.ILogger) (obj) );
						}
						else
						{
							if (( obj is global::logging.IPlaceHolder ))
							{
								((global::logging.IPlaceHolder) (obj) ).append(alogger);
							}
							
						}
						
					}
					
					// Searching the shorter prefix finds the next dot: 'a.b' gives 1 and 'a' gives
					// -1.
					i = global::haxe.lang.StringExt.lastIndexOf(substr, ".", default(global::haxe.lang.Null<int>));
				}
				
				if (object.ReferenceEquals(logger, default(global::logging.ILogger)))
				{
					logger = this.root;
				}
				
				alogger.__hx_setField("parent", (int) (1836975402), ((object) (logger) ), false);
			}
		}
		
		
		/// <summary>
		/// Set by Logger.callHandlers the first time a record finds no handler.
		/// </summary>
		public   bool emittedNoHandlerWarning;

		/// <summary>
		/// Holds Logger or PlaceHolder values keyed by full dotted name.
		/// </summary>
		public   global::haxe.ds.StringMap<object> loggerMap;

		public   global::logging.ILoggerFactory loggerFactory;

		/// <summary>
		/// For each descendant listed in the placeholder, tests whether the name of its current
		/// parent starts with this logger's name. If not, that parent sits above this logger, so
		/// this logger takes it as parent and the child is pointed at this logger. Example: adding
		/// 'a' when child 'a.b.c' has parent root compares 'r' with 'a' and moves it; a parent
		/// 'a.b' gives 'a' and is kept.
		/// </summary>
		public virtual   void _fixupChildren(global::logging.IPlaceHolder placeholder, global::logging.ILogger alogger){
			unchecked {
				string name = global::haxe.lang.Runtime.toString(alogger.__hx_getField("name", (int) (1224700491), /* name */true, false, false));
				int length = name.Length;
				object key = new global::haxe.ds._StringMap.StringMapValueIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (placeholder.__hx_getField("loggerMap", (int) (665478636), /* loggerMap */true, false, false)) ))) ));
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(key, "hasNext", (int) (407283053), default(global::haxe.root.Array))))
				{
					global::logging.ILogger child = ((global::logging.ILogger) (global::haxe.lang.Runtime.callField(key, "next", (int) (1224901875), default(global::haxe.root.Array))) );
					if (! (string.Equals(global::haxe.lang.StringExt.substring(global::haxe.lang.Runtime.toString(((global::logging.ILogger) (child.__hx_getField("parent", (int) (1836975402), /* parent */true, false, false)) ).__hx_getField("name", (int) (1224700491), /* name */true, false, false)), 0, new global::haxe.lang.Null<int>(length, true)), name)) )
					{
						alogger.__hx_setField("parent", (int) (1836975402), ((object) (((global::logging.ILogger) (child.__hx_getField("parent", (int) (1836975402), /* parent */true, false, false)) )) ), false);
						child.__hx_setField("parent", (int) (1836975402), ((object) (alogger) ), false);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric path for disable only; the cast truncates the double.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 827877864:
					{
						this.disable = ((int) (value) );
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
		/// Each case matches the hash of one field name; an unknown hash goes to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 1300717594:
					{
						this.loggerFactory = ((global::logging.ILoggerFactory) (value) );
						return value;
					}
					
					
					case 665478636:
					{
						this.loggerMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1488229715:
					{
						this.emittedNoHandlerWarning = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 827877864:
					{
						this.disable = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1269755426:
					{
						this.root = ((global::logging.RootLogger) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 1586281744:
					{
						return new global::haxe.lang.Closure(this, "_fixupChildren", (int) (1586281744));
					}
					
					
					case 794100056:
					{
						return new global::haxe.lang.Closure(this, "_fixupParents", (int) (794100056));
					}
					
					
					case 1488936902:
					{
						return new global::haxe.lang.Closure(this, "getLogger", (int) (1488936902));
					}
					
					
					case 1300717594:
					{
						return ((object) (this.loggerFactory) );
					}
					
					
					case 665478636:
					{
						return ((object) (this.loggerMap) );
					}
					
					
					case 1488229715:
					{
						return ((object) (this.emittedNoHandlerWarning) );
					}
					
					
					case 827877864:
					{
						return ((object) (this.disable) );
					}
					
					
					case 1269755426:
					{
						return ((object) (this.root) );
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
					case 827877864:
					{
						return ((double) (this.disable) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// The void methods break and return null; getLogger returns its logger.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash)
				{
					case 1586281744:
					{
						this._fixupChildren(((global::logging.IPlaceHolder) (dynargs[0]) ), ((global::logging.ILogger) (dynargs[1]) ));
						break;
					}
					
					
					case 794100056:
					{
						this._fixupParents(((global::logging.ILogger) (dynargs[0]) ));
						break;
					}
					
					
					case 1488936902:
					{
						return ((object) (this.getLogger(global::haxe.lang.Runtime.toString(dynargs[0]))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
				return ((object) (null) );
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("loggerFactory");
				baseArr.push("loggerMap");
				baseArr.push("emittedNoHandlerWarning");
				baseArr.push("disable");
				baseArr.push("root");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
