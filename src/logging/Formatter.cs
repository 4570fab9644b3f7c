/*
 * Turns a log record into one line of text. The constructor substitutes a default layout and date
 * layout when given null and builds a Template from the layout once. format sets the record's
 * asctime if the layout asks for it, expands the template against the record's field map with safe
 * substitution, and appends any stack trace text. The record is changed as a side effect, because
 * asctime and stackText are written into it.
 */
using System;
using haxe.lang;
using haxe.root;

namespace logging
{
	public class Formatter : HxObject, IHxObject, IFormatter
	{
		public Formatter(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Formatter(string fmt, string datefmt)
		{
			global::logging.Formatter.__hx_ctor_logging_Formatter(this, fmt, datefmt);
		}
		
		
		public static void __hx_ctor_logging_Formatter(global::logging.Formatter __temp_me213, string fmt, string datefmt)
		{
			// Null selects the default layout; a record with level name INFO, name app and message
			// started would give "INFO app started".
			if (string.Equals(((string) (null) ), fmt))
			{
				fmt = "$levelname $name $message";
			}
			
			if (string.Equals(((string) (null) ), datefmt))
			{
				datefmt = "YYYY-MM-DD hh:mm:ss";
			}
			
			// The Template is built from fmt only here; a later change to fmt through a dynamic
			// set does not reach template, while usesTime reads fmt itself.
			__temp_me213.fmt = fmt;
			__temp_me213.datefmt = datefmt;
			__temp_me213.template = new global::interpolation.Template(__temp_me213.fmt);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::logging.Formatter(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::logging.Formatter(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ));
		}
		
		
		public virtual string formatException(global::haxe.root.Array<object> stack)
		{
			return global::haxe.CallStack.toString(((object) (stack) ));
		}
		
		
		/// <summary>
		/// Renders the record's created value as a date, then appends a comma and the millisecond
		/// count without padding, so 7 ms gives text ending in ",7".
		/// </summary>
		public virtual string formatTime(global::logging.LogRecord record)
		{
			string d = global::haxe.root.Date.fromTime(((double) (record.created) )).toString();
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(d, ","), global::haxe.root.Std.@string(((object) (record.millisecond) )));
		}
		
		
		/// <summary>
		/// Searches fmt for the text "$asctime"; format builds the time text only when it is found.
		/// </summary>
		public virtual bool usesTime()
		{
			if (( global::haxe.lang.StringExt.indexOf(this.fmt, "$asctime", default(global::haxe.lang.Null<int>)) > - 1 ))
			{
				return true;
			}
			
			return false;
		}
		
		
		public virtual string format(global::logging.LogRecord record)
		{
			if (this.usesTime())
			{
				// asctime must be set before toStringMap runs, because the map reads the field at
				// that moment.
				record.asctime = this.formatTime(record);
			}
			
			// Safe substitution keeps placeholders that have no matching record field as written
			// rather than throwing.
			string o = this.template.safe_substitute(((object) (record.toStringMap()) ));
			if (( record.stack != null ))
			{
				// The stack text is formatted once and cached on the record, so later formatters
				// handling the same record reuse the first result. It is appended with no
				// separator.
				if (string.Equals(record.stackText, ((string) (null) )))
				{
					record.stackText = this.formatException(record.stack);
				}
				
				o = global::haxe.lang.Runtime.concat(o, record.stackText);
			}
			
			return o;
		}
		
		
		/// <summary>
		/// Dynamic set by hashed name; template must receive a Template instance, or the cast
		/// throws.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 742910010:
					{
						this.template = ((global::interpolation.Template) (value) );
						return value;
					}
					
					
					case 344719327:
					{
						this.datefmt = global::haxe.lang.Runtime.toString(((object) (value) ));
						return value;
					}
					
					
					case 5096781:
					{
						this.fmt = global::haxe.lang.Runtime.toString(((object) (value) ));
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
					
					case 2106494775:
					{
						return new global::haxe.lang.Closure(this, "format", 2106494775);
					}
					
					
					case 589865081:
					{
						return new global::haxe.lang.Closure(this, "usesTime", 589865081);
					}
					
					
					case 207744740:
					{
						return new global::haxe.lang.Closure(this, "formatTime", 207744740);
					}
					
					
					case 890520088:
					{
						return new global::haxe.lang.Closure(this, "formatException", 890520088);
					}
					
					
					case 742910010:
					{
						return this.template;
					}
					
					
					case 344719327:
					{
						return this.datefmt;
					}
					
					
					case 5096781:
					{
						return this.fmt;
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
					
					case 2106494775:
					{
						return this.format(((global::logging.LogRecord) (dynargs[0]) ));
					}
					
					
					case 589865081:
					{
						return this.usesTime();
					}
					
					
					case 207744740:
					{
						return this.formatTime(((global::logging.LogRecord) (dynargs[0]) ));
					}
					
					
					case 890520088:
					{
						return this.formatException(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) )));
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
			baseArr.push("template");
			baseArr.push("datefmt");
			baseArr.push("fmt");
			base.__hx_getFields(baseArr);
		}
		
		
		public string fmt;
		
		public string datefmt;
		
		public global::interpolation.Template template;
		
	}
}
