/*
 * Holds a guild name, a guild level and an optional perk id for a guild level-up chat entry, and
 * turns them into a localized line when asked. An instance is made by the three-argument
 * constructor, by __hx_create from a positional array, or by __hx_createEmpty, which leaves the
 * fields to be written afterwards. getMessage reads the locale singleton. When perkID is set,
 * getMessage also looks up a PerkComponent under that id and uses it to choose between the perk
 * text and the plain text. The __hx_ methods let the haxe.lang runtime read and write the three
 * fields and bind getMessage and getType by hash, and they pass any hash they don't match to
 * SystemMessageData.
 */
using System;
using haxe.lang;

namespace model.chat
{
	
	/// <summary>
	/// Its data lives in public fields, which __hx_create, the reflection methods and outside code
	/// all write directly, and nothing in this class checks their values.
	/// </summary>
	public class GuildLevelMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// This constructor makes no assignments of its own, so guildName and perkID stay null and
		/// guildLevel stays 0 until they are written.
		/// </summary>
		public GuildLevelMessageData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The field setup is in the static __hx_ctor_model_chat_GuildLevelMessageData, which this
		/// constructor runs on the new object after the base is given EMPTY.
		/// </summary>
		public GuildLevelMessageData(string guildName, int guildLevel, string perkID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.GuildLevelMessageData.__hx_ctor_model_chat_GuildLevelMessageData(this, guildName, guildLevel, perkID);
		}
		
		
		public static    void __hx_ctor_model_chat_GuildLevelMessageData(global::model.chat.GuildLevelMessageData __temp_me278, string guildName, int guildLevel, string perkID)
		{
			// The SystemMessageData initializer runs first, with a null Null<double>, so the base
			// state is set before the three fields below are stored.
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me278, default(global::haxe.lang.Null<double>));
			__temp_me278.guildName = guildName;
			__temp_me278.guildLevel = guildLevel;
			__temp_me278.perkID = perkID;
		}
		
		
		/// <summary>
		/// This is static and hides the base member with new rather than overriding it, so the
		/// result depends on the type named in the call; this type reports 0.
		/// </summary>
		public static new int ___deflatable_version()
		{
			return 0;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.chat.GuildLevelMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reads the array by position in constructor order: index 0 is the name, index 1 is the
		/// level through Runtime.toInt, and index 2 is the perk id. For example, the entries
		/// Knights, 5 and perkA give guildName Knights, guildLevel 5 and perkID perkA.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.chat.GuildLevelMessageData(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0])))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[1])))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[2])))) ));
		}
		
		
		public override global::model.service.chat.ChatMessageType getType()
		{
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		/// <summary>
		/// Picks one of two texts. A null perkID, or one that names no perk, selects the plain
		/// level-up text.
		/// </summary>
		public override string getMessage()
		{
			// The locale Result is unpacked by index. Index 1 carries the component in params[0],
			// while index 0, which carries an error string, and any other index leave the local
			// null.
			global::model.component.locale.LocaleComponent __temp_stmt88 = default(global::model.component.locale.LocaleComponent);
			global::model.Result __temp_iratmp87 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<float>), typeof(global::model.component.locale.LocaleComponent))) );
			switch (__temp_iratmp87.index)
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp87.@params[0])) );
					
					__temp_stmt88 = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent chunk = ((global::model.component.locale.LocaleComponent) (__temp_iratmp87.@params[0]) );
					
					__temp_stmt88 = chunk;
					break;
				}
				
				
				default:
				{
					__temp_stmt88 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
					break;
				}
				
			}
			
			global::model.component.locale.LocaleComponent locale = __temp_stmt88;
			// The static object Equals is true here only when perkID is null, so any non-null id
			// goes on to the perk lookup.
			if (!global::System.String.Equals((object) this.perkID, (object) default(string)))
			{
				global::model.component.perk.PerkComponent __temp_stmt90 = default(global::model.component.perk.PerkComponent);
				// perkID itself is the singleton key, with PerkComponent as the expected type, and
				// its Result is unpacked the same way as the locale one.
				global::model.Result __temp_iratmp89 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.perkID) ), default(global::haxe.lang.Null<float>), typeof(global::model.component.perk.PerkComponent))) );
				switch (__temp_iratmp89.index)
				{
					case 0:
					{
						string error1 = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp89.@params[0])) );
						
						__temp_stmt90 = default(global::model.component.perk.PerkComponent);
						break;
					}
					
					
					case 1:
					{
						global::model.component.perk.PerkComponent chunk1 = ((global::model.component.perk.PerkComponent) (__temp_iratmp89.@params[0]) );
						
						__temp_stmt90 = chunk1;
						break;
					}
					
					
					default:
					{
						__temp_stmt90 = ((global::model.component.perk.PerkComponent) (default(global::model.component.perk.PerkComponent)) );
						break;
					}
					
				}
				
				global::model.component.perk.PerkComponent perkComponent = __temp_stmt90;
				// Three arguments: name, level, perk name. The plain text below takes only the
				// first two. For example, a name and level 5 give [String(name), Integer(5)].
				// A perkID that names no perk (e.g. one gone from the data) gets the plain text.
				if (perkComponent != default(global::model.component.perk.PerkComponent))
				{
					return global::utils.LocaleUtils.translate(locale.guild_activity_level_up_perk, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.guildName), global::utils.StringParams.Integer(this.guildLevel), global::utils.StringParams.Translated(perkComponent.name, default(global::haxe.root.Array<object>))}));
				}
			}
			
			return global::utils.LocaleUtils.translate(locale.guild_activity_level_up, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.guildName), global::utils.StringParams.Integer(this.guildLevel)}));
		}
		
		
		/// <summary>
		/// This numeric write path handles only guildLevel. The cast truncates toward zero, so 5.9
		/// is stored as 5 and -2.7 as -2, and the original double is returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1212857041:
				{
					this.guildLevel = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Values are converted with Runtime.toString or Runtime.toInt before they are stored, but
		/// the unconverted value is what gets returned. Hashes that aren't listed go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 991741001:
				{
					this.perkID = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1212857041:
				{
					this.guildLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 133346718:
				{
					this.guildName = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// getMessage and getType resolve to a Closure bound to this instance with their name and
		/// hash. The field hashes return current values, with guildLevel boxed as an int.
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
				
				
				case 991741001:
				{
					return this.perkID;
				}
				
				
				case 1212857041:
				{
					return this.guildLevel;
				}
				
				
				case 133346718:
				{
					return this.guildName;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns guildLevel widened to double and sends every other hash to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1212857041:
				{
					return ((double) (this.guildLevel) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// This class's names are pushed before the base call, so they come ahead of the base
		/// class's names in baseArr.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("perkID");
			baseArr.push("guildLevel");
			baseArr.push("guildName");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Fills the first argument of both texts.
		/// </summary>
		public string guildName;
		
		/// <summary>
		/// Fills the second argument of both texts, and is 0 on a blank instance.
		/// </summary>
		public int guildLevel;
		
		/// <summary>
		/// When this is null, getMessage uses the plain text and skips the perk lookup.
		/// </summary>
		public string perkID;
	}
}
