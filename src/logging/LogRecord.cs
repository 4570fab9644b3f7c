/*
 * Captures one log event: logger name, level and its name, source path and line, creation time
 * split into whole seconds and milliseconds, message, arguments and an optional stack. When
 * arguments are given, the constructor expands the message with them through a Template at
 * creation, so the stored message is final. toStringMap merges the arguments with the record's own
 * fields into one StringMap, which a Formatter expands its layout against. The __hx_ methods serve
 * dynamic field access by hashed name.
 */
using System;
using haxe.ds;
using haxe.lang;
using haxe.root;

namespace logging
{
	public class LogRecord : HxObject
	{
		public LogRecord(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LogRecord(string name, int level, string pathname, int lineno, string message, object arguments, global::haxe.root.Array<object> stack)
		{
			global::logging.LogRecord.__hx_ctor_logging_LogRecord(this, name, level, pathname, lineno, message, arguments, stack);
		}
		
		
		public static void __hx_ctor_logging_LogRecord(global::logging.LogRecord __temp_me215, string name, int level, string pathname, int lineno, string message, object arguments, global::haxe.root.Array<object> stack)
		{
			__temp_me215.name = name;
			__temp_me215.level = level;
			// levelname comes from Level.getName, so only the six defined levels get a name.
			__temp_me215.levelname = global::logging.Level.getName(level);
			// level and levelno hold the same value.
			__temp_me215.levelno = level;
			__temp_me215.pathname = pathname;
			__temp_me215.lineno = lineno;
			double ct = 0;
			double ms = 0;
			global::haxe.root.Date _g = global::haxe.root.Date.now();
			// A .NET tick is 100 ns, so dividing the ticks since the Unix epoch by 10000 gives
			// milliseconds, kept with their fraction.
			ms = ( _g.date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) ).Ticks / ((double)(10000));
			ct = ms / 1000;
			// created keeps whole seconds, and millisecond is the fractional remainder times 1000,
			// truncated. For 1500.25 ms: ct is 1.50025, created is 1 and millisecond is 500.
			__temp_me215.created = ((int) (ct) );
			double millisecond = (( ct - __temp_me215.created )) * 1000;
			__temp_me215.millisecond = ((int) (millisecond) );
			global::haxe.ds.StringMap args = default(global::haxe.ds.StringMap);
			// Without arguments, the message is stored as given with any '$' untouched, and
			// arguments becomes an empty map so that later code can clone it.
			if (( arguments == null ))
			{
				__temp_me215.message = message;
				arguments = new global::haxe.ds.StringMap<object>();
			}
			else
			{
				global::interpolation.Template template = new global::interpolation.Template(message);
				global::haxe.root.ValueType t = global::haxe.root.Type.@typeof(arguments);
				switch (t.index)
				{
					
					// A value whose fields Reflect.fields lists is copied into a new StringMap
					// with one entry per field name, so {user: "ann"} gives the key "user".
					case 4:
					{
						args = new global::haxe.ds.StringMap<object>();
						{
							int _g1 = 0;
							global::haxe.root.Array<object> _g11 = global::haxe.root.Reflect.fields(arguments);
							while (( _g1 < _g11.length ))
							{
								string k = global::haxe.lang.Runtime.toString(_g11[_g1]);
								 ++ _g1;
								global::haxe.lang.Runtime.callField(((object) (args) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{k, global::haxe.root.Reflect.@field(arguments, k)})) ));
							}
							
						}
						
						arguments = args;
						break;
					}
					
					
					// A class instance is accepted only if it is a StringMap, and it is then used
					// as is, without copying.
					case 6:
					{
						System.Type c = ((global::System.Type) (t.@params[0]) );
						if (( ! (arguments is global::haxe.ds.StringMap) ))
						{
							throw global::haxe.lang.HaxeException.wrap("Argument type requirement StringMap");
						}
						
						break;
					}
					
					
					// Any other kind of value, such as a number, is rejected.
					default:
					{
						throw global::haxe.lang.HaxeException.wrap("Argument type requirement StringMap");
					}
					
				}
				
				// Safe substitution leaves placeholders without a matching argument as written, so
				// "hi $who" with no who stays "hi $who".
				__temp_me215.message = template.safe_substitute(((object) (arguments) ));
			}
			
			// In every branch above, arguments ends as a StringMap: a fresh one, a copy, or the
			// caller's own.
			__temp_me215.arguments = ((global::haxe.ds.StringMap) (arguments) );
			__temp_me215.stack = stack;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::logging.LogRecord(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::logging.LogRecord(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((string) (global::haxe.lang.Runtime.toString(arr[2])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ), ((string) (global::haxe.lang.Runtime.toString(arr[4])) ), ((object) (arr[5]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[6])) )) ));
		}
		
		
		/// <summary>
		/// Builds a new map holding every key of hash with its value, walking the keys through a
		/// dynamic iterator; a null hash gives an empty map.
		/// </summary>
		public virtual global::haxe.ds.StringMap<T> cloneStringMap<T>(global::haxe.ds.StringMap<T> hash)
		{
			global::haxe.ds.StringMap<T> rtn = new global::haxe.ds.StringMap<T>();
			if (( hash != null ))
			{
				object it = new global::haxe.ds._StringMap.StringMapKeyIterator<T>(hash);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, (global::haxe.root.Array) (null))))
				{
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(it, "next", 1224901875, (global::haxe.root.Array) (null)));
					rtn.@set(key, hash.@get(key).value);
				}
				
			}
			
			return rtn;
		}
		
		
		public virtual global::haxe.ds.StringMap<object> toStringMap()
		{
			// The arguments are cloned, so the record fields written below leave this.arguments
			// unchanged.
			global::haxe.ds.StringMap<object> rtn = this.cloneStringMap<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(this.arguments)) ));
			// Record fields are written after the arguments, so an argument named like a field,
			// such as "message", is replaced by the record's value. asctime is null unless a
			// Formatter has set it, and stack and stackText are not included.
			global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{"name", "level", "levelno", "levelname", "pathname", "lineno", "message", "arguments", "asctime", "created", "millisecond"});
			int _g1 = 0;
			while (( _g1 < _g.length ))
			{
				string k = global::haxe.lang.Runtime.toString(_g[_g1]);
				 ++ _g1;
				// Each value is read by reflection through its name, so renaming a field means
				// changing this list.
				rtn.@set(k, global::haxe.root.Reflect.@field(this, k));
			}
			
			return rtn;
		}
		
		
		/// <summary>
		/// Numeric dynamic set for the int fields; doubles are truncated toward zero.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1324665665:
					{
						this.millisecond = ((int) (value) );
						return value;
					}
					
					
					case 292206056:
					{
						this.created = ((int) (value) );
						return value;
					}
					
					
					case 1822448949:
					{
						this.lineno = ((int) (value) );
						return value;
					}
					
					
					case 561438405:
					{
						this.levelno = ((int) (value) );
						return value;
					}
					
					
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
		/// Object dynamic set; each case converts the value to the field's type, and arguments must
		/// be a StringMap, or the cast throws.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1324665665:
					{
						this.millisecond = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 292206056:
					{
						this.created = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 173324222:
					{
						this.asctime = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1475847189:
					{
						this.stackText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 67856200:
					{
						this.stack = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 1855405910:
					{
						this.arguments = ((global::haxe.ds.StringMap) (value) );
						return value;
					}
					
					
					case 437335495:
					{
						this.message = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1822448949:
					{
						this.lineno = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1405455984:
					{
						this.pathname = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 334862799:
					{
						this.levelname = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 561438405:
					{
						this.levelno = global::haxe.lang.Runtime.toInt(value);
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
					
					case 782148944:
					{
						return new global::haxe.lang.Closure(this, "toStringMap", 782148944);
					}
					
					
					case 1589390126:
					{
						return new global::haxe.lang.Closure(this, "cloneStringMap", 1589390126);
					}
					
					
					case 1324665665:
					{
						return this.millisecond;
					}
					
					
					case 292206056:
					{
						return this.created;
					}
					
					
					case 173324222:
					{
						return this.asctime;
					}
					
					
					case 1475847189:
					{
						return this.stackText;
					}
					
					
					case 67856200:
					{
						return this.stack;
					}
					
					
					case 1855405910:
					{
						return this.arguments;
					}
					
					
					case 437335495:
					{
						return this.message;
					}
					
					
					case 1822448949:
					{
						return this.lineno;
					}
					
					
					case 1405455984:
					{
						return this.pathname;
					}
					
					
					case 334862799:
					{
						return this.levelname;
					}
					
					
					case 561438405:
					{
						return this.levelno;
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
		/// Numeric dynamic read of the int fields as doubles.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1324665665:
					{
						return ((double) (this.millisecond) );
					}
					
					
					case 292206056:
					{
						return ((double) (this.created) );
					}
					
					
					case 1822448949:
					{
						return ((double) (this.lineno) );
					}
					
					
					case 561438405:
					{
						return ((double) (this.levelno) );
					}
					
					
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
		/// Dynamic call; cloneStringMap is invoked with object values.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 782148944:
					{
						return this.toStringMap();
					}
					
					
					case 1589390126:
					{
						return this.cloneStringMap<object>(global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) )));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			;
		}
		
		
		/// <summary>
		/// Lists every field for reflection, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("millisecond");
			baseArr.push("created");
			baseArr.push("asctime");
			baseArr.push("stackText");
			baseArr.push("stack");
			baseArr.push("arguments");
			baseArr.push("message");
			baseArr.push("lineno");
			baseArr.push("pathname");
			baseArr.push("levelname");
			baseArr.push("levelno");
			baseArr.push("level");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
		public string name;
		
		public int level;
		
		public int levelno;
		
		public string levelname;
		
		public string pathname;
		
		public int lineno;
		
		public string message;
		
		public global::haxe.ds.StringMap arguments;
		
		public global::haxe.root.Array<object> stack;
		
		/// <summary>
		/// Formatted stack text cached by Formatter.format; it stays null until a formatter handles
		/// a record that has a stack.
		/// </summary>
		public string stackText;
		
		/// <summary>
		/// Set by Formatter.format when its layout contains "$asctime".
		/// </summary>
		public string asctime;
		
		/// <summary>
		/// Whole seconds since the Unix epoch in UTC, as set by the constructor.
		/// </summary>
		public int created;
		
		/// <summary>
		/// Milliseconds within that second, from 0 to 999.
		/// </summary>
		public int millisecond;
		
	}
}
