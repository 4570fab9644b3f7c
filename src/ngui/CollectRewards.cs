/*
 * Drives the rewards window. On load it asks the server to refresh outstanding rewards and hands
 * completion to a filtered wait on the PlayerSystem signaler. As a scroll-view item generator it
 * fills one row per entry of m_rewards. Each row names the sender and shows either a guild
 * purchase (store or item name) or a borrowed unit (unit slot, sometimes with level), plus a
 * RewardCard for the first returned item. Cards are kept in m_visibleCards, so onUpdate can tick
 * them and releaseDataForViewItem can dispose them when a row is released. Collect sends the
 * reward count to PlayerSystem, and close removes the modal.
 */
namespace ngui {
	using System;
	
	public class CollectRewards : global::ngui.UI, haxe.lang.IHxObject, global::ngui.IScrollViewItemGenerator {
		
		/// <summary>
		/// Empty construction path: it skips __hx_ctor_ngui_CollectRewards, so m_visibleCards stays
		/// null until assigned.
		/// </summary>
		public CollectRewards(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public CollectRewards() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.CollectRewards.__hx_ctor_ngui_CollectRewards(this);
		}
		
		
		/// <summary>
		/// Runs the UI base setup first, then starts with no tracked cards. m_rewards, m_faction
		/// and m_atlas are not set here and must be assigned before rows are generated.
		/// </summary>
		public static void __hx_ctor_ngui_CollectRewards(global::ngui.CollectRewards __temp_me1036) {
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1036);
			__temp_me1036.m_visibleCards = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.CollectRewards(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored because the normal constructor takes no parameters.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.CollectRewards();
		}
		
		
		public  global::ngui.Button m_collectButton;
		
		public  global::ngui.Button m_closeButton;
		
		/// <summary>
		/// Holds one OutstandingReward per row; its length is both the row count and the number
		/// passed to collectOutstandingRewards.
		/// </summary>
		public  global::haxe.root.Array<object> m_rewards;
		
		public  global::model.Faction m_faction;
		
		/// <summary>
		/// RewardCards currently bound to rows, in creation order. A card is added when a row is
		/// filled and removed when that row is released.
		/// </summary>
		public  global::haxe.root.Array<object> m_visibleCards;
		
		/// <summary>
		/// Atlas handed to each UnitSelectionSlot created for borrowed-unit rows.
		/// </summary>
		public  UIAtlas m_atlas;
		
		public override string getPrefabName() {
			return "UI/Layouts/layout_RewardsWindow";
		}
		
		
		public override void onLoaded(haxe.lang.Function __return) {
			global::ngui.CollectRewards _gthis = this;
			// ServerDispatcher is created on first use if no instance exists yet. The same lazy
			// pattern is used below for PlayerSystem and in onClickClose for PopupManager.
			global::model.network.ServerDispatcher this1 = default(global::model.network.ServerDispatcher);
			if (global::model.network.ServerDispatcher.m_instance == null) {
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			this1 = global::model.network.ServerDispatcher.m_instance;
			// Sends the outstanding-rewards request, leaving the optional flag argument at its
			// default null.
			this1.dispatch(global::model.network.ServerRequest.PlayerUpdateOutstandingRewards, default(global::haxe.lang.Null<bool>));
			global::model.system.PlayerSystem this2 = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			this2 = global::model.system.PlayerSystem.m_instance;
			hsl.Signaler<object> playerSignaler = this2.signaler;
			// The filter captures nothing, so one instance is created on the first load and reused
			// from __hx_current afterwards.
			global::ngui.CollectRewards_onLoaded_52__Fun_0 signalFilter;
			if (global::ngui.CollectRewards_onLoaded_52__Fun_0.__hx_current != null) {
				signalFilter = global::ngui.CollectRewards_onLoaded_52__Fun_0.__hx_current;
			}
			 else {
				signalFilter = new global::ngui.CollectRewards_onLoaded_52__Fun_0();
				global::ngui.CollectRewards_onLoaded_52__Fun_0.__hx_current = signalFilter;
			}
			
			// onLoaded never calls __return itself. It hands __return, with this window, to the
			// continuation passed to waitForSignalFiltered, so load completion follows that signal
			// path.
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(playerSignaler, signalFilter, new global::ngui.CollectRewards_onLoaded_52__Fun(((global::ngui.CollectRewards) (_gthis) ), __return));
		}
		
		
		public virtual  global::model.Result onClickCollect() {
			global::ngui.CollectRewards _gthis = this;
			// The activity indicator is shown before the request is made, and this method returns
			// Success at once, before collection finishes.
			ui.ActivityIndicator.show();
			global::ngui.CollectRewards_onClickCollect_74__Fun local = default(global::ngui.CollectRewards_onClickCollect_74__Fun);
			if (global::ngui.CollectRewards_onClickCollect_74__Fun.__hx_current != null) {
				local = global::ngui.CollectRewards_onClickCollect_74__Fun.__hx_current;
			}
			 else {
				local = new global::ngui.CollectRewards_onClickCollect_74__Fun();
				global::ngui.CollectRewards_onClickCollect_74__Fun.__hx_current = local;
			}
			
			// Like the signal filter in onLoaded, the completion callback captures nothing and is
			// created once, then reused through __hx_current.
			haxe.lang.Function whenDone = ((haxe.lang.Function) (local) );
			global::model.system.PlayerSystem this1 = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			this1 = global::model.system.PlayerSystem.m_instance;
			// Passes the count of rewards, not the rewards themselves: with three rows listed the
			// call gets 3.
			this1.collectOutstandingRewards(_gthis.m_rewards.length, whenDone);
			return global::model.Nothing.Success;
		}
		
		
		public virtual  global::model.Result onClickClose() {
			global::ngui.PopupManager this1 = default(global::ngui.PopupManager);
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			this1 = global::ngui.PopupManager.s_instance;
			// Removes the current modal through the lazily created PopupManager.
			this1.removeModal();
			return global::model.Nothing.Success;
		}
		
		
		public virtual  int getNumItemsForView(global::UIScrollView scrollView) {
			// The scroll view gets one item per outstanding reward, so m_rewards must be set
			// before the view asks for items.
			return this.m_rewards.length;
		}
		
		
		public virtual  void applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex) {
			// The scroll-view interface returns void, so a failure Result from the worker goes to
			// ErrorGameMode.onResult instead of to the caller.
			global::controller.gamemode.ErrorGameMode.onResult(this._applyDataToViewItem(scrollView, viewItem, dataIndex));
		}
		
		
		public virtual  global::model.Result _applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex) {
			global::ngui.CollectRewards _gthis = this;
			// Alternating row background: the index is taken modulo 2 as unsigned, so rows 0, 2
			// and 4 show bg while rows 1 and 3 hide it.
			global::utils.UnityUtils.findGameObject(viewItem, "bg").SetActive((((int) ((((uint) (dataIndex) )) % 2) )) == 0);
			global::UnityEngine.GameObject guildGroup = global::utils.UnityUtils.findGameObject(viewItem, "guildGroup");
			global::UnityEngine.GameObject borrowedGroup = global::utils.UnityUtils.findGameObject(viewItem, "borrowedGroup");
			global::model.system.RewardsReturn rewardsReturn = default(global::model.system.RewardsReturn);
			// The reward's variant index picks the layout. Variants 0, 1 and 3 fill guildGroup,
			// variants 2 and 4 fill borrowedGroup, and each branch activates only its own group so
			// a reused row never shows both.
			global::model.component.player.OutstandingReward _g = ((global::model.component.player.OutstandingReward) (this.m_rewards[dataIndex]) );
			switch (_g.@index) {
				case 0:
				{
					// Variant 0 carries the player name at slot 2, a store TID at slot 3 and the
					// RewardsReturn at slot 4.
					model.system.RewardsReturn returnObj = ((global::model.system.RewardsReturn) (_g.@params[4]) );
					string storeTID = global::haxe.lang.Runtime.toString(_g.@params[3]);
					string playerName = global::haxe.lang.Runtime.toString(_g.@params[2]);
					global::model.component.store.StoreComponent store = default(global::model.component.store.StoreComponent);
					// The store is looked up as a singleton component keyed by the TID. An error
					// Result ends the row here, before any group is changed.
					global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>(storeTID, ((object) (null) ), typeof(global::model.component.store.StoreComponent));
					switch (_g1.@index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							return global::model.Result.Error(message);
						}
						
						
						case 1:
						{
							global::model.component.store.StoreComponent store1 = ((global::model.component.store.StoreComponent) (_g1.@params[0]) );
							store = store1;
							break;
						}
						
					}
					
					guildGroup.SetActive(true);
					borrowedGroup.SetActive(false);
					int localeTid = default(int);
					global::model.component.locale.LocaleComponent this1 = default(global::model.component.locale.LocaleComponent);
					// The locale component is cached in Locale.m_template on first use, and every
					// branch repeats this lookup before reading its text ID.
					if (global::ngui.Locale.m_template == null) {
						global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
						switch (_g11.@index) {
							case 0:
							{
								string message1 = global::haxe.lang.Runtime.toString(_g11.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent x = ((global::model.component.locale.LocaleComponent) (_g11.@params[0]) );
								global::ngui.Locale.m_template = x;
								break;
							}
							
						}
						
					}
					
					this1 = global::ngui.Locale.m_template;
					// fromField gets the translated guild-purchase text, playerNameField the raw
					// name, and rewardField the translated store name.
					localeTid = this1.collect_rewards_guild_purchased_by;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "fromField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(localeTid, null);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "playerNameField", typeof(global::UILabel))) ).text = playerName;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "rewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(store.name, null);
					rewardsReturn = returnObj;
					break;
				}
				
				
				case 1:
				{
					// Variant 1 has the player name at slot 2 and the RewardsReturn at slot 3. Its
					// reward label comes from the first returned item rather than from a store.
					model.system.RewardsReturn returnObj1 = ((global::model.system.RewardsReturn) (_g.@params[3]) );
					string playerName1 = global::haxe.lang.Runtime.toString(_g.@params[2]);
					guildGroup.SetActive(true);
					borrowedGroup.SetActive(false);
					int localeTid1 = default(int);
					global::model.component.locale.LocaleComponent this2 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						global::model.Result _g12 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
						switch (_g12.@index) {
							case 0:
							{
								string message2 = global::haxe.lang.Runtime.toString(_g12.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent x1 = ((global::model.component.locale.LocaleComponent) (_g12.@params[0]) );
								global::ngui.Locale.m_template = x1;
								break;
							}
							
						}
						
					}
					
					this2 = global::ngui.Locale.m_template;
					localeTid1 = this2.collect_rewards_guild_purchased_by;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "fromField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(localeTid1, null);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "playerNameField", typeof(global::UILabel))) ).text = playerName1;
					// With no returned items the reward label is cleared, so text from a row bound
					// earlier does not stay on screen.
					if (returnObj1.items.length > 0) {
						global::model.entity.ModelEntity item = ((global::model.system.RewardsReturnItemEntry) (returnObj1.items[0]) ).item;
						global::model.component.item.ItemComponent item1 = default(global::model.component.item.ItemComponent);
						System.Type type = typeof(global::model.component.item.ItemComponent);
						global::model.component.item.ItemComponent def1 = default(global::model.component.item.ItemComponent);
						System.Type key1 = type;
						// The item component comes from the entity's type map when that map has
						// the type, and otherwise through getComponent_.
						if (item.m_componentTypeMap.exists(key1)) {
							def1 = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (item.m_componentTypeMap.get(key1).value) )) );
						}
						 else {
							def1 = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(type)) );
						}
						
						item1 = def1;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "rewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(item1.name, null);
					}
					 else {
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "rewardField", typeof(global::UILabel))) ).text = string.Empty;
					}
					
					rewardsReturn = returnObj1;
					break;
				}
				
				
				case 2:
				{
					// Variant 2 lists the player name, unit TID, unit level and RewardsReturn at
					// slots 0 to 3.
					model.system.RewardsReturn returnObj2 = ((global::model.system.RewardsReturn) (_g.@params[3]) );
					int heroLevel = global::haxe.lang.Runtime.toInt(_g.@params[2]);
					string heroTID = global::haxe.lang.Runtime.toString(_g.@params[1]);
					string playerName2 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					guildGroup.SetActive(false);
					borrowedGroup.SetActive(true);
					int localeTid2 = default(int);
					global::model.component.locale.LocaleComponent this3 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						global::model.Result _g13 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
						switch (_g13.@index) {
							case 0:
							{
								string message3 = global::haxe.lang.Runtime.toString(_g13.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent x2 = ((global::model.component.locale.LocaleComponent) (_g13.@params[0]) );
								global::ngui.Locale.m_template = x2;
								break;
							}
							
						}
						
					}
					
					this3 = global::ngui.Locale.m_template;
					localeTid2 = this3.collect_rewards_borrowed_by;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(borrowedGroup, "fromField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(localeTid2, null);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(borrowedGroup, "playerNameField", typeof(global::UILabel))) ).text = playerName2;
					global::UnityEngine.GameObject unitSlot = default(global::UnityEngine.GameObject);
					// findRequiredObject receives a record naming this method, class and file
					// along with the lookup. If the unit child is missing, the row ends with the
					// returned error.
					global::model.Result _g14 = global::utils.UnityUtils.findRequiredObject(borrowedGroup, "unit", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_applyDataToViewItem", "ngui.CollectRewards", "CollectRewards.hx"}, new int[]{1981972957}, new double[]{143.0}));
					switch (_g14.@index) {
						case 0:
						{
							string message4 = global::haxe.lang.Runtime.toString(_g14.@params[0]);
							return global::model.Result.Error(message4);
						}
						
						
						case 1:
						{
							global::UnityEngine.GameObject obj = ((global::UnityEngine.GameObject) (_g14.@params[0]) );
							unitSlot = obj;
							break;
						}
						
					}
					
					global::ngui.UnitSelectionSlot unitSlot1 = default(global::ngui.UnitSelectionSlot);
					// A new slot is created on the unit object each time the row is filled, using
					// the window's atlas and no button.
					global::model.Result _g15 = global::ngui.UnitSelectionSlot.create(unitSlot, _gthis.m_atlas, global::ngui.UnitSlotButtonType.NoButton);
					switch (_g15.@index) {
						case 0:
						{
							string message5 = global::haxe.lang.Runtime.toString(_g15.@params[0]);
							return global::model.Result.Error(message5);
						}
						
						
						case 1:
						{
							global::ngui.UnitSelectionSlot t = ((global::ngui.UnitSelectionSlot) (_g15.@params[0]) );
							unitSlot1 = t;
							break;
						}
						
					}
					
					unitSlot1.setUnitTID(heroTID);
					// The level feeds both the label and the icon sprite name: level 7 gives the
					// label 7 and the sprite icon_level7.
					unitSlot1.m_levelLabel.text = ((string) (haxe.root.Std.@string(((object) (heroLevel) ))) );
					unitSlot1.m_levelIcon.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((object) (heroLevel) )));
					unitSlot1.showUnitLevel(true);
					rewardsReturn = returnObj2;
					break;
				}
				
				
				// This variant shows the guild sender and takes the reward name from the first
				// returned item, blanking rewardField when there are no items.
				case 3:
				{
					model.system.RewardsReturn returnObj3 = ((global::model.system.RewardsReturn) (_g.@params[3]) );
					string playerName3 = global::haxe.lang.Runtime.toString(_g.@params[2]);
					guildGroup.SetActive(true);
					borrowedGroup.SetActive(false);
					int localeTid3 = default(int);
					global::model.component.locale.LocaleComponent this4 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						global::model.Result _g16 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
						switch (_g16.@index) {
							case 0:
							{
								string message6 = global::haxe.lang.Runtime.toString(_g16.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent x3 = ((global::model.component.locale.LocaleComponent) (_g16.@params[0]) );
								global::ngui.Locale.m_template = x3;
								break;
							}
							
						}
						
					}
					
					this4 = global::ngui.Locale.m_template;
					localeTid3 = this4.collect_rewards_guild_purchased_by;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "fromField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(localeTid3, null);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "playerNameField", typeof(global::UILabel))) ).text = playerName3;
					if (returnObj3.items.length > 0) {
						global::model.entity.ModelEntity item2 = ((global::model.system.RewardsReturnItemEntry) (returnObj3.items[0]) ).item;
						global::model.component.item.ItemComponent item3 = ((global::model.component.item.ItemComponent) (item2.getComponent_<object>(typeof(global::model.component.item.ItemComponent))) );
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "rewardField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(item3.name, null);
					}
					 else {
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(guildGroup, "rewardField", typeof(global::UILabel))) ).text = string.Empty;
					}
					
					rewardsReturn = returnObj3;
					break;
				}
				
				
				case 4:
				{
					// Variant 4 carries only the player name at slot 0 and the unit TID at slot 1,
					// so the level label, icon and showUnitLevel steps are skipped.
					string heroTID1 = global::haxe.lang.Runtime.toString(_g.@params[1]);
					string playerName4 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					guildGroup.SetActive(false);
					borrowedGroup.SetActive(true);
					int localeTid4 = default(int);
					global::model.component.locale.LocaleComponent this5 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null) {
						global::model.Result _g17 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
						switch (_g17.@index) {
							case 0:
							{
								string message7 = global::haxe.lang.Runtime.toString(_g17.@params[0]);
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent x4 = ((global::model.component.locale.LocaleComponent) (_g17.@params[0]) );
								global::ngui.Locale.m_template = x4;
								break;
							}
							
						}
						
					}
					
					this5 = global::ngui.Locale.m_template;
					localeTid4 = this5.collect_rewards_borrowed_by;
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(borrowedGroup, "fromField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(localeTid4, null);
					((global::UILabel) (global::utils.UnityUtils.findComponent<object>(borrowedGroup, "playerNameField", typeof(global::UILabel))) ).text = playerName4;
					global::UnityEngine.GameObject unitSlot2 = default(global::UnityEngine.GameObject);
					global::model.Result _g18 = global::utils.UnityUtils.findRequiredObject(borrowedGroup, "unit", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_applyDataToViewItem", "ngui.CollectRewards", "CollectRewards.hx"}, new int[]{1981972957}, new double[]{155.0}));
					switch (_g18.@index) {
						case 0:
						{
							string message8 = global::haxe.lang.Runtime.toString(_g18.@params[0]);
							return global::model.Result.Error(message8);
						}
						
						
						case 1:
						{
							global::UnityEngine.GameObject obj1 = ((global::UnityEngine.GameObject) (_g18.@params[0]) );
							unitSlot2 = obj1;
							break;
						}
						
					}
					
					global::ngui.UnitSelectionSlot unitSlot3 = default(global::ngui.UnitSelectionSlot);
					global::model.Result _g19 = global::ngui.UnitSelectionSlot.create(unitSlot2, _gthis.m_atlas, global::ngui.UnitSlotButtonType.NoButton);
					switch (_g19.@index) {
						case 0:
						{
							string message9 = global::haxe.lang.Runtime.toString(_g19.@params[0]);
							return global::model.Result.Error(message9);
						}
						
						
						case 1:
						{
							global::ngui.UnitSelectionSlot t1 = ((global::ngui.UnitSelectionSlot) (_g19.@params[0]) );
							unitSlot3 = t1;
							break;
						}
						
					}
					
					unitSlot3.setUnitTID(heroTID1);
					// No RewardsReturn comes with this variant, so a new one is built here for the
					// reward-card step below.
					rewardsReturn = new global::model.system.RewardsReturn(true);
					break;
				}
				
			}
			
			// The reward card is built on the row's reward child with the window's faction and UI
			// domain, a null callback and a true flag.
			global::ngui.RewardCard card = new global::ngui.RewardCard(global::utils.UnityUtils.findGameObject(viewItem, "reward"), _gthis.m_faction, _gthis.getUIDomain(), ((haxe.lang.Function) (null) ), new haxe.lang.Null<bool>(true, true));
			// Only the first returned item is shown. With no items the card object is deactivated,
			// but the card is still tracked.
			if (rewardsReturn.items.length > 0) {
				card.m_cardObj.SetActive(true);
				global::model.Result _g20 = card.setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (rewardsReturn.items[0]) ));
				switch (_g20.@index) {
					case 0:
					{
						string message10 = global::haxe.lang.Runtime.toString(_g20.@params[0]);
						// An error from applying the item ends the row before the card is added to
						// m_visibleCards.
						return global::model.Result.Error(message10);
					}
					
					
					case 1:
					{
						global::model.Nothing s = ((global::model.Nothing) (_g20.@params[0]) );
						global::model.Nothing _g21 = s;
						break;
					}
					
				}
				
			}
			 else {
				card.m_cardObj.SetActive(false);
			}
			
			// The rarity effect and card back are turned off after the entry is applied, on every
			// row whether or not the card is active.
			global::utils.UnityUtils.findGameObject(card.m_cardObj, "fx_cardRarity").SetActive(false);
			global::utils.UnityUtils.findGameObject(card.m_cardObj, "cardBackGroup").SetActive(false);
			// Tracking the card lets onUpdate tick it each frame and lets releaseDataForViewItem
			// dispose it later.
			_gthis.m_visibleCards.push(((global::ngui.RewardCard) (card) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Finds the first tracked card whose m_gameObj is the released view item, disposes it and
		/// removes it from the list; if no card matches, nothing happens.
		/// </summary>
		public virtual  void releaseDataForViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem) {
			int i = 0;
			int l = this.m_visibleCards.length;
			while (i < l) {
				int listIndex = i++;
				global::ngui.RewardCard card = ((global::ngui.RewardCard) (this.m_visibleCards[listIndex]) );
				if (((global::UnityEngine.Object) (card.m_gameObj) ) == ((global::UnityEngine.Object) (viewItem) )) {
					card.dispose();
					this.m_visibleCards.splice(listIndex, 1);
					// Stopping right after the splice matters: the list has shifted and l still
					// holds the old length, so continuing would skip an entry and could index past
					// the end.
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs the base update, then forwards the same delta time to every tracked card in list
		/// order.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			base.onUpdate(deltaTime);
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_visibleCards;
				while (_g < _g1.length) {
					global::ngui.RewardCard card = ((global::ngui.RewardCard) (_g1[_g]) );
					_g++;
					card.onUpdate(deltaTime);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Each case assigns the one member matched by its name's hash. m_faction is stored from a
		/// boxed int, and both arrays are cast from an untyped Array.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1466442937:
				{
					this.m_atlas = ((UIAtlas) (value) );
					return value;
				}
				
				
				case 2095064355:
				{
					this.m_visibleCards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) (((int) (value) )) );
					return value;
				}
				
				
				case 910161170:
				{
					this.m_rewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1679101098:
				{
					this.m_collectButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names resolve to new Closure objects bound to this instance and field names to
		/// their current values; unknown names go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1722973320:
				{
					return new haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 1509164592:
				{
					return new haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
				}
				
				
				case 1637832332:
				{
					return new haxe.lang.Closure(this, "_applyDataToViewItem", 1637832332);
				}
				
				
				case 1648770955:
				{
					return new haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
				}
				
				
				case 76936542:
				{
					return new haxe.lang.Closure(this, "getNumItemsForView", 76936542);
				}
				
				
				case 1629890639:
				{
					return new haxe.lang.Closure(this, "onClickClose", 1629890639);
				}
				
				
				case 159009281:
				{
					return new haxe.lang.Closure(this, "onClickCollect", 159009281);
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 1466442937:
				{
					return this.m_atlas;
				}
				
				
				case 2095064355:
				{
					return this.m_visibleCards;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 910161170:
				{
					return this.m_rewards;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				case 1679101098:
				{
					return this.m_collectButton;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				// These three overrides are called through slowCallField, which finds the method
				// by name at run time instead of through a typed call.
				case 941375108:
				case 2025283365:
				case 1722973320:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1509164592:
				{
					// Void methods break out of the switch, so the call returns null; the others
					// return their result directly.
					this.releaseDataForViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
					break;
				}
				
				
				case 1637832332:
				{
					return this._applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 1648770955:
				{
					this.applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}
				
				
				case 76936542:
				{
					return this.getNumItemsForView(((global::UIScrollView) (dynargs[0]) ));
				}
				
				
				case 1629890639:
				{
					return this.onClickClose();
				}
				
				
				case 159009281:
				{
					return this.onClickCollect();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds the six field names of this class, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_atlas");
			baseArr.push("m_visibleCards");
			baseArr.push("m_faction");
			baseArr.push("m_rewards");
			baseArr.push("m_closeButton");
			baseArr.push("m_collectButton");
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
