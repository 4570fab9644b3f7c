/*
 * Carries a player name, a world location id and a difficulty for a chat entry and renders them
 * through the locale's guild_activity_raid_request text. getMessage reads the locale singleton,
 * then looks up a WorldLocationComponent whose singleton key is worldLocationID, and returns an
 * empty string when that lookup reports an error. RaidMessageHelper.difficultToStringID turns the
 * difficulty into a text id, which becomes the third argument after the player name and the
 * location's name. The __hx_ members expose the three fields and the two methods to the haxe.lang
 * runtime by hash, with a separate double path for difficulty.
 */
using System;
using haxe.lang;

namespace model.chat
{
	
	public class RaidRequestMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// This constructor makes no assignments, so the strings stay null and difficulty stays 0
		/// until they are written.
		/// </summary>
		public RaidRequestMessageData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RaidRequestMessageData(string playerName, string worldLocationID, int difficulty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.RaidRequestMessageData.__hx_ctor_model_chat_RaidRequestMessageData(this, playerName, worldLocationID, difficulty);
		}
		
		
		/// <summary>
		/// The base initializer runs first, with a null Null&lt;double&gt;, and then the three
		/// fields are stored in parameter order.
		/// </summary>
		public static    void __hx_ctor_model_chat_RaidRequestMessageData(global::model.chat.RaidRequestMessageData __temp_me282, string playerName, string worldLocationID, int difficulty)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me282, default(global::haxe.lang.Null<double>));
			__temp_me282.playerName = playerName;
			__temp_me282.worldLocationID = worldLocationID;
			__temp_me282.difficulty = difficulty;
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
			return new global::model.chat.RaidRequestMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// The indices follow the constructor order: arr[0] is the player name, arr[1] is the
			// location id, and arr[2] is the difficulty through Runtime.toInt. For example, the
			// entries Ann, loc1 and 2 give difficulty 2.
			return new global::model.chat.RaidRequestMessageData(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0])))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[1])))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[2])))) ));
		}
		
		
		public override global::model.service.chat.ChatMessageType getType()
		{
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		public override string getMessage()
		{
			global::model.component.locale.LocaleComponent __temp_stmt92 = default(global::model.component.locale.LocaleComponent);
			// Result index 1 carries the component in params[0], while index 0 and any other index
			// leave the local null.
			global::model.Result __temp_iratmp91 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<float>), typeof(global::model.component.locale.LocaleComponent))) );
			switch (__temp_iratmp91.index)
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp91.@params[0])) );
					
					__temp_stmt92 = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent chunk = ((global::model.component.locale.LocaleComponent) (__temp_iratmp91.@params[0]) );
					
					__temp_stmt92 = chunk;
					break;
				}
				
				
				default:
				{
					__temp_stmt92 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
					break;
				}
				
			}
			
			global::model.component.locale.LocaleComponent locale = __temp_stmt92;
			global::model.component.world.WorldLocationComponent __temp_stmt93 = default(global::model.component.world.WorldLocationComponent);
			// The stored id is used directly as the singleton key, with WorldLocationComponent as
			// the expected type.
			global::model.Result __temp_iratmp92 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.worldLocationID) ), default(global::haxe.lang.Null<float>), typeof(global::model.component.world.WorldLocationComponent))) );
			// Only index 1 yields the location; a failed lookup leaves no message to tell.
			switch (__temp_iratmp92.index)
			{
				case 0:
				{
					string error1 = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp92.@params[0])) );
					
					// A location that is not there (e.g. one gone from the data): an empty text.
					return global::System.String.Empty;
				}
				
				
				case 1:
				{
					global::model.component.world.WorldLocationComponent chunk1 = ((global::model.component.world.WorldLocationComponent) (__temp_iratmp92.@params[0]) );
					
					__temp_stmt93 = chunk1;
					break;
				}
				
				
				default:
				{
					__temp_stmt93 = ((global::model.component.world.WorldLocationComponent) (default(global::model.component.world.WorldLocationComponent)) );
					break;
				}
				
			}
			
			global::model.component.world.WorldLocationComponent worldLocationComponent = __temp_stmt93;
			// The locale is passed in along with the difficulty, and the int that comes back is
			// used as a text id through Translated below.
			int textID = global::model.chat.RaidMessageHelper.difficultToStringID(locale, this.difficulty);
			// The argument order is the player name as a plain string, then the location's name
			// and the difficulty text, both wrapped with Translated.
			return global::utils.LocaleUtils.translate(locale.guild_activity_raid_request, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName), global::utils.StringParams.Translated(worldLocationComponent.name, default(global::haxe.root.Array<object>)), global::utils.StringParams.Translated(textID, default(global::haxe.root.Array<object>))}));
		}
		
		
		/// <summary>
		/// This numeric write path handles only difficulty. The cast truncates toward zero, so 2.9
		/// is stored as 2, and the original double is returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1200508475:
				{
					this.difficulty = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// difficulty goes through Runtime.toInt and the two strings go through Runtime.toString.
		/// Each case returns the value as it was passed in, and unlisted hashes go to the base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1200508475:
				{
					this.difficulty = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1519508034:
				{
					this.worldLocationID = ((string) (global::haxe.lang.Runtime.toString(value)) );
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
		/// The method names give Closures bound to this instance, difficulty is returned boxed as
		/// an int, and the two strings are returned as stored.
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
				
				
				case 1200508475:
				{
					return this.difficulty;
				}
				
				
				case 1519508034:
				{
					return this.worldLocationID;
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
		/// Returns difficulty widened to double and sends every other hash to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1200508475:
				{
					return ((double) (this.difficulty) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The three names are pushed ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("difficulty");
			baseArr.push("worldLocationID");
			baseArr.push("playerName");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public string playerName;
		
		/// <summary>
		/// getMessage uses this as the singleton key for the location lookup.
		/// </summary>
		public string worldLocationID;
		
		/// <summary>
		/// This is read only through difficultToStringID, never shown as a number in the text.
		/// </summary>
		public int difficulty;
	}
}
