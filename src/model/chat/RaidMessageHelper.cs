/*
 * Builds the chat text for a canceled guild raid and maps raid difficulty numbers to locale string
 * IDs. RaidCanceledMessageData keeps a player name and a world location entity key. getMessage
 * looks up the locale and location singleton components, then fills the locale's raid-canceled
 * template with those values. The field hooks let the shared runtime create, read and write these
 * objects by field hash or by argument array.
 */
using haxe.lang;
using System;

using global::haxe.root;

namespace model.chat {
	public class RaidMessageHelper : global::haxe.lang.HxObject {
		
		public RaidMessageHelper(global::haxe.lang.EmptyObject empty) {
		}
		
		public RaidMessageHelper() {
			global::model.chat.RaidMessageHelper.__hx_ctor_model_chat_RaidMessageHelper(this);
		}
		
		
		public static void __hx_ctor_model_chat_RaidMessageHelper(global::model.chat.RaidMessageHelper __temp_me281) {
		}
		
		
		/// <summary>
		/// Picks a locale string ID for a raid difficulty: 0 gives normal, 1 hard, 2 expert and 3
		/// legendary.
		/// </summary>
		public static int difficultToStringID(global::model.component.locale.LocaleComponent locale, int difficulty) {
			switch (difficulty){
				case 0:
				{
					return locale.guild_activity_raid_normal;
				}
				
				
				case 1:
				{
					return locale.guild_activity_raid_hard;
				}
				
				
				case 2:
				{
					return locale.guild_activity_raid_expert;
				}
				
				
				case 3:
				{
					return locale.guild_activity_raid_legendary;
				}
				
				
				// Every other value falls through to mythic, including negative values and
				// anything above 3, so difficulty 7 gives the mythic string.
				default:
				{
					return locale.guild_activity_raid_mythic;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Uses the EmptyObject constructor, which skips field setup, so playerName and
		/// worldLocationID stay null until they are set through __hx_setField.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::model.chat.RaidMessageHelper(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.chat.RaidMessageHelper();
		}
		
	}
	
	
	public class RaidCanceledMessageData : global::model.chat.SystemMessageData {
		
		/// <summary>
		/// The EmptyObject path passes EMPTY to the base and runs no initializer.
		/// </summary>
		public RaidCanceledMessageData(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		public RaidCanceledMessageData(string playerName, string worldLocationID) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			global::model.chat.RaidCanceledMessageData.__hx_ctor_model_chat_RaidCanceledMessageData(this, playerName, worldLocationID);
		}
		
		
		/// <summary>
		/// Runs the SystemMessageData initializer first, with a null double, then stores both
		/// strings unchanged; null names are not rejected here.
		/// </summary>
		public static void __hx_ctor_model_chat_RaidCanceledMessageData(global::model.chat.RaidCanceledMessageData __temp_me283, string playerName, string worldLocationID) {
			global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(__temp_me283, default(global::haxe.lang.Null<double>));
			__temp_me283.playerName = playerName;
			__temp_me283.worldLocationID = worldLocationID;
		}
		
		
		public static new int ___deflatable_version() {
			return 0;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.chat.RaidCanceledMessageData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument order is fixed: arr[0] becomes playerName and arr[1] becomes
		/// worldLocationID, the same order the constructor takes.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.chat.RaidCanceledMessageData(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		/// <summary>
		/// Canceled raid notices are reported as plain system messages, not as a raid-specific
		/// message type.
		/// </summary>
		public override global::model.service.chat.ChatMessageType getType() {
			return global::model.service.chat.ChatMessageType.SystemMessage;
		}
		
		
		public override string getMessage() {
			global::model.component.locale.LocaleComponent localeNode = default(global::model.component.locale.LocaleComponent);
			global::model.Result __temp_iremovevar0 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
			// The lookup Result has two cases: index 0 carries a string in params[0], and index 1
			// carries the found component.
			switch (__temp_iremovevar0.index){
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(__temp_iremovevar0.@params[0]);
					
					localeNode = default(global::model.component.locale.LocaleComponent);
					break;
				}
				
				
				case 1:
				{
					global::model.component.locale.LocaleComponent value = ((global::model.component.locale.LocaleComponent) (__temp_iremovevar0.@params[0]) );
					
					localeNode = value;
					break;
				}
				
				
			}
			
			
			global::model.component.world.WorldLocationComponent locationNode = default(global::model.component.world.WorldLocationComponent);
			// Here worldLocationID is the entity key for the lookup, so a location that is missing
			// or unknown leaves no message to tell: the text is empty.
			global::model.Result __temp_iremovevar1 = global::model.entity.ModelEntity.getSingletonComponent<object>( this.worldLocationID, default(global::haxe.lang.Null<object>), typeof(global::model.component.world.WorldLocationComponent) );
			switch (__temp_iremovevar1.index){
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(__temp_iremovevar1.@params[0]);
					
					return global::System.String.Empty;
				}
				
				
				case 1:
				{
					global::model.component.world.WorldLocationComponent value1 = ((global::model.component.world.WorldLocationComponent) (__temp_iremovevar1.@params[0]) );
					
					locationNode = value1;
					break;
				}
				
				
			}
			
			
			// The template gets two parameters in order: the player name as a literal string, and
			// the location's name as a key that is translated in turn.
			return ((string) (utils.LocaleUtils.translate(localeNode.guild_activity_raid_canceled, new global::haxe.root.Array<object>(new object[] {utils.StringParams.String(this.playerName), utils.StringParams.Translated(locationNode.name, default(global::haxe.root.Array<object>))})) ) );
		}
		
		
		/// <summary>
		/// Only the two string fields are matched by hash here; any other field goes to
		/// SystemMessageData.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1519508034:
				{
					this.worldLocationID = global::haxe.lang.Runtime.toString(value);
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
		/// Method names return Closures bound to this instance, and the two data fields return
		/// their current strings; other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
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
		/// Adds this class's field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("worldLocationID");
			baseArr.push("playerName");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		public string playerName;
		
		public string worldLocationID;
		
	}
}
