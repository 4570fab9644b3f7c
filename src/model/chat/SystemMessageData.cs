/*
 * Serves as the base for system chat messages: it keeps a timestamp and declares getType and
 * getMessage, which throw here and must be overridden. The constructor helper replaces a missing
 * or non-positive time with the current time. The remaining members let the time, the senderID
 * property and the three methods be read, written or invoked by name hash, with every other name
 * passed on to HxObject.
 */
using System;
namespace model.chat
{
	public class SystemMessageData : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject, global::model.service.activity.IMessageData, global::model.service.chat.IChatMessageData, global::serialization.Deflatable
	{
		/// <summary>
		/// Skips the time setup, leaving time at 0 until it is set through __hx_setField or
		/// __hx_setField_f.
		/// </summary>
		public SystemMessageData(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SystemMessageData(global::haxe.lang.Null<double> time)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(this, time);
		}
		
		
		public static void __hx_ctor_model_chat_SystemMessageData(global::model.chat.SystemMessageData __temp_me273, global::haxe.lang.Null<double> time)
		{
			// A null time becomes -1, so null, 0 and negative values all fall back to now(); a
			// time of 5.0 is kept as 5.0.
			double _g = ( (! time.hasValue) ? (- 1.0) : time.value );
			if (_g <= 0)
			{
				__temp_me273.time = global::utils.DateUtils.now();
			}
			else
			{
				__temp_me273.time = _g;
			}
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.chat.SystemMessageData(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] becomes a nullable double; a null entry gives a message stamped with the
			// current time.
			return new global::model.chat.SystemMessageData(global::haxe.lang.Null<object>.ofDynamic<double>(arr[0]));
		}
		
		
		public double time;
		
		/// <summary>
		/// System messages have no sender, so this returns null unless a subclass overrides it.
		/// </summary>
		public virtual string get_senderID()
		{
			return default(string);
		}
		
		
		public virtual global::model.service.chat.ChatMessageType getType()
		{
			throw global::haxe.lang.HaxeException.wrap("getType must be implemented");
		}
		
		
		public virtual string getMessage()
		{
			throw global::haxe.lang.HaxeException.wrap("getMessage must be implemented");
		}
		
		
		/// <summary>
		/// Double-typed setter, so time can be written without boxing; it shares its hash with the
		/// object setter below.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int _g = hash;
			switch (_g)
			{
				case 1291635725:
				{
					this.time = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int _g = hash;
			switch (_g)
			{
				case 1291635725:
				{
					this.time = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1769126865:
				{
					return new global::haxe.lang.Closure(this, "getMessage", 1769126865);
				}
				
				
				case 529244784:
				{
					return new global::haxe.lang.Closure(this, "getType", 529244784);
				}
				
				
				case 556258009:
				{
					return new global::haxe.lang.Closure(this, "get_senderID", 556258009);
				}
				
				
				// The property hash for senderID returns the getter's value, while 556258009
				// returns a closure over the getter.
				case 1812864720:
				{
					return this.get_senderID();
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int _g = hash;
			switch (_g)
			{
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// dynargs is not passed on because none of the three methods takes arguments.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1769126865:
				{
					return this.getMessage();
				}
				
				
				case 529244784:
				{
					return this.getType();
				}
				
				
				case 556258009:
				{
					return this.get_senderID();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// senderID is listed as a field although only the getter backs it.
			baseArr.push("senderID");
			baseArr.push("time");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
