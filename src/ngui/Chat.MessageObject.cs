/*
 * Renders one row of a chat list and supplies the small function objects that a chat panel uses as
 * callbacks. ChatMessageObject wraps a row GameObject that has three child groups (default, borrow
 * and day). setMsgData sends each display entry to setDate, setMessageOfTheDay or setMessage. Each
 * of these resets the row's per-message state, turns on one group and fills its labels from
 * localized templates. Player and borrow messages from another player get a click handler that
 * passes the stored message to the callback given to setMsgData. The Function subclasses capture a
 * Chat, or a popup and a row, and then switch tabs, mute or report a sender, place a popup and
 * clear the Chat's m_isHandlingPopup flag, or forward a Result to ErrorGameMode.onResult.
 */
using haxe.lang;
using haxe.root;
using System;


#pragma warning disable 109


namespace ngui {
	/// <summary>
	/// Zero-argument function bound to one Chat. Calling it switches that Chat to the global
	/// channel for its faction and always yields Nothing.Success.
	/// </summary>
	public class Chat_onLoaded_127__Fun : global::haxe.lang.Function {
		public   Chat_onLoaded_127__Fun(global::ngui.Chat _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			{
				global::ngui.Chat _g = this._g;
				// m_faction is read when the function runs, not when it is created, so a later
				// faction change on the Chat is honoured.
				_g.onClickTab(global::model.ChatChannel.Global(_g.m_faction));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::ngui.Chat _g;
		
	}
}


namespace ngui {
	/// <summary>
	/// Zero-argument function that switches the captured Chat to its guild channel, provided the
	/// guild id can be resolved.
	/// </summary>
	public class Chat_onLoaded_130__Fun : global::haxe.lang.Function {
		public   Chat_onLoaded_130__Fun(global::ngui.Chat _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			global::ngui.Chat _g = this._g;
			string id = default(string);
			{
				// guildID returns a Result whose index 0 carries an error id and whose index 1
				// carries the guild id as its first parameter.
				global::model.Result __temp_svar40 = _g.guildID();
				switch (__temp_svar40.index) {
					case 0:
					{
						string errorID = global::haxe.lang.Runtime.toString(__temp_svar40.@params[0]);
						// On error the function returns the Error Result straight away, so no tab
						// switch happens and the caller receives the error id instead of
						// Nothing.Success.
						return global::model.Result.Error(errorID);
					}
					
					
					case 1:
					{
						string __temp_guildID_id121 = global::haxe.lang.Runtime.toString(__temp_svar40.@params[0]);
						id = __temp_guildID_id121;
					}
					
					
					break;
				}
				
				
			}
			
			// This is reached only after the success branch has filled id; the channel is built
			// from that guild id.
			_g.onClickTab(global::model.ChatChannel.Guild(id));
			return global::model.Nothing.Success;
		}
		
		
		public global::ngui.Chat _g;
		
	}
}


namespace ngui {
	/// <summary>
	/// One-argument function that takes a Result, casts it and returns null, so the outcome of the
	/// call it is attached to is not acted on.
	/// </summary>
	public class Chat_onClickTab_157__Fun : global::haxe.lang.Function {
		public   Chat_onClickTab_157__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Arguments arrive in two slots, a double and an object. The object slot holds
			// Runtime.undefined when the caller passed a plain number, and in that case the double
			// is used instead. The chosen value is then cast to Result.
			global::model.Result result = ( (global::model.Result) (( (global::haxe.lang.Runtime.undefined == __fn_dyn1) ? (__fn_float1) : (__fn_dyn1) )) );
			return null;
		}
		
		
		/// <summary>
		/// Static slot for a shared instance of this function, which captures no state.
		/// </summary>
		public static global::ngui.Chat_onClickTab_157__Fun __hx_current;
		
	}
}


namespace ngui {
	/// <summary>
	/// One-argument callback that receives the Result of showing a message popup. It logs a failure
	/// or moves the popup to the clicked row, and clears the Chat's m_isHandlingPopup in both
	/// cases.
	/// </summary>
	public class Chat_onClickMsg_297__Fun : global::haxe.lang.Function {
		public   Chat_onClickMsg_297__Fun(global::ngui.ChatMsgPopup popup, global::ngui.ChatMessageObject clickObj, global::ngui.Chat _g1) : base(1, 0) {
			this.popup = popup;
			this.clickObj = clickObj;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Unpacks the single argument with the same double/object slot rule as the other
			// one-argument functions here.
			global::model.Result result = ( (global::model.Result) (( (global::haxe.lang.Runtime.undefined == __fn_dyn1) ? (__fn_float1) : (__fn_dyn1) )) );
			global::ngui.ChatMsgPopup popup = this.popup;
			global::ngui.ChatMessageObject clickObj = this.clickObj;
			{
				global::model.Result __temp_svar41 = result;
				// Index 0 is an error carrying an error id; index 1 is success.
				switch (__temp_svar41.index) {
					case 0:
					{
						string errorID1 = global::haxe.lang.Runtime.toString(__temp_svar41.@params[0]);
						object errorMessage1 = null;
						// Builds the property object attached to the log record: the method name,
						// class name and file name as strings, plus one numeric value, each under
						// a hashed key.
						global::haxe.lang.DynamicObject props1 = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onClickMsg", "ngui.Chat", "Chat.hx"}, new int[]{1981972957}, new double[]{((double) (299) )});
						// Logs at ERROR level with the error id and no separate message object.
						global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, errorID1, errorMessage1, props1);
						{
							// The flag is cleared on failure as well as on success, so it never
							// stays set after this callback has run.
							this._g1.m_isHandlingPopup = false;
						}
						
					}
					
					
					break;
					
					case 1:
					{
						{
							// Puts the popup at the world position of the row's popupTransform.
							// setMessage sets that transform only for player messages sent by
							// someone other than the local player.
							popup.gameObject.transform.position = clickObj.popupTransform.position;
						}
						
						
						{
							this._g1.m_isHandlingPopup = false;
						}
						
					}
					
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::ngui.ChatMsgPopup popup;
		
		public global::ngui.ChatMessageObject clickObj;
		
		public global::ngui.Chat _g1;
		
	}
}


namespace ngui {
	/// <summary>
	/// Zero-argument function that opens a new Chat as a modal popup through the PopupManager
	/// singleton.
	/// </summary>
	public class Chat_onClickMsg_312__Fun : global::haxe.lang.Function {
		public   Chat_onClickMsg_312__Fun(global::ngui.Chat _g1) : base(0, 0) {
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o() {
			{
				global::ngui.Chat _g1 = this._g1;
				// The new Chat is built from the captured Chat's m_chatViewModel, so both panels
				// work on the same view model.
				global::ngui.Chat popup = new global::ngui.Chat(_g1.m_chatViewModel);
				{
					// The modal's result callback is the static ErrorGameMode.onResult, referenced
					// by type and method name instead of through an instance.
					global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					{
						global::ngui.PopupManager instance1 = default(global::ngui.PopupManager);
						{
							// Creates the PopupManager singleton on first use; later calls reuse
							// s_instance.
							if (global::ngui.PopupManager.s_instance == null) {
								global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
							}
							
							instance1 = global::ngui.PopupManager.s_instance;
						}
						
						// The bool option is passed as an empty Null<bool>, so no value is
						// supplied for it.
						instance1.showModal(popup, default(global::haxe.lang.Null<bool>), callback);
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::ngui.Chat _g1;
		
	}
}


namespace ngui {
	/// <summary>
	/// No-op zero-argument function that always returns Nothing.Success. One shared instance can be
	/// kept in __hx_current.
	/// </summary>
	public class Chat_onClickMsg_323__Fun : global::haxe.lang.Function {
		public   Chat_onClickMsg_323__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		public static global::ngui.Chat_onClickMsg_323__Fun __hx_current;
		
	}
}


namespace ngui {
	/// <summary>
	/// Zero-argument function that mutes the sender of the captured message through the captured
	/// Chat's view model.
	/// </summary>
	public class Chat_onMute_343__Fun : global::haxe.lang.Function {
		public   Chat_onMute_343__Fun(global::model.service.chat.MessageData message, global::ngui.Chat _g) : base(0, 0) {
			this.message = message;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			// The sender id is read from the message when the function runs.
			_g.m_chatViewModel.mute(message.get_senderID());
			return global::model.Nothing.Success;
		}
		
		
		public global::model.service.chat.MessageData message;
		
		public global::ngui.Chat _g;
		
	}
}


namespace ngui {
	/// <summary>
	/// No-op zero-argument function that returns Nothing.Success; __hx_current can hold a shared
	/// instance.
	/// </summary>
	public class Chat_onMute_348__Fun : global::haxe.lang.Function {
		public   Chat_onMute_348__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		public static global::ngui.Chat_onMute_348__Fun __hx_current;
		
	}
}


namespace ngui {
	/// <summary>
	/// Zero-argument function that reports the captured message and then mutes its sender.
	/// </summary>
	public class Chat_onReport_364__Fun : global::haxe.lang.Function {
		public   Chat_onReport_364__Fun(global::model.service.chat.MessageData message, global::ngui.Chat _g) : base(0, 0) {
			this.message = message;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			{
				// The report carries the sender id and the message's raw text field.
				global::model.service.tracking.ReportChatTracker report = new global::model.service.tracking.ReportChatTracker(message.get_senderID(), message.text);
				// Dispatched with the ClientOnly filter and no value for the remaining options.
				// The mute on the next line runs only after this dispatch call returns.
				report.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				_g.m_chatViewModel.mute(message.get_senderID());
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::model.service.chat.MessageData message;
		
		public global::ngui.Chat _g;
		
	}
}


namespace ngui {
	/// <summary>
	/// No-op zero-argument function that returns Nothing.Success; __hx_current can hold a shared
	/// instance.
	/// </summary>
	public class Chat_onReport_371__Fun : global::haxe.lang.Function {
		public   Chat_onReport_371__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		public static global::ngui.Chat_onReport_371__Fun __hx_current;
		
	}
}


namespace ngui {
	/// <summary>
	/// One-argument callback for the rewards request. It hides the activity indicator and then
	/// passes the Result to ErrorGameMode.onResult, whatever the outcome.
	/// </summary>
	public class Chat_onOpenRewards_381__Fun : global::haxe.lang.Function {
		public   Chat_onOpenRewards_381__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ( (global::model.Result) (( (global::haxe.lang.Runtime.undefined == __fn_dyn1) ? (__fn_float1) : (__fn_dyn1) )) );
			{
				// The indicator is hidden before the Result is handled, so it is gone whether
				// onResult reports an error or not.
				global::ui.ActivityIndicator.hide();
				global::controller.gamemode.ErrorGameMode.onResult(result);
			}
			
			return null;
		}
		
		
		public static global::ngui.Chat_onOpenRewards_381__Fun __hx_current;
		
	}
}


namespace ngui {
	/// <summary>
	/// One chat-list row. The GameObject and its three child groups are looked up once at
	/// construction. Every set* call then resets chatMessage, popupTransform and m_clickCallback,
	/// so a row reused for a different entry carries nothing over from its previous one.
	/// </summary>
	public class ChatMessageObject : global::haxe.lang.HxObject, global::continuation.Async {
		/// <summary>
		/// Constructor used for runtime instantiation. It skips initialization and leaves every
		/// field at its default.
		/// </summary>
		public   ChatMessageObject(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public   ChatMessageObject(global::UnityEngine.GameObject gameObject) {
			global::ngui.ChatMessageObject.__hx_ctor_ngui_ChatMessageObject(this, gameObject);
		}
		
		
		/// <summary>
		/// Shared initializer. It clears the per-message fields, finds the children named
		/// defaultGroup, borrowGroup and dayGroup under the row, and wraps the whole row in a
		/// Button.
		/// </summary>
		public static   void __hx_ctor_ngui_ChatMessageObject(global::ngui.ChatMessageObject __temp_me1032, global::UnityEngine.GameObject gameObject) {
			__temp_me1032.chatMessage = null;
			__temp_me1032.gameObject = gameObject;
			__temp_me1032.popupTransform = null;
			__temp_me1032.m_defaultGroup = global::utils.UnityUtils.findGameObject(__temp_me1032.gameObject, "defaultGroup");
			__temp_me1032.m_borrowGroup = global::utils.UnityUtils.findGameObject(__temp_me1032.gameObject, "borrowGroup");
			__temp_me1032.m_dayGroup = global::utils.UnityUtils.findGameObject(__temp_me1032.gameObject, "dayGroup");
			// The Button is created with no label, callback or toggle type. setMessage installs a
			// click callback on it later, and only for messages from other players.
			__temp_me1032.m_button = new global::ngui.Button(__temp_me1032.gameObject, default(string), default(global::haxe.lang.Function), default(global::ngui.ButtonToggleType));
		}
		
		
		/// <summary>
		/// Builds an instance through the empty constructor, with no GameObject and no child
		/// lookups.
		/// </summary>
		public static   object __hx_createEmpty() {
			return new global::ngui.ChatMessageObject(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the row GameObject as the first array element.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.ChatMessageObject(((global::UnityEngine.GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Entry point for filling a row. It dispatches on the MessageDisplayData variant: index 0
		/// is a date separator, index 1 is a chat message with its player info, and index 2 is a
		/// message of the day.
		/// </summary>
		public virtual   void setMsgData(global::model.ChatChannel channel, global::ngui.MessageDisplayData msg, global::haxe.lang.Function clickCallback) {
			// The button handler is cleared before each fill. Only setMessage puts one back, so
			// date and message-of-the-day rows end up with no click action.
			this.m_button.setClickCallback(default(global::haxe.lang.Function));
			global::ngui.MessageDisplayData __temp_svar42 = msg;
			switch (__temp_svar42.index) {
				case 0:
				{
					double timestamp = global::haxe.lang.Runtime.toDouble(__temp_svar42.@params[0]);
					this.setDate(timestamp);
				}
				
				
				break;
				
				case 1:
				{
					// For this variant the message sits in parameter 0 and the player info in
					// parameter 1.
					global::model.PlayerInfo player = ((global::model.PlayerInfo) (__temp_svar42.@params[1]) );
					global::model.service.chat.IChatMessageData message1 = ((global::model.service.chat.IChatMessageData) (__temp_svar42.@params[0]) );
					global::model.Result result = this.setMessage(channel, message1, player, clickCallback);
					// setMsgData itself returns nothing, so setMessage's Result, including a
					// failed borrow-name lookup, is handed to ErrorGameMode.onResult here.
					global::controller.gamemode.ErrorGameMode.onResult(result);
				}
				
				
				break;
				
				case 2:
				{
					string text1 = global::haxe.lang.Runtime.toString(__temp_svar42.@params[0]);
					this.setMessageOfTheDay(text1);
				}
				
				
				break;
			}
			
			
		}
		
		
		/// <summary>
		/// Turns the row into a day separator. Only dayGroup is shown and the mail arrow is hidden,
		/// and the label shows either the localized "today" text or the full date.
		/// </summary>
		public virtual   void setDate(double timestamp) {
			// With chatMessage and m_clickCallback cleared, onClick does nothing on a date row.
			this.chatMessage = null;
			this.popupTransform = null;
			this.m_clickCallback = null;
			this.m_defaultGroup.SetActive(false);
			this.m_borrowGroup.SetActive(false);
			this.m_dayGroup.SetActive(true);
			global::UnityEngine.GameObject mailArrow = global::utils.UnityUtils.findGameObject(this.gameObject, "arrow");
			mailArrow.SetActive(false);
			string dayText = default(string);
			bool today = false;
			// The entry's timestamp and the current time both go through the same local-date
			// conversion, so the comparison is made in local time.
			global::haxe.root.Date vDate = global::utils.ClientDateUtils.getLocalDate(timestamp);
			global::haxe.root.Date now = global::utils.ClientDateUtils.getLocalDate(global::utils.DateUtils.now());
			// Today means the day, month and year all match. Subtracting 1 from both months does
			// not change the equality. An entry with the same day of the month in a different
			// month is therefore not today.
			today = ( vDate.date.Day == now.date.Day &&  vDate.date.Month - 1 == now.date.Month - 1 &&  vDate.date.Year == now.date.Year );
			if (today) {
				// Locale.m_template is filled lazily from the locale singleton component. Only the
				// success branch (index 1) stores it; any other outcome leaves it unset.
				if (global::ngui.Locale.m_template == null) {
					global::model.Result __temp_svar39 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_svar39.index) {
						case 1:
						{
							global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (__temp_svar39.@params[0]) );
							global::ngui.Locale.m_template = component;
						}
						
						
						break;
					}
					
					
				}
				
				global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
				dayText = global::utils.LocaleUtils.translate(locale.chat_message_date_today, default(global::haxe.root.Array<object>));
			}
			else {
				// Any day other than today is shown through formatDate with a pattern that
				// includes the weekday, month name, day and four-digit year.
				dayText = global::utils.ClientDateUtils.formatDate(timestamp, "dddd, MMMM d yyyy");
			}
			
			// The text goes into the UILabel named dayField inside the day group.
			global::UnityEngine.GameObject group = this.m_dayGroup;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(group, "dayField", typeof(global::UILabel))) ).text = dayText;
		}
		
		
		/// <summary>
		/// Turns the row into a message-of-the-day line. It uses the default group with an empty
		/// time field and the system message template, coloured with the label's motdColor.
		/// </summary>
		public virtual   void setMessageOfTheDay(string text) {
			this.chatMessage = null;
			this.popupTransform = null;
			this.m_clickCallback = null;
			global::UnityEngine.GameObject mailArrow = global::utils.UnityUtils.findGameObject(this.gameObject, "arrow");
			mailArrow.SetActive(false);
			global::UnityEngine.GameObject group = this.m_defaultGroup;
			this.m_defaultGroup.SetActive(true);
			this.m_borrowGroup.SetActive(false);
			this.m_dayGroup.SetActive(false);
			global::UILabel timeLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(group, "timeField", typeof(global::UILabel))) );
			// The time field is blanked because a message of the day has no timestamp.
			timeLabel.text = "";
			global::UILabel chatLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(group, "chatField", typeof(global::UILabel))) );
			// getChatColors guarantees that a UIChatColors component exists on the label. Its
			// motdColor is encoded into NGUI's colour markup string.
			string color = global::NGUIText.EncodeColor(this.getChatColors(chatLabel).motdColor);
			if (global::ngui.Locale.m_template == null) {
				global::model.Result __temp_svar43 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
				switch (__temp_svar43.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (__temp_svar43.@params[0]) );
						global::ngui.Locale.m_template = component1;
					}
					
					
					break;
				}
				
				
			}
			
			global::model.component.locale.LocaleComponent locale1 = global::ngui.Locale.m_template;
			int format = locale1.chat_message_system_format;
			// The template receives the colour string first and the text second. The text is
			// inserted as given, without StripSymbols.
			global::haxe.root.Array<object> translateParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(color), global::utils.StringParams.String(text)});
			chatLabel.text = global::utils.LocaleUtils.translate(format, translateParams);
		}
		
		
		/// <summary>
		/// Fills the row from a chat message and returns Nothing.Success, or the Error from a
		/// failed borrow item-name lookup. Message types 0 to 2 use the default group and type 3
		/// uses the borrow group.
		/// </summary>
		public virtual   global::model.Result setMessage(global::model.ChatChannel channel, global::model.service.chat.IChatMessageData chatMessage, global::model.PlayerInfo playerInfo, global::haxe.lang.Function clickCallback) {
			// The message and callback are stored so that onClick can pass the message on.
			// popupTransform starts as null and is set again only for player messages from others.
			this.chatMessage = chatMessage;
			this.popupTransform = null;
			this.m_clickCallback = clickCallback;
			global::UnityEngine.GameObject mailArrow = global::utils.UnityUtils.findGameObject(this.gameObject, "arrow");
			mailArrow.SetActive(false);
			// All three groups are hidden first, and then exactly one is turned back on based on
			// the message type.
			this.m_defaultGroup.SetActive(false);
			this.m_borrowGroup.SetActive(false);
			this.m_dayGroup.SetActive(false);
			global::UnityEngine.GameObject group = default(global::UnityEngine.GameObject);
			global::model.service.chat.ChatMessageType __temp_svar45 = chatMessage.getType();
			// Type indices 0, 1 and 2 (player, system, message of the day) share the default
			// group; index 3 (borrow request) uses the borrow group.
			switch (__temp_svar45.index) {
				case 0:
				case 1:
				case 2:
				{
					group = this.m_defaultGroup;
				}
				
				
				break;
				
				case 3:
				{
					group = this.m_borrowGroup;
				}
				
				
				break;
			}
			
			group.SetActive(true);
			global::UILabel timeLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(group, "timeField", typeof(global::UILabel))) );
			// The timestamp is read dynamically as the double field named "time" on the message
			// object.
			double timestamp = global::haxe.lang.Runtime.getField_f(chatMessage, "time", 1291635725, true);
			global::haxe.root.Date date = global::utils.ClientDateUtils.getLocalDate(timestamp);
			if (global::ngui.Locale.m_template == null) {
				global::model.Result __temp_svar46 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
				switch (__temp_svar46.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent component2 = ((global::model.component.locale.LocaleComponent) (__temp_svar46.@params[0]) );
						global::ngui.Locale.m_template = component2;
					}
					
					
					break;
				}
				
				
			}
			
			global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
			// The timestamp pattern is itself a localized string, which DateTools.format then
			// applies to the local date.
			string format = global::utils.LocaleUtils.translate(locale.chat_timestamp_format, default(global::haxe.root.Array<object>));
			string timeTranslated = global::haxe.root.DateTools.format(date, format);
			timeLabel.text = timeTranslated;
			global::UILabel chatLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(group, "chatField", typeof(global::UILabel))) );
			// NGUI symbol markup is removed from the message text before it goes into any
			// template.
			string stripedMessage = global::NGUIText.StripSymbols(chatMessage.getMessage());
			global::ui.UIChatColors colors = this.getChatColors(chatLabel);
			global::model.service.chat.ChatMessageType __temp_svar47 = chatMessage.getType();
			switch (__temp_svar47.index) {
				case 0:
				{
					// Without player info, a player message shows an empty label and gets no click
					// handler.
					bool isPlayerSet = playerInfo != null;
					if (isPlayerSet) {
						string senderID = chatMessage.get_senderID();
						string playerID = default(string);
						{
							global::model.system.PlayerSystem __temp_playerSystem37 = default(global::model.system.PlayerSystem);
							// Creates the PlayerSystem singleton if needed. The local player's id
							// actually comes from the session service found through
							// ServiceLocator.
							if (global::model.system.PlayerSystem.m_instance == null) {
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							__temp_playerSystem37 = global::model.system.PlayerSystem.m_instance;
							playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
						}
						
						// An ordinal, exact comparison. Only messages whose sender differs from
						// the local player become clickable, show the arrow and get a popup
						// anchor.
						if (!(global::System.String.CompareOrdinal(senderID, playerID) == 0)) {
							this.m_button.setClickCallback(new global::haxe.lang.Closure(this, "onClick", 1587288745));
							mailArrow.SetActive(true);
							// The popup anchor is the child transform named transPopupSpawn.
							// Unity's Transform.Find returns null if no such child exists.
							this.popupTransform = this.gameObject.transform.Find("transPopupSpawn");
						}
						
						global::UnityEngine.Color handleNameColor = default(global::UnityEngine.Color);
						{
							string senderID1 = chatMessage.get_senderID();
							string playerID1 = default(string);
							{
								global::model.system.PlayerSystem __temp_playerSystem38 = default(global::model.system.PlayerSystem);
								if (global::model.system.PlayerSystem.m_instance == null) {
									global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
								}
								
								__temp_playerSystem38 = global::model.system.PlayerSystem.m_instance;
								playerID1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
							}
							
							// The local player's own name uses playerNameColor; every other
							// sender's name uses userNameColor.
							if (global::System.String.CompareOrdinal(senderID1, playerID1) == 0) {
								handleNameColor = colors.playerNameColor;
							}
							else {
								handleNameColor = colors.userNameColor;
							}
							
						}
						
						string color = global::NGUIText.EncodeColor(handleNameColor);
						string name = global::NGUIText.StripSymbols(playerInfo.name);
						if (global::ngui.Locale.m_template == null) {
							global::model.Result __temp_svar48 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_svar48.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component3 = ((global::model.component.locale.LocaleComponent) (__temp_svar48.@params[0]) );
									global::ngui.Locale.m_template = component3;
								}
								
								
								break;
							}
							
							
						}
						
						global::model.component.locale.LocaleComponent locale1 = global::ngui.Locale.m_template;
						int format1 = locale1.chat_message_format;
						// Template parameters in order: name colour, player level as an integer,
						// stripped player name, stripped message.
						global::haxe.root.Array<object> translateParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(color), global::utils.StringParams.Integer(playerInfo.level), global::utils.StringParams.String(name), global::utils.StringParams.String(stripedMessage)});
						chatLabel.text = global::utils.LocaleUtils.translate(format1, translateParams);
					}
					else {
						chatLabel.text = "";
					}
					
				}
				
				
				break;
				
				case 1:
				{
					// System messages are coloured with systemColor and use the system message
					// template.
					string color1 = global::NGUIText.EncodeColor(colors.systemColor);
					if (global::ngui.Locale.m_template == null) {
						global::model.Result __temp_svar49 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_svar49.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent component4 = ((global::model.component.locale.LocaleComponent) (__temp_svar49.@params[0]) );
								global::ngui.Locale.m_template = component4;
							}
							
							
							break;
						}
						
						
					}
					
					global::model.component.locale.LocaleComponent locale2 = global::ngui.Locale.m_template;
					int format2 = locale2.chat_message_system_format;
					global::haxe.root.Array<object> translateParams1 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(color1), global::utils.StringParams.String(stripedMessage)});
					chatLabel.text = global::utils.LocaleUtils.translate(format2, translateParams1);
				}
				
				
				break;
				
				case 2:
				{
					// Message-of-the-day chat entries also use systemColor, but with the
					// message-of-the-day template instead of the system one.
					string color2 = global::NGUIText.EncodeColor(colors.systemColor);
					if (global::ngui.Locale.m_template == null) {
						global::model.Result __temp_svar50 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
						switch (__temp_svar50.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent component5 = ((global::model.component.locale.LocaleComponent) (__temp_svar50.@params[0]) );
								global::ngui.Locale.m_template = component5;
							}
							
							
							break;
						}
						
						
					}
					
					global::model.component.locale.LocaleComponent locale3 = global::ngui.Locale.m_template;
					int format3 = locale3.chat_message_motd_format;
					global::haxe.root.Array<object> translateParams2 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(color2), global::utils.StringParams.String(stripedMessage)});
					chatLabel.text = global::utils.LocaleUtils.translate(format3, translateParams2);
				}
				
				
				break;
				
				case 3:
				{
					// The help button group lives inside the borrow group and is shown only when
					// someone else sent the request.
					global::UnityEngine.GameObject helpButtonGroup = global::utils.UnityUtils.findGameObject(this.m_borrowGroup, "buttonGroup");
					string senderID2 = chatMessage.get_senderID();
					string playerID2 = default(string);
					{
						global::model.system.PlayerSystem __temp_playerSystem39 = default(global::model.system.PlayerSystem);
						if (global::model.system.PlayerSystem.m_instance == null) {
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						__temp_playerSystem39 = global::model.system.PlayerSystem.m_instance;
						playerID2 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
					}
					
					// For the local player's own request, the help button is hidden and no click
					// handler is installed. Borrow rows never show the arrow and never set
					// popupTransform.
					if (global::System.String.CompareOrdinal(senderID2, playerID2) == 0) {
						helpButtonGroup.SetActive(false);
					}
					else {
						helpButtonGroup.SetActive(true);
						// Other players' requests become clickable, and the help button's label is
						// set from the localized chat_button_help text.
						this.m_button.setClickCallback(new global::haxe.lang.Closure(this, "onClick", 1587288745));
						if (global::ngui.Locale.m_template == null) {
							global::model.Result __temp_svar51 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_svar51.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component6 = ((global::model.component.locale.LocaleComponent) (__temp_svar51.@params[0]) );
									global::ngui.Locale.m_template = component6;
								}
								
								
								break;
							}
							
							
						}
						
						global::model.component.locale.LocaleComponent locale4 = global::ngui.Locale.m_template;
						int button_label = locale4.chat_button_help;
						global::UILabel label = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(helpButtonGroup, "label", typeof(global::UILabel))) );
						label.text = global::utils.LocaleUtils.translate(button_label, default(global::haxe.root.Array<object>));
					}
					
					string name1 = "";
					// The message is cast to BorrowMessageData, and getSystemMessage supplies the
					// item name as a Result.
					global::model.Result itemNameResult = ( (( global::model.chat.BorrowMessageData) (( (object) (chatMessage) )) )).getSystemMessage();
					global::model.Result __temp_svar52 = itemNameResult;
					switch (__temp_svar52.index) {
						case 0:
						{
							string errorID6 = global::haxe.lang.Runtime.toString(__temp_svar52.@params[0]);
							// This returns before the chat label is written, after the borrow
							// group and the time field have already been set.
							return global::model.Result.Error(errorID6);
						}
						
						
						case 1:
						{
							string __temp_name_id122 = global::haxe.lang.Runtime.toString(__temp_svar52.@params[0]);
							name1 = __temp_name_id122;
						}
						
						
						break;
					}
					
					string userMessage = chatMessage.getMessage();
					string text = default(string);
					// A borrow request with no user text uses the short template with colour and
					// item name only. When text is present, the extended template adds it as a
					// third parameter. Like other messages, this user text is stripped of
					// symbols.
					if (global::utils.StringUtils.isNullOrEmpty(userMessage)) {
						if (global::ngui.Locale.m_template == null) {
							global::model.Result __temp_svar53 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_svar53.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component7 = ((global::model.component.locale.LocaleComponent) (__temp_svar53.@params[0]) );
									global::ngui.Locale.m_template = component7;
								}
								
								
								break;
							}
							
							
						}
						
						global::model.component.locale.LocaleComponent locale5 = global::ngui.Locale.m_template;
						int __temp_simpleFormat19 = locale5.chat_borrow_simple_format;
						global::haxe.root.Array<object> __temp_translateParams22 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(global::NGUIText.EncodeColor(colors.systemColor)), global::utils.StringParams.String(name1)});
						text = global::utils.LocaleUtils.translate(__temp_simpleFormat19, __temp_translateParams22);
					}
					else {
						if (global::ngui.Locale.m_template == null) {
							global::model.Result __temp_svar54 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_svar54.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component8 = ((global::model.component.locale.LocaleComponent) (__temp_svar54.@params[0]) );
									global::ngui.Locale.m_template = component8;
								}
								
								
								break;
							}
							
							
						}
						
						global::model.component.locale.LocaleComponent locale6 = global::ngui.Locale.m_template;
						int format4 = locale6.chat_borrow_extended_format;
						global::haxe.root.Array<object> translateParams1 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(global::NGUIText.EncodeColor(colors.systemColor)), global::utils.StringParams.String(name1), global::utils.StringParams.String(global::NGUIText.StripSymbols(userMessage))});
						text = global::utils.LocaleUtils.translate(format4, translateParams1);
					}
					
					// The composed borrow text replaces the chat label's contents.
					chatLabel.text = text;
				}
				
				
				break;
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns the UIChatColors on the label. If there is none, one is added to the label's
		/// GameObject, so later calls find the same component.
		/// </summary>
		public virtual   global::ui.UIChatColors getChatColors(global::UILabel label) {
			global::ui.UIChatColors colors = ( (global::ui.UIChatColors) (global::hugs.ComponentMethods.getTypedComponent<object>(label, typeof(global::ui.UIChatColors))) );
			if (colors == null) {
				colors = ( (global::ui.UIChatColors) (global::utils.UnityUtils.ensureComponent<object>(( (( (global::UnityEngine.Component) (label) )).gameObject ), typeof(global::ui.UIChatColors))) );
			}
			
			return colors;
		}
		
		
		/// <summary>
		/// Button handler installed by setMessage. It passes the stored chat message to the
		/// callback, if one is set, and always returns Nothing.Success.
		/// </summary>
		public virtual   global::model.Result onClick() {
			if (this.m_clickCallback != null) {
				// The message goes in the object slot; the double slot is left at 0.
				this.m_clickCallback.__hx_invoke1_o(default(double), this.chatMessage);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The child named bg is shown only when alternate is false. A call with true hides the
		/// background and a call with false shows it.
		/// </summary>
		public virtual   void setAlternateBackground(bool alternate) {
			((global::UnityEngine.Component) (this.gameObject.transform.Find("bg")) ).gameObject.SetActive(!(alternate));
		}
		
		
		/// <summary>
		/// The message currently shown, or null for date and message-of-the-day rows; onClick
		/// passes it on.
		/// </summary>
		public global::model.service.chat.IChatMessageData chatMessage;
		
		public global::UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Anchor for placing the message popup, set only for player messages from other senders.
		/// </summary>
		public global::UnityEngine.Transform popupTransform;
		
		public global::UnityEngine.GameObject m_defaultGroup;
		
		public global::UnityEngine.GameObject m_borrowGroup;
		
		public global::UnityEngine.GameObject m_dayGroup;
		
		/// <summary>
		/// Callback given to setMsgData, kept only while a chat message is shown.
		/// </summary>
		public global::haxe.lang.Function m_clickCallback;
		
		public global::ngui.Button m_button;
		
		/// <summary>
		/// Sets a field by name hash. Unknown hashes are passed on to the base implementation.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 584190660:
				{
					this.m_button = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 525160347:
				{
					this.m_clickCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1324507285:
				{
					this.m_dayGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 2144226232:
				{
					this.m_borrowGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 361431312:
				{
					this.m_defaultGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 464280992:
				{
					this.popupTransform = ((global::UnityEngine.Transform) (value) );
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 872090063:
				{
					this.chatMessage = ((global::model.service.chat.IChatMessageData) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by name hash. A method name returns a new Closure bound to this row on
		/// each call; a field name returns the field's current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1344198470:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setAlternateBackground", 1344198470)) );
				}
				
				
				case 1587288745:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClick", 1587288745)) );
				}
				
				
				case 1782818526:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getChatColors", 1782818526)) );
				}
				
				
				case 1827691077:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setMessage", 1827691077)) );
				}
				
				
				case 161959495:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setMessageOfTheDay", 161959495)) );
				}
				
				
				case 132617968:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setDate", 132617968)) );
				}
				
				
				case 2114942345:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setMsgData", 2114942345)) );
				}
				
				
				case 584190660:
				{
					return this.m_button;
				}
				
				
				case 525160347:
				{
					return this.m_clickCallback;
				}
				
				
				case 1324507285:
				{
					return this.m_dayGroup;
				}
				
				
				case 2144226232:
				{
					return this.m_borrowGroup;
				}
				
				
				case 361431312:
				{
					return this.m_defaultGroup;
				}
				
				
				case 464280992:
				{
					return this.popupTransform;
				}
				
				
				case 1471506513:
				{
					return this.gameObject;
				}
				
				
				case 872090063:
				{
					return this.chatMessage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash, with arguments taken by position from dynargs and converted
		/// to the method's parameter types.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1344198470:
				{
					this.setAlternateBackground(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1587288745:
				{
					return this.onClick();
				}
				
				
				case 1782818526:
				{
					return ((global::ui.UIChatColors) (this.getChatColors(((global::UILabel) (dynargs[0]) ))) );
				}
				
				
				case 1827691077:
				{
					return ((global::model.Result) (this.setMessage(((global::model.ChatChannel) (dynargs[0]) ), ((global::model.service.chat.IChatMessageData) (dynargs[1]) ), ((global::model.PlayerInfo) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ))) );
				}
				
				
				case 161959495:
				{
					this.setMessageOfTheDay(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 132617968:
				{
					this.setDate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 2114942345:
				{
					this.setMsgData(((global::model.ChatChannel) (dynargs[0]) ), ((global::ngui.MessageDisplayData) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Methods with no return value break out of the switch and yield null here.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names to the array and then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_button");
			baseArr.push("m_clickCallback");
			baseArr.push("m_dayGroup");
			baseArr.push("m_borrowGroup");
			baseArr.push("m_defaultGroup");
			baseArr.push("popupTransform");
			baseArr.push("gameObject");
			baseArr.push("chatMessage");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
