/*
 * Base handler that decides whether a log record is accepted and leaves the output to subclasses.
 * A new handler gets a level (0 when none is given), a default Formatter and an empty Filterer.
 * handle asks filter, which defers to the filterer, and calls emit only when the record is
 * accepted. emit throws in this class, so a working handler must override it; format defers to the
 * formatter. The remaining methods expose fields and methods to the runtime's dynamic access by
 * hashed name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace logging
{
	public class Handler : HxObject, IHxObject, IFilterer, IHandler
	{
		public Handler(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Handler(global::haxe.lang.Null<int> level)
		{
			global::logging.Handler.__hx_ctor_logging_Handler(this, level);
		}
		
		
		public static void __hx_ctor_logging_Handler(global::logging.Handler __temp_me18, global::haxe.lang.Null<int> level)
		{
			// A missing level becomes 0, the same value as Level.NOTSET.
			int l = ! level.hasValue ? 0 : level.value;
			__temp_me18.level = l;
			// Passing null for both layouts makes the Formatter choose its defaults.
			__temp_me18.formatter = new global::logging.Formatter(((string) (null) ), ((string) (null) ));
			__temp_me18.filterer = new global::logging.Filterer();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::logging.Handler(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::logging.Handler(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(arr[0])) ));
		}
		
		
		/// <summary>
		/// Delegates to the filterer; with the initial empty Filterer, every record passes.
		/// </summary>
		public virtual bool filter(global::logging.LogRecord record)
		{
			return this.filterer.filter(record);
		}
		
		
		public virtual string format(global::logging.LogRecord record)
		{
			return this.formatter.format(record);
		}
		
		
		/// <summary>
		/// Returns the filter result whether or not emit ran. level is not compared here, so any
		/// level check has to come from the filters or from the caller.
		/// </summary>
		public virtual bool handle(global::logging.LogRecord record)
		{
			bool rv = this.filter(record);
			if (rv)
			{
				this.emit(record);
			}
			
			return rv;
		}
		
		
		/// <summary>
		/// Throws in this class; a subclass overrides it to write the record out.
		/// </summary>
		public virtual void emit(global::logging.LogRecord record)
		{
			throw global::haxe.lang.HaxeException.wrap("Not implement.");
		}
		
		
		/// <summary>
		/// Numeric dynamic set. Only level is handled, and the double is truncated to int, so 20.9
		/// becomes 20.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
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
			;
		}
		
		
		/// <summary>
		/// Object dynamic set; formatter and filterer must implement IFormatter and IFilterer, or
		/// the cast throws.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 344380965:
					{
						this.filterer = ((global::logging.IFilterer) (value) );
						return value;
					}
					
					
					case 426240778:
					{
						this.formatter = ((global::logging.IFormatter) (value) );
						return value;
					}
					
					
					case 1919096196:
					{
						this.level = global::haxe.lang.Runtime.toInt(value);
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
			;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1125490259:
					{
						return new global::haxe.lang.Closure(this, "emit", 1125490259);
					}
					
					
					case 939361192:
					{
						return new global::haxe.lang.Closure(this, "handle", 939361192);
					}
					
					
					case 2106494775:
					{
						return new global::haxe.lang.Closure(this, "format", 2106494775);
					}
					
					
					case 87367608:
					{
						return new global::haxe.lang.Closure(this, "filter", 87367608);
					}
					
					
					case 344380965:
					{
						return this.filterer;
					}
					
					
					case 426240778:
					{
						return this.formatter;
					}
					
					
					case 1919096196:
					{
						return this.level;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			;
		}
		
		
		/// <summary>
		/// Numeric dynamic read of level as a double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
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
			;
		}
		
		
		/// <summary>
		/// emit returns nothing, so a call through here yields null when a subclass's emit returns
		/// normally.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1125490259:
					{
						this.emit(((global::logging.LogRecord) (dynargs[0]) ));
						break;
					}
					
					
					case 939361192:
					{
						return this.handle(((global::logging.LogRecord) (dynargs[0]) ));
					}
					
					
					case 2106494775:
					{
						return this.format(((global::logging.LogRecord) (dynargs[0]) ));
					}
					
					
					case 87367608:
					{
						return this.filter(((global::logging.LogRecord) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			;
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("filterer");
			baseArr.push("formatter");
			baseArr.push("level");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Not set by the constructor; it stays null until assigned.
		/// </summary>
		public string name;
		
		public int level;
		
		public global::logging.IFormatter formatter;
		
		public global::logging.IFilterer filterer;
		
	}
}
