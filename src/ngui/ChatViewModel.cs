#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// The messages of the chat channels (global by faction, guild) that the chat screens show:
	/// kept per channel in time order, without the messages of muted players. Open chat screens
	/// (IChatView, the top one last pushed) hear of each change. Counts the messages that came in
	/// since the chat was last opened, and remembers whether a raid or rewards message came.
	/// </summary>
	public class ChatViewModel : global::haxe.lang.HxObject
	{
		public ChatViewModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ChatViewModel()
		{
			global::ngui.ChatViewModel.__hx_ctor_ngui_ChatViewModel(this);
		}
		
		
		public static void __hx_ctor_ngui_ChatViewModel(global::ngui.ChatViewModel __temp_me)
		{
			__temp_me.m_messages = new global::haxe.ds.StringMap<object>();
			__temp_me.m_playerInfos = new global::haxe.ds.StringMap<object>();
			__temp_me.m_muted = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.m_views = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.m_numUnread = 0;
			__temp_me.m_lastRefreshTimes = new global::haxe.ds.StringMap<object>();
			__temp_me.m_lastMessage = null;
			__temp_me.hasReceivedRaidMessage = false;
			__temp_me.hasReceivedRewardsMessage = false;
			__temp_me.m_lastUpdateTimes = new global::haxe.ds.StringMap<object>();
			if (( global::model.system.ChatSystem.m_instance == null ))
			{
				global::model.system.ChatSystem.m_instance = new global::model.system.ChatSystem();
			}
			
			global::model.system.ChatSystem.m_instance.signaler.bind(new global::haxe.lang.Closure(__temp_me, "onChatEvent", 504818947));
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.ChatViewModel(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.ChatViewModel();
		}
		
		
		static string channelKey(global::model.ChatChannel channel)
		{
			if (( channel == null ))
			{
				return "";
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(channel.getTag(), ":"), global::haxe.lang.Runtime.toString(( ( channel.@params != null ) && ( channel.@params.Length > 0 ) ) ? channel.@params[0] : null));
		}
		
		
		/// <summary>
		/// The messages of channel, oldest first.
		/// </summary>
		public virtual global::haxe.root.Array<object> getMsgs(global::model.ChatChannel channel)
		{
			string key = global::ngui.ChatViewModel.channelKey(channel);
			if (!(this.m_messages.exists(key)))
			{
				this.m_messages.@set(key, new global::haxe.root.Array<object>(new object[]{}));
			}
			
			return ((global::haxe.root.Array<object>) (this.m_messages.@get(key).@value) );
		}
		
		
		/// <summary>
		/// Adds a message to its channel in time order, unless its sender is muted.
		/// </summary>
		public virtual void addMessage(global::model.ChatChannel channel, global::model.service.chat.IChatMessageData message)
		{
			if (( ( message == null ) || ( this.m_muted.indexOf(message.get_senderID(), default(global::haxe.lang.Null<int>)) >= 0 ) ))
			{
				return;
			}
			
			global::haxe.root.Array<object> msgs = this.getMsgs(channel);
			msgs.push(message);
			if (( global::ngui.ChatViewModel_addMessage_287__Fun.__hx_current == null ))
			{
				global::ngui.ChatViewModel_addMessage_287__Fun.__hx_current = new global::ngui.ChatViewModel_addMessage_287__Fun();
			}
			
			msgs.sort(global::ngui.ChatViewModel_addMessage_287__Fun.__hx_current);
			this.m_lastMessage = message;
			this.m_numUnread++;
			string kind = message.getType().getTag();
			if (kind.IndexOf("Raid", global::System.StringComparison.Ordinal) >= 0)
			{
				this.hasReceivedRaidMessage = true;
			}
			
			if (kind.IndexOf("Reward", global::System.StringComparison.Ordinal) >= 0)
			{
				this.hasReceivedRewardsMessage = true;
			}
			
			this.notifyViews();
		}
		
		
		/// <summary>
		/// Posts text from the player to channel through the chat service (stamped in
		/// milliseconds, as every chat time is); once the server has it, the channel is loaded
		/// again, so the message comes back with its sender's info.
		/// </summary>
		public virtual void send(global::model.ChatChannel channel, string text)
		{
			global::model.service.chat.MessageData message = new global::model.service.chat.MessageData(this.getOwnPlayerID(), text, global::utils.DateUtils.now());
			global::model.service.chat.IChatService chatService = ((global::model.service.chat.IChatService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.chat.IChatService))) );
			if (( chatService != null ))
			{
				chatService.addMessage(channel, message, new global::ngui.ChatViewModel_send__Fun(this, channel));
			}
			
		}
		
		
		/// <summary>
		/// Asks the server for the messages of channel newer than the last one it gave; they
		/// arrive as ChatUpdated (onChatEvent).
		/// </summary>
		public virtual void refresh(global::model.ChatChannel channel)
		{
			string key = global::ngui.ChatViewModel.channelKey(channel);
			double since = this.m_lastUpdateTimes.exists(key) ? global::haxe.lang.Runtime.toDouble(this.m_lastUpdateTimes.@get(key).@value) : 0.0;
			if (( global::ngui.ChatViewModel_refresh_131__Fun.__hx_current == null ))
			{
				global::ngui.ChatViewModel_refresh_131__Fun.__hx_current = new global::ngui.ChatViewModel_refresh_131__Fun();
			}
			
			if (( global::model.system.ChatSystem.m_instance == null ))
			{
				global::model.system.ChatSystem.m_instance = new global::model.system.ChatSystem();
			}
			
			global::model.system.ChatSystem.m_instance.loadMessages(channel, new global::haxe.lang.Null<double>(since, true), global::ngui.ChatViewModel_refresh_131__Fun.__hx_current);
		}
		
		
		/// <summary>
		/// ChatUpdated: the messages newer than the channel's last update are added in time order
		/// (of the messages of the day only the newest, of borrow requests only those not lent to
		/// since), with what the server tells of their senders.
		/// </summary>
		public virtual void onChatEvent(global::model.system.ChatEvent @event)
		{
			if (( @event.index != 0 ))
			{
				return;
			}
			
			global::model.ChatChannel channel = ((global::model.ChatChannel) (@event.@params[0]) );
			object data = @event.@params[1];
			global::haxe.ds.StringMap<object> infos = ((global::haxe.ds.StringMap<object>) (global::haxe.lang.Runtime.getField(data, "playerInfo", 679285871, false)) );
			global::haxe.root.Array<object> messages = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(data, "messages", 889051340, false)) ))) );
			if (( infos != null ))
			{
				object ids = infos.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(ids, "hasNext", 407283053, null)))
				{
					string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(ids, "next", 1224901875, null));
					this.setPlayerInfo(id, ((global::model.PlayerInfo) (infos.@get(id).@value) ));
				}
				
			}
			
			string key = global::ngui.ChatViewModel.channelKey(channel);
			double lastUpdateTime = this.m_lastUpdateTimes.exists(key) ? global::haxe.lang.Runtime.toDouble(this.m_lastUpdateTimes.@get(key).@value) : 0.0;
			global::model.service.chat.IChatMessageData[] latestMOTDMessage = new global::model.service.chat.IChatMessageData[]{null};
			global::haxe.root.Array<object> newer = messages.filter(new global::ngui.ChatViewModel_onChatEventChatUpdated_212__Fun(lastUpdateTime)).filter(new global::ngui.ChatViewModel_onChatEventChatUpdated_257__Fun(latestMOTDMessage));
			if (( latestMOTDMessage[0] != null ))
			{
				newer.push(latestMOTDMessage[0]);
			}
			
			newer = this.filterLentPlayerRequests(newer);
			if (( global::ngui.ChatViewModel_onChatEventChatUpdated_268__Fun.__hx_current == null ))
			{
				global::ngui.ChatViewModel_onChatEventChatUpdated_268__Fun.__hx_current = new global::ngui.ChatViewModel_onChatEventChatUpdated_268__Fun();
			}
			
			newer.sort(global::ngui.ChatViewModel_onChatEventChatUpdated_268__Fun.__hx_current);
			for (int i = 0; i < newer.length; i++)
			{
				global::model.service.chat.IChatMessageData message = ((global::model.service.chat.IChatMessageData) (newer[i]) );
				lastUpdateTime = global::System.Math.Max(lastUpdateTime, global::haxe.lang.Runtime.getField_f(message, "time", 1291635725, true));
				this.addMessage(channel, message);
			}
			
			this.m_lastUpdateTimes.@set(key, lastUpdateTime);
		}
		
		
		/// <summary>
		/// The messages without the borrow requests the player has lent to since they were made.
		/// </summary>
		public virtual global::haxe.root.Array<object> filterLentPlayerRequests(global::haxe.root.Array<object> messages)
		{
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			global::model.Result playerResult = ( sessionService == null ) ? null : sessionService.getPlayer();
			if (( ( playerResult == null ) || ( playerResult.index != 1 ) ))
			{
				return messages;
			}
			
			global::model.component.player.PlayerBorrowUnitComponent borrowCom = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.entity.ModelEntity) (playerResult.@params[0]) ).getComponent_<object>(typeof(global::model.component.player.PlayerBorrowUnitComponent))) );
			return ( borrowCom == null ) ? messages : messages.filter(new global::ngui.ChatViewModel_filterLentPlayerRequests_183__Fun(borrowCom));
		}
		
		
		string getOwnPlayerID()
		{
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( sessionService == null ))
			{
				return null;
			}
			
			global::model.Result playerResult = sessionService.getPlayer();
			if (( playerResult.index != 1 ))
			{
				return null;
			}
			
			global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
			global::model.component.player.PlayerComponent playerComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) );
			return ( playerComponent != null ) ? playerComponent.playerID : null;
		}
		
		
		/// <summary>
		/// Mutes playerID for the player (ChatSystem.mute, which tells the server), drops its
		/// messages from every channel and keeps out the ones to come.
		/// </summary>
		public virtual void mute(string playerID)
		{
			if (( global::model.system.ChatSystem.m_instance == null ))
			{
				global::model.system.ChatSystem.m_instance = new global::model.system.ChatSystem();
			}
			
			global::controller.gamemode.ErrorGameMode.onResult(global::model.system.ChatSystem.m_instance.mute(playerID));
			if (( this.m_muted.indexOf(playerID, default(global::haxe.lang.Null<int>)) < 0 ))
			{
				this.m_muted.push(playerID);
			}
			
			global::haxe.lang.Function keep = new global::ngui.ChatViewModel_mute_342__Fun(playerID);
			object keys = this.m_messages.keys();
			global::haxe.root.Array<object> keyList = new global::haxe.root.Array<object>(new object[]{});
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
			{
				keyList.push(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
			}
			
			for (int i = 0; i < keyList.length; i++)
			{
				string key = global::haxe.lang.Runtime.toString(keyList[i]);
				global::haxe.root.Array<object> msgs = ((global::haxe.root.Array<object>) (this.m_messages.@get(key).@value) );
				this.m_messages.@set(key, msgs.filter(keep));
			}
			
			this.notifyViews();
		}
		
		
		/// <summary>
		/// What is known of a player who wrote in the chat (a blank record for one not seen yet).
		/// </summary>
		public virtual global::model.PlayerInfo getPlayerInfo(string playerID)
		{
			string key = ( playerID == null ) ? "" : playerID;
			if (!(this.m_playerInfos.exists(key)))
			{
				this.m_playerInfos.@set(key, new global::model.PlayerInfo());
			}
			
			return ((global::model.PlayerInfo) (this.m_playerInfos.@get(key).@value) );
		}
		
		
		public virtual void setPlayerInfo(string playerID, global::model.PlayerInfo info)
		{
			this.m_playerInfos.@set(( playerID == null ) ? "" : playerID, info);
		}
		
		
		public virtual void pushChatView(global::ngui.IChatView view)
		{
			this.m_views.push(view);
			this.markAllRead();
			view.onChatViewModelUpdated();
		}
		
		
		public virtual void popChatView()
		{
			this.m_views.pop();
		}
		
		
		/// <summary>
		/// Loads the top chat view's channel when it has not been loaded within the view's refresh
		/// interval.
		/// </summary>
		public virtual void checkRefresh()
		{
			if (( this.m_views.length == 0 ))
			{
				return;
			}
			
			global::ngui.IChatView view = ((global::ngui.IChatView) (this.m_views[this.m_views.length - 1]) );
			double now = ((double) (global::UnityEngine.Time.realtimeSinceStartup) );
			string key = global::ngui.ChatViewModel.channelKey(view.getCurrentChatChannel());
			if (( !(this.m_lastRefreshTimes.exists(key)) || ( ( now - global::haxe.lang.Runtime.toDouble(this.m_lastRefreshTimes.@get(key).@value) ) >= view.getChatRefreshIntervalSeconds() ) ))
			{
				this.m_lastRefreshTimes.@set(key, now);
				this.refresh(view.getCurrentChatChannel());
			}
			
		}
		
		
		void notifyViews()
		{
			if (( this.m_views.length > 0 ))
			{
				this.markAllRead();
				((global::ngui.IChatView) (this.m_views[this.m_views.length - 1]) ).onChatViewModelUpdated();
			}
			
		}
		
		
		public virtual int getNumUnread()
		{
			return this.m_numUnread;
		}
		
		
		public virtual void markAllRead()
		{
			this.m_numUnread = 0;
		}
		
		
		/// <summary>
		/// The text of the newest message, for the HUD's chat preview.
		/// </summary>
		public virtual string getPreviewText()
		{
			return ( this.m_lastMessage != null ) ? this.m_lastMessage.getMessage() : "";
		}
		
		
		public virtual void destroy()
		{
			this.m_views = new global::haxe.root.Array<object>(new object[]{});
			if (( global::model.system.ChatSystem.m_instance != null ))
			{
				global::model.system.ChatSystem.m_instance.signaler.unbind(new global::haxe.lang.Closure(this, "onChatEvent", 504818947));
			}
			
		}
		
		
		public global::haxe.ds.StringMap<object> m_messages;
		
		public global::haxe.ds.StringMap<object> m_playerInfos;
		
		/// <summary>
		/// Per channel, the time of the newest message the server gave.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_lastUpdateTimes;
		
		public global::haxe.root.Array<object> m_muted;
		
		public global::haxe.root.Array<object> m_views;
		
		public int m_numUnread;
		
		/// <summary>
		/// Per channel, when it was last loaded (Time.realtimeSinceStartup).
		/// </summary>
		public global::haxe.ds.StringMap<object> m_lastRefreshTimes;
		
		public global::model.service.chat.IChatMessageData m_lastMessage;
		
		public bool hasReceivedRaidMessage;
		
		public bool hasReceivedRewardsMessage;
		
	}
}
