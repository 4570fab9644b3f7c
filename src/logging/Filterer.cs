/*
 * Keeps a list of filter objects and accepts a log record only if every filter accepts it. The
 * list starts empty in the constructor. filter reads it through get_filters, the same accessor
 * used for dynamic reads with property handling, so a subclass that overrides get_filters changes
 * both. The rest maps fields and methods for dynamic access by hashed name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace logging
{
	public class Filterer : HxObject, IHxObject, IFilterer
	{
		public Filterer(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Filterer()
		{
			global::logging.Filterer.__hx_ctor_logging_Filterer(this);
		}
		
		
		public static void __hx_ctor_logging_Filterer(global::logging.Filterer __temp_me212)
		{
			__temp_me212.filters = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::logging.Filterer(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::logging.Filterer();
		}
		
		
		public virtual global::haxe.root.Array<object> get_filters()
		{
			return this.filters;
		}
		
		
		/// <summary>
		/// Returns true when all filters accept the record and stops at the first one that rejects
		/// it; with no filters, every record passes. Each element is cast to IFilter, so an element
		/// that is not a filter throws.
		/// </summary>
		public virtual bool filter(global::logging.LogRecord record)
		{
			bool rtn = true;
			int _g = 0;
			global::haxe.root.Array<object> _g1 = this.get_filters();
			while (( _g < _g1.length ))
			{
				global::logging.IFilter f = ((global::logging.IFilter) (_g1[_g]) );
				 ++ _g;
				if (( ! f.filter(record) ))
				{
					rtn = false;
					break;
				}
				
			}
			
			return rtn;
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 155623867:
					{
						// A dynamic set replaces the whole list with the given array.
						this.filters = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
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
					
					case 87367608:
					{
						return new global::haxe.lang.Closure(this, "filter", 87367608);
					}
					
					
					case 255918546:
					{
						return new global::haxe.lang.Closure(this, "get_filters", 255918546);
					}
					
					
					// With handleProperties set, the read goes through get_filters; otherwise the
					// field is returned directly.
					case 155623867:
					{
						if (handleProperties)
						{
							return this.get_filters();
						}
						else
						{
							return this.filters;
						}
						
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			;
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 87367608:
					{
						return this.filter(((global::logging.LogRecord) (dynargs[0]) ));
					}
					
					
					case 255918546:
					{
						return this.get_filters();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("filters");
			base.__hx_getFields(baseArr);
		}
		
		
		public global::haxe.root.Array<object> filters;
		
	}
}
