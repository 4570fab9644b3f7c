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
			__temp_me.m_lastRefreshTime = 0.0;
			__temp_me.m_lastMessage = null;
			__temp_me.hasReceivedRaidMessage = false;
			__temp_me.hasReceivedRewardsMessage = false;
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
		/// Posts text from the player to channel through the chat service and shows it at once.
		/// </summary>
		public virtual void send(global::model.ChatChannel channel, string text)
		{
			global::model.service.chat.MessageData message = new global::model.service.chat.MessageData(this.getOwnPlayerID(), text, ( ((double) (global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) ) / 1000.0 ));
			this.addMessage(channel, message);
			this.m_numUnread = 0;
			global::model.service.chat.IChatService chatService = ((global::model.service.chat.IChatService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.chat.IChatService))) );
			if (( chatService != null ))
			{
				if (( global::ngui.ChatViewModel_refresh_131__Fun.__hx_current == null ))
				{
					global::ngui.ChatViewModel_refresh_131__Fun.__hx_current = new global::ngui.ChatViewModel_refresh_131__Fun();
				}
				
				chatService.addMessage(channel, message, global::ngui.ChatViewModel_refresh_131__Fun.__hx_current);
			}
			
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
		/// Drops the messages of playerID from every channel and keeps out the ones to come.
		/// </summary>
		public virtual void mute(string playerID)
		{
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
		/// Brings the top chat view up to date once its refresh interval has passed.
		/// </summary>
		public virtual void checkRefresh()
		{
			if (( this.m_views.length == 0 ))
			{
				return;
			}
			
			global::ngui.IChatView view = ((global::ngui.IChatView) (this.m_views[this.m_views.length - 1]) );
			double now = ((double) (global::UnityEngine.Time.realtimeSinceStartup) );
			if (( ( now - this.m_lastRefreshTime ) >= view.getChatRefreshIntervalSeconds() ))
			{
				this.m_lastRefreshTime = now;
				this.markAllRead();
				view.onChatViewModelUpdated();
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
		}
		
		
		public global::haxe.ds.StringMap<object> m_messages;
		
		public global::haxe.ds.StringMap<object> m_playerInfos;
		
		public global::haxe.root.Array<object> m_muted;
		
		public global::haxe.root.Array<object> m_views;
		
		public int m_numUnread;
		
		public double m_lastRefreshTime;
		
		public global::model.service.chat.IChatMessageData m_lastMessage;
		
		public bool hasReceivedRaidMessage;
		
		public bool hasReceivedRewardsMessage;
		
	}
}
