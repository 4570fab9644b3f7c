/*
 * Carries one member name for a chat entry and renders it through the locale's
 * guild_activity_leave text. An instance comes from the constructor, from __hx_create reading
 * arr[0], or from __hx_createEmpty followed by a write to memberName. getMessage looks up the
 * locale singleton, unpacks its Result and passes memberName as the only argument. The __hx_
 * members expose memberName and the two methods to the haxe.lang runtime by hash, and send unknown
 * hashes to SystemMessageData.
 */
using System;
using haxe.lang;

namespace model.chat
{
	
	public class MemberLeaveMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// This constructor sets nothing, so memberName stays null until it is written.
		/// </summary>
		public MemberLeaveMessageData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MemberLeaveMessageData(string memberName) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.MemberLeaveMessageData.__hx_ctor_model_chat_MemberLeaveMessageData(this, memberName);
		}
		
		
		/// <summary>
		/// The SystemMessageData initializer runs with a null Null&lt;double&gt; before the name is
		/// stored.
		/// </summary>
		public static    void __hx_ctor_model_chat_MemberLeaveMessageData(global::model.chat.MemberLeaveMessageData __temp_me277, string memberName)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me277, default(global::haxe.lang.Null<double>));
			__temp_me277.memberName = memberName;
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
			return new global::model.chat.MemberLeaveMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// Only arr[0] is read, converted through Runtime.toString, and any later entries are
			// ignored.
			return new global::model.chat.MemberLeaveMessageData(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0]))))));
		}
		
		
		public override global::model.service.chat.ChatMessageType getType()
		{
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		public override string getMessage()
		{
			global::model.component.locale.LocaleComponent __temp_stmt94 = default(global::model.component.locale.LocaleComponent);
			// Result index 1 carries the component in params[0], while index 0 and any other index
			// leave the local null.
			global::model.Result __temp_iratmp93 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<float>), typeof(global::model.component.locale.LocaleComponent))) );
			switch (__temp_iratmp93.index)
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp93.@params[0])) );
					
					__temp_stmt94 = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent chunk = ((global::model.component.locale.LocaleComponent) (__temp_iratmp93.@params[0]) );
					
					__temp_stmt94 = chunk;
					break;
				}
				
				
				default:
				{
					__temp_stmt94 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
					break;
				}
				
			}
			
			// The one-element array fills the template's single argument with memberName.
			string result = global::utils.LocaleUtils.translate(__temp_stmt94.guild_activity_leave, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.memberName)}));
			return result;
		}
		
		
		/// <summary>
		/// Only memberName is handled here, and the value passed in is returned, not the converted
		/// string.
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
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The two method names resolve to Closures bound to this instance, and the memberName hash
		/// returns the stored name.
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
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// memberName is pushed ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("memberName");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public string memberName;
	}
}
