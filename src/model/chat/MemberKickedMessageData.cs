/*
 * Carries two names for a chat entry and renders them through the locale's guild_activity_kicked
 * text, with playerName as the first argument and memberName as the second. An instance comes from
 * the constructor, from __hx_create reading arr[0] and arr[1], or from __hx_createEmpty followed
 * by field writes. getMessage looks up the locale singleton, unpacks its Result and builds a
 * two-element argument array. The __hx_ members expose both names and the two methods to the
 * haxe.lang runtime by hash, and pass unknown hashes to SystemMessageData.
 */
using System;
using haxe.lang;

namespace model.chat
{
	
	public class MemberKickedMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// This constructor makes no assignments, so both names stay null until they are written.
		/// </summary>
		public MemberKickedMessageData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MemberKickedMessageData(string playerName, string memberName) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.MemberKickedMessageData.__hx_ctor_model_chat_MemberKickedMessageData(this, playerName, memberName);
		}
		
		
		/// <summary>
		/// The base initializer runs first, with a null Null&lt;double&gt;, and then the two names
		/// are stored in parameter order.
		/// </summary>
		public static    void __hx_ctor_model_chat_MemberKickedMessageData(global::model.chat.MemberKickedMessageData __temp_me276, string playerName, string memberName)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me276, default(global::haxe.lang.Null<double>));
			__temp_me276.playerName = playerName;
			__temp_me276.memberName = memberName;
		}
		
		
		/// <summary>
		/// This hides the base static with new, and this type reports 0.
		/// </summary>
		public static new int ___deflatable_version()
		{
			return 0;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.chat.MemberKickedMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The indices follow the constructor order: arr[0] becomes playerName and arr[1] becomes
		/// memberName. For example, the entries Ann and Bo give playerName Ann and memberName Bo.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.chat.MemberKickedMessageData(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0])))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[1])))) ));
		}
		
		
		public override global::model.service.chat.ChatMessageType getType()
		{
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		public override string getMessage()
		{
			global::model.component.locale.LocaleComponent __temp_stmt89 = default(global::model.component.locale.LocaleComponent);
			// Result index 1 carries the component in params[0], while index 0 and any other index
			// leave the local null.
			global::model.Result __temp_iratmp88 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<float>), typeof(global::model.component.locale.LocaleComponent))) );
			switch (__temp_iratmp88.index)
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp88.@params[0])) );
					
					__temp_stmt89 = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent chunk = ((global::model.component.locale.LocaleComponent) (__temp_iratmp88.@params[0]) );
					
					__temp_stmt89 = chunk;
					break;
				}
				
				
				default:
				{
					__temp_stmt89 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
					break;
				}
				
			}
			
			// The argument order decides which name fills which placeholder, so swapping these two
			// entries would swap the names in the text.
			string result = global::utils.LocaleUtils.translate(__temp_stmt89.guild_activity_kicked, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName), global::utils.StringParams.String(this.memberName)}));
			return result;
		}
		
		
		/// <summary>
		/// Each name is converted through Runtime.toString before it is stored, and the original
		/// value is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 406304197:
				{
					this.memberName = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 734088780:
				{
					this.playerName = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The method names give Closures bound to this instance, the two field hashes return the
		/// stored strings, and anything else goes to the base.
		/// </summary>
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
				
				
				case 406304197:
				{
					return this.memberName;
				}
				
				
				case 734088780:
				{
					return this.playerName;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Both names are pushed ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("memberName");
			baseArr.push("playerName");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Fills the first argument of the kicked text.
		/// </summary>
		public string playerName;
		
		/// <summary>
		/// Fills the second argument of the kicked text.
		/// </summary>
		public string memberName;
	}
}
