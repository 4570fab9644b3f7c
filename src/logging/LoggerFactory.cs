/*
 * Creates Logger instances for the Manager, sharing one factory instance through the static shared
 * accessor.
 */
using System;
using haxe.lang;

namespace logging{
	
	public class LoggerFactory : global::haxe.lang.HxObject, ILoggerFactory{
		
		/// <summary>
		/// Leaves the instance uninitialised; __hx_createEmpty uses it.
		/// </summary>
		public    LoggerFactory(global::haxe.lang.EmptyObject empty){
		}
		
		
		public    LoggerFactory(){
			unchecked {
				global::logging.LoggerFactory.__hx_ctor_logging_LoggerFactory(this);
			}
		}
		
		
		public static   void __hx_ctor_logging_LoggerFactory(global::logging.LoggerFactory __temp_me219){
		}
		
		
		public static   global::logging.ILoggerFactory _shared;
		
		/// <summary>
		/// Creates the factory on the first call and returns the same instance afterwards; the
		/// Manager constructor takes its factory from here.
		/// </summary>
		public static   global::logging.ILoggerFactory shared(){
			unchecked {
				if (global::haxe.lang.Runtime.eq(global::logging.LoggerFactory._shared, default(object)))
				{
					global::logging.LoggerFactory._shared = new global::logging.LoggerFactory();
				}
				
				return ((global::logging.ILoggerFactory) (global::logging.LoggerFactory._shared) );
			}
		}
		
		
		public static   object __hx_createEmpty(){
			unchecked {
				return new global::logging.LoggerFactory(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				return new global::logging.LoggerFactory();
			}
		}
		
		
		/// <summary>
		/// A null level becomes 0, so the new logger takes its effective level from its parents;
		/// both of Manager.getLogger's calls pass null.
		/// </summary>
		public virtual   global::logging.ILogger create(string name, global::haxe.lang.Null<int> level){
			unchecked {
				int _g = ( (!( (bool) level.hasValue )) ? ( 0 ) : ( (( (int) (level).value )) ) );
				return ((global::logging.ILogger) (new global::logging.Logger(name, new global::haxe.lang.Null<int>(_g, true))) );
			}
		}
		
		
		/// <summary>
		/// Only create is added to the dynamic members; any other name goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash)
				{
					case 2081384188:
					{
						return new global::haxe.lang.Closure(this, "create", (int) (2081384188));
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash)
				{
					case 2081384188:
					{
						// dynargs[0] is the name and dynargs[1] a possibly null level.
						return ((object) (this.create(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
			}
		}
		
		
	}
}
