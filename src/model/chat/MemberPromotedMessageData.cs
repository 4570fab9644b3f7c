/*
 * Carries two names and a GuildRank for a chat entry and renders them through the locale's
 * guild_activity_promoted text. getMessage needs two singletons, the locale and the GuildComponent
 * under the key Guild, and it asks the guild component to name the stored rank. An instance comes
 * from the constructor, from __hx_create reading three array entries, or from __hx_createEmpty
 * followed by field writes. The __hx_ members expose the three fields and the two methods to the
 * haxe.lang runtime by hash, and pass unknown hashes to SystemMessageData.
 */
using System;
using haxe.lang;

namespace model.chat
{
	
	public class MemberPromotedMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// This constructor makes no assignments, so the names stay null and rank holds the enum's
		/// zero value until the fields are written.
		/// </summary>
		public MemberPromotedMessageData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MemberPromotedMessageData(string playerName, string memberName, global::model.component.guild.GuildRank rank) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.MemberPromotedMessageData.__hx_ctor_model_chat_MemberPromotedMessageData(this, playerName, memberName, rank);
		}
		
		
		/// <summary>
		/// The base initializer runs first, with a null Null&lt;double&gt;, and then the three
		/// fields are stored in parameter order.
		/// </summary>
		public static    void __hx_ctor_model_chat_MemberPromotedMessageData(global::model.chat.MemberPromotedMessageData __temp_me279, string playerName, string memberName, global::model.component.guild.GuildRank rank)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me279, default(global::haxe.lang.Null<double>));
			__temp_me279.playerName = playerName;
			__temp_me279.memberName = memberName;
			__temp_me279.rank = rank;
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
			return new global::model.chat.MemberPromotedMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// The names go through Runtime.toString, but arr[2] is unboxed straight to int and
			// then cast to GuildRank. That entry must therefore hold a boxed int (or a boxed
			// GuildRank), because any other boxed type throws InvalidCastException.
			return new global::model.chat.MemberPromotedMessageData(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0])))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[1])))) ), ((global::model.component.guild.GuildRank) ((int) (arr[2]) )));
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
			
			global::model.component.locale.LocaleComponent locale = __temp_stmt94;
			global::model.component.guild.GuildComponent __temp_stmt95 = default(global::model.component.guild.GuildComponent);
			// The guild singleton is looked up under the key Guild with GuildComponent as the
			// expected type, and its Result is unpacked like the locale one.
			global::model.Result __temp_iratmp94 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("Guild", default(global::haxe.lang.Null<float>), typeof(global::model.component.guild.GuildComponent))) );
			switch (__temp_iratmp94.index)
			{
				case 0:
				{
					string error1 = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp94.@params[0])) );
					
					__temp_stmt95 = default(global::model.component.guild.GuildComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.guild.GuildComponent chunk1 = ((global::model.component.guild.GuildComponent) (__temp_iratmp94.@params[0]) );
					
					__temp_stmt95 = chunk1;
					break;
				}
				
				
				default:
				{
					__temp_stmt95 = ((global::model.component.guild.GuildComponent) (default(global::model.component.guild.GuildComponent)) );
					break;
				}
				
			}
			
			global::model.component.guild.GuildComponent guildComponent = __temp_stmt95;
			// playerName and memberName are passed as plain strings, while the value from
			// getRankName for the stored rank is wrapped with Translated as the third argument.
			return global::utils.LocaleUtils.translate(locale.guild_activity_promoted, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName), global::utils.StringParams.String(this.memberName), global::utils.StringParams.Translated(guildComponent.getRankName(this.rank), default(global::haxe.root.Array<object>))}));
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				// The same unboxing rule as __hx_create applies: value must be a boxed int or a
				// boxed GuildRank, or the cast throws.
				case 1269058988:
				{
					this.rank = ((global::model.component.guild.GuildRank) ((int) (value) ));
					return value;
				}
				
				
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
		/// rank is returned boxed as a GuildRank, the names are returned as strings, and the method
		/// names give Closures bound to this instance.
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
				
				
				case 1269058988:
				{
					return this.rank;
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
		/// The three names are pushed ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("rank");
			baseArr.push("memberName");
			baseArr.push("playerName");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public string playerName;
		
		public string memberName;
		
		/// <summary>
		/// The guild component's getRankName turns this into the third argument of the text.
		/// </summary>
		public global::model.component.guild.GuildRank rank;
	}
}
