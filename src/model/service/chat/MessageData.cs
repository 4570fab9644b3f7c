/*
 * Holds one chat message with its sender id, text, time and a removed flag; getType always reports
 * PlayerMessage. It is serialisable through Deflatable at version 1, and _upgrade_version renames
 * the old senderID field to m_senderID when older data is read. The __hx_ members give access to
 * fields and methods by name hash for dynamic use.
 */
using System;
using haxe.lang;

namespace model.service.chat
{
	public class MessageData : haxe.lang.HxObject, haxe.lang.IHxObject, model.service.activity.IMessageData, IChatMessageData, serialization.Deflatable
	{
		public MessageData(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Builds a message that starts out not removed; time is stored exactly as given, with no
		/// unit conversion.
		/// </summary>
		public MessageData(string senderID, string text, double time) : base()
		{
			unchecked 
			{
				global::model.service.chat.MessageData.__hx_ctor_model_service_chat_MessageData(this, senderID, text, time);
			}
		}
		
		
		public static   void __hx_ctor_model_service_chat_MessageData(global::model.service.chat.MessageData __temp_me756, string senderID, string text, double time)
		{
			unchecked 
			{
				__temp_me756.m_senderID = senderID;
				__temp_me756.text = text;
				__temp_me756.time = time;
				__temp_me756.removed = false;
			}
		}
		
		
		/// <summary>
		/// Builds the static __meta__ value once, when the class is first touched, as a nested
		/// DynamicObject.
		/// </summary>
		static MessageData()
		{
			unchecked 
			{
				object __temp___meta__138 = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{});
				global::model.service.chat.MessageData.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__138}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// time is the only numeric field, so it is the one that can be set from a double; other
		/// hashes go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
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
		}
		
		
		/// <summary>
		/// Converts the incoming value to the field's type with the Runtime helpers before storing
		/// it.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 324608034:
					{
						this.m_senderID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1929387936:
					{
						this.removed = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1291439277:
					{
						this.text = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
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
		}
		
		
		/// <summary>
		/// Two hashes relate to the sender: one returns a Closure over get_senderID, and the other
		/// reads the senderID property by calling get_senderID, so both routes reach m_senderID.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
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
					
					
					case 324608034:
					{
						return this.m_senderID;
					}
					
					
					case 1929387936:
					{
						return this.removed;
					}
					
					
					case 1291439277:
					{
						return this.text;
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
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1291635725:
					{
						return ((double) (this.time) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Only the three methods without arguments are dispatched here, so dynargs is never read.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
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
		}
		
		
		/// <summary>
		/// Lists senderID alongside m_senderID, so the property appears among the reported field
		/// names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("m_senderID");
				baseArr.push("removed");
				baseArr.push("text");
				baseArr.push("senderID");
				baseArr.push("time");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public virtual   string get_senderID()
		{
			unchecked 
			{
				return this.m_senderID;
			}
		}
		
		
		/// <summary>
		/// Returns PlayerMessage whatever the sender or text.
		/// </summary>
		public virtual   global::model.service.chat.ChatMessageType getType()
		{
			unchecked 
			{
				return global::model.service.chat.ChatMessageType.PlayerMessage;
			}
		}
		
		
		public virtual   string getMessage()
		{
			unchecked 
			{
				return this.text;
			}
		}
		
		
		public    double time;
		
		public    string text;
		
		public    bool removed;
		
		public    string m_senderID;
		
		/// <summary>
		/// Rewrites a field map according to its version. Version 0 data holding senderID has that
		/// value moved to m_senderID and the old key removed, so {senderID: "a"} becomes
		/// {m_senderID: "a"}; data at version 1 or later, or without that key, is left as it is.
		/// </summary>
		public static   void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap)
		{
			unchecked 
			{
				if (( version < 1 && ((bool) (fieldsMap.exists("senderID")) ) ))
				{
					object value = ((object) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"senderID"}))) );
					object value1 = value;
					object this1 = fieldsMap;
					string key = "m_senderID";
					global::haxe.lang.Runtime.callField(this1, "set", 5741474, new global::haxe.root.Array<object>(new object[]{key, value1}));
					fieldsMap.@remove("senderID");
				}
				
			}
		}
		
		
		/// <summary>
		/// The current serialised version; _upgrade_version changes only maps whose version is
		/// below 1, which matches this value.
		/// </summary>
		public static   int ___deflatable_version()
		{
			unchecked 
			{
				return 1;
			}
		}
		
		
		/// <summary>
		/// Creates an instance without the constructor body, so removed and time keep their
		/// defaults.
		/// </summary>
		public static   object __hx_createEmpty()
		{
			unchecked 
			{
				return new global::model.service.chat.MessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Expects the sender id, text and time at indices 0, 1 and 2, in constructor order.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			unchecked 
			{
				return new global::model.service.chat.MessageData(global::haxe.lang.Runtime.toString(arr.__get(0)), global::haxe.lang.Runtime.toString(arr.__get(1)), ((double) (global::haxe.lang.Runtime.toDouble(arr.__get(2))) ));
			}
		}
		
		
		public static  object __meta__;
		
	}

}
