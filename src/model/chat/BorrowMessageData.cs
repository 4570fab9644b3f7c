/*
 * Base chat payload for borrow events: it holds the sender ID and a timestamp and reports the
 * BorrowMessage chat type. Subclasses run its static initializer from their own, and they override
 * getMessage and getSystemMessage, whose defaults return an empty string and an Error. The
 * reflection overrides expose m_senderID, time and a senderID value read through get_senderID,
 * looked up by field-name hash for the haxe runtime.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.chat
{
	public class BorrowMessageData : HxObject, global::continuation.Async, IHxObject, global::model.service.activity.IMessageData, global::model.service.chat.IChatMessageData, global::serialization.Deflatable
	{
		public BorrowMessageData(EmptyObject empty)
		{
		}
		
		public BorrowMessageData(string senderID, global::haxe.lang.Null<double> time)
		{
			unchecked
			{
				global::model.chat.BorrowMessageData.__hx_ctor_model_chat_BorrowMessageData(this, senderID, time);
			}
		}
		
		
		/// <summary>
		/// A missing time maps to -1, and any time of 0 or less is replaced with DateUtils.now().
		/// For example, null or 0 gives the current time, while 1500 is kept as 1500.
		/// </summary>
		public static new void __hx_ctor_model_chat_BorrowMessageData(BorrowMessageData __temp_me267, string senderID, global::haxe.lang.Null<double> time)
		{
			unchecked
			{
				double timeValue = !(time.hasValue) ? -1 : time.value;
				__temp_me267.m_senderID = senderID;
				if (((timeValue <= 0)) )
				{
					__temp_me267.time = utils.DateUtils.now();
				}
				else
				{
					__temp_me267.time = timeValue;
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns 0; subclasses declare their own static of the same name with new.
		/// </summary>
		public static int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.chat.BorrowMessageData(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Reflection factory: arr[0] is the sender ID and arr[1] is a possibly null time, which
		/// the initializer turns into the current time if it is absent.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.chat.BorrowMessageData(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[1]));
			}
		}
		
		
		public virtual string get_senderID()
		{
			unchecked
			{
				return this.m_senderID;
			}
		}
		
		
		public virtual global::model.service.chat.ChatMessageType getType()
		{
			unchecked
			{
				return global::model.service.chat.ChatMessageType.BorrowMessage;
			}
		}
		
		
		/// <summary>
		/// The default body text is empty; BorrowRequestMessageData overrides this to return its
		/// stored message.
		/// </summary>
		public virtual string getMessage()
		{
			unchecked
			{
				return string.Empty;
			}
		}
		
		
		/// <summary>
		/// The default returns an Error, so each subclass that should produce a system line must
		/// override this method.
		/// </summary>
		public virtual global::model.Result getSystemMessage()
		{
			unchecked
			{
				return global::model.Result.Error("getSystemMessage not implemented");
			}
		}
		
		
		/// <summary>
		/// Double fast path for writing time; other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				{
					int __temp_hash403 = ((int) (hash) );
					if (((__temp_hash403) != ((int) (1291635725) ))) {
					}
					else
					{
						this.time = @value;
						return @value;
					}
					
				}
				
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Writes m_senderID or time by hash, converting the value and returning it as given. No
		/// case here handles senderID, so that name falls through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 324608034:
					{
						this.m_senderID = ((string) (global::haxe.lang.Runtime.toString(@value)) );
						return @value;
					}
					
					
					case 1291635725:
					{
						this.time = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods come back as new Closures bound to this instance. One hash returns the
		/// m_senderID field and another returns senderID through get_senderID; both read the same
		/// string here.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1406647330:
					{
						return new Closure(this, "getSystemMessage", 1406647330);
					}
					
					
					case 1769126865:
					{
						return new Closure(this, "getMessage", 1769126865);
					}
					
					
					case 529244784:
					{
						return new Closure(this, "getType", 529244784);
					}
					
					
					case 556258009:
					{
						return new Closure(this, "get_senderID", 556258009);
					}
					
					
					case 324608034:
					{
						return this.m_senderID;
					}
					
					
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
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				{
					int __temp_hash404 = ((int) (hash) );
					if (((__temp_hash404) != ((int) (1291635725) ))) {
					}
					else
					{
						return this.time;
					}
					
				}
				
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Calls one of the four argument-free methods by hash; dynargs is not read.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1406647330:
					{
						return this.getSystemMessage();
					}
					
					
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
		}
		
		
		/// <summary>
		/// Lists senderID next to m_senderID and time, so field enumeration also reports the
		/// getter-backed name.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_senderID");
				baseArr.push("senderID");
				baseArr.push("time");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public string m_senderID;
		
		/// <summary>
		/// Either the positive time passed in or DateUtils.now() taken at construction.
		/// </summary>
		public double time;
		
		
	}
}
