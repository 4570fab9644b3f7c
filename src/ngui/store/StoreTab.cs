using System;
using haxe.lang;
using model;
using ngui.guild;
using utils;

namespace ngui.store{
	
	public sealed class StoreTab : UI{
		public StoreTab(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public StoreTab(global::ngui.store.StoreMode storeMode, MetaTabData data) : base(haxe.lang.EmptyObject.EMPTY) {
			global::ngui.store.StoreTab.__hx_ctor_ngui_store_StoreTab(this, storeMode, data);
		}
		
		public static void __hx_ctor_ngui_store_StoreTab(global::ngui.store.StoreTab self, global::ngui.store.StoreMode storeMode, MetaTabData data) {
			// These fields are reset before the base constructor runs. A reused or reflected
			// instance therefore starts with no timer.
			self.m_timeRemaining = 0;
			self.m_timerField = null;
			UI.__hx_ctor_ngui_UI(self);
			{
				// When data is present, storeMode is ignored. mode is taken from data only when
				// its index is 1, using its first parameter. Without either, the store opens on
				// its packs (the nav bar's store tab).
				self.mode = global::ngui.store.StoreMode.Packs;
				if (data != null) {
					int dataIndex = data.index;
					if (dataIndex == 1) {
						global::ngui.store.StoreMode tmp = ((global::ngui.store.StoreMode) (data.@params[0]) );
						self.mode = tmp;
					}
					
				}
				
				else if (storeMode != null) {
					self.mode = storeMode;
				}
				
			}
			{
				// Modes 1 to 3 let a tap outside the panel reach onClickOutside. Mode 0 keeps
				// outside clicks blocked.
				switch (self.mode.index) {
					case 0:
					{
						break;
					}
					
					
					case 1:
					case 2:
					case 3:
					{
						self.setAllowOutsideClicks(true);
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		public new static void loadAtlas(global::utils.ResourceDomain domain, global::model.Faction faction, global::haxe.lang.Function __return) {
			string resource = default(string);
			// Every faction other than Human uses the zombie slot layouts. The choice between full
			// and "_low" assets follows the retina setting.
			if (( faction == global::model.Faction.Human )) {
				bool tmp = default(bool);
				global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
				// The client system singleton is created on first use, so this never reads a null
				// instance.
				if (( global::model.system.ClientSystem.m_instance == null )) {
					global::model.system.ClientSystem tmp1 = new global::model.system.ClientSystem();
					global::model.system.ClientSystem.m_instance = tmp1;
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				tmp = clientSystem.usingRetinaAssets();
				if (tmp) {
					resource = "UI/Layouts/characters/slots_humans";
				}
				else {
					resource = "UI/Layouts/characters/slots_humans_low";
				}
				
			}
			
			else {
				bool tmp2 = default(bool);
				global::model.system.ClientSystem clientSystem1 = default(global::model.system.ClientSystem);
				if (( global::model.system.ClientSystem.m_instance == null )) {
					global::model.system.ClientSystem tmp3 = new global::model.system.ClientSystem();
					global::model.system.ClientSystem.m_instance = tmp3;
				}
				
				clientSystem1 = global::model.system.ClientSystem.m_instance;
				tmp2 = clientSystem1.usingRetinaAssets();
				if (tmp2) {
					resource = "UI/Layouts/characters/slots_zombies";
				}
				else {
					resource = "UI/Layouts/characters/slots_zombies_low";
				}
				
			}
			
			// A one-element array gives the callback a shared slot where it can store the loaded
			// prefab.
			global::UnityEngine.GameObject[] prefab = new global::UnityEngine.GameObject[]{null};
			global::haxe.lang.Function cb = new global::ngui.store.StoreTab_loadAtlas_175__Fun_0(prefab, __return);
			int count = 0;
			// A per-resource count of pending loads is raised before the request is issued. Two
			// loads of the same path therefore leave the count at 2.
			if (domain.m_loadingResources.exists(resource)) {
				count = domain.m_loadingResources.get(resource).value;
			}
			
			int count1 = ( count + 1 );
			domain.m_loadingResources.set(resource, count1);
			domain.getResource_<object>(resource, typeof(global::UnityEngine.GameObject), null, new global::ngui.store.StoreTab_loadAtlas_175__Fun(resource, domain, cb));
		}
		
		
		/// <summary>
		/// Creates an instance without running the constructor body; mode and all other fields
		/// start unset.
		/// </summary>
		public new static object __hx_createEmpty() {
			return new global::ngui.store.StoreTab(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Arguments are read in constructor order: the store mode first, then the tab data.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.store.StoreTab(((global::ngui.store.StoreMode) (arr[0]) ), ((MetaTabData) (arr[1]) ));
		}
		
		
		public global::ngui.store.StoreMode mode;
		
		public UIAtlas slotAtlas;
		
		public global::UnityEngine.GameObject m_summaryGroup;
		
		public global::haxe.root.Array<object> m_storeItems;
		
		public global::ngui.store.StoreFtueState m_state;
		
		public JewelNotification m_packJewel;
		
		public Button m_inventoryButton;
		
		public UILabel m_timerField;
		
		public double m_timeRemaining;
		
		public override string getPrefabName() {
			return "UI/Layouts/layout_Store";
		}
		
		
		/// <summary>
		/// Mode 1 just closes, and the guild modes 2 and 3 close and reopen the guild screen. Mode
		/// 0 reports success and does nothing.
		/// </summary>
		public override global::model.Result onClickOutside() {
			switch (this.mode.index) {
				case 1:
				{
					return this.onClose();
				}
				
				
				case 2:
				case 3:
				{
					return this.onCloseAndOpenGuild();
				}
				
				
				case 0:
				{
					return global::model.Nothing.Success;
				}
				
				
				default:
				{
					return default(global::model.Result);
				}
				
			}
			
		}
		
		
		public override void onLoaded(global::haxe.lang.Function __return) {
			global::ngui.store.StoreTab _gthis = this;
			// Each load starts the first-time-user flow in Default, so no spotlight is carried
			// over.
			this.m_state = global::ngui.store.StoreFtueState.Default;
			global::UnityEngine.Transform summaryTransform = this.gameObject.transform.Find("summaryGroup");
			this.m_summaryGroup = ((global::UnityEngine.Component) (summaryTransform) ).gameObject;
			// The summary group is hidden at load. Nothing in this class shows it again.
			this.m_summaryGroup.SetActive(false);
			global::model.Faction faction = global::model.Faction.Human;
			global::model.Result faction1 = default(global::model.Result);
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem tmp = new global::model.system.PlayerSystem();
				global::model.system.PlayerSystem.m_instance = tmp;
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			faction1 = playerSystem.getFaction();
			{
				// If the faction lookup fails, the caller gets an Error and the slot atlas is
				// never loaded.
				switch (faction1.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(faction1.@params[0]);
						__return.__hx_invoke1_o(0.0, global::model.Result.Error(error));
						break;
					}
					
					
					case 1:
					{
						global::model.Faction value = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(faction1.@params[0])) );
						faction = value;
						// The faction-specific slot atlas is loaded before the callback finishes
						// loading the screen.
						global::ngui.store.StoreTab.loadAtlas(this.getUIDomain(), faction, new global::ngui.store.StoreTab_onLoaded_122__Fun(_gthis, __return));
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		public override void onUpdate(double deltaTime) {
			if (this.m_timerField != null) {
				// deltaTime is in seconds and the remaining time is in milliseconds. The value can
				// go below zero, and formatting is left to DateUtils.
				this.m_timeRemaining -= ( deltaTime * 1000 );
				this.m_timerField.text = global::utils.DateUtils.formatTimeRemaining(this.m_timeRemaining, global::utils.FormatTimeMinuteType.Default, global::utils.FormatTimeSigFigsType.OneOrTwo);
			}
			
		}
		
		
		public global::model.Result updatePacks() {
			int numPacks = 0;
			// The rarity starts at 1, so with no packs owned the lowest rarity effect is still the
			// one shown.
			int packsRarity = 1;
			global::haxe.root.Array<object> inventory = default(global::haxe.root.Array<object>);
			global::model.Result inventory1 = default(global::model.Result);
			global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
			if (( global::model.system.InventorySystem.m_instance == null )) {
				global::model.system.InventorySystem tmp = new global::model.system.InventorySystem();
				global::model.system.InventorySystem.m_instance = tmp;
			}
			
			inventorySystem = global::model.system.InventorySystem.m_instance;
			inventory1 = inventorySystem.getItemsByType(global::model.system.InventoryType.Consumable, default(global::model.system.InventoryOwner));
			{
				switch (inventory1.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(inventory1.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> value = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (inventory1.@params[0]) ))) );
						inventory = value;
						break;
					}
					
					
				}
				
			}
			
			{
				int itemIndex = 0;
				while (itemIndex < inventory.length) {
					global::model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (inventory[itemIndex]) );
					++itemIndex;
					// Only consumables that carry a PackComponent count as packs. Other
					// consumables are ignored.
					if (item.hasComponent(typeof(global::model.component.pack.PackComponent))) {
						int amount = default(int);
						global::model.Result amount1 = default(global::model.Result);
						global::model.system.InventorySystem inventorySystem1 = default(global::model.system.InventorySystem);
						if (( global::model.system.InventorySystem.m_instance == null )) {
							global::model.system.InventorySystem tmp1 = new global::model.system.InventorySystem();
							global::model.system.InventorySystem.m_instance = tmp1;
						}
						
						inventorySystem1 = global::model.system.InventorySystem.m_instance;
						// The owned amount is looked up per template ID and added to the total, so
						// one entry standing for several copies adds all of them.
						amount1 = inventorySystem1.getAmountByTemplateID(item.templateID, default(global::model.system.InventoryOwner));
						{
							switch (amount1.index) {
								case 0:
								{
									string error = global::haxe.lang.Runtime.toString(amount1.@params[0]);
									return global::model.Result.Error(error);
								}
								
								
								case 1:
								{
									int value = global::haxe.lang.Runtime.toInt(amount1.@params[0]);
									amount = value;
									break;
								}
								
								
							}
							
						}
						
						numPacks += amount;
						global::model.component.item.ItemComponent item1 = default(global::model.component.item.ItemComponent);
						global::System.Type itemComponentType = typeof(global::model.component.item.ItemComponent);
						// The component map is checked first as a fast path. getComponent is the
						// fallback when the type is not cached.
						if (item.m_componentTypeMap.exists(itemComponentType)) {
							item1 = ((global::model.component.item.ItemComponent) ((object) (item.m_componentTypeMap.get(itemComponentType).value)) );
						}
						else {
							item1 = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(itemComponentType)) );
						}
						
						// The highest rarity among owned packs wins, whatever the amount of each.
						if (( item1.rarity > packsRarity )) {
							packsRarity = item1.rarity;
						}
						
					}
					
				}
				
			}
			
			global::UnityEngine.GameObject group = global::utils.UnityUtils.findGameObject(this.gameObject, "packStoreGroup/inventoryGroup/fx_packRarityGroup");
			{
				int rarityIndex = 1;
				// Rarities 1 through 7 map to the effects fx_packRarity0 through fx_packRarity6,
				// and only the effect for the highest owned rarity stays active. For example, a
				// highest rarity of 3 activates fx_packRarity2. Effects missing from the prefab
				// are skipped.
				while (rarityIndex < 8) {
					int i = rarityIndex++;
					global::UnityEngine.GameObject rarity = global::utils.UnityUtils.findGameObject(group, global::haxe.lang.Runtime.concat("fx_packRarity", global::haxe.lang.Runtime.toString(( i - 1 ))));
					if (( rarity != null )) {
						rarity.SetActive(( packsRarity == i ));
					}
					
				}
				
			}
			
			// The jewel badge shows the total pack count. Both the badge and the inventory button
			// are off when the count is zero.
			this.m_packJewel.setType(JewelNotificationType.Integer(numPacks));
			this.m_packJewel.setShowing(( numPacks > 0 ));
			this.m_inventoryButton.enable(( numPacks > 0 ));
			return global::model.Nothing.Success;
		}
		
		
		public global::model.Result updateBank() {
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			bool hasGuild = false;
			global::model.Result sessionService1 = sessionService.isGuildLoaded();
			{
				switch (sessionService1.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(sessionService1.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						bool value = global::haxe.lang.Runtime.toBool(sessionService1.@params[0]);
						hasGuild = value;
						break;
					}
					
					
				}
				
			}
			
			// Bank amounts are written only when a guild is loaded and present. Otherwise the
			// labels keep their previous text.
			if (hasGuild) {
				global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
				global::model.Result guild1 = sessionService.getGuild();
				{
					switch (guild1.index) {
						case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(guild1.@params[0]);
							return global::model.Result.Error(error1);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity value1 = ((global::model.entity.ModelEntity) (guild1.@params[0]) );
							guild = value1;
							break;
						}
						
						
					}
					
				}
				
				if (( guild != null )) {
					int amount = default(int);
					global::model.Result amount1 = default(global::model.Result);
					global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
					if (( global::model.system.InventorySystem.m_instance == null )) {
						global::model.system.InventorySystem tmp = new global::model.system.InventorySystem();
						global::model.system.InventorySystem.m_instance = tmp;
					}
					
					inventorySystem = global::model.system.InventorySystem.m_instance;
					amount1 = inventorySystem.getAmountByTemplateID("item_currency_guild", global::model.system.InventoryOwner.Guild);
					{
						switch (amount1.index) {
							case 0:
							{
								string error2 = global::haxe.lang.Runtime.toString(amount1.@params[0]);
								return global::model.Result.Error(error2);
							}
							
							
							case 1:
							{
								int value2 = global::haxe.lang.Runtime.toInt(amount1.@params[0]);
								amount = value2;
								break;
							}
							
							
						}
						
					}
					
					((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "guildGroup/guildBankGroup/currencyField", typeof(UILabel))) ).text = global::haxe.root.Std.@string(((object) (amount) ));
					((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "currency3Group/guildBankGroup/currencyField", typeof(UILabel))) ).text = global::haxe.root.Std.@string(((object) (amount) ));
				}
				
			}
			
			bool earnedLapseReward = false;
			global::model.Result flag = default(global::model.Result);
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem tmp1 = new global::model.system.PlayerSystem();
				global::model.system.PlayerSystem.m_instance = tmp1;
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			// The earnedLapseReward flag is read and cleared here. Showing the store counts as
			// consuming it, and its value is not used otherwise.
			flag = playerSystem.getFlag("earnedLapseReward");
			{
				switch (flag.index) {
					case 0:
					{
						string error3 = global::haxe.lang.Runtime.toString(flag.@params[0]);
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						bool value3 = global::haxe.lang.Runtime.toBool(flag.@params[0]);
						earnedLapseReward = value3;
						break;
					}
					
					
				}
				
			}
			
			if (earnedLapseReward) {
				global::model.Result clearResult = default(global::model.Result);
				global::model.system.PlayerSystem playerSystem1 = default(global::model.system.PlayerSystem);
				if (( global::model.system.PlayerSystem.m_instance == null )) {
					global::model.system.PlayerSystem tmp2 = new global::model.system.PlayerSystem();
					global::model.system.PlayerSystem.m_instance = tmp2;
				}
				
				playerSystem1 = global::model.system.PlayerSystem.m_instance;
				// If clearing the flag fails, the Error is returned and the flag stays set.
				clearResult = playerSystem1.setFlag("earnedLapseReward", false);
				{
					switch (clearResult.index) {
						case 0:
						{
							string error4 = global::haxe.lang.Runtime.toString(clearResult.@params[0]);
							return global::model.Result.Error(error4);
						}
						
						
						case 1:
						{
							global::model.Nothing _ = ((global::model.Nothing) (clearResult.@params[0]) );
							break;
						}
						
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result onEnter() {
			// If the base onEnter fails, its error is passed through and chat stays visible.
			global::model.Result result = base.onEnter();
			{
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			// Chat is hidden for as long as the store is open, and onDestroy shows it again. The
			// two calls must stay paired.
			MetagameHUD.hideChat();
			return global::model.Nothing.Success;
		}
		
		
		public void onLoadStoreItem(UITexture uiTexture, string cardPath) {
			{
				global::utils.ResourceDomain domain = this.getUIDomain();
				string resource = cardPath;
				global::haxe.lang.Function cb = new global::ngui.store.StoreTab_onLoadStoreItem_250__Fun_0(uiTexture, cardPath, this);
				int count = 0;
				if ( domain.m_loadingResources.exists(resource)) {
					count = ((int) (global::haxe.lang.Runtime.toInt(domain.m_loadingResources.get(resource).value)) );
				}
				
				int count1 = ( count + 1 );
				domain.m_loadingResources.set(resource, count1);
				domain.getResource_<object>(resource, typeof(global::UnityEngine.Texture2D), null, new global::ngui.store.StoreTab_onLoadStoreItem_250__Fun(resource, domain, cb));
			}
			
		}
		
		
		public override void onDestroy() {
			MetagameHUD.showChat();
			// Chat is restored before the base teardown runs.
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Only the GameObject is deactivated. State and store items are kept so that
		/// reshowAfterPopup can refresh them.
		/// </summary>
		public void hideDuringPopup() {
			this.gameObject.SetActive(false);
		}
		
		
		public global::model.Result reshowAfterPopup() {
			// The screen is shown again first, then bank, cards and packs are refreshed in that
			// order. The first failure returns early and leaves the later parts stale, with the
			// screen already visible.
			this.gameObject.SetActive(true);
			global::model.Result updateResult = this.updateBank();
			{
				switch (updateResult.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (updateResult.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			global::model.Result updateResult1 = this.updateStoreCards();
			{
				switch (updateResult1.index) {
					case 0:
					{
						string error1 = global::haxe.lang.Runtime.toString(updateResult1.@params[0]);
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::model.Nothing _1 = ((global::model.Nothing) (updateResult1.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			global::model.Result updateResult2 = this.updatePacks();
			{
				switch (updateResult2.index) {
					case 0:
					{
						string error2 = global::haxe.lang.Runtime.toString(updateResult2.@params[0]);
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.Nothing _2 = ((global::model.Nothing) (updateResult2.@params[0]) );
						break;
					}
					
					
				}
				
			}
			
			global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
			if (( global::controller.gamemode.GameModeController.s_instance == null )) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			gameModeController = global::controller.gamemode.GameModeController.s_instance;
			global::controller.gamemode.MetaGameMode mode = ((global::controller.gamemode.MetaGameMode) (gameModeController.getCurrentModeOfType<object>(typeof(global::controller.gamemode.MetaGameMode))) );
			// The metagame HUD is brought forward only when that mode is current. Otherwise the
			// reshow still succeeds.
			if (( mode != null )) {
				mode.hud.bringForward();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::model.Result onClose() {
			PopupManager popupManager = default(PopupManager);
			if (( PopupManager.s_instance == null )) {
				PopupManager tmp = new PopupManager();
				PopupManager.s_instance = tmp;
			}
			
			popupManager = PopupManager.s_instance;
			// Closing removes the top modal, which is expected to be this store.
			popupManager.removeModal();
			return global::model.Nothing.Success;
		}
		
		
		public global::model.Result goToInventory() {
			global::ngui.store.StoreTab _gthis = this;
			// The store is hidden before the inventory modal opens, so the two panels are never
			// visible together.
			this.hideDuringPopup();
			// StoreInventory receives the state from before the reset below, so it still sees the
			// spotlight state that was active.
			global::ngui.store.StoreInventory ui = new global::ngui.store.StoreInventory(this.m_state, new global::ngui.store.StoreTab_goToInventory_295__Fun(_gthis));
			global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			PopupManager popupManager = default(PopupManager);
			if (( PopupManager.s_instance == null )) {
				PopupManager tmp = new PopupManager();
				PopupManager.s_instance = tmp;
			}
			
			popupManager = PopupManager.s_instance;
			popupManager.showModal(ui, default(global::haxe.lang.Null<bool>), onResult);
			bool tmp1 = default(bool);
			// Only state 1, the one that spotlights the inventory button, is reset to Default once
			// the inventory is opened.
			switch (this.m_state.index) {
				case 1:
				{
					tmp1 = true;
					break;
				}
				
				
				default:
				{
					tmp1 = false;
					break;
				}
				
			}
			
			if (tmp1) {
				global::model.Result result = this.setFTUEState(global::ngui.store.StoreFtueState.Default);
				{
					switch (result.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(result.@params[0]);
							return global::model.Result.Error(error);
						}
						
						
						case 1:
						{
							global::model.Nothing _ = ((global::model.Nothing) (result.@params[0]) );
							break;
						}
						
						
					}
					
				}
				
			}
			
			// The funnel tracking event is sent on every open, after any state reset. It is sent
			// client-side only.
			global::model.service.tracking.PacksInventoryFunnelTracker inventoryFunnelTracker = new global::model.service.tracking.PacksInventoryFunnelTracker();
			inventoryFunnelTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
			return global::model.Nothing.Success;
		}
		
		
		public global::model.Result onCloseAndOpenGuild() {
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result sessionService = default(global::model.Result);
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem tmp = new global::model.system.PlayerSystem();
				global::model.system.PlayerSystem.m_instance = tmp;
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			// Failing to get the player returns an Error before any popup is shown.
			sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			{
				switch (sessionService.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(sessionService.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity value = ((global::model.entity.ModelEntity) (sessionService.@params[0]) );
						player = value;
						break;
					}
					
					
				}
				
			}
			
			global::model.component.player.PlayerComponent playerData = default(global::model.component.player.PlayerComponent);
			global::System.Type playerComponentType = typeof(global::model.component.player.PlayerComponent);
			// Uses the same cached-map-then-getComponent lookup as the pack rarity read.
			if (player.m_componentTypeMap.exists(playerComponentType)) {
				playerData = ((global::model.component.player.PlayerComponent) ((object) (player.m_componentTypeMap.get(playerComponentType).value)) );
			}
			else {
				playerData = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(playerComponentType)) );
			}
			
			string guildUid = playerData.guildID;
			// Opens the guild screen for the player's own guild. The store itself is not removed
			// here.
			global::ngui.guild.Guild popup = new global::ngui.guild.Guild(guildUid, new global::haxe.lang.Null<bool>(true, true));
			global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			PopupManager popupManager = default(PopupManager);
			if (( PopupManager.s_instance == null )) {
				PopupManager tmp1 = new PopupManager();
				PopupManager.s_instance = tmp1;
			}
			
			popupManager = PopupManager.s_instance;
			popupManager.showModal(popup, default(global::haxe.lang.Null<bool>), onResult);
			return global::model.Nothing.Success;
		}
		
		
		public global::model.Result setFTUEState(global::ngui.store.StoreFtueState state) {
			// Setting the current state again is a no-op, so a spotlight is never played or hidden
			// twice. States are compared by reference.
			if (( ((object) (state) ) == ((object) (this.m_state) ) )) {
				return global::model.Nothing.Success;
			}
			
			this.m_state = state;
			global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
			if (( global::controller.gamemode.GameModeController.s_instance == null )) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			gameModeController = global::controller.gamemode.GameModeController.s_instance;
			// This relies on MetaGameMode being current; its spotlight manager is used without a
			// null check.
			global::controller.gamemode.MetaGameMode metaGM = ((global::controller.gamemode.MetaGameMode) (gameModeController.getCurrentModeOfType<object>(typeof(global::controller.gamemode.MetaGameMode))) );
			global::ngui.store.StoreFtueState currentState = this.m_state;
			switch (currentState.index) {
				case 0:
				{
					// State 0 hides the inventory spotlight, and state 1 plays it on the inventory
					// button. Other states change only m_state.
					global::model.Result unhighlightResult = metaGM.tipSpotlightManager.hideSpotlight("sptl_first_pack_open_click_inventory");
					{
						switch (unhighlightResult.index) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(unhighlightResult.@params[0]);
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								global::model.Nothing _ = ((global::model.Nothing) (unhighlightResult.@params[0]) );
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
				case 1:
				{
					global::model.Result highlightResult = metaGM.tipSpotlightManager.playSpotlight("sptl_first_pack_open_click_inventory", this.m_inventoryButton.gameObject, null);
					{
						switch (highlightResult.index) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(highlightResult.@params[0]);
								return global::model.Result.Error(error1);
							}
							
							
							case 1:
							{
								global::model.Nothing _1 = ((global::model.Nothing) (highlightResult.@params[0]) );
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public global::model.Result updateStoreCards() {
			global::model.component.store.StoreGroupComponent storeGroup = default(global::model.component.store.StoreGroupComponent);
			global::model.Result storeGroup1 = global::model.entity.ModelEntity.getSingletonComponent<object>("store_group", default(global::haxe.lang.Null<object>), typeof(global::model.component.store.StoreGroupComponent));
			{
				switch (storeGroup1.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(storeGroup1.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.store.StoreGroupComponent value = ((global::model.component.store.StoreGroupComponent) (storeGroup1.@params[0]) );
						storeGroup = value;
						break;
					}
					
					
				}
				
			}
			
			global::model.component.store.PackStoreGroupEntry packStoreEntry = storeGroup.getCurrentPackStoreGroupEntry();
			global::haxe.root.Array<object> storeEntries = default(global::haxe.root.Array<object>);
			switch (this.mode.index) {
				case 0:
				{
					storeEntries = packStoreEntry.storeEntries;
					break;
				}
				
				
				case 1:
				{
					// In currency mode the currency key comes from the mode's parameter, and the
					// entry list is looked up by that key.
					string currency = global::haxe.lang.Runtime.toString(this.mode.@params[0]);
					global::haxe.lang.Null<object> currencyEntries = storeGroup.currencyStoreEntries.get(currency);
					storeEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (currencyEntries.value) ))) );
					break;
				}
				
				
				case 2:
				{
					storeEntries = storeGroup.guildStoreCurrencyEntries;
					break;
				}
				
				
				case 3:
				{
					storeEntries = storeGroup.guildStoreEntries;
					break;
				}
				
				
			}
			
			global::haxe.root.Array<object> featuredEntries = default(global::haxe.root.Array<object>);
			// Only pack mode has featured entries. Every other mode leaves the list null and skips
			// the featured pass.
			switch (this.mode.index) {
				case 0:
				{
					featuredEntries = packStoreEntry.featuredStoreEntries;
					break;
				}
				
				
				default:
				{
					featuredEntries = null;
					break;
				}
				
			}
			
			global::haxe.root.Array<object> items = new global::haxe.root.Array<object>(new object[]{});
			{
				int entryIndex = 0;
				// Entries are kept in their configured order, and entries whose requirements fail
				// are dropped. A failed lookup or check aborts the whole rebuild.
				while (entryIndex < storeEntries.length) {
					string storeEntry = global::haxe.lang.Runtime.toString(storeEntries[entryIndex]);
					entryIndex++;
					global::model.component.store.StoreComponent storeEntryData = default(global::model.component.store.StoreComponent);
					global::model.Result storeEntryData1 = global::model.entity.ModelEntity.getSingletonComponent<object>(storeEntry, default(global::haxe.lang.Null<object>), typeof(global::model.component.store.StoreComponent));
					{
						switch (storeEntryData1.index) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(storeEntryData1.@params[0]);
								return global::model.Result.Error(error1);
							}
							
							
							case 1:
							{
								global::model.component.store.StoreComponent value1 = ((global::model.component.store.StoreComponent) (storeEntryData1.@params[0]) );
								storeEntryData = value1;
								break;
							}
							
							
						}
						
					}
					
					global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
					global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
					if (( global::model.system.RequirementSystem.m_instance == null )) {
						global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
					}
					
					requirementSystem = global::model.system.RequirementSystem.m_instance;
					global::model.Result check1 = requirementSystem.check(storeEntryData.requirements);
					{
						switch (check1.index) {
							case 0:
							{
								string error2 = global::haxe.lang.Runtime.toString(check1.@params[0]);
								return global::model.Result.Error(error2);
							}
							
							
							case 1:
							{
								global::model.system.RequirementCheck value2 = ((global::model.system.RequirementCheck) (check1.@params[0]) );
								check = value2;
								break;
							}
							
							
						}
						
					}
					
					bool pass = false;
					// Only the first check result, index 0, counts as passing. Every other result
					// hides the entry.
					switch (check.index) {
						case 0:
						{
							pass = true;
							break;
						}
						
						
						default:
						{
							pass = false;
							break;
						}
						
					}
					
					if (pass) {
						items.push(storeEntryData.entity);
					}
					
				}
				
			}
			
			global::haxe.root.Array<object> featuredItems = new global::haxe.root.Array<object>(new object[]{});
			if (( featuredEntries != null )) {
				{
					int featuredIndex = 0;
					// Featured entries pass through the same requirement filter as regular
					// entries.
					while (featuredIndex < featuredEntries.length) {
						string featuredEntry = global::haxe.lang.Runtime.toString(featuredEntries[featuredIndex]);
						featuredIndex++;
						global::model.component.store.StoreComponent featuredEntryData = default(global::model.component.store.StoreComponent);
						global::model.Result featuredEntryData1 = global::model.entity.ModelEntity.getSingletonComponent<object>(featuredEntry, default(global::haxe.lang.Null<object>), typeof(global::model.component.store.StoreComponent));
						{
							switch (featuredEntryData1.index) {
								case 0:
								{
									string error3 = global::haxe.lang.Runtime.toString(featuredEntryData1.@params[0]);
									return global::model.Result.Error(error3);
								}
								
								
								case 1:
								{
									global::model.component.store.StoreComponent value3 = ((global::model.component.store.StoreComponent) (featuredEntryData1.@params[0]) );
									featuredEntryData = value3;
									break;
								}
								
								
							}
							
						}
						
						global::model.system.RequirementCheck check2 = default(global::model.system.RequirementCheck);
						global::model.system.RequirementSystem requirementSystem1 = default(global::model.system.RequirementSystem);
						if (( global::model.system.RequirementSystem.m_instance == null )) {
							global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
						}
						
						requirementSystem1 = global::model.system.RequirementSystem.m_instance;
						global::model.Result check3 = requirementSystem1.check(featuredEntryData.requirements);
						{
							switch (check3.index) {
								case 0:
								{
									string error4 = global::haxe.lang.Runtime.toString(check3.@params[0]);
									return global::model.Result.Error(error4);
								}
								
								
								case 1:
								{
									global::model.system.RequirementCheck value4 = ((global::model.system.RequirementCheck) (check3.@params[0]) );
									check2 = value4;
									break;
								}
								
								
							}
							
						}
						
						bool pass1 = false;
						switch (check2.index) {
							case 0:
							{
								pass1 = true;
								break;
							}
							
							
							default:
							{
								pass1 = false;
								break;
							}
							
						}
						
						if (pass1) {
							featuredItems.push(featuredEntryData.entity);
						}
						
					}
					
				}
				
			}
			
			// The timer field is cleared on every rebuild, and only pack mode sets it again
			// further down. onUpdate ticks the countdown only while this field is non-null, so the
			// other modes never show a running timer.
			this.m_timerField = null;
			global::UnityEngine.GameObject currencyGroup3Obj = global::utils.UnityUtils.findGameObject(this.gameObject, "currency3Group");
			global::UnityEngine.GameObject currencyGroup5Obj = global::utils.UnityUtils.findGameObject(this.gameObject, "currency5Group");
			global::UnityEngine.GameObject packGroupObj = global::utils.UnityUtils.findGameObject(this.gameObject, "packStoreGroup");
			global::UnityEngine.GameObject guildGroupObj = global::utils.UnityUtils.findGameObject(this.gameObject, "guildGroup");
			global::UnityEngine.GameObject storeGroup2 = null;
			this.m_storeItems = new global::haxe.root.Array<object>(new object[]{});
			switch (this.mode.index) {
				case 0:
				{
					storeGroup2 = packGroupObj;
					// The order fixes the slot layout: 0 and 1 are the featured pack and bundle, 2
					// and 3 are the regular pack and bundle. The create calls below read these
					// indices.
					global::haxe.root.Array<object> groups = new global::haxe.root.Array<object>(new object[]{null, null, null, null});
					int index = 0;
					groups.__set(index++, global::utils.UnityUtils.findGameObject(storeGroup2, "featureGroup/packGroup"));
					groups.__set(index++, global::utils.UnityUtils.findGameObject(storeGroup2, "featureGroup/bundleGroup"));
					groups.__set(index++, global::utils.UnityUtils.findGameObject(storeGroup2, "packGroup"));
					groups.__set(index++, global::utils.UnityUtils.findGameObject(storeGroup2, "bundleGroup"));
					global::ngui.store.PackStoreFeaturedItem featuredFeaturedItem = default(global::ngui.store.PackStoreFeaturedItem);
					// Featured slots take featuredItems[0] and [1], and regular slots take
					// items[0] and [1]. The trailing numbers 1 to 4 are passed to each item as its
					// slot position.
					global::model.Result featuredFeaturedItem1 = global::ngui.store.PackStoreFeaturedItem.create(((global::UnityEngine.GameObject) (groups.__get(0)) ), ((global::model.entity.ModelEntity) (featuredItems.__get(0)) ), 1, new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831), this);
					{
						switch (featuredFeaturedItem1.index) {
							case 0:
							{
								string error5 = global::haxe.lang.Runtime.toString(featuredFeaturedItem1.@params[0]);
								return global::model.Result.Error(error5);
							}
							
							
							case 1:
							{
								global::ngui.store.PackStoreFeaturedItem value5 = ((global::ngui.store.PackStoreFeaturedItem) (featuredFeaturedItem1.@params[0]) );
								featuredFeaturedItem = value5;
								break;
							}
							
							
						}
						
					}
					
					// m_storeItems is rebuilt from empty on each call, so it holds only the items
					// created in this pass.
					this.m_storeItems.push(featuredFeaturedItem);
					global::ngui.store.PackStoreFeaturedItem featuredBundleItem = default(global::ngui.store.PackStoreFeaturedItem);
					global::model.Result featuredBundleItem1 = global::ngui.store.PackStoreFeaturedItem.create(((global::UnityEngine.GameObject) (groups.__get(1)) ), ((global::model.entity.ModelEntity) (featuredItems.__get(1)) ), 2, new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831), this);
					{
						switch (featuredBundleItem1.index) {
							case 0:
							{
								string error6 = global::haxe.lang.Runtime.toString(featuredBundleItem1.@params[0]);
								return global::model.Result.Error(error6);
							}
							
							
							case 1:
							{
								global::ngui.store.PackStoreFeaturedItem value6 = ((global::ngui.store.PackStoreFeaturedItem) (featuredBundleItem1.@params[0]) );
								featuredBundleItem = value6;
								break;
							}
							
							
						}
						
					}
					
					this.m_storeItems.push(featuredBundleItem);
					global::ngui.store.PackStoreNonfeaturedItem packItem = default(global::ngui.store.PackStoreNonfeaturedItem);
					global::model.Result packItem1 = global::ngui.store.PackStoreNonfeaturedItem.create(((global::UnityEngine.GameObject) (groups.__get(2)) ), ((global::model.entity.ModelEntity) (items.__get(0)) ), 3, new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831), this);
					{
						switch (packItem1.index) {
							case 0:
							{
								string error7 = global::haxe.lang.Runtime.toString(packItem1.@params[0]);
								return global::model.Result.Error(error7);
							}
							
							
							case 1:
							{
								global::ngui.store.PackStoreNonfeaturedItem value7 = ((global::ngui.store.PackStoreNonfeaturedItem) (packItem1.@params[0]) );
								packItem = value7;
								break;
							}
							
							
						}
						
					}
					
					this.m_storeItems.push(packItem);
					global::ngui.store.PackStoreNonfeaturedItem bundleItem = default(global::ngui.store.PackStoreNonfeaturedItem);
					global::model.Result bundleItem1 = global::ngui.store.PackStoreNonfeaturedItem.create(((global::UnityEngine.GameObject) (groups.__get(3)) ), ((global::model.entity.ModelEntity) (items.__get(1)) ), 4, new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831), this);
					{
						switch (bundleItem1.index) {
							case 0:
							{
								string error8 = global::haxe.lang.Runtime.toString(bundleItem1.@params[0]);
								return global::model.Result.Error(error8);
							}
							
							
							case 1:
							{
								global::ngui.store.PackStoreNonfeaturedItem value8 = ((global::ngui.store.PackStoreNonfeaturedItem) (bundleItem1.@params[0]) );
								bundleItem = value8;
								break;
							}
							
							
						}
						
					}
					
					this.m_storeItems.push(bundleItem);
					int remainingTimeText = 0;
					global::model.component.locale.LocaleComponent template = default(global::model.component.locale.LocaleComponent);
					// The locale template is loaded lazily and kept in a shared static. If the
					// lookup fails, the error is dropped and the template stays null.
					if (( Locale.m_template == null )) {
						global::model.Result template1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<object>), typeof(global::model.component.locale.LocaleComponent));
						{
							switch (template1.index) {
								case 0:
								{
									string error9 = global::haxe.lang.Runtime.toString(template1.@params[0]);
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent value9 = ((global::model.component.locale.LocaleComponent) (template1.@params[0]) );
									Locale.m_template = value9;
									break;
								}
								
								
							}
							
						}
						
					}
					
					template = Locale.m_template;
					remainingTimeText = template.store_pack_time_left;
					((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "packStoreGroup/featureGroup/dealField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(remainingTimeText, null);
					global::haxe.root.Date endAsDate = packStoreEntry.m_endAsDate;
					// The end date string is parsed once and then cached on the entry. Later
					// rebuilds reuse the parsed Date.
					if (packStoreEntry.m_endAsDate == null) {
						endAsDate = global::haxe.root.Date.fromString(packStoreEntry.endDate);
						packStoreEntry.m_endAsDate = endAsDate;
					}
					global::haxe.root.Date endDate = endAsDate;
					double endTime = global::utils.DateUtils.getUTCTime(endDate);
					double curTime = global::utils.DateUtils.now();
					// The countdown is kept in milliseconds, because onUpdate subtracts deltaTime
					// * 1000 each frame. For example, an end time 90,000 ms after now starts the
					// label at 90,000, and a 0.016 s frame takes 16 off it.
					this.m_timeRemaining = ( endTime - curTime );
					this.m_timerField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "packStoreGroup/featureGroup/timerField", typeof(UILabel))) );
					break;
				}
				
				
				case 1:
				case 2:
				{
					global::haxe.root.Array<object> currencies = new global::haxe.root.Array<object>(new object[]{});
					// Exactly three entries use the fixed three-slot layout. Any other count
					// builds a horizontal list sized to items.length inside the five-slot group.
					if (( items.length == 3 )) {
						storeGroup2 = currencyGroup3Obj;
						currencies.push(global::utils.UnityUtils.findGameObject(storeGroup2, "currency1"));
						currencies.push(global::utils.UnityUtils.findGameObject(storeGroup2, "currency2"));
						currencies.push(global::utils.UnityUtils.findGameObject(storeGroup2, "currency3"));
						bool isGuildCurrency = false;
						switch (this.mode.index) {
							case 2:
							{
								isGuildCurrency = true;
								break;
							}
							
							
							default:
							{
								isGuildCurrency = false;
								break;
							}
							
						}
						
						// Only the guild currency mode shows the bank panel inside the three-slot
						// layout. updateBank writes the amount into this panel's label.
						if (isGuildCurrency) {
							global::utils.UnityUtils.findGameObject(storeGroup2, "guildBankGroup").SetActive(true);
						}
						
					}
					
					else {
						storeGroup2 = currencyGroup5Obj;
						currencies = UIUtils.setupList(storeGroup2, "list", "btn_storeCurrency", items.length, UIListMovement.Horizontal, default(global::haxe.lang.Null<bool>));
					}
					
					{
						int currencyIndex = 0;
						// The loop runs over the UI slots, not over the entries. Each slot i takes
						// items[i], so the three-slot layout relies on items having at least three
						// entries.
						int currencyCount = currencies.length;
						while (currencyIndex < currencyCount) {
							int i1 = currencyIndex++;
							global::ngui.store.CurrencyStoreItem itemNGUI = default(global::ngui.store.CurrencyStoreItem);
							global::model.Result itemNGUI1 = global::ngui.store.CurrencyStoreItem.create(((global::UnityEngine.GameObject) (currencies.__get(i1)) ), ((global::model.entity.ModelEntity) (items.__get(i1)) ), new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831), this);
							{
								switch (itemNGUI1.index) {
									case 0:
									{
										string error10 = global::haxe.lang.Runtime.toString(itemNGUI1.@params[0]);
										return global::model.Result.Error(error10);
									}
									
									
									case 1:
									{
										global::ngui.store.CurrencyStoreItem value10 = ((global::ngui.store.CurrencyStoreItem) (itemNGUI1.@params[0]) );
										itemNGUI = value10;
										break;
									}
									
									
								}
								
							}
							
							this.m_storeItems.push(itemNGUI);
						}
						
					}
					
					break;
				}
				
				
				case 3:
				{
					global::haxe.root.Array<object> guildItems = new global::haxe.root.Array<object>(new object[]{});
					storeGroup2 = guildGroupObj;
					// The guild item list is sized to the filtered entry count, so each slot has a
					// matching entry.
					guildItems = UIUtils.setupList(storeGroup2, "list", "btn_storeCurrency", items.length, UIListMovement.Horizontal, default(global::haxe.lang.Null<bool>));
					{
						int guildIndex = 0;
						int guildCount = guildItems.length;
						while (guildIndex < guildCount) {
							int i2 = guildIndex++;
							global::ngui.store.GuildStoreItem itemNGUI1 = default(global::ngui.store.GuildStoreItem);
							global::model.Result itemNGUI2 = global::ngui.store.GuildStoreItem.create(((global::UnityEngine.GameObject) (guildItems.__get(i2)) ), ((global::model.entity.ModelEntity) (items.__get(i2)) ), new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831), this);
							{
								switch (itemNGUI2.index) {
									case 0:
									{
										string error11 = global::haxe.lang.Runtime.toString(itemNGUI2.@params[0]);
										return global::model.Result.Error(error11);
									}
									
									
									case 1:
									{
										global::ngui.store.GuildStoreItem value11 = ((global::ngui.store.GuildStoreItem) (itemNGUI2.@params[0]) );
										itemNGUI1 = value11;
										break;
									}
									
									
								}
								
							}
							
							this.m_storeItems.push(itemNGUI1);
						}
						
					}
					
					break;
				}
				
				
			}
			
			// Exactly one layout group stays active: the one chosen for the current mode. If no
			// case above picks a group, storeGroup2 stays null and all four groups are hidden.
			currencyGroup3Obj.SetActive(( storeGroup2 == currencyGroup3Obj ));
			currencyGroup5Obj.SetActive(( storeGroup2 == currencyGroup5Obj ));
			packGroupObj.SetActive(( storeGroup2 == packGroupObj ));
			guildGroupObj.SetActive(( storeGroup2 == guildGroupObj ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Float assignment through the reflection path. Only m_timeRemaining is handled here, and
		/// every other name goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1507550871:
				{
					this.m_timeRemaining = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter keyed by the field hash. Each field this class declares must appear
		/// here and in __hx_getField.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1507550871:
				{
					this.m_timeRemaining = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1655731335:
				{
					this.m_timerField = ((UILabel) (value) );
					return value;
				}
				
				
				case 741070492:
				{
					this.m_inventoryButton = ((Button) (value) );
					return value;
				}
				
				
				case 1808923544:
				{
					this.m_packJewel = ((JewelNotification) (value) );
					return value;
				}
				
				
				case 882265471:
				{
					this.m_state = ((global::ngui.store.StoreFtueState) (value) );
					return value;
				}
				
				
				case 1352061489:
				{
					this.m_storeItems = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 610009227:
				{
					this.m_summaryGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 117007981:
				{
					this.slotAtlas = ((UIAtlas) (value) );
					return value;
				}
				
				
				case 1214305123:
				{
					this.mode = ((global::ngui.store.StoreMode) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods come back as closures bound to this instance, and fields come back as their
		/// current values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1217033323:
				{
					return new global::haxe.lang.Closure(this, "updateStoreCards", 1217033323);
				}
				
				
				case 1904624177:
				{
					return new global::haxe.lang.Closure(this, "setFTUEState", 1904624177);
				}
				
				
				case 1456326507:
				{
					return new global::haxe.lang.Closure(this, "onCloseAndOpenGuild", 1456326507);
				}
				
				
				case 641828953:
				{
					return new global::haxe.lang.Closure(this, "goToInventory", 641828953);
				}
				
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 1317641408:
				{
					return new global::haxe.lang.Closure(this, "reshowAfterPopup", 1317641408);
				}
				
				
				case 2014568713:
				{
					return new global::haxe.lang.Closure(this, "hideDuringPopup", 2014568713);
				}
				
				
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 734478831:
				{
					return new global::haxe.lang.Closure(this, "onLoadStoreItem", 734478831);
				}
				
				
				case 113511289:
				{
					return new global::haxe.lang.Closure(this, "onEnter", 113511289);
				}
				
				
				case 2043006565:
				{
					return new global::haxe.lang.Closure(this, "updateBank", 2043006565);
				}
				
				
				case 585273521:
				{
					return new global::haxe.lang.Closure(this, "updatePacks", 585273521);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 1507550871:
				{
					return this.m_timeRemaining;
				}
				
				
				case 1655731335:
				{
					return this.m_timerField;
				}
				
				
				case 741070492:
				{
					return this.m_inventoryButton;
				}
				
				
				case 1808923544:
				{
					return this.m_packJewel;
				}
				
				
				case 882265471:
				{
					return this.m_state;
				}
				
				
				case 1352061489:
				{
					return this.m_storeItems;
				}
				
				
				case 610009227:
				{
					return this.m_summaryGroup;
				}
				
				
				case 117007981:
				{
					return this.slotAtlas;
				}
				
				
				case 1214305123:
				{
					return this.mode;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1507550871:
				{
					return this.m_timeRemaining;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				// Overridden lifecycle methods go through the dynamic slow call, so the base
				// dispatch does not shadow these overrides.
				case 113511289:
				case 941375108:
				case 1722973320:
				case 2025283365:
				case 2083579291:
				case 41431420:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 585273521:
				{
					return this.updatePacks();
				}
				
				
				case 1904624177:
				{
					global::ngui.store.StoreFtueState state = ((global::ngui.store.StoreFtueState) (dynargs[0]) );
					return this.setFTUEState(state);
				}
				
				
				case 2043006565:
				{
					return this.updateBank();
				}
				
				
				case 734478831:
				{
					UITexture uiTexture = ((UITexture) (dynargs[0]) );
					string cardPath = global::haxe.lang.Runtime.toString(dynargs[1]);
					this.onLoadStoreItem(uiTexture, cardPath);
					break;
				}
				
				
				case 1217033323:
				{
					return this.updateStoreCards();
				}
				
				
				case 1456326507:
				{
					return this.onCloseAndOpenGuild();
				}
				
				
				case 641828953:
				{
					return this.goToInventory();
				}
				
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				case 1317641408:
				{
					return this.reshowAfterPopup();
				}
				
				
				case 2014568713:
				{
					this.hideDuringPopup();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Void methods such as onLoadStoreItem and hideDuringPopup break out to this null
			// return.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's fields ahead of the base fields. The list must stay in step with the
		/// get and set tables.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_timeRemaining");
			baseArr.push("m_timerField");
			baseArr.push("m_inventoryButton");
			baseArr.push("m_packJewel");
			baseArr.push("m_state");
			baseArr.push("m_storeItems");
			baseArr.push("m_summaryGroup");
			baseArr.push("slotAtlas");
			baseArr.push("mode");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
