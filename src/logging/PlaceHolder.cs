/*
 * Stands in the Manager's map for a dotted name that has no logger yet. It records the descendant
 * loggers registered beneath that name, so that Manager._fixupChildren can move them under the
 * real logger once one is created for the name.
 */
using System;
using haxe.ds;
using haxe.lang;

namespace logging{
	
	public class PlaceHolder : haxe.lang.HxObject, IBaseLogger, IPlaceHolder{
		
		public    PlaceHolder(global::haxe.lang.EmptyObject empty){
		}
		
		
		public    PlaceHolder(global::logging.ILogger alogger){
			unchecked {
				global::logging.PlaceHolder.__hx_ctor_logging_PlaceHolder(this, alogger);
			}
		}
		
		
		/// <summary>
		/// The map starts with the logger whose registration created this placeholder, keyed by
		/// that logger's name.
		/// </summary>
		public static   void __hx_ctor_logging_PlaceHolder(global::logging.PlaceHolder __temp_me222, global::logging.ILogger alogger){
			{
				__temp_me222.loggerMap = new global::haxe.ds.StringMap<object>();
				__temp_me222.loggerMap.set(global::haxe.lang.Runtime.toString(alogger.__hx_getField("name", (int) (1224700491), /* name */true, false, false)), ((object) (alogger) ));
			}
		}
		
		
		public static   object __hx_createEmpty(){
			unchecked {
				return new global::logging.PlaceHolder(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new global::logging.PlaceHolder(((global::logging.ILogger) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// Adds another descendant; a logger with a name already present replaces the earlier entry
		/// because the map is keyed by name.
		/// </summary>
		public virtual   void append(global::logging.ILogger alogger){
			unchecked {
				this.loggerMap.set(global::haxe.lang.Runtime.toString(alogger.__hx_getField("name", (int) (1224700491), /* name */true, false, false)), ((object) (alogger) ));
			}
		}
		
		
		/// <summary>
		/// Maps each waiting descendant's full name to its logger; Manager._fixupChildren reads it
		/// by name through __hx_getField and iterates its values.
		/// </summary>
		public   global::haxe.ds.StringMap<object> loggerMap;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 665478636:
					{
						this.loggerMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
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
		/// append is exposed as a closure and loggerMap as its value; any other name goes to the
		/// base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 265544154:
					{
						return new global::haxe.lang.Closure(this, "append", (int) (265544154));
					}
					
					
					case 665478636:
					{
						return ((object) (this.loggerMap) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Only append can be invoked here, and the call returns null after it runs.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash)
				{
					case 265544154:
					{
						this.append(((global::logging.ILogger) (dynargs[0]) ));
						break;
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
		/// Adds loggerMap ahead of the base class's field names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("loggerMap");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
