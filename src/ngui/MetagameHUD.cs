/*
 * Drives the metagame HUD from model events and player input. The system signalers call the
 * on…Event handlers, which redraw the top bar and tab locks and pass each Result to
 * ErrorGameMode.onResult, since the handlers return nothing. A tab tap goes through
 * isTabSelectable and gotoTab, then createTabMode builds the mode and gotoTabMode runs the change
 * behind the input blocker and activity indicator, with m_transitioningTabs refusing overlaps.
 * onGameModeEvent then records the entered tab. Every Result here treats index 0 as an error,
 * whose message is in params[0]; most refresh methods return Success early while their widgets are
 * still null.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// The metagame's HUD: the nav bar of the six tabs (train, team, store, attack, resources,
	/// research), the top bar (player and guild, settings, currencies), the chat preview and the
	/// in-game alert. onLoaded (MetagameHUD_onLoaded_232__Fun) builds it; gotoTab and gotoTabMode
	/// move the metagame to a tab's game mode. setHUDState lets the FTUE force or lock tabs. The
	/// statics hide and show the whole HUD, the nav bar or the chat of the one HUD (s_instance);
	/// hides are counted, so each hide needs its show.
	/// </summary>
	public class MetagameHUD : global::ngui.UI
	{
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty builds instances through it.
		/// </summary>
		public MetagameHUD(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MetagameHUD() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.MetagameHUD.__hx_ctor_ngui_MetagameHUD(this);
		}
		
		
		public static void __hx_ctor_ngui_MetagameHUD(global::ngui.MetagameHUD __temp_me)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me);
			// -1 matches no tab, so the first onClickTab is never dropped as a repeat of the
			// current tab.
			__temp_me.m_tab = -1;
			__temp_me.m_hudState = global::ngui.MetagameHUDState.Default;
			__temp_me.m_transitioningTabs = false;
			__temp_me.m_showingAlert = false;
			__temp_me.m_showSettings = false;
			// Each semaphore gets two functions bound to this HUD. The static show methods pop
			// only while isSet, so a show without a matching hide does nothing.
			__temp_me.m_hideAll = new global::utils.Semaphore(new global::ngui.MetagameHUD___hx_ctor_ngui_MetagameHUD_156__Fun_0(__temp_me), new global::ngui.MetagameHUD___hx_ctor_ngui_MetagameHUD_156__Fun(__temp_me));
			__temp_me.m_hideNavBar = new global::utils.Semaphore(new global::ngui.MetagameHUD___hx_ctor_ngui_MetagameHUD_157__Fun_0(__temp_me), new global::ngui.MetagameHUD___hx_ctor_ngui_MetagameHUD_157__Fun(__temp_me));
			__temp_me.m_hideChat = new global::utils.Semaphore(new global::ngui.MetagameHUD___hx_ctor_ngui_MetagameHUD_158__Fun_0(__temp_me), new global::ngui.MetagameHUD___hx_ctor_ngui_MetagameHUD_158__Fun(__temp_me));
			// The newest HUD becomes the target of the static hide and show calls; onDestroy
			// clears this only if it still points here.
			global::ngui.MetagameHUD.s_instance = __temp_me;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.MetagameHUD(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.MetagameHUD();
		}
		
		
		/// <summary>
		/// Null when no HUD exists, in which case every static hide or show does nothing.
		/// </summary>
		public static global::ngui.MetagameHUD s_instance;
		
		/// <summary>
		/// These values index m_navButtons, the icon and label arrays, and the cases of
		/// createTabMode and gotoTab.
		/// </summary>
		public const int TAB_TRAIN = 0;
		
		public const int TAB_TEAM = 1;
		
		public const int TAB_STORE = 2;
		
		public const int TAB_ATTACK = 3;
		
		public const int TAB_RESOURCES = 4;
		
		public const int TAB_RESEARCH = 5;
		
		/// <summary>
		/// Sprite of each nav button (index = tab) for a survivor and for an infected player.
		/// </summary>
		public static global::haxe.root.Array<object> HUMAN_ICONS = new global::haxe.root.Array<object>(new object[]{"icon_nav_train_human", "icon_nav_team_human", "icon_nav_store_human", "icon_nav_attack_human", "icon_nav_resources_human", "icon_nav_research_human"});
		
		public static global::haxe.root.Array<object> ZOMBIE_ICONS = new global::haxe.root.Array<object>(new object[]{"icon_nav_train_zombie", "icon_nav_team_zombie", "icon_nav_store_zombie", "icon_nav_attack_zombie", "icon_nav_resources_zombie", "icon_nav_research_zombie"});
		
		/// <summary>
		/// Text id of each nav button's label (index = tab), as LocaleUtils.translate takes it.
		/// </summary>
		public static global::haxe.root.Array<int> HUMAN_LABELS = new global::haxe.root.Array<int>(new int[]{0, 0, 0, 0, 0, 0});
		
		public static global::haxe.root.Array<int> ZOMBIE_LABELS = new global::haxe.root.Array<int>(new int[]{0, 0, 0, 0, 0, 0});
		
		
		/// <summary>
		/// Each call adds one hide; the HUD only returns after the same number of showAll calls.
		/// </summary>
		public static void hideAll()
		{
			if (( global::ngui.MetagameHUD.s_instance != null ))
			{
				global::ngui.MetagameHUD.s_instance.m_hideAll.push();
			}
			
		}
		
		
		/// <summary>
		/// The isSet check keeps an extra show from popping below zero.
		/// </summary>
		public static void showAll()
		{
			if (( ( global::ngui.MetagameHUD.s_instance != null ) && global::ngui.MetagameHUD.s_instance.m_hideAll.isSet() ))
			{
				global::ngui.MetagameHUD.s_instance.m_hideAll.pop();
			}
			
		}
		
		
		/// <summary>
		/// Counted like hideAll, but for the nav bar alone.
		/// </summary>
		public static void hideNavBar()
		{
			if (( global::ngui.MetagameHUD.s_instance != null ))
			{
				global::ngui.MetagameHUD.s_instance.m_hideNavBar.push();
			}
			
		}
		
		
		public static void showNavBar()
		{
			if (( ( global::ngui.MetagameHUD.s_instance != null ) && global::ngui.MetagameHUD.s_instance.m_hideNavBar.isSet() ))
			{
				global::ngui.MetagameHUD.s_instance.m_hideNavBar.pop();
			}
			
		}
		
		
		/// <summary>
		/// Counted like hideAll, but for the chat alone.
		/// </summary>
		public static void hideChat()
		{
			if (( global::ngui.MetagameHUD.s_instance != null ))
			{
				global::ngui.MetagameHUD.s_instance.m_hideChat.push();
			}
			
		}
		
		
		public static void showChat()
		{
			if (( ( global::ngui.MetagameHUD.s_instance != null ) && global::ngui.MetagameHUD.s_instance.m_hideChat.isSet() ))
			{
				global::ngui.MetagameHUD.s_instance.m_hideChat.pop();
			}
			
		}
		
		
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_MetagameHUD";
		}
		
		
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			// Runs the build function at once with Success; that function is handed __return and
			// reports through it.
			new global::ngui.MetagameHUD_onLoaded_232__Fun(this, __return).__hx_invoke1_o(0.0, global::model.Nothing.Success);
		}
		
		
		public override global::model.Result onEnter()
		{
			// Stops at the first failure: a top-bar error (index 0) is returned, and the tab locks
			// are left as they were.
			global::model.Result refreshed = this.refreshTopBar();
			return ( refreshed.index == 0 ) ? refreshed : this.updateTabLocks();
		}
		
		
		public override void onDestroy()
		{
			// Unbinds the eight system handlers with fresh closures on the same method names that
			// were bound at build.
			global::model.system.GuildSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onGuildEvent", 602935142));
			global::model.system.PlayerSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			global::model.system.InventorySystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onInventoryEvent", 1964136797));
			global::model.system.AdvancementSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onAdvancementEvent", 1264146457));
			global::model.system.UnitSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onUnitEvent", 384479703));
			global::model.system.SkillSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onSkillEvent", 484079304));
			global::model.system.HarvestSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onHarvestEvent", 969786800));
			global::model.system.PVPSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onPVPEvent", 1635630159));
			if (( this.m_inGameNotificationViewModel != null ))
			{
				this.m_inGameNotificationViewModel.destroy();
			}
			
			if (( this.m_chatViewModel != null ))
			{
				this.m_chatViewModel.destroy();
			}
			
			// Clears the shared reference only if no newer HUD has already replaced it.
			if (object.ReferenceEquals(global::ngui.MetagameHUD.s_instance, this))
			{
				global::ngui.MetagameHUD.s_instance = null;
			}
			
		}
		
		
		/// <summary>
		/// Puts the HUD in front of the tab screens again (after a tab shows itself).
		/// </summary>
		public virtual void bringForward()
		{
			if (( ((global::UnityEngine.Object) (this.gameObject) ) != null ))
			{
				global::NGUITools.BringForward(this.gameObject);
			}
			
		}
		
		
		/// <summary>
		/// Sets how the tabs answer (see MetagameHUDState) and applies it to the nav buttons.
		/// </summary>
		public virtual global::model.Result setHUDState(global::ngui.MetagameHUDState state)
		{
			// Null resets to Default, so callers can lift a forced or locked state by passing
			// null.
			this.m_hudState = ( state == null ) ? global::ngui.MetagameHUDState.Default : state;
			return this.updateTabLocks();
		}
		
		
		/// <summary>
		/// Enables each nav button as the FTUE allows (the store once the first pack is near, the
		/// research tab once the first research is) and as the HUD state allows.
		/// </summary>
		public virtual global::model.Result updateTabLocks()
		{
			// Before onLoaded builds the nav buttons there is nothing to apply, so this returns
			// Success.
			if (( this.m_navButtons == null ))
			{
				return global::model.Nothing.Success;
			}
			
			// A failed FTUE lookup is returned as an error carrying its message, and no button
			// changes.
			global::model.Result storeResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.BeforeFirstPackOpen);
			if (( storeResult.index == 0 ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(storeResult.@params[0]));
			}
			
			global::model.Result researchResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.BeforeFirstResearch);
			if (( researchResult.index == 0 ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(researchResult.@params[0]));
			}
			
			// isUnlocked turns the two FTUE flags into one yes or no per tab index.
			global::haxe.lang.Function isUnlocked = new global::ngui.MetagameHUD_updateTabLocks_356__Fun(global::haxe.lang.Runtime.toBool(storeResult.@params[0]), global::haxe.lang.Runtime.toBool(researchResult.@params[0]));
			for (int i = 0; i < this.m_navButtons.Length; i++)
			{
				bool enabled = global::haxe.lang.Runtime.toBool(isUnlocked.__hx_invoke1_o(((double) (i) ), global::haxe.lang.Runtime.undefined));
				// The state can only narrow what the FTUE allows. Index 1 keeps only the tab in
				// params[0] (forcing tab 3 leaves attack alone enabled, and only if the FTUE
				// allows it). Index 2 drops the tabs listed in params[0]. Index 3 turns every
				// button off. Any other index keeps the FTUE answer.
				switch (this.m_hudState.index)
				{
					case 1:
					{
						enabled = enabled && ( i == global::haxe.lang.Runtime.toInt(this.m_hudState.@params[0]) );
						break;
					}
					
					
					case 2:
					{
						global::haxe.root.Array<int> disabled = ((global::haxe.root.Array<int>) (this.m_hudState.@params[0]) );
						enabled = enabled && ( disabled.indexOf(i, default(global::haxe.lang.Null<int>)) < 0 );
						break;
					}
					
					
					case 3:
					{
						enabled = false;
						break;
					}
					
					
				}
				
				if (( this.m_navButtons[i] != null ))
				{
					this.m_navButtons[i].setEnabled(enabled);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public virtual bool isTabSelectable(int tab)
		{
			// True only when the buttons exist, tab is in range with a button, no change is
			// running, and the state is neither index 3 nor index 1 naming another tab.
			return ( ( this.m_navButtons != null ) && ( tab >= 0 ) && ( tab < this.m_navButtons.Length ) && ( this.m_navButtons[tab] != null ) && !(this.m_transitioningTabs) && ( this.m_hudState.index != 3 ) && ( ( this.m_hudState.index != 1 ) || ( tab == global::haxe.lang.Runtime.toInt(this.m_hudState.@params[0]) ) ) );
		}
		
		
		/// <summary>
		/// A tap on a nav button: goes to that tab unless it is the current one or may not be
		/// picked now.
		/// </summary>
		public virtual global::model.Result onClickTab(int tab)
		{
			// Tapping the current tab, or one that may not be picked, quietly returns Success.
			if (( ( tab == this.m_tab ) || !(this.isTabSelectable(tab)) ))
			{
				return global::model.Nothing.Success;
			}
			
			// With no caller to return to, the tab change's Result goes to ErrorGameMode.onResult.
			this.gotoTab(tab, null, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The game mode of a tab, opened on data when given, with its scene (each tab's scene holds
		/// the Background that MetaTabGameMode gives the tab's faction background); the nav bar's
		/// store tab opens on its packs.
		/// </summary>
		public virtual global::controller.gamemode.MetaTabGameMode createTabMode(int tab, global::ngui.MetaTabData data)
		{
			// Cases follow the TAB_ constants. Only the train, team and store tabs use data;
			// attack opens the world map with a default action.
			switch (tab)
			{
				case 0:
				{
					return new global::controller.gamemode.MetaTabGameMode<object>(0, new global::ngui.upgrade.UpgradeTab(data), "scenes/upgrade");
				}
				
				
				case 1:
				{
					return new global::controller.gamemode.TeamPageGameMode(data);
				}
				
				
				case 2:
				{
					return new global::controller.gamemode.MetaTabGameMode<object>(2, new global::ngui.store.StoreTab(global::ngui.store.StoreMode.Packs, data), "scenes/store");
				}
				
				
				case 3:
				{
					return new global::controller.gamemode.WorldMapGameMode(global::controller.gamemode.MetagameAction.Default(null), false);
				}
				
				
				case 4:
				{
					return new global::controller.gamemode.MetaTabGameMode<object>(4, new global::ngui.HarvestTab(), "scenes/harvest");
				}
				
				
				case 5:
				{
					return new global::controller.gamemode.MetaTabGameMode<object>(5, new global::ngui.ResearchTab(), "scenes/research");
				}
				
				
			}
			
			// Any tab outside 0–5 gives null, which gotoTab turns into an error.
			return null;
		}
		
		
		/// <summary>
		/// Goes to tab (opened on data, a MetaTabData, when given); after the change the alert and
		/// the store tab's state are brought up to date. __return gets the Result.
		/// </summary>
		public virtual void gotoTab(int tab, object data, global::haxe.lang.Function __return)
		{
			// data that is not a MetaTabData reaches the tab as null.
			global::controller.gamemode.MetaTabGameMode mode = this.createTabMode(tab, ( data as global::ngui.MetaTabData ));
			if (( mode == null ))
			{
				// Example: tab 7 reports "No such tab: 7" without starting any change.
				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.concat("No such tab: ", global::haxe.lang.Runtime.toString(tab))));
				return;
			}
			
			global::haxe.lang.Function done = null;
			// Each tab gets its own follow-up that wraps __return; tab 5 falls to the default one.
			switch (tab)
			{
				case 0:
				{
					done = new global::ngui.MetagameHUD_gotoTab_516__Fun(this, __return);
					break;
				}
				
				
				case 1:
				{
					done = new global::ngui.MetagameHUD_gotoTab_519__Fun(this, __return);
					break;
				}
				
				
				case 2:
				{
					done = new global::ngui.MetagameHUD_gotoTab_522__Fun(this, __return);
					break;
				}
				
				
				case 3:
				{
					done = new global::ngui.MetagameHUD_gotoTab_527__Fun(this, __return);
					break;
				}
				
				
				case 4:
				{
					done = new global::ngui.MetagameHUD_gotoTab_532__Fun(this, __return);
					break;
				}
				
				
				default:
				{
					done = new global::ngui.MetagameHUD_gotoTab_538__Fun(this, __return);
					break;
				}
				
				
			}
			
			this.gotoTabMode(mode, done);
		}
		
		
		/// <summary>
		/// Replaces the metagame's current tab mode with mode, blocking the HUD while the change
		/// runs; a change asked for while another runs is refused.
		/// </summary>
		public virtual void gotoTabMode(global::controller.gamemode.MetaTabGameMode mode, global::haxe.lang.Function __return)
		{
			// The change is refused through __return, and the running change is left alone.
			if (this.m_transitioningTabs)
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("A tab change is already running"));
				return;
			}
			
			// While this flag is set, isTabSelectable refuses every tab, so nav taps are ignored.
			this.m_transitioningTabs = true;
			global::ui.ActivityIndicator.show();
			global::haxe.lang.Function done = new global::ngui.MetagameHUD_gotoTabMode_570__Fun(this, __return);
			// The input blocker is switched on first, and only then does the function holding mode
			// and done continue the change.
			this.startTabTransition(new global::ngui.MetagameHUD_gotoTabMode__581__Fun(mode, this, done));
		}
		
		
		public virtual void startTabTransition(global::haxe.lang.Function __return)
		{
			// The blocker may be absent; the transition still continues without it.
			if (( ((global::UnityEngine.Object) (this.m_inputBlocker) ) != null ))
			{
				this.m_inputBlocker.SetActive(true);
			}
			
			// Continues synchronously with Success(true) after the blocker is activated.
			new global::ngui.MetagameHUD_startTabTransition_606__Fun(__return).__hx_invoke1_o(0.0, global::model.Result.Success(true));
		}
		
		
		public virtual void endTabTransition(global::haxe.lang.Function __return)
		{
			if (( ((global::UnityEngine.Object) (this.m_inputBlocker) ) != null ))
			{
				// Turns the blocker off before the continuation runs, the mirror of
				// startTabTransition.
				this.m_inputBlocker.SetActive(false);
			}
			
			new global::ngui.MetagameHUD_endTabTransition_619__Fun(__return).__hx_invoke1_o(0.0, global::model.Result.Success(true));
		}
		
		
		/// <summary>
		/// Follows the game modes while a tab change runs: when mode is entered, its tab becomes
		/// the current one and its nav button shows pressed.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event, global::controller.gamemode.MetaTabGameMode mode)
		{
			// Only event index 1 whose params[0] is this very mode counts; every other event is
			// ignored.
			if (( ( @event == null ) || ( @event.index != 1 ) || !(object.ReferenceEquals(@event.@params[0], mode)) ))
			{
				return;
			}
			
			// tabIndex is read by name from the mode, so m_tab changes only once the new mode is
			// actually entered.
			this.m_tab = ((int) (global::haxe.lang.Runtime.getField_f(mode, "tabIndex", 750328957, true)) );
			this.setPressedTab(this.m_tab);
		}
		
		
		public virtual void setPressedTab(int tab)
		{
			if (( this.m_navButtons == null ))
			{
				return;
			}
			
			// Exactly the button at tab shows pressed; a tab of -1 unpresses them all.
			for (int i = 0; i < this.m_navButtons.Length; i++)
			{
				if (( this.m_navButtons[i] != null ))
				{
					this.m_navButtons[i].setTabPressed(( i == tab ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Shows the first alert of the view model in the alert group, or hides the group when
		/// there is none.
		/// </summary>
		public virtual global::model.Result updateAlert()
		{
			if (( this.m_inGameNotificationViewModel == null ))
			{
				return global::model.Nothing.Success;
			}
			
			global::model.activity.IAlert alert = this.m_inGameNotificationViewModel.getAlert();
			this.m_showingAlert = ( alert != null );
			// With no alert the label keeps its old text, but the group is hidden just below.
			if (( this.m_showingAlert && ( ((global::UnityEngine.Object) (this.m_inGameNotificationLabel) ) != null ) ))
			{
				this.m_inGameNotificationLabel.text = alert.getText();
			}
			
			if (( ((global::UnityEngine.Object) (this.m_inGameNotificationGroup) ) != null ))
			{
				this.m_inGameNotificationGroup.SetActive(this.m_showingAlert);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The store tab's button follows the store's lock.
		/// </summary>
		public virtual global::model.Result updateStoreTab()
		{
			return this.updateTabLocks();
		}
		
		
		/// <summary>
		/// The chat preview's jewel shows the number of unread messages.
		/// </summary>
		public virtual global::model.Result updateChatJewel()
		{
			if (( ( this.m_chatJewel == null ) || ( this.m_chatViewModel == null ) ))
			{
				return global::model.Nothing.Success;
			}
			
			int unread = this.m_chatViewModel.getNumUnread();
			// The jewel's type is set only when there are unread messages; at zero it is just
			// hidden. Example: 3 unread shows an integer jewel of 3.
			if (( unread > 0 ))
			{
				this.m_chatJewel.setType(global::ngui.JewelNotificationType.Integer(unread));
			}
			
			this.m_chatJewel.setShowing(( unread > 0 ));
			if (( ((global::UnityEngine.Object) (this.m_chatPreviewLabel) ) != null ))
			{
				this.m_chatPreviewLabel.text = this.m_chatViewModel.getPreviewText();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public virtual global::model.Result onAlertDismissed()
		{
			if (( this.m_inGameNotificationViewModel == null ))
			{
				return global::model.Nothing.Success;
			}
			
			global::model.Result result = this.m_inGameNotificationViewModel.onDismissed();
			// If the dismissal fails, its error is returned and the alert is not redrawn.
			if (( result.index == 0 ))
			{
				return result;
			}
			
			return this.updateAlert();
		}
		
		
		public virtual global::model.Result onAlertClicked()
		{
			if (( this.m_inGameNotificationViewModel == null ))
			{
				return global::model.Nothing.Success;
			}
			
			global::model.activity.IAlert alert = this.m_inGameNotificationViewModel.getAlert();
			if (( alert == null ))
			{
				return global::model.Nothing.Success;
			}
			
			// The alert's onClick is called by name, and its Result is passed on unchanged.
			return ((global::model.Result) (global::haxe.lang.Runtime.callField(alert, "onClick", 1587288745, null)) );
		}
		
		
		public virtual global::model.Result onClickChat()
		{
			if (( this.m_chatViewModel == null ))
			{
				return global::model.Nothing.Success;
			}
			
			// Creates the PopupManager on first use; the other popup openers below do the same.
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(new global::ngui.Chat(this.m_chatViewModel), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			// Messages are marked read once the chat opens, so the jewel refresh that follows
			// hides it.
			this.m_chatViewModel.markAllRead();
			return this.updateChatJewel();
		}
		
		
		/// <summary>
		/// Each frame the chat is brought up to date (the open chat view's channel, at its
		/// interval) and the chat preview shows it.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			if (( this.m_chatViewModel != null ))
			{
				this.m_chatViewModel.checkRefresh();
			}
			
			// Runs every frame, so any chat refresh error is reported each frame it persists.
			global::controller.gamemode.ErrorGameMode.onResult(this.updateChatJewel());
		}
		
		
		public virtual global::model.Result onClickSettings()
		{
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(new global::ngui.Settings(), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		public virtual global::model.Result onClickGuild()
		{
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(new global::ngui.guild.Guild(null, default(global::haxe.lang.Null<bool>)), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The buy button of a currency opens the store on that currency.
		/// </summary>
		public virtual global::model.Result onClickCurrency(string currency)
		{
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(new global::ngui.store.StoreTab(global::ngui.store.StoreMode.Currency(currency), null), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Brings the top bar up to date: the player's name, level and progress to the next level
		/// (full at the top level), the guild's frame in the same form while the player's guild is
		/// loaded (the join-a-guild button otherwise), and the currencies the player holds.
		/// </summary>
		public virtual global::model.Result refreshTopBar()
		{
			// m_currencyDisplays is null until onLoaded, and this check makes every refresh before
			// loading a no-op.
			if (( this.m_currencyDisplays == null ))
			{
				return global::model.Nothing.Success;
			}
			
			global::model.system.AdvancementSystem advancement = global::model.system.AdvancementSystem.instance;
			global::model.Result level = advancement.getLevel();
			global::model.Result xp = advancement.getXP();
			global::model.Result xpForNextLevel = advancement.getXPForNextLevel();
			// Only level is checked for an error; on error nothing in the top bar changes.
			if (( level.index == 0 ))
			{
				return level;
			}
			
			int span = global::haxe.lang.Runtime.toInt(xpForNextLevel.@params[0]);
			global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer().@params[0]) );
			string name = player.getComponent<global::model.component.player.PlayerComponent>(typeof(global::model.component.player.PlayerComponent)).displayName;
			// Progress is xp / span, with a span of 0 treated as full. Example: 150 xp toward a
			// span of 600 gives 0.25.
			this.m_playerInfo.refresh(name, global::haxe.lang.Runtime.toInt(level.@params[0]), ( span == 0 ) ? 1.0 : ( global::haxe.lang.Runtime.toInt(xp.@params[0]) / ((double) (span) ) ));
			global::model.Result inGuild = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).isGuildLoaded();
			// A failed guild check leaves the player frame updated but the guild frame and
			// currencies as they were.
			if (( inGuild.index == 0 ))
			{
				return inGuild;
			}
			
			bool hasGuild = global::haxe.lang.Runtime.toBool(inGuild.@params[0]);
			// The guild frame and the join button always show opposite states.
			this.m_guildInfo.gameObject.SetActive(hasGuild);
			this.m_joinGuildGroup.setShowing(!(hasGuild));
			if (hasGuild)
			{
				global::model.entity.ModelEntity guild = ((global::model.entity.ModelEntity) (global::model.system.GuildSystem.instance.getPlayerGuild().@params[0]) );
				global::model.component.guild.GuildAdvancementComponent guildAdvancement = guild.getComponent<global::model.component.guild.GuildAdvancementComponent>(typeof(global::model.component.guild.GuildAdvancementComponent));
				int guildSpan = guildAdvancement.getXPRequiredForNextLevel();
				// Guild progress uses the same ratio: the current level's xp over the xp required,
				// and 1.0 when that requirement is 0.
				this.m_guildInfo.refresh(global::model.component.guild.GuildComponent.getComponentFromEntity(guild).name, guildAdvancement.getLevel(), ( guildSpan == 0 ) ? 1.0 : ( guildAdvancement.getXPForCurrentLevel() / ((double) (guildSpan) ) ));
			}
			
			// Stops at the first display that fails, so the later displays keep their old values.
			for (int i = 0; i < this.m_currencyDisplays.Length; i++)
			{
				if (( this.m_currencyDisplays[i] != null ))
				{
					global::model.Result result = this.m_currencyDisplays[i].update();
					if (( result.index == 0 ))
					{
						return result;
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public virtual void onGuildEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
		}
		
		
		public virtual void onPlayerEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
			// Player events can move the FTUE step, so the tab locks are redone after the top bar.
			global::controller.gamemode.ErrorGameMode.onResult(this.updateTabLocks());
		}
		
		
		public virtual void onInventoryEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
			// Inventory changes can touch the store tab, which updateStoreTab handles through the
			// tab locks.
			global::controller.gamemode.ErrorGameMode.onResult(this.updateStoreTab());
		}
		
		
		public virtual void onAdvancementEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
		}
		
		
		public virtual void onUnitEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
		}
		
		
		public virtual void onSkillEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
		}
		
		
		public virtual void onHarvestEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
		}
		
		
		public virtual void onPVPEvent(object @event)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.refreshTopBar());
		}
		
		
		public global::model.Faction m_faction;
		
		/// <summary>
		/// Current tab index, -1 until the first tab mode is entered.
		/// </summary>
		public int m_tab;
		
		/// <summary>
		/// Never null: the constructor and setHUDState both fall back to Default.
		/// </summary>
		public global::ngui.MetagameHUDState m_hudState;
		
		/// <summary>
		/// True from the start of gotoTabMode; it refuses new changes and nav taps while set.
		/// </summary>
		public bool m_transitioningTabs;
		
		public global::utils.Semaphore m_hideAll;
		
		public global::utils.Semaphore m_hideNavBar;
		
		public global::utils.Semaphore m_hideChat;
		
		public global::UnityEngine.GameObject m_navBar;
		
		/// <summary>
		/// Indexed by tab number; entries may be null, and every loop skips them.
		/// </summary>
		public global::ngui._MetagameHUD.NavButton[] m_navButtons;
		
		public global::UnityEngine.GameObject m_inputBlocker;
		
		public global::UnityEngine.GameObject m_topBar;
		
		public global::ngui._MetagameHUD.ProgressInfo m_playerInfo;
		
		public global::ngui.Button m_settingsButton;
		
		public bool m_showSettings;
		
		public global::ngui._MetagameHUD.ProgressInfo m_guildInfo;
		
		public global::ngui.Button m_guildButton;
		
		public global::ngui.Button m_joinGuildGroup;
		
		public global::ngui.Button[] m_currencyButtons;
		
		public global::ngui.CurrencyDisplay[] m_currencyDisplays;
		
		public global::UnityEngine.GameObject m_chatGroup;
		
		public global::ngui.Button m_chatButton;
		
		public global::UnityEngine.GameObject m_chatPreviewGroup;
		
		public global::UILabel m_chatPreviewLabel;
		
		public global::ngui.ChatViewModel m_chatViewModel;
		
		public global::ngui.JewelNotification m_chatJewel;
		
		public global::ngui.AlertViewModel m_inGameNotificationViewModel;
		
		public global::UnityEngine.GameObject m_inGameNotificationGroup;
		
		public global::UILabel m_inGameNotificationLabel;
		
		public global::ngui.Button m_inGameNotificationDismissButton;
		
		public global::ngui.Button m_inGameNotificationButton;
		
		/// <summary>
		/// True while updateAlert has an alert to show.
		/// </summary>
		public bool m_showingAlert;
		
	}
}
