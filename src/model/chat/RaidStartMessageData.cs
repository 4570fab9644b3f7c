/*
 * Carries a player name and a world location id for a chat entry and renders them through the
 * locale's guild_activity_raid_start text. getMessage reads the locale singleton and then the
 * WorldLocationComponent stored under worldLocationID. It returns an empty string when the
 * location lookup reports an error, and otherwise passes the player name and the location's name
 * as the two arguments. An instance comes from the constructor, from __hx_create reading two array
 * entries, or from __hx_createEmpty followed by field writes. The __hx_ members expose both fields
 * and the two methods to the haxe.lang runtime by hash, and pass unknown hashes to
 * SystemMessageData.
 */
using System;
using haxe.lang;

namespace model.chat
{
	
	public class RaidStartMessageData : global::model.chat.SystemMessageData
	{
		/// <summary>
		/// This constructor makes no assignments, so both strings stay null until they are written.
		/// </summary>
		public RaidStartMessageData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RaidStartMessageData(string playerName, string worldLocationID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.chat.RaidStartMessageData.__hx_ctor_model_chat_RaidStartMessageData(this, playerName, worldLocationID);
		}
		
		
		/// <summary>
		/// The base initializer runs first, with a null Null&lt;double&gt;, and then the two
		/// strings are stored in parameter order.
		/// </summary>
		public static    void __hx_ctor_model_chat_RaidStartMessageData(global::model.chat.RaidStartMessageData __temp_me280, string playerName, string worldLocationID)
		{
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me280, default(global::haxe.lang.Null<double>));
			__temp_me280.playerName = playerName;
			__temp_me280.worldLocationID = worldLocationID;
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
			return new global::model.chat.RaidStartMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] becomes playerName and arr[1] becomes worldLocationID, both converted through
			// Runtime.toString, and any later entries are ignored.
			return new global::model.chat.RaidStartMessageData(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0])))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[1])))) ));
		}
		
		
		public override global::model.service.chat.ChatMessageType getType()
		{
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		public override string getMessage()
		{
			global::model.component.locale.LocaleComponent __temp_stmt90 = default(global::model.component.locale.LocaleComponent);
			// Result index 1 carries the component in params[0], while index 0 and any other index
			// leave the local null.
			global::model.Result __temp_iratmp89 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<float>), typeof(global::model.component.locale.LocaleComponent))) );
			switch (__temp_iratmp89.index)
			{
				case 0:
				{
					string error = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp89.@params[0])) );
					
					__temp_stmt90 = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent chunk = ((global::model.component.locale.LocaleComponent) (__temp_iratmp89.@params[0]) );
					
					__temp_stmt90 = chunk;
					break;
				}
				
				
				default:
				{
					__temp_stmt90 = ((global::model.component.locale.LocaleComponent) (default(global::model.component.locale.LocaleComponent)) );
					break;
				}
				
			}
			
			global::model.component.locale.LocaleComponent locale = __temp_stmt90;
			global::model.component.world.WorldLocationComponent __temp_stmt91 = default(global::model.component.world.WorldLocationComponent);
			// The stored id is the singleton key, so it must name an existing
			// WorldLocationComponent; a failed lookup leaves no message to tell.
			global::model.Result __temp_iratmp90 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.worldLocationID) ), default(global::haxe.lang.Null<float>), typeof(global::model.component.world.WorldLocationComponent))) );
			switch (__temp_iratmp90.index)
			{
				case 0:
				{
					string error1 = ((string) (global::haxe.lang.Runtime.toString(__temp_iratmp90.@params[0])) );
					
					// A location that is not there (e.g. one gone from the data): an empty text.
					return global::System.String.Empty;
				}
				
				
				case 1:
				{
					global::model.component.world.WorldLocationComponent chunk1 = ((global::model.component.world.WorldLocationComponent) (__temp_iratmp90.@params[0]) );
					
					__temp_stmt91 = chunk1;
					break;
				}
				
				
				default:
				{
					__temp_stmt91 = ((global::model.component.world.WorldLocationComponent) (default(global::model.component.world.WorldLocationComponent)) );
					break;
				}
				
			}
			
			global::model.component.world.WorldLocationComponent worldLocation = __temp_stmt91;
			// The player name is passed as a plain string, and the location's name is wrapped with
			// Translated as the second argument.
			return global::utils.LocaleUtils.translate(locale.guild_activity_raid_start, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName), global::utils.StringParams.Translated(worldLocation.name, default(global::haxe.root.Array<object>))}));
		}
		
		
		/// <summary>
		/// Both fields are converted through Runtime.toString before they are stored, and the
		/// original value is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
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
		/// Both names are pushed ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("worldLocationID");
			baseArr.push("playerName");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Fills the first argument of the raid start text.
		/// </summary>
		public string playerName;
		
		/// <summary>
		/// getMessage uses this as the singleton key for the location lookup, and the location's
		/// name fills the second argument.
		/// </summary>
		public string worldLocationID;
	}
}
