/*
 * Runs the chat window: it loads a prefab, picks a starting channel, lists that channel's messages
 * in an NGUI scroll view, and sends typed text to the chosen channel. The constructor reads the
 * player's PlayerComponent and sets m_channelShowing to the guild channel when the player has a
 * guild ID, or to the global channel for the player's faction otherwise. onLoaded wires the
 * widgets and registers the view with the ChatViewModel; onDestroy undoes each registration.
 * populate rebuilds m_messages through getMessages, and the list reads those rows back through the
 * IScrollViewItemGenerator callbacks, which also keep m_chatMessageObjects in step with the rows
 * on screen. Clicks on rows go to onClickMsg, which finds the row by message reference and opens a
 * popup chosen by message type.
 */
using System;


namespace ngui {
	/// <summary>
	/// A UI screen that also acts as the chat view the ChatViewModel pushes updates to, and as the
	/// item generator feeding rows to the chat scroll list.
	/// </summary>
	public class Chat : ngui.UI, haxe.lang.IHxObject, ngui.IChatView, ngui.IScrollViewItemGenerator {
		
		/// <summary>
		/// Empty constructor for the runtime's create-empty path: it skips all setup, so fields
		/// keep their defaults until they are assigned one by one.
		/// </summary>
		public Chat(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			
		}
		
		
		/// <summary>
		/// Normal entry point: it passes the view model to the static constructor body, which does
		/// all of the setup.
		/// </summary>
		public Chat(ngui.ChatViewModel chatViewModel) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				ngui.Chat.__hx_ctor_ngui_Chat(this, chatViewModel);
			}
			
		}
		
		
		/// <summary>
		/// The base UI setup runs first so the base state exists before any field of this screen is
		/// set. The player entity comes from the session service's getPlayer, and only the success
		/// case (index 1) assigns playerObject.
		/// </summary>
		public static void __hx_ctor_ngui_Chat(ngui.Chat __temp_me1031, ngui.ChatViewModel chatViewModel) {
			unchecked {
				ngui.UI.__hx_ctor_ngui_UI(__temp_me1031);
				model.entity.ModelEntity playerObject = default(model.entity.ModelEntity);
				// Makes sure the PlayerSystem singleton exists before the player lookup, in the
				// same lazy-create pattern the whole file uses for singletons.
				if (( model.system.PlayerSystem.m_instance == null )) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				{
					model.Result _g = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g.index) {
						case 1:
						{
							playerObject = ( (model.entity.ModelEntity) (_g.@params[0]) );
							break;
						}
					
					}
					
				}
				
				// The PlayerComponent is read from the entity's cached type map when it is present
				// there, and fetched through getComponent_ otherwise. Both paths give the same
				// component type.
				global::System.Type componentType = typeof(model.component.player.PlayerComponent);
				model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
				if (playerObject.m_componentTypeMap.exists(componentType)) {
					playerComponent = ( (model.component.player.PlayerComponent) (((object) (playerObject.m_componentTypeMap.@get(componentType).value)) ) );
				}
				else {
					playerComponent = ( (model.component.player.PlayerComponent) (playerObject.getComponent_<object>(componentType)) );
				}
				
				// m_faction is kept so that the Global channel can be built for the right faction.
				__temp_me1031.m_faction = playerComponent.faction;
				string guildID = playerComponent.guildID;
				// Picks the starting channel from the guild ID: null or "" gives
				// Global(m_faction), and an ID such as "g42" gives Guild("g42"). onLoaded presses
				// the matching tab from this choice.
				if (utils.StringUtils.isNullOrEmpty(guildID)) {
					__temp_me1031.m_channelShowing = model.ChatChannel.Global(__temp_me1031.m_faction);
				}
				else {
					__temp_me1031.m_channelShowing = model.ChatChannel.Guild(guildID);
				}
				
				// Starts with no message popup open, so the first row click can open one.
				__temp_me1031.m_isHandlingPopup = false;
				__temp_me1031.m_chatViewModel = chatViewModel;
				// Outside clicks are allowed here, and onClickOutside below answers them by
				// closing the modal.
				__temp_me1031.setAllowOutsideClicks(true);
			}
			
		}
		
		
		/// <summary>
		/// Builds an instance through the empty constructor, so no player lookup or field setup
		/// takes place.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::ngui.Chat(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			
		}
		
		
		/// <summary>
		/// Dynamic creation: arr[0] must be the ChatViewModel, and it is passed to the normal
		/// constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.Chat(((global::ngui.ChatViewModel) (arr[0]) ));
			}
			
		}
		
		
		/// <summary>
		/// The "anchorGroup" child found in onLoaded. The title, close and send buttons, tabs and
		/// text entry are all looked up under it.
		/// </summary>
		public UnityEngine.GameObject m_rootObj;
		
		/// <summary>
		/// The plain chat list group. populate shows it whenever the rewards group is hidden.
		/// </summary>
		public UnityEngine.GameObject m_defaultChatGroup;
		
		/// <summary>
		/// The guild rewards panel. populate shows it only when getShouldShowRewardsGroup returns
		/// true, and it holds the open-rewards button and its own chat list.
		/// </summary>
		public UnityEngine.GameObject m_rewardsGroup;
		
		/// <summary>
		/// The chat list nested inside the rewards panel. populate uses it in place of
		/// m_defaultChatGroup while the panel is visible.
		/// </summary>
		public UnityEngine.GameObject m_rewardsChatGroup;
		
		/// <summary>
		/// Whichever of the two chat groups populate last chose. send and populate take the scroll
		/// view from it, so populate must run before send is used.
		/// </summary>
		public UnityEngine.GameObject m_activeChatGroup;
		
		/// <summary>
		/// Message input field created in onLoaded. Its submit listener is added there and removed
		/// in onDestroy.
		/// </summary>
		public ngui.TextField m_msgEntry;
		
		/// <summary>
		/// The channel being shown. Index 0 is the world tab's channel; index 1 is the guild
		/// channel, which carries its guild ID in params[0]. Only the constructor, onClickTab and
		/// the dynamic setter change it.
		/// </summary>
		public model.ChatChannel m_channelShowing;
		
		public ngui.Button m_openRewardsButton;
		
		/// <summary>
		/// Faction read from the player's PlayerComponent at construction and used to build the
		/// Global channel.
		/// </summary>
		public model.Faction m_faction;
		
		/// <summary>
		/// Source of messages and sender info, and the target for outgoing text. This view
		/// registers with it in onLoaded and unregisters in onDestroy.
		/// </summary>
		public ngui.ChatViewModel m_chatViewModel;
		
		/// <summary>
		/// Wrappers for the rows now bound to data. applyDataToViewItem adds to it,
		/// releaseDataForViewItem removes from it, and populate clears it. onClickMsg searches it
		/// to find the row for a clicked message.
		/// </summary>
		public global::haxe.root.Array<object> m_chatMessageObjects;
		
		/// <summary>
		/// Display rows built by getMessages, with date separators mixed in among messages. Its
		/// indices are the dataIndex values the scroll list passes back.
		/// </summary>
		public global::haxe.root.Array<object> m_messages;
		
		/// <summary>
		/// Set to true when a message popup opens. While it is true, onClickMsg returns at once, so
		/// a second click cannot stack another popup.
		/// </summary>
		public bool m_isHandlingPopup;
		
		/// <summary>
		/// Path of the prefab the UI base loads for this screen.
		/// </summary>
		public override string getPrefabName() {
			unchecked {
				return "UI/Layouts/layout_Chat";
			}
			
		}
		
		
		/// <summary>
		/// Returns a Result whose error case passes on the reason from getPlayer unchanged. On
		/// success it wraps the player's guild ID, or null when the ID is null or "".
		/// </summary>
		public virtual model.Result guildID() {
			unchecked {
				model.entity.ModelEntity playerObject = default(model.entity.ModelEntity);
				if (( model.system.PlayerSystem.m_instance == null )) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				{
					model.Result _g = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					{
						switch (_g.index) {
							// Failure to get the player ends the method here with the same reason,
							// before any component access.
							case 0:
							{
								string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
								return model.Result.Error(((object) (reason) ));
							}
							
							
							case 1:
							{
								model.entity.ModelEntity playerObject1 = ( (model.entity.ModelEntity) (_g.@params[0]) );
								playerObject = playerObject1;
								break;
							}
						
						}
						
					}
					
				}
				
				global::System.Type componentType = typeof(model.component.player.PlayerComponent);
				model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
				if (playerObject.m_componentTypeMap.exists(componentType)) {
					playerComponent = ( (model.component.player.PlayerComponent) (((object) (playerObject.m_componentTypeMap.@get(componentType).value)) ) );
				}
				else {
					playerComponent = ( (model.component.player.PlayerComponent) (playerObject.getComponent_<object>(componentType)) );
				}
				
				// An empty ID is turned into null, so Success("") never comes out of this method;
				// callers only see Success(null) or a real ID.
				return model.Result.Success(((object) (((utils.StringUtils.isNullOrEmpty(((string) (playerComponent.guildID) ))) ? (((object) (((string) (null) ))) ) : (((object) (((string) (playerComponent.guildID) ))) ))) ));
			}
			
		}
		
		
		/// <summary>
		/// Sets up the loaded prefab and reports completion through __return. The world tab hide
		/// and the widget hide semaphore pushed here are popped again in onDestroy, so the two
		/// methods must stay paired.
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return) {
			unchecked {
				// A captured reference to this screen for the tab callback objects built below.
				global::ngui.Chat _gthis = this;
				if (( controller.gamemode.GameModeController.s_instance == null )) {
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				controller.gamemode.GameModeController mainModeController = controller.gamemode.GameModeController.s_instance;
				global::System.Type worldModeType = typeof(controller.gamemode.WorldMapGameMode);
				// getCurrentModeOfType gives null when the world map mode is not running, and then
				// the world tab hide step is skipped.
				object _g = mainModeController.getCurrentModeOfType<object>(worldModeType);
				global::controller.gamemode.WorldMapGameMode worldMapGameMode = ( (global::controller.gamemode.WorldMapGameMode) (_g) );
				if (((global::controller.gamemode.WorldMapGameMode) (worldMapGameMode) ) != null) {
					((ngui.WorldTab) (worldMapGameMode.tabUI) ).hide.push();
				}
				
				if (( ui.UIManager.s_instance == null )) {
					ui.UIManager.s_instance = new ui.UIManager();
				}
				
				ui.UIManager uiManager = ui.UIManager.s_instance;
				// Widgets stay hidden while chat is open. onDestroy pops this entry.
				uiManager.widgetHideSemaphore.push();
				this.m_rootObj = utils.UnityUtils.findGameObject(this.gameObject, "anchorGroup");
				// The locale template is loaded lazily from the "locale" singleton. Once it is
				// set, this check and the same ones below do nothing. Each check sits right before
				// a use of Locale.m_template.
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				((UILabel) (utils.UnityUtils.findComponent<object>(this.m_rootObj, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(((int) (Locale.m_template.chat_title) ), null);
				// Both chat list groups are looked up once here. populate then only switches
				// between them.
				this.m_defaultChatGroup = utils.UnityUtils.findGameObject(this.m_rootObj, "chatGroup");
				this.m_rewardsGroup = utils.UnityUtils.findGameObject(this.m_rootObj, "guildRewardGroup");
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				((UILabel) (utils.UnityUtils.findComponent<object>(this.m_rewardsGroup, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(((int) (Locale.m_template.chat_guild_rewards_msg) ), null);
				this.m_rewardsChatGroup = utils.UnityUtils.findGameObject(this.m_rewardsGroup, "chatGroup");
				// The "btnOpen" button and the "Texture" element both call onOpenRewards, so
				// tapping either one opens the rewards popup. Only btnOpen's reference is kept,
				// because its label is set below.
				this.m_openRewardsButton = new ngui.Button(this.m_rewardsGroup, "btnOpen", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onOpenRewards", ((int) (703173787) ))) ), default(global::ngui.ButtonToggleType));
				ngui.Button texture = new ngui.Button(this.m_rewardsGroup, "Texture", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onOpenRewards", ((int) (703173787) ))) ), default(global::ngui.ButtonToggleType));
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				this.m_openRewardsButton.setLabel(Locale.m_template.collect_rewards_collect_button, null);
				// Close and send buttons are bound by name to onClose and onSendClicked, through
				// closures that carry each method's field hash.
				ngui.Button btnClose = new ngui.Button(this.m_rootObj, "btnClose", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClose", ((int) (1587590681) ))) ), default(global::ngui.ButtonToggleType));
				ngui.Button btnSend = new ngui.Button(this.m_rootObj, "btnSend", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onSendClicked", ((int) (1730340704) ))) ), default(global::ngui.ButtonToggleType));
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				btnSend.setLabel(Locale.m_template.chat_button_send, null);
				// Send stays enabled whatever the input holds; send itself ignores empty text.
				btnSend.enable(true);
				// The input field takes this screen as its last argument. Pressing submit calls
				// onTextSubmit through the listener added below.
				this.m_msgEntry = new ngui.TextField(utils.UnityUtils.findGameObject(this.m_rootObj, "textEntry"), 140, 0, ((global::haxe.lang.Null<ngui.TextFieldType>) (new haxe.lang.Null<ngui.TextFieldType>(ngui.TextFieldType.AutoCorrect, true)) ), this);
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				this.m_msgEntry.setDisplayText(utils.LocaleUtils.translate(((int) (Locale.m_template.chat_message_entry_default) ), null));
				this.m_msgEntry.setInputEnabled(true);
				this.m_msgEntry.addSubmitListener(new haxe.lang.Closure(this, "onTextSubmit", ((int) (691698340) )));
				// Both tabs share tab group 1, so they behave as one set of tabs.
				int tabGroup = 1;
				// Each tab callback is its own function object holding this screen, so pressing a
				// tab can act on the screen's state.
				global::ngui.Button worldTab = new ngui.Button(this.m_rootObj, "tabWorld", ((haxe.lang.Function) (new global::ngui.Chat_onLoaded_127__Fun(_gthis)) ), ngui.ButtonToggleType.Tab(tabGroup));
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				worldTab.setLabel(Locale.m_template.chat_tab_name_world, null);
				ngui.Button guildTab = new ngui.Button(this.m_rootObj, "tabGuild", ((haxe.lang.Function) (new global::ngui.Chat_onLoaded_130__Fun(_gthis)) ), ngui.ButtonToggleType.Tab(tabGroup));
				if (( Locale.m_template == null )) {
					model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
					if (( localeResult.index == 1 )) {
						Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
					}
					
				}
				
				guildTab.setLabel(Locale.m_template.chat_tab_name_guild, null);
				{
					// The pressed tab follows the channel chosen in the constructor: index 0
					// presses World and index 1 presses Guild.
					model.ChatChannel _g1 = this.m_channelShowing;
					switch (_g1.index) {
						case 0:
						{
							worldTab.setTabPressed(true);
							guildTab.setTabPressed(false);
							break;
						}
						
						
						case 1:
						{
							worldTab.setTabPressed(false);
							guildTab.setTabPressed(true);
							break;
						}
					
					}
					
				}
				
				// Logs a client-only funnel event each time chat is opened.
				model.service.tracking.OpenChatFunnelTracker tracker = new model.service.tracking.OpenChatFunnelTracker();
				tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				// Registers this screen as the active chat view. From then on the view model can
				// call onChatViewModelUpdated and getCurrentChatChannel.
				this.m_chatViewModel.pushChatView(this);
				double now = global::utils.DateUtils.now();
				if (( global::preferences.PreferencesManager.m_instance == null )) {
					global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
				}
				
				// Stores the current time as the last-seen moment for the channel shown, keyed by
				// the channel's index.
				global::preferences.PreferencesManager.m_instance.setLastChatSeen(((int) (this.m_channelShowing.index) ), now);
				// Signals that loading is finished, passing 0 and Nothing.Success to the
				// completion callback.
				__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
			}
			
		}
		
		
		/// <summary>
		/// Switches the shown channel. Choosing the channel already shown does nothing, because
		/// enumEq compares both the case and its parameters. Guild(""), meaning the player has no
		/// guild, opens the guild popup and leaves the channel unchanged. Guild("g42") from World
		/// switches the channel, refreshes and repopulates, and records the time it was last seen.
		/// </summary>
		public virtual void onClickTab(model.ChatChannel channel) {
			unchecked {
				if (haxe.root.Type.enumEq<object>(this.m_channelShowing, channel)) {
					return;
				}
				
				switch (channel.index) {
					case 1:
					{
						string guildID = global::haxe.lang.Runtime.toString(channel.@params[0]);
						if (utils.StringUtils.isNullOrEmpty(guildID)) {
							// With no guild ID there is nothing to show, so the guild popup opens
							// as a modal in place of the channel.
							global::ngui.guild.Guild guildPopup = new global::ngui.guild.Guild(default(string), default(global::haxe.lang.Null<bool>));
							global::ngui.Chat_onClickTab_157__Fun onOkay = default(global::ngui.Chat_onClickTab_157__Fun);
							// One onOkay callback object is created on first use and kept in the
							// static __hx_current, then reused on later calls.
							if (( global::ngui.Chat_onClickTab_157__Fun.__hx_current != null )) {
								onOkay = global::ngui.Chat_onClickTab_157__Fun.__hx_current;
							}
							else {
								onOkay = new global::ngui.Chat_onClickTab_157__Fun();
								global::ngui.Chat_onClickTab_157__Fun.__hx_current = onOkay;
							}
							
							if (( PopupManager.s_instance == null )) {
								PopupManager.s_instance = new PopupManager();
							}
							
							PopupManager.s_instance.showModal(guildPopup, default(global::haxe.lang.Null<bool>), ((haxe.lang.Function) (onOkay) ));
							// Returns before m_channelShowing changes, so the previous tab's
							// content stays on screen.
							return;
						}
						
						break;
					}
				
				}
				
				this.m_channelShowing = channel;
				// Asks the view model to check for new data for the newly chosen channel.
				// populate(false) then rebuilds the list and resets the scroll instead of
				// restoring the old position.
				this.m_chatViewModel.checkRefresh();
				this.populate(false);
				double now = global::utils.DateUtils.now();
				if (( global::preferences.PreferencesManager.m_instance == null )) {
					global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
				}
				
				global::preferences.PreferencesManager.m_instance.setLastChatSeen(((int) (channel.index) ), now);
			}
			
		}
		
		
		/// <summary>
		/// Turns the view model's messages for the current channel into display rows. A
		/// DateSeparator comes before the first message and before any message whose local calendar
		/// day differs from the previous one. For example, messages at 23:50 on 1 March and 00:10
		/// on 2 March give separator, message, separator, message.
		/// </summary>
		public virtual global::haxe.root.Array<object> getMessages() {
			unchecked {
				global::haxe.root.Array<object> messages = new global::haxe.root.Array<object>(new object[]{});
				// Starts as null, so the first message always gets a separator.
				global::haxe.root.Date lastMessageTime = default(global::haxe.root.Date);
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.m_chatViewModel.getMsgs(this.m_channelShowing);
					while (( _g < _g1.length )) {
						model.service.chat.IChatMessageData chatMessage = ( (model.service.chat.IChatMessageData) (_g1[_g]) );
						++_g;
						// The raw "time" field is converted to a local date for comparing calendar
						// days.
						global::haxe.root.Date currentMessageTime = global::utils.ClientDateUtils.getLocalDate(global::haxe.lang.Runtime.getField_f(((object) (chatMessage) ), "time", ((int) (1291635725) ), true));
						// Day, month and year are all compared, so the same day number in
						// different months still counts as a change. Subtracting 1 from both
						// months does not affect the result.
						if (((global::haxe.root.Date) (lastMessageTime) ) == null || ( ( ( ( ((global::haxe.root.Date) (lastMessageTime) ).date.Day != ((global::haxe.root.Date) (currentMessageTime) ).date.Day ) || ( ((double) (( ((global::haxe.root.Date) (lastMessageTime) ).date.Month - 1 )) ) != ((double) (( ((global::haxe.root.Date) (currentMessageTime) ).date.Month - 1 )) ) ) ) || ( ((global::haxe.root.Date) (lastMessageTime) ).date.Year != ((global::haxe.root.Date) (currentMessageTime) ).date.Year ) ))) {
							// The separator stores the raw time value, not the local Date used for
							// the comparison.
							messages.push(((object) (global::ngui.MessageDisplayData.DateSeparator(global::haxe.lang.Runtime.getField_f(((object) (chatMessage) ), "time", ((int) (1291635725) ), true))) ));
						}
						
						lastMessageTime = currentMessageTime;
						{
							// Each message row carries the sender's player info, looked up by
							// sender ID from the view model.
							ngui.MessageDisplayData this1 = global::ngui.MessageDisplayData.Message(((model.service.chat.IChatMessageData) (chatMessage) ), this.m_chatViewModel.getPlayerInfo(((string) (chatMessage.get_senderID()) )));
							messages.push(( (this1) ));
						}
						
					}
					
				}
				
				return messages;
			}
			
		}
		
		
		/// <summary>
		/// Rebuilds the rows, shows the right chat group and places the scroll view. With
		/// restorePosition true, the user's scroll position is kept unless the view was already at
		/// the bottom; in that case it stays pinned to the newest messages. With restorePosition
		/// false, the list is reset and moved to the bottom.
		/// </summary>
		public virtual void populate(bool restorePosition) {
			unchecked {
				this.m_messages = this.getMessages();
				global::haxe.lang.Null<bool> _g = ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) );
				// An error from the rewards check leaves _g as an empty nullable. Success carries
				// the bool.
				model.Result _g1 = this.getShouldShowRewardsGroup();
				switch (_g1.index) {
					case 0:
					{
						_g = default(global::haxe.lang.Null<bool>);
						break;
					}
					
					
					case 1:
					{
						bool val = global::haxe.lang.Runtime.toBool(_g1.@params[0]);
						_g = ((global::haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(val, true)) );
						break;
					}
				
				}
				
				// The choice picks the rewards panel's list or the default list. The two SetActive
				// calls below keep exactly one of the default group and the rewards group visible.
				if (_g.value) {
					this.m_activeChatGroup = this.m_rewardsChatGroup;
				}
				else {
					this.m_activeChatGroup = this.m_defaultChatGroup;
				}
				
				this.m_defaultChatGroup.SetActive(!(_g.value));
				this.m_rewardsGroup.SetActive(_g.value);
				UIScrollView scrollView = ((UIScrollView) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.m_activeChatGroup, typeof(UIScrollView))) );
				UIPanel panel = ((UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.m_activeChatGroup, typeof(UIPanel))) );
				// The clip offset is saved before any reset, so the old scroll position can be
				// applied again further down.
				UnityEngine.Vector2 offset = panel.clipOffset;
				if (!(restorePosition)) {
					scrollView.ResetPosition();
				}
				
				// The lowest visible edge of the clip region: the content's bottom plus half the
				// final clip height, raised by the softness when SoftClip is used.
				double bottom = ((double) (( scrollView.bounds.min.y + ( ((double) (panel.finalClipRegion.w)) * 0.5 ) )) );
				if (( panel.clipping == UIDrawCall.Clipping.SoftClip )) {
					bottom -= ((double) (panel.clipSoftness.y) );
				}
				
				bool fix = false;
				// Checks whether the view already sits at the bottom. For example, bottom -200
				// against offsetY -200.4 gives a distance of 0.4, which is under 1, so
				// restorePosition is dropped and the view sticks to the newest messages. A
				// distance of 30 keeps the user's place.
				double offsetY = ( ((double) (offset.y)) + ((double) (panel.baseClipRegion.y)) );
				double fix1 = ( bottom - offsetY );
				if (( fix1 < 0 )) {
					fix1 = ( -( fix1 ) );
				}
				
				fix = ( fix1 < 1.0 );
				if (fix) {
					restorePosition = false;
				}
				
				// Cleared before the list is set up with this screen as its item generator,
				// because rows bound from now on are added through applyDataToViewItem.
				this.m_chatMessageObjects = new haxe.root.Array<object>(new object[]{});
				UIUtils.setupGeneratorList(this.m_activeChatGroup, null, "listEntry", ((global::ngui.IScrollViewItemGenerator) (this) ), global::ngui.UIListMovement.Vertical);
				// Position fixes apply only when the content is tall enough to scroll vertically.
				if (scrollView.shouldMoveVertically) {
					if (restorePosition) {
						// Shifts the scroll view's transform by the difference between the clip
						// region's y and the saved offset, then applies the saved clipOffset
						// again, so the visible messages stay in place while new ones come in.
						float offsetY1 = ( ((float) (offset.y)) + ( ((float) (panel.baseClipRegion.y)) ) );
						UnityEngine.Vector3 localPosition = ((UnityEngine.Component) (scrollView) ).transform.localPosition;
						localPosition.y += ( ((float) (panel.finalClipRegion.y)) - offsetY1 );
						((UnityEngine.Component) (scrollView) ).transform.localPosition = localPosition;
						panel.clipOffset = offset;
					}
					else {
						// Drag amount (0, 1) moves the scroll view to the far end of its vertical
						// range, the same spot send uses after posting.
						scrollView.SetDragAmount(((float) (0) ), ((float) (1) ), ((bool) (false) ));
					}
					
					scrollView.UpdateScrollbars();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Decides whether the guild rewards panel is shown. The world channel (index 0) always
		/// gives Success(false). The guild channel gives true when PlayerSystem reports rewards
		/// left to collect, or when the view model has received a rewards message, and false
		/// otherwise. An error from the rewards check is passed on as Error.
		/// </summary>
		public virtual model.Result getShouldShowRewardsGroup() {
			unchecked {
				model.ChatChannel _g = this.m_channelShowing;
				switch (_g.index) {
					case 0:
					{
						break;
					}
					
					
					case 1:
					{
						bool hasOutstandingRewards = default(bool);
						if (( model.system.PlayerSystem.m_instance == null )) {
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						{
							model.Result rewardsResult = model.system.PlayerSystem.m_instance.hasOutstandingRewardsToCollect();
							switch (rewardsResult.index) {
								case 0:
								{
									string reason = global::haxe.lang.Runtime.toString(rewardsResult.@params[0]);
									return model.Result.Error(((object) (reason) ));
								}
								
								
								case 1:
								{
									hasOutstandingRewards = global::haxe.lang.Runtime.toBool(rewardsResult.@params[0]);
									break;
								}
							
							}
							
						}
						
						if (hasOutstandingRewards) {
							return model.Result.Success(((object) (true) ));
						}
						
						// The view model's rewards-message flag is checked second; onOpenRewards
						// clears it.
						if (this.m_chatViewModel.hasReceivedRewardsMessage) {
							return model.Result.Success(((object) (true) ));
						}
						
						break;
					}
				
				}
				
				return model.Result.Success(((object) (false) ));
			}
			
		}
		
		
		/// <summary>
		/// Enters the screen. When the base onEnter fails, its reason is returned and the list is
		/// not built.
		/// </summary>
		public override model.Result onEnter() {
			unchecked {
				model.Result _g = base.onEnter();
				{
					switch (_g.index) {
						case 0:
						{
							string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
							return model.Result.Error(((object) (reason) ));
						}
						
						
						case 1:
						{
							break;
						}
					
					}
					
				}
				
				// The list is built fresh on entry, and the scroll position is reset.
				this.populate(false);
				return model.Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// The row count is taken from m_messages, so the list must not ask for rows before
		/// populate has filled it.
		/// </summary>
		public virtual int getNumItemsForView(UIScrollView scrollView) {
			unchecked {
				return this.m_messages.length;
			}
			
		}
		
		
		/// <summary>
		/// Binds one list row to m_messages[dataIndex]. The row is wrapped, given the current
		/// channel, its data and a click callback to onClickMsg, and recorded in
		/// m_chatMessageObjects so that clicks can be traced back to it.
		/// </summary>
		public virtual void applyDataToViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem, int dataIndex) {
			unchecked {
				ngui.ChatMessageObject chatBoxObject = new ngui.ChatMessageObject(((UnityEngine.GameObject) (viewItem) ));
				{
					model.ChatChannel channel = this.m_channelShowing;
					ngui.MessageDisplayData data = ( (ngui.MessageDisplayData) (this.m_messages[((int) (dataIndex) )]) );
					haxe.lang.Closure onChatMessageClicked = new haxe.lang.Closure(this, "onClickMsg", ((int) (1247807256) ));
					chatBoxObject.setMsgData(channel, ((ngui.MessageDisplayData) (data) ), ((haxe.lang.Function) (onChatMessageClicked) ));
				}
				
				// Gives alternating backgrounds: index 0 passes false, index 1 passes true, index
				// 2 passes false, and so on.
				bool alternate = ((bool) (( ( dataIndex % 2 ) == 0 )) );
				chatBoxObject.setAlternateBackground(!(alternate));
				this.m_chatMessageObjects.push(((object) (((ngui.ChatMessageObject) (chatBoxObject) )) ));
			}
			
		}
		
		
		/// <summary>
		/// Drops every wrapper whose game object is viewItem. Each removal pops the last element
		/// into the freed slot, so the order of m_chatMessageObjects is not kept.
		/// </summary>
		public virtual void releaseDataForViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem) {
			unchecked {
				int i = 0;
				while (( i < this.m_chatMessageObjects.length )) {
					ngui.ChatMessageObject chatObject = ( (ngui.ChatMessageObject) (this.m_chatMessageObjects[i]) );
					// Removes an entry by swapping the last one into its place. With [A, B, C] and
					// A released, C is popped and placed at 0, giving [C, B]. i is not advanced
					// after a removal, so C is checked next.
					if (( ((UnityEngine.Object) (chatObject.gameObject) ) == ((UnityEngine.Object) (viewItem) ) )) {
						global::haxe.root.Array<object> this1 = this.m_chatMessageObjects;
						ngui.ChatMessageObject removed = ( (ngui.ChatMessageObject) (this1.pop().value) );
						if (( i != this1.length )) {
							this1[i] = ( (object) (removed) );
						}
						
					}
					else {
						++i;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles a click on a chat row and returns a Result. Clicks are ignored while a popup is
		/// open, for a null message, for the player's own messages, and for messages whose row is
		/// no longer recorded. Otherwise the message type picks the action: type 0 opens the
		/// message popup, types 1 and 2 give an Error, and type 3 handles borrow requests.
		/// </summary>
		public virtual model.Result onClickMsg(model.service.chat.IChatMessageData chatMessage) {
			unchecked {
				global::ngui.Chat _gthis = this;
				if (( this.m_isHandlingPopup || object.ReferenceEquals(((model.service.chat.IChatMessageData) (chatMessage) ), default(object)) )) {
					return model.Nothing.Success;
				}
				
				string senderID = ((string) (chatMessage.get_senderID()) );
				if (( model.system.PlayerSystem.m_instance == null )) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				string playerID = ((string) (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_playerID()) );
				// A click on one of the player's own messages does nothing. The IDs compare as
				// strings, and when both are null they also count as equal.
				if (( ( (senderID == null) ) ? ( ((object) (playerID)) == null ) : string.Equals(((string) (senderID) ), ((string) (playerID) )) )) {
					return model.Nothing.Success;
				}
				
				ngui.ChatMessageObject chatMessageObject = default(ngui.ChatMessageObject);
				{
					global::haxe.root.Array<object> _g11 = this.m_chatMessageObjects;
					int _g = 0;
					int _g3 = _g11.length;
					while (( _g < _g3 )) {
						int _g4 = _g;
						++_g;
						// The row is matched by message object reference, not by content, and the
						// first match wins.
						if (object.ReferenceEquals(((model.service.chat.IChatMessageData) (((ngui.ChatMessageObject) (_g11[_g4]) ).chatMessage) ), ((model.service.chat.IChatMessageData) (chatMessage) ))) {
							chatMessageObject = ( (ngui.ChatMessageObject) (_g11[_g4]) );
							break;
						}
						
					}
					
				}
				
				if (((ngui.ChatMessageObject) (chatMessageObject) ) == null) {
					// A message with no recorded row only gets a debug log, and the click counts
					// as handled.
					string message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Clicked on a ", global::haxe.root.Std.@string(chatMessage.getType())), " in chat from "), chatMessage.get_senderID()), " that does not exist in m_chatMessageObjects");
					logging.Logging.getLogger(default(string)).log(logging.Level.DEBUG, ((string) (message) ), default(object), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onClickMsg", "ngui.Chat", "Chat.hx"}, new int[]{1981972957}, new double[]{((double) (285) )}));
					return model.Nothing.Success;
				}
				
				switch (chatMessage.getType().index) {
					case 1:
					case 2:
					{
						// Types 1 and 2 cannot be clicked, so they return an Error that names the
						// type.
						string _1 = global::haxe.lang.Runtime.concat("clicked on chat message with type ", global::haxe.root.Std.@string(chatMessage.getType()));
						return model.Result.Error(((object) (_1) ));
					}
					
					case 0:
					{
						global::model.service.chat.MessageData normalMessage = ( (global::model.service.chat.MessageData) (((object) (chatMessage) )) );
						// Blocks further clicks until this popup's close callback runs. That
						// callback holds the popup, the row wrapper and this screen.
						this.m_isHandlingPopup = true;
						// The popup gets the sender's info plus closures to onMute and onReport
						// for its two actions.
						ngui.ChatMsgPopup chatMsgPopup = new ngui.ChatMsgPopup(((global::model.service.chat.MessageData) (normalMessage) ), this.m_chatViewModel.getPlayerInfo(((string) (normalMessage.get_senderID()) )), ((haxe.lang.Function) (new haxe.lang.Closure(this, "onMute", ((int) (1794078616) ))) ), ((haxe.lang.Function) (new haxe.lang.Closure(this, "onReport", ((int) (1714500403) ))) ));
						haxe.lang.Function __temp_onClose7063 = ((haxe.lang.Function) (new global::ngui.Chat_onClickMsg_297__Fun(chatMsgPopup, chatMessageObject, _gthis)) );
						if (( PopupManager.s_instance == null )) {
							PopupManager.s_instance = new PopupManager();
						}
						
						PopupManager.s_instance.show<object>(chatMsgPopup, ((global::haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Function) (__temp_onClose7063) ));
						break;
					}
					
					
					case 3:
					{
						// Type 3 acts only when the message really is a BorrowRequestMessageData;
						// other type-3 messages do nothing.
						if (( ((object) (chatMessage) ) is global::model.chat.BorrowRequestMessageData )) {
							model.system.BorrowLendUnitsStatus lendStatus = default(model.system.BorrowLendUnitsStatus);
							if (( model.system.BorrowSystem.m_instance == null )) {
								model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
							}
							
							{
								// An error from the lend status check ends the click with that
								// error.
								model.Result lendStatusResult = model.system.BorrowSystem.m_instance.getUnitLendStatus();
								switch (lendStatusResult.index) {
									case 0:
									{
										string reason = global::haxe.lang.Runtime.toString(lendStatusResult.@params[0]);
										return model.Result.Error(((object) (reason) ));
									}
									
									
									case 1:
									{
										lendStatus = ( (model.system.BorrowLendUnitsStatus) (lendStatusResult.@params[0]) );
										break;
									}
								
								}
								
							}
							
							// Status 0 opens the LendUnit modal for this sender and request.
							// Status 1 carries the time the cooldown ends and shows a notice
							// instead.
							switch (lendStatus.index) {
								case 0:
								{
									global::model.chat.BorrowRequestMessageData requestMessageData = ( (global::model.chat.BorrowRequestMessageData) (((object) (chatMessage) )) );
									ngui.unit.LendUnit lendUnit = new ngui.unit.LendUnit(((string) (chatMessage.get_senderID()) ), ((string) (requestMessageData.borrowerName) ), ((string) (requestMessageData.requestID) ), ((haxe.lang.Function) (new global::ngui.Chat_onClickMsg_312__Fun(_gthis)) ));
									// ErrorGameMode.onResult is passed as the popup's result
									// callback, here and for the notifications below.
									haxe.lang.Function __temp_onOkay7080 = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ))) );
									if (( PopupManager.s_instance == null )) {
										PopupManager.s_instance = new PopupManager();
									}
									
									PopupManager.s_instance.showModal(lendUnit, default(global::haxe.lang.Null<bool>), ((haxe.lang.Function) (__temp_onOkay7080) ));
									break;
								}
								
								
								case 1:
								{
									double coolDownEndsSec = global::haxe.lang.Runtime.toDouble(lendStatus.@params[0]);
									if (( Locale.m_template == null )) {
										model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
										if (( localeResult.index == 1 )) {
											Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										}
										
									}
									
									model.component.locale.LocaleComponent localeComponent = Locale.m_template;
									if (( Locale.m_template == null )) {
										model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
										if (( localeResult.index == 1 )) {
											Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										}
										
									}
									
									model.component.locale.LocaleComponent localeComponent1 = Locale.m_template;
									// The message text gets one string parameter, the formatted
									// time left until coolDownEndsSec.
									global::haxe.root.Array<object> arr = new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(utils.DateUtils.formatTimeRemaining(((double) (coolDownEndsSec) ), null, null))});
									// The preload locale, which holds the shared OK and Cancel
									// texts, is loaded lazily from the "preload_locale" singleton
									// the same way as the main template.
									if (( Locale.m_preload == null )) {
										model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::utils.ResourceDomain), typeof(model.component.locale.PreloadLocaleComponent));
										if (( preloadResult.index == 1 )) {
											Locale.m_preload = ( (model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
										}
										
									}
									
									model.component.locale.PreloadLocaleComponent preloadLocaleComponent = Locale.m_preload;
									// The confirm callback is a single shared instance, cached in
									// its static __hx_current.
									global::ngui.Chat_onClickMsg_323__Fun onConfirmClick = default(global::ngui.Chat_onClickMsg_323__Fun);
									if (( global::ngui.Chat_onClickMsg_323__Fun.__hx_current != null )) {
										onConfirmClick = global::ngui.Chat_onClickMsg_323__Fun.__hx_current;
									}
									else {
										onConfirmClick = new global::ngui.Chat_onClickMsg_323__Fun();
										global::ngui.Chat_onClickMsg_323__Fun.__hx_current = onConfirmClick;
									}
									
									ngui.Notification notification = new ngui.Notification(localeComponent.chat_lend_no_units_title, default(global::haxe.root.Array<object>), localeComponent1.chat_lend_no_units_msg, arr, preloadLocaleComponent.button_ok, ((haxe.lang.Function) (onConfirmClick) ), default(global::haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType));
									haxe.lang.Function __temp_onOkay7081 = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ))) );
									if (( PopupManager.s_instance == null )) {
										PopupManager.s_instance = new PopupManager();
									}
									
									PopupManager.s_instance.show<object>(notification, ((global::haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Function) (__temp_onOkay7081) ));
									break;
								}
							
							}
							
						}
						
						break;
					}
				
				}
				
				return model.Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Asks the player to confirm muting the sender. Nothing happens when the view model has no
		/// info for that sender ID. The sender's name fills both the title and the message.
		/// </summary>
		public virtual void onMute(model.service.chat.MessageData message) {
			unchecked {
				global::ngui.Chat _gthis = this;
				model.PlayerInfo playerInfo = this.m_chatViewModel.getPlayerInfo(((string) (message.get_senderID()) ));
				if (( playerInfo != null )) {
					if (( Locale.m_template == null )) {
						model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 )) {
							Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					// Three separate reads of the same template feed the title, message and OK
					// text. After the first load they all point to the same component.
					model.component.locale.LocaleComponent localeComponent = Locale.m_template;
					global::haxe.root.Array<object> arr = new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(playerInfo.name)});
					if (( Locale.m_template == null )) {
						model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 )) {
							Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					model.component.locale.LocaleComponent localeComponent1 = Locale.m_template;
					global::haxe.root.Array<object> arr1 = new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(playerInfo.name)});
					if (( Locale.m_template == null )) {
						model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 )) {
							Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					model.component.locale.LocaleComponent localeComponent2 = Locale.m_template;
					// The confirm callback holds the message and this screen, so a new one is
					// built each time. The cancel callback holds nothing and is shared through
					// __hx_current.
					haxe.lang.Function onConfirmClick = ((haxe.lang.Function) (new global::ngui.Chat_onMute_343__Fun(message, _gthis)) );
					if (( Locale.m_preload == null )) {
						model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::utils.ResourceDomain), typeof(model.component.locale.PreloadLocaleComponent));
						if (( preloadResult.index == 1 )) {
							Locale.m_preload = ( (model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
						}
						
					}
					
					model.component.locale.PreloadLocaleComponent preloadLocaleComponent = Locale.m_preload;
					global::ngui.Chat_onMute_348__Fun onCancelClick = default(global::ngui.Chat_onMute_348__Fun);
					if (( global::ngui.Chat_onMute_348__Fun.__hx_current != null )) {
						onCancelClick = global::ngui.Chat_onMute_348__Fun.__hx_current;
					}
					else {
						onCancelClick = new global::ngui.Chat_onMute_348__Fun();
						global::ngui.Chat_onMute_348__Fun.__hx_current = onCancelClick;
					}
					
					// The cancel button text comes from the preload locale. The two trailing
					// arguments are left at their defaults.
					ngui.Notification notification = new ngui.Notification(((int) (localeComponent.chat_confirm_mute_title) ), arr, ((int) (localeComponent1.chat_confirm_mute_message) ), arr1, ((int) (localeComponent2.chat_confirm_mute_ok) ), ((haxe.lang.Function) (onConfirmClick) ), ((global::haxe.lang.Null<int>) (new haxe.lang.Null<int>(preloadLocaleComponent.button_cancel, true)) ), ((haxe.lang.Function) (onCancelClick) ), ((haxe.lang.Function) (default(haxe.lang.Function)) ), ((global::ngui.NotificationUIType) (default(global::ngui.NotificationUIType)) ));
					haxe.lang.Function __temp_onOkay7103 = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ))) );
					if (( PopupManager.s_instance == null )) {
						PopupManager.s_instance = new PopupManager();
					}
					
					PopupManager.s_instance.show<object>(notification, ((global::haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Function) (__temp_onOkay7103) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Asks the player to confirm reporting the sender, with the same structure as onMute: no
		/// player info means no dialog, the name fills the title and the message, and the confirm
		/// callback holds the message.
		/// </summary>
		public virtual void onReport(model.service.chat.MessageData message) {
			unchecked {
				global::ngui.Chat _gthis = this;
				model.PlayerInfo playerInfo = this.m_chatViewModel.getPlayerInfo(((string) (message.get_senderID()) ));
				if (( playerInfo != null )) {
					if (( Locale.m_template == null )) {
						model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 )) {
							Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					model.component.locale.LocaleComponent localeComponent = Locale.m_template;
					global::haxe.root.Array<object> arr = new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(playerInfo.name)});
					if (( Locale.m_template == null )) {
						model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 )) {
							Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					model.component.locale.LocaleComponent localeComponent1 = Locale.m_template;
					global::haxe.root.Array<object> arr1 = new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(playerInfo.name)});
					if (( Locale.m_template == null )) {
						model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::utils.ResourceDomain), typeof(model.component.locale.LocaleComponent));
						if (( localeResult.index == 1 )) {
							Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						}
						
					}
					
					model.component.locale.LocaleComponent localeComponent2 = Locale.m_template;
					// The confirm callback holds the message, so each report dialog gets a new
					// one. The cancel callback below is shared.
					haxe.lang.Function onConfirmClick = ((haxe.lang.Function) (new global::ngui.Chat_onReport_364__Fun(message, _gthis)) );
					if (( Locale.m_preload == null )) {
						model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::utils.ResourceDomain), typeof(model.component.locale.PreloadLocaleComponent));
						if (( preloadResult.index == 1 )) {
							Locale.m_preload = ( (model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
						}
						
					}
					
					model.component.locale.PreloadLocaleComponent preloadLocaleComponent = Locale.m_preload;
					global::ngui.Chat_onReport_371__Fun onCancelClick = default(global::ngui.Chat_onReport_371__Fun);
					if (( global::ngui.Chat_onReport_371__Fun.__hx_current != null )) {
						onCancelClick = global::ngui.Chat_onReport_371__Fun.__hx_current;
					}
					else {
						onCancelClick = new global::ngui.Chat_onReport_371__Fun();
						global::ngui.Chat_onReport_371__Fun.__hx_current = onCancelClick;
					}
					
					// Built like the mute notification but with the report title, message and OK
					// strings.
					ngui.Notification notification = new ngui.Notification(((int) (localeComponent.chat_confirm_report_title) ), arr, ((int) (localeComponent1.chat_confirm_report_message) ), arr1, ((int) (localeComponent2.chat_confirm_report_ok) ), ((haxe.lang.Function) (onConfirmClick) ), ((global::haxe.lang.Null<int>) (new haxe.lang.Null<int>(preloadLocaleComponent.button_cancel, true)) ), ((haxe.lang.Function) (onCancelClick) ), ((haxe.lang.Function) (default(haxe.lang.Function)) ), ((global::ngui.NotificationUIType) (default(global::ngui.NotificationUIType)) ));
					haxe.lang.Function __temp_onOkay7115 = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ))) );
					if (( PopupManager.s_instance == null )) {
						PopupManager.s_instance = new PopupManager();
					}
					
					PopupManager.s_instance.show<object>(notification, ((global::haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Function) (__temp_onOkay7115) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Closes the current modal, shows the activity indicator, and opens the CollectRewards
		/// popup as a modal. It also clears the view model's rewards-message flag, so from then on
		/// only rewards still to collect keep the rewards panel on screen.
		/// </summary>
		public virtual model.Result onOpenRewards() {
			unchecked {
				if (( PopupManager.s_instance == null )) {
					PopupManager.s_instance = new PopupManager();
				}
				
				PopupManager.s_instance.removeModal();
				ui.ActivityIndicator.show();
				this.m_chatViewModel.hasReceivedRewardsMessage = false;
				global::ngui.CollectRewards collectRewardsPopup = new global::ngui.CollectRewards();
				global::ngui.Chat_onOpenRewards_381__Fun onClose = default(global::ngui.Chat_onOpenRewards_381__Fun);
				// The close callback needs no captured state, so one instance is created and
				// reused.
				if (( global::ngui.Chat_onOpenRewards_381__Fun.__hx_current != null )) {
					onClose = global::ngui.Chat_onOpenRewards_381__Fun.__hx_current;
				}
				else {
					onClose = new global::ngui.Chat_onOpenRewards_381__Fun();
					global::ngui.Chat_onOpenRewards_381__Fun.__hx_current = onClose;
				}
				
				if (( PopupManager.s_instance == null )) {
					PopupManager.s_instance = new PopupManager();
				}
				
				PopupManager.s_instance.showModal(collectRewardsPopup, ((global::haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(true, true)) ), ((haxe.lang.Function) (onClose) ));
				return model.Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Lets the view model ask which channel is on screen, for example to know what to fetch.
		/// </summary>
		public virtual model.ChatChannel getCurrentChatChannel() {
			unchecked {
				return this.m_channelShowing;
			}
			
		}
		
		
		/// <summary>
		/// Called by the view model when its data changes. Repopulating with true keeps the user's
		/// scroll position unless the view was already at the bottom.
		/// </summary>
		public virtual void onChatViewModelUpdated() {
			unchecked {
				this.populate(true);
			}
			
		}
		
		
		/// <summary>
		/// Chat refresh interval in seconds from the CHAT_REFRESH_INTERVAL config value. It falls
		/// back to 5 when the value is not set.
		/// </summary>
		public virtual double getChatRefreshIntervalSeconds() {
			unchecked {
				model.service.configuration.IConfiguration configService = ((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
				return ((double) (configService.getFloat("CHAT_REFRESH_INTERVAL", new haxe.lang.Null<double>(((double) (5) ), true))) );
			}
			
		}
		
		
		/// <summary>
		/// Closes the chat by removing the current modal. onDestroy then handles the cleanup.
		/// </summary>
		public virtual model.Result onClose() {
			unchecked {
				if (( PopupManager.s_instance == null )) {
					PopupManager.s_instance = new PopupManager();
				}
				
				PopupManager.s_instance.removeModal();
				return model.Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// A click outside the window closes chat, the same as the close button.
		/// </summary>
		public override model.Result onClickOutside() {
			unchecked {
				return this.onClose();
			}
			
		}
		
		
		/// <summary>
		/// The send button sends directly and plays no sound, unlike the submit key path.
		/// </summary>
		public virtual model.Result onSendClicked() {
			unchecked {
				this.send();
				return model.Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Submitting from the keyboard plays the UI click sound in this screen's resource domain
		/// and then sends.
		/// </summary>
		public virtual model.Result onTextSubmit() {
			unchecked {
				utils.ResourceDomain domain = this.getUIDomain();
				if (( sound.SoundManager.m_instance == null )) {
					sound.SoundManager.m_instance = new sound.SoundManager();
				}
				
				sound.SoundManager.m_instance.playSound(null, "sound_ui_click", default(global::haxe.lang.Null<double>), domain);
				this.send();
				return model.Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Sends the entered text to the current channel. Null or empty text is ignored; otherwise
		/// the input is cleared and the active list scrolls to drag amount (0, 1) so the newest
		/// messages show.
		/// </summary>
		public virtual void send() {
			unchecked {
				string msg = this.m_msgEntry.getText();
				if (!(utils.StringUtils.isNullOrEmpty(msg))) {
					this.m_chatViewModel.send(this.m_channelShowing, msg);
					this.m_msgEntry.setText(default(string));
					UIScrollView scrollView = ((UIScrollView) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.m_activeChatGroup, typeof(UIScrollView))) );
					scrollView.SetDragAmount(((float) (0) ), ((float) (1) ), ((bool) (false) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Undoes onLoaded: it pops the world tab hide when the world map mode is running, removes
		/// the submit listener, unregisters from the view model and pops the widget hide semaphore.
		/// The base onDestroy runs last, after this screen's own cleanup.
		/// </summary>
		public override void onDestroy() {
			unchecked {
				if (( controller.gamemode.GameModeController.s_instance == null )) {
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				controller.gamemode.GameModeController gameModeController = controller.gamemode.GameModeController.s_instance;
				global::System.Type worldModeType = typeof(controller.gamemode.WorldMapGameMode);
				object _g = gameModeController.getCurrentModeOfType<object>(worldModeType);
				global::controller.gamemode.WorldMapGameMode worldMapGameMode = ( (global::controller.gamemode.WorldMapGameMode) (_g) );
				if (((global::controller.gamemode.WorldMapGameMode) (worldMapGameMode) ) != null) {
					((ngui.WorldTab) (worldMapGameMode.tabUI) ).hide.pop();
				}
				
				this.m_msgEntry.removeSubmitListener();
				this.m_chatViewModel.popChatView();
				if (( ui.UIManager.s_instance == null )) {
					ui.UIManager.s_instance = new ui.UIManager();
				}
				
				ui.UIManager uiManager = ui.UIManager.s_instance;
				uiManager.widgetHideSemaphore.pop();
				base.onDestroy();
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by the hash of the field name. m_faction is converted from an
		/// int, and the two arrays are cast to Array&lt;object&gt;. Any unknown hash is handed to
		/// the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object _hx_value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 655452643:
					{
						this.m_rootObj = ( (UnityEngine.GameObject) (_hx_value) );
						return _hx_value;
					}
					
					
					case 1342439320:
					{
						this.m_defaultChatGroup = ( (UnityEngine.GameObject) (_hx_value) );
						return _hx_value;
					}
					
					
					case 341216461:
					{
						this.m_rewardsGroup = ( (UnityEngine.GameObject) (_hx_value) );
						return _hx_value;
					}
					
					
					case 363638229:
					{
						this.m_rewardsChatGroup = ( (UnityEngine.GameObject) (_hx_value) );
						return _hx_value;
					}
					
					
					case 25745295:
					{
						this.m_activeChatGroup = ( (UnityEngine.GameObject) (_hx_value) );
						return _hx_value;
					}
					
					
					case 1650459587:
					{
						this.m_msgEntry = ( (ngui.TextField) (_hx_value) );
						return _hx_value;
					}
					
					
					case 1153602644:
					{
						this.m_channelShowing = ( (model.ChatChannel) (_hx_value) );
						return _hx_value;
					}
					
					
					case 1674144122:
					{
						this.m_openRewardsButton = ( (ngui.Button) (_hx_value) );
						return _hx_value;
					}
					
					
					case 844471178:
					{
						this.m_faction = ( (model.Faction) (((global::model.Faction) (global::haxe.lang.Runtime.toInt(_hx_value)) )) );
						return _hx_value;
					}
					
					
					case 1097756282:
					{
						this.m_chatViewModel = ( (global::ngui.ChatViewModel) (_hx_value) );
						return _hx_value;
					}
					
					
					case 1602718359:
					{
						this.m_chatMessageObjects = ( (global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_hx_value) ))) );
						return _hx_value;
					}
					
					
					case 1548278302:
					{
						this.m_messages = ( (global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_hx_value) ))) );
						return _hx_value;
					}
					
					
					case 442248107:
					{
						this.m_isHandlingPopup = global::haxe.lang.Runtime.toBool(_hx_value);
						return _hx_value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, _hx_value, handleProperties);
					}
				
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field read by hash. A method name returns a new closure bound to this screen, a
		/// field returns its current value, and any unknown hash falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2025283365:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getPrefabName", ((int) (2025283365) ))) );
					}
					
					
					case 1067848782:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "guildID", ((int) (1067848782) ))) );
					}
					
					
					case 941375108:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onLoaded", ((int) (941375108) ))) );
					}
					
					
					case 1248151340:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickTab", ((int) (1248151340) ))) );
					}
					
					
					case 1525783426:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getMessages", ((int) (1525783426) ))) );
					}
					
					
					case 2070396650:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "populate", ((int) (2070396650) ))) );
					}
					
					
					case 614322849:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getShouldShowRewardsGroup", ((int) (614322849) ))) );
					}
					
					
					case 113511289:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onEnter", ((int) (113511289) ))) );
					}
					
					
					case 76936542:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getNumItemsForView", ((int) (76936542) ))) );
					}
					
					
					case 1648770955:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "applyDataToViewItem", ((int) (1648770955) ))) );
					}
					
					
					case 1509164592:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "releaseDataForViewItem", ((int) (1509164592) ))) );
					}
					
					
					case 1247807256:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickMsg", ((int) (1247807256) ))) );
					}
					
					
					case 1794078616:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onMute", ((int) (1794078616) ))) );
					}
					
					
					case 1714500403:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onReport", ((int) (1714500403) ))) );
					}
					
					
					case 703173787:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onOpenRewards", ((int) (703173787) ))) );
					}
					
					
					case 1030896456:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getCurrentChatChannel", ((int) (1030896456) ))) );
					}
					
					
					case 1738121550:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onChatViewModelUpdated", ((int) (1738121550) ))) );
					}
					
					
					case 688218445:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getChatRefreshIntervalSeconds", ((int) (688218445) ))) );
					}
					
					
					case 1587590681:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClose", ((int) (1587590681) ))) );
					}
					
					
					case 41431420:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onClickOutside", ((int) (41431420) ))) );
					}
					
					
					case 1730340704:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onSendClicked", ((int) (1730340704) ))) );
					}
					
					
					case 691698340:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onTextSubmit", ((int) (691698340) ))) );
					}
					
					
					case 1280347464:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "send", ((int) (1280347464) ))) );
					}
					
					
					case 2083579291:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onDestroy", ((int) (2083579291) ))) );
					}
					
					
					case 655452643:
					{
						return this.m_rootObj;
					}
					
					
					case 1342439320:
					{
						return this.m_defaultChatGroup;
					}
					
					
					case 341216461:
					{
						return this.m_rewardsGroup;
					}
					
					
					case 363638229:
					{
						return this.m_rewardsChatGroup;
					}
					
					
					case 25745295:
					{
						return this.m_activeChatGroup;
					}
					
					
					case 1650459587:
					{
						return this.m_msgEntry;
					}
					
					
					case 1153602644:
					{
						return this.m_channelShowing;
					}
					
					
					case 1674144122:
					{
						return this.m_openRewardsButton;
					}
					
					
					case 844471178:
					{
						return this.m_faction;
					}
					
					
					case 1097756282:
					{
						return this.m_chatViewModel;
					}
					
					
					case 1602718359:
					{
						return this.m_chatMessageObjects;
					}
					
					
					case 1548278302:
					{
						return this.m_messages;
					}
					
					
					case 442248107:
					{
						return this.m_isHandlingPopup;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by hash, with arguments taken from dynargs in order. onLoaded,
		/// getPrefabName, onEnter, onClickOutside and onDestroy go through slowCallField. The other
		/// methods are called directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 941375108:
					{
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 2025283365:
					{
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1067848782:
					{
						return this.guildID();
					}
					
					
					case 1248151340:
					{
						this.onClickTab(((global::model.ChatChannel) (((global::model.ChatChannel) (dynargs[0]) )) ));
						break;
					}
					
					
					case 1525783426:
					{
						return this.getMessages();
					}
					
					
					case 2070396650:
					{
						this.populate(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 614322849:
					{
						return this.getShouldShowRewardsGroup();
					}
					
					
					case 113511289:
					{
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 76936542:
					{
						return this.getNumItemsForView(((UIScrollView) (dynargs[0]) ));
					}
					
					
					case 1648770955:
					{
						this.applyDataToViewItem(((UIScrollView) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
						break;
					}
					
					
					case 1509164592:
					{
						this.releaseDataForViewItem(((UIScrollView) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ));
						break;
					}
					
					
					case 1247807256:
					{
						return this.onClickMsg(((global::model.service.chat.IChatMessageData) (((model.service.chat.IChatMessageData) (dynargs[0]) )) ));
					}
					
					
					case 1794078616:
					{
						this.onMute(((global::model.service.chat.MessageData) (((model.service.chat.MessageData) (dynargs[0]) )) ));
						break;
					}
					
					
					case 1714500403:
					{
						this.onReport(((global::model.service.chat.MessageData) (((model.service.chat.MessageData) (dynargs[0]) )) ));
						break;
					}
					
					
					case 703173787:
					{
						return this.onOpenRewards();
					}
					
					
					case 1030896456:
					{
						return this.getCurrentChatChannel();
					}
					
					
					case 1738121550:
					{
						this.onChatViewModelUpdated();
						break;
					}
					
					
					case 688218445:
					{
						return this.getChatRefreshIntervalSeconds();
					}
					
					
					case 1587590681:
					{
						return this.onClose();
					}
					
					
					case 41431420:
					{
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1730340704:
					{
						return this.onSendClicked();
					}
					
					
					case 691698340:
					{
						return this.onTextSubmit();
					}
					
					
					case 1280347464:
					{
						this.send();
						break;
					}
					
					
					case 2083579291:
					{
						return haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				
				}
				
				// Void methods such as populate and send break out of the switch and return null
				// here.
				return default(object);
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr in reverse order of declaration, then lets the
		/// base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_isHandlingPopup");
				baseArr.push("m_messages");
				baseArr.push("m_chatMessageObjects");
				baseArr.push("m_chatViewModel");
				baseArr.push("m_faction");
				baseArr.push("m_openRewardsButton");
				baseArr.push("m_channelShowing");
				baseArr.push("m_msgEntry");
				baseArr.push("m_activeChatGroup");
				baseArr.push("m_rewardsChatGroup");
				baseArr.push("m_rewardsGroup");
				baseArr.push("m_defaultChatGroup");
				baseArr.push("m_rootObj");
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
