/*
 * Holds a guild chat system message built from a player name, a member name and a guild rank, and
 * renders it as localized demotion text. Building the object runs the base time setup with no
 * time, so the message is stamped with the current time, and then stores the three fields.
 * getMessage looks up the locale and guild singleton components and fills the demotion template
 * with the two names and the guild's translated name for the rank. The other members read and
 * write the three fields by name hash and list their names, passing any other field to
 * SystemMessageData.
 */
using System;
namespace model.chat
{
	public class MemberDemotedMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses it so that fields can be filled in
		/// afterwards through __hx_setField.
		/// </summary>
		public MemberDemotedMessageData(global::haxe.lang.EmptyObject empty) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MemberDemotedMessageData(string playerName, string memberName, global::model.component.guild.GuildRank rank) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.MemberDemotedMessageData.__hx_ctor_model_chat_MemberDemotedMessageData(this, playerName, memberName, rank);
		}
		
		
		/// <summary>
		/// A null time makes the base helper stamp DateUtils.now(), so the creation moment is
		/// always used here and no caller can supply a time.
		/// </summary>
		public static void __hx_ctor_model_chat_MemberDemotedMessageData(global::model.chat.MemberDemotedMessageData __temp_me274, string playerName, string memberName, global::model.component.guild.GuildRank rank)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me274, default(global::haxe.lang.Null<double>));
			__temp_me274.playerName = playerName;
			__temp_me274.memberName = memberName;
			__temp_me274.rank = rank;
		}
		
		
		public static new int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.chat.MemberDemotedMessageData(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Array order is playerName, memberName, then rank as an int cast to the enum; a time
			// is not read from the array, so the rebuilt object gets the current time.
			return new global::model.chat.MemberDemotedMessageData(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::model.component.guild.GuildRank) ((int) (arr[2]) )));
		}
		
		
		public string playerName;
		
		public string memberName;
		
		public global::model.component.guild.GuildRank rank;
		
		public override global::model.service.chat.ChatMessageType getType()
		{
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		public override string getMessage()
		{
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			// Result index 1 carries the component in @params[0]; index 0 leaves locale null.
			Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
			switch (localeResult.index)
			{
				case 0:
				{
					locale = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					locale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					break;
				}
				
				
			}
			
			global::model.component.guild.GuildComponent guild = default(global::model.component.guild.GuildComponent);
			// Looked up the same way as locale; a null guild here would fail at getRankName below.
			Result guildResult = global::model.entity.ModelEntity.getSingletonComponent<object>("Guild", default(string), typeof(global::model.component.guild.GuildComponent));
			switch (guildResult.index)
			{
				case 0:
				{
					guild = default(global::model.component.guild.GuildComponent);
					break;
				}
				
				
				case 1:
				{
					guild = ((global::model.component.guild.GuildComponent) (guildResult.@params[0]) );
					break;
				}
				
				
			}
			
			// The three parameters fill the template's slots in order: player name, member name,
			// then the rank name, marked as an already translated string.
			return global::utils.LocaleUtils.translate(locale.guild_activity_demoted, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName), global::utils.StringParams.String(this.memberName), global::utils.StringParams.Translated(guild.getRankName(this.rank), null)}));
		}
		
		
		/// <summary>
		/// Rank arrives boxed, so it is unboxed to int before the enum cast; unknown hashes go to
		/// the base, which handles time.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1269058988:
				{
					this.rank = ((global::model.component.guild.GuildRank) (((int) (value) )) );
					return value;
				}
				
				
				case 406304197:
				{
					this.memberName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 734088780:
				{
					this.playerName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a closure bound to this object rather than calling the method.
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
		/// This class's names are pushed before the base adds its own.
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
		
		
	}
}
