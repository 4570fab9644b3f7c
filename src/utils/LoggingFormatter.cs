/*
 * Formats a log record as a single line: an optional lower-cased level name, the message, then
 * each entry of the record's arguments map as key=value. When a session service is registered, it
 * is given the record first, so anything it adds is part of the output.
 */
using haxe.ds;
using haxe.lang;
using haxe.root;
using logging;
using model.service;
using model.service.session;

namespace utils
{
	public class LoggingFormatter : HxObject, IFormatter
	{
		public bool m_includeLevel;

		public LoggingFormatter(EmptyObject empty)
		{
		}

		public LoggingFormatter(Null<bool> includeLevel)
		{
			__hx_ctor_utils_LoggingFormatter(this, includeLevel);
		}

		public static void __hx_ctor_utils_LoggingFormatter(LoggingFormatter __temp_me1360,
			Null<bool> includeLevel)
		{
			// A null flag defaults to true, so the level is included unless false is passed
			// explicitly.
			var nonNullIncludeLevel = !includeLevel.hasValue ? true : includeLevel.value;
			__temp_me1360.m_includeLevel = nonNullIncludeLevel;
		}

		public static new object __hx_createEmpty()
		{
			return new LoggingFormatter(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new LoggingFormatter(Null<object>.ofDynamic<bool>(arr[0]));
		}

		public virtual string format(LogRecord record)
		{
			// Augmentation runs before the message and arguments are read; moving it later would
			// drop whatever the session service adds.
			if (ServiceLocator.hasService<object>(typeof(ISessionService)))
			{
				((ISessionService) ServiceLocator.getService<object>(typeof(ISessionService))).augmentLogging(record);
			}

			var message = record.message;

			if (m_includeLevel)
			{
				// Built from record.message rather than the local copy, so the level always leads.
				// For level INFO, message "loaded" and arguments {count: 3}, the result is "info
				// loaded count=3".
				message = Runtime.concat(Runtime.concat(Runtime.concat(string.Empty, record.levelname.ToLowerInvariant()), " "),
					record.message);
			}

			// Pairs follow the map's key iteration order, and each is appended with a leading
			// space.
			if (record.arguments != null)
			{
				var iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>((StringMap<object>)StringMap<object>.__hx_cast<object>(record.arguments));
				while (Runtime.toBool(Runtime.callField(iter, "hasNext", 407283053, (Array) null)))
				{
					var arg = Runtime.toString(Runtime.callField(iter, "next", 1224901875, (Array) null));
					message = Runtime.concat(message,
						Runtime.concat(Runtime.concat(Runtime.concat(" ", arg), "="), Std.@string(Runtime.callField(record.arguments, "get", 5144726, (Array) new Array<object>(new object[]{arg})))));
				}
			}

			return message;
		}

		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1107445902:
				{
					this.m_includeLevel = Runtime.toBool(value);
					return value;
				}
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck,
			bool handleProperties)
		{
			switch (hash)
			{
				case 2106494775:
				{
					// A dynamic lookup of format yields a closure bound to this instance.
					// __hx_invokeField below calls format directly, taking the first dynamic
					// argument as the record.
					return new Closure(this, "format", 2106494775);
				}
				case 1107445902:
				{
					return this.m_includeLevel;
				}
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 2106494775:
				{
					return this.format((LogRecord) dynargs[0]);
				}
				default:
				{
					break;
				}
			}

			return base.__hx_invokeField(@field, hash, dynargs);
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("m_includeLevel");
			base.__hx_getFields(baseArr);
		}
	}
}
