/*
 * Shows a popup for one chat message with three actions: report, view the sender's guild, and
 * mute. The constructor stores the message, the player info and two callbacks. When the prefab
 * named by getPrefabName loads, onLoaded binds and labels the three buttons and then signals
 * completion through its callback. Every action, and a click outside the popup, first removes the
 * popup from the lazily created PopupManager singleton. The report and mute actions then pass
 * m_message to their callback, while the guild action records a tracking event and opens a Guild
 * modal. The __hx_ field methods let dynamic code read, write and call members by name hash.
 */
using System;
using ngui;
using haxe;
using haxe.lang;
using haxe.root;

namespace ngui {
	public class ChatMsgPopup : UI {
		
		/// <summary>
		/// Sets up no state, so every field stays null until it is assigned; __hx_createEmpty uses
		/// this path.
		/// </summary>
		public ChatMsgPopup(EmptyObject empty) : 
				base(EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The base is given EmptyObject.EMPTY so that UI setup runs inside
		/// __hx_ctor_ngui_ChatMsgPopup instead, before the fields are stored.
		/// </summary>
		public ChatMsgPopup(global::model.service.chat.MessageData message, global::model.PlayerInfo playerInfo, global::haxe.lang.Function onMute, global::haxe.lang.Function onReport) : 
				base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.ChatMsgPopup.__hx_ctor_ngui_ChatMsgPopup(this, message, playerInfo, onMute, onReport);
		}
		
		
		public static void __hx_ctor_ngui_ChatMsgPopup(global::ngui.ChatMsgPopup __temp_me1033, global::model.service.chat.MessageData message, global::model.PlayerInfo playerInfo, global::haxe.lang.Function onMute, global::haxe.lang.Function onReport) {
			// Base UI state is set up before this popup's own fields are assigned.
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1033);
			__temp_me1033.m_message = message;
			__temp_me1033.m_playerInfo = playerInfo;
			__temp_me1033.m_onMute = onMute;
			__temp_me1033.m_onReport = onReport;
			// Outside clicks are allowed, which goes with the onClickOutside override below that
			// closes the popup.
			__temp_me1033.setAllowOutsideClicks(true);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.ChatMsgPopup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The array must hold message, player info, mute callback and report callback at indexes 0
		/// to 3, in that order, or the casts fail.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.ChatMsgPopup(((global::model.service.chat.MessageData) (arr[0]) ), ((global::model.PlayerInfo) (arr[1]) ), ((global::haxe.lang.Function) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ));
		}
		
		
		public  global::model.service.chat.MessageData m_message;
		
		public  global::model.PlayerInfo m_playerInfo;
		
		/// <summary>
		/// Called with m_message after the popup is removed; when null, the mute button only closes
		/// the popup.
		/// </summary>
		public  global::haxe.lang.Function m_onMute;
		
		/// <summary>
		/// Called with m_message after the popup is removed; when null, the report button only
		/// closes the popup.
		/// </summary>
		public  global::haxe.lang.Function m_onReport;
		
		public override   string getPrefabName() {
			return "UI/Layouts/layout_ChatMsgPopup";
		}
		
		
		public override   void onLoaded(global::haxe.lang.Function __return) {
			// The closure's name and hash match the onReport case in __hx_invokeField, which is
			// how a click reaches onReport.
			this.m_reportButton = new global::ngui.Button(this.gameObject, "btnReport", new global::haxe.lang.Closure(this, "onReport", 1714500403), null);
			global::model.component.locale.LocaleComponent _g = default(global::model.component.locale.LocaleComponent);
			// Locale.m_template is filled on first use from the "locale" singleton component. A
			// Result index of 1 carries the component in params[0]; any other index leaves the
			// cache null.
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result tmp = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (( tmp.index == 1 )) {
					global::model.component.locale.LocaleComponent typeCastResult = ((global::model.component.locale.LocaleComponent) (tmp.@params[0]) );
					global::ngui.Locale.m_template = typeCastResult;
				}
				
			}
			
			_g = global::ngui.Locale.m_template;
			this.m_reportButton.setLabel(_g.chat_button_report, null);
			this.m_guildButton = new global::ngui.Button(this.gameObject, "btnGuild", new global::haxe.lang.Closure(this, "onGuild", 841572372), null);
			global::model.component.locale.LocaleComponent _g1 = default(global::model.component.locale.LocaleComponent);
			// Once an earlier lookup has filled the cache, this check and the next one skip the
			// lookup.
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result tmp1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (( tmp1.index == 1 )) {
					global::model.component.locale.LocaleComponent typeCastResult1 = ((global::model.component.locale.LocaleComponent) (tmp1.@params[0]) );
					global::ngui.Locale.m_template = typeCastResult1;
				}
				
			}
			
			_g1 = global::ngui.Locale.m_template;
			this.m_guildButton.setLabel(_g1.chat_button_guild, null);
			this.m_muteButton = new global::ngui.Button(this.gameObject, "btnMute", new global::haxe.lang.Closure(this, "onMute", 1794078616), null);
			global::model.component.locale.LocaleComponent _g2 = default(global::model.component.locale.LocaleComponent);
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result tmp2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (( tmp2.index == 1 )) {
					global::model.component.locale.LocaleComponent typeCastResult2 = ((global::model.component.locale.LocaleComponent) (tmp2.@params[0]) );
					global::ngui.Locale.m_template = typeCastResult2;
				}
				
			}
			
			_g2 = global::ngui.Locale.m_template;
			this.m_muteButton.setLabel(_g2.chat_button_mute, null);
			// Enabled only when player info exists and guildID is non-null; an empty guildID still
			// enables the button.
			this.m_guildButton.enable(( ( ( this.m_playerInfo != null ) && ( ! (string.Equals(this.m_playerInfo.guildID, null)) ) ) ));
			((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0.0) ), global::model.Nothing.Success);
		}
		
		
		public virtual   global::model.Result onReport() {
			// The manager is created the first time any popup action needs it.
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			// Removing the popup before calling m_onReport means the callback runs with the popup
			// already gone.
			global::ngui.PopupManager.s_instance.@remove(this);
			if (( this.m_onReport != null )) {
				this.m_onReport.__hx_invoke1_o(((double) (0.0) ), this.m_message);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public virtual   global::model.Result onGuild() {
			// The tracking event records the player's guild ID and the sender ID, and is sent
			// client-only with no timestamp before the guild view opens.
			global::model.service.tracking.GuildShowInfoFromChatFunnelTracker tracker = new global::model.service.tracking.GuildShowInfoFromChatFunnelTracker(this.m_playerInfo.guildID, this.m_message.get_senderID());
			global::haxe.lang.Null<double> timestampMs = default(global::haxe.lang.Null<double>);
			tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, timestampMs, null, null);
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.@remove(this);
			// The Guild layout opens for the player's guild ID, not for the message sender's.
			global::ngui.guild.Guild layout = new global::ngui.guild.Guild(this.m_playerInfo.guildID, default(global::haxe.lang.Null<bool>));
			// A single shared close handler is reused through __hx_current, so only the first
			// onGuild call allocates one.
			global::ngui.ChatMsgPopup_onGuild_70__Fun onClose = null;
			if (( global::ngui.ChatMsgPopup_onGuild_70__Fun.__hx_current != null )) {
				onClose = global::ngui.ChatMsgPopup_onGuild_70__Fun.__hx_current;
			}
			else {
				onClose = new global::ngui.ChatMsgPopup_onGuild_70__Fun();
				global::ngui.ChatMsgPopup_onGuild_70__Fun.__hx_current = onClose;
			}
			
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			// forceQueue is left null, so showModal decides how to queue the Guild layout.
			global::haxe.lang.Null<bool> forceQueue = default(global::haxe.lang.Null<bool>);
			global::ngui.PopupManager.s_instance.showModal(layout, forceQueue, onClose);
			return global::model.Nothing.Success;
		}
		
		
		public virtual   global::model.Result onMute() {
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.@remove(this);
			if (( this.m_onMute != null )) {
				this.m_onMute.__hx_invoke1_o(((double) (0.0) ), this.m_message);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// An outside click only removes the popup; neither callback runs.
		/// </summary>
		public override   global::model.Result onClickOutside() {
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.@remove(this);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Maps a field-name hash to one of the seven instance fields and returns the value
		/// written; any other hash is passed to UI.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 226243717:
					{
						this.m_onReport = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 870391914:
					{
						this.m_onMute = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 2038992449:
					{
						this.m_playerInfo = ((global::model.PlayerInfo) (value) );
						return value;
					}
					
					
					case 613631157:
					{
						this.m_message = ((global::model.service.chat.MessageData) (value) );
						return value;
					}
					
					
					case 2052974461:
					{
						this.m_muteButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 1202224627:
					{
						this.m_guildButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 1528865816:
					{
						this.m_reportButton = ((global::ngui.Button) (value) );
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
		/// Method hashes return a new Closure bound to this popup on each call; field hashes return
		/// the current value; any other hash is passed to UI.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 41431420:
					{
						return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
					}
					
					
					case 1794078616:
					{
						return new global::haxe.lang.Closure(this, "onMute", 1794078616);
					}
					
					
					case 841572372:
					{
						return new global::haxe.lang.Closure(this, "onGuild", 841572372);
					}
					
					
					case 1714500403:
					{
						return new global::haxe.lang.Closure(this, "onReport", 1714500403);
					}
					
					
					case 941375108:
					{
						return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 2025283365:
					{
						return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 226243717:
					{
						return this.m_onReport;
					}
					
					
					case 870391914:
					{
						return this.m_onMute;
					}
					
					
					case 2038992449:
					{
						return this.m_playerInfo;
					}
					
					
					case 613631157:
					{
						return this.m_message;
					}
					
					
					case 2052974461:
					{
						return this.m_muteButton;
					}
					
					
					case 1202224627:
					{
						return this.m_guildButton;
					}
					
					
					case 1528865816:
					{
						return this.m_reportButton;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// onClickOutside, onLoaded and getPrefabName go through Runtime.slowCallField with
		/// dynargs. The three button actions take no arguments, so they are called directly and
		/// dynargs is ignored.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 41431420:
					case 941375108:
					case 2025283365:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1794078616:
					{
						return this.onMute();
					}
					
					
					case 841572372:
					{
						return this.onGuild();
					}
					
					
					case 1714500403:
					{
						return this.onReport();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The seven instance field names are added before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_onReport");
			baseArr.push("m_onMute");
			baseArr.push("m_playerInfo");
			baseArr.push("m_message");
			baseArr.push("m_muteButton");
			baseArr.push("m_guildButton");
			baseArr.push("m_reportButton");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// These buttons stay null until onLoaded binds them to the btnReport, btnGuild and btnMute
		/// children of the popup.
		/// </summary>
		public  global::ngui.Button m_reportButton;
		
		public  global::ngui.Button m_guildButton;
		
		public  global::ngui.Button m_muteButton;
	}
}
