/*
 * These function objects carry out the asynchronous steps of an UpgradeFull popup, each holding
 * the popup as _g and changing its fields directly. The onLoaded step finds the child widgets and
 * sets their fixed labels. The show step then fills them from the unit in the chosen upgrade slot
 * and either marks the upgrade complete or starts the timer display. Later steps finish the close
 * animation and run the finish-now flow: send a purchase request, wait for that unit's signal,
 * then complete. Each step reads model.Result values: index 0 carries an error reason in
 * params[0], which is passed on to __return as Result.Error, and index 1 carries the success
 * value.
 */
namespace ngui.upgrade {
	using System;
	using global::haxe.lang;

	/// <summary>
	/// Runs once the popup's content has loaded. It takes the load Result as its single argument
	/// and reports its own outcome through __return.
	/// </summary>
	public class UpgradeFull_onLoaded_84__Fun : global::haxe.lang.Function {
		public UpgradeFull_onLoaded_84__Fun(global::ngui.upgrade.UpgradeFull _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The popup whose widget fields this step fills in.
		/// </summary>
		public global::ngui.upgrade.UpgradeFull _g;
		
		/// <summary>
		/// The continuation that receives this step's outcome: an Error with a reason, or
		/// Nothing.Success.
		/// </summary>
		public global::haxe.lang.Function __return;
		
		
		/// <summary>
		/// Caches the locale singleton in Locale.m_template. While the cache is null, each call
		/// looks it up again, and it is stored only when the lookup returns index 1. A failed
		/// lookup therefore leaves null in the cache and returns null.
		/// </summary>
		internal static global::model.component.locale.LocaleComponent getLocale() {
			unchecked {
				if (global::ngui.Locale.m_template == null) {
					global::model.Result singletonResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					if (singletonResult.index == 1) {
						global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (singletonResult.@params[0]) );
					}
				}
				
				return global::ngui.Locale.m_template;
			}
		}
		
		
		/// <summary>
		/// The one argument arrives in __fn_dyn1. If that is Runtime.undefined, the code uses the
		/// boxed __fn_float1 instead.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result loadResult = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
				// An error is passed on and the step stops. Success falls through to the widget
				// setup. Any other index returns without ever calling __return.
				switch (loadResult.index) {
					case 0:
					{
						string reason = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(reason));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				// Every path is relative to the popup's own GameObject, so it must match the child
				// hierarchy of that object exactly.
				this._g.m_unitNameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "upgradeGroup/unitNameGroup/unitNameField", typeof(global::UILabel))) );
				this._g.m_unitLevelField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "upgradeGroup/unitNameGroup/unitLevelField", typeof(global::UILabel))) );
				this._g.m_unitLevelIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "upgradeGroup/unitNameGroup/unitLevelIcon", typeof(global::UISprite))) );
				// The array starts empty. Assigning index i extends it, so after the loop it holds
				// eight entries: index 0 is "upgradeGroup/stat1" and index 7 is
				// "upgradeGroup/stat8".
				this._g.m_stats = new global::haxe.root.Array<object>(new object[0]);
				for (int statIndex = 0; statIndex < 8; statIndex++) {
					this._g.m_stats[statIndex] = global::utils.UnityUtils.findGameObject(this._g.gameObject, "upgradeGroup/stat" + global::haxe.lang.Runtime.toString(statIndex + 1));
				}
				
				// The fixed labels are translated once, here. Text that depends on the unit is set
				// later by the show step.
				int statsTitleKey = getLocale().unit_detail_button_stats;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "upgradeGroup/statsTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(statsTitleKey, null);
				// Clicks on both buttons go through the popup's checkIfAnimating method, which the
				// Closure binds by name and hash. The slot button starts disabled.
				this._g.m_finishNowButton = new global::ngui.Button(this._g.gameObject, "btnFinishNow", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._g, "checkIfAnimating", 449720985)) ), null);
				this._g.m_slotButton = new global::ngui.Button(this._g.gameObject, "slotButton", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._g, "checkIfAnimating", 449720985)) ), null);
				this._g.m_slotButton.enable(false);
				this._g.m_timerGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "timerGroup");
				// The timer label and the time-required label are found under timerGroup, not
				// under the popup's root.
				this._g.m_timerField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_timerGroup, "timerField", typeof(global::UILabel))) );
				int timeRequiredKey = getLocale().upgrade_time_remaining;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_timerGroup, "timeRequiredField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(timeRequiredKey, null);
				this._g.m_perkGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "perkGroup");
				int perksTitleKey = getLocale().upgrade_tab_perk;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_perkGroup, "perksTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(perksTitleKey, null);
				this._g.m_tapToSkip = global::utils.UnityUtils.findGameObject(this._g.gameObject, "tapToSkip");
				int tapToSkipKey = getLocale().upgrade_tab_tap_to_skip;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.gameObject, "tapToSkip", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tapToSkipKey, null);
				// The back button calls onBackButtonClicked, uses a negative UI sound and takes
				// its label from the locale key upgrade_back.
				this._g.m_backButton = new global::ngui.Button(this._g.gameObject, "btnCancel", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._g, "onBackButtonClicked", 804541455)) ), null);
				this._g.m_backButton.soundEvent = "sound_ui_negative";
				global::model.component.locale.LocaleComponent backLocale = getLocale();
				this._g.m_backButton.setLabel(backLocale.upgrade_back, null);
				// PlayerSystem is a lazily created singleton. The first access here builds it if
				// nothing has done so yet.
				global::model.system.PlayerSystem playerSys = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSys = global::model.system.PlayerSystem.m_instance;
				global::model.Result factionResult = playerSys.getFaction();
				// This switch has no default branch, so an index other than 0 or 1 leaves __return
				// uncalled.
				switch (factionResult.index) {
					case 0:
					{
						string reason1 = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(reason1));
						break;
					}
					
					
					case 1:
					{
						// The faction comes back as a boxed int and is cast to the Faction enum
						// before being stored on the popup.
						this._g.m_faction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
						this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
						break;
					}
					
				}
				
				return null;
			}
		}
	}
	
	
	/// <summary>
	/// Fills the popup for one upgrade slot after the show Result arrives. It uses the callbacks
	/// and slot index captured when the step was created.
	/// </summary>
	public class UpgradeFull_show_122__Fun : global::haxe.lang.Function {
		public UpgradeFull_show_122__Fun(global::haxe.lang.Function upgradeCallback, int slotIndex, global::haxe.lang.Function closeCallback, global::ngui.upgrade.UpgradeFull _g, global::haxe.lang.Function __return) : base(1, 0) {
			this.upgradeCallback = upgradeCallback;
			this.slotIndex = slotIndex;
			this.closeCallback = closeCallback;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public global::haxe.lang.Function upgradeCallback;
		
		public int slotIndex;
		
		public global::haxe.lang.Function closeCallback;
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		public global::haxe.lang.Function __return;
		
		
		/// <summary>
		/// The steps run in order and each forwards an error to __return and stops. They are:
		/// player, slot unit, unit components, labels, stats, perks, slot widget, level-up stats,
		/// then the finished/unfinished branch. Only the finishShow path reports success.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result showResult = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
				switch (showResult.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(showResult.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				// These fields are stored before any lookup that could fail, so they stay set on
				// the popup even when a later step reports an error.
				this._g.m_slotIndex = this.slotIndex;
				this._g.m_closeCallback = this.closeCallback;
				this._g.m_upgradeCallback = this.upgradeCallback;
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				// The player entity comes from the ISessionService registered in ServiceLocator.
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (playerResult.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(playerResult.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
				global::model.component.player.PlayerComponent player = default(global::model.component.player.PlayerComponent);
				global::System.Type t = typeof(global::model.component.player.PlayerComponent);
				// Each component is first read from the entity's type map and only fetched through
				// getComponent_ when the map has no entry for that type.
				if (entity.m_componentTypeMap.exists(t)) {
					player = ((global::model.component.player.PlayerComponent) (((object) (entity.m_componentTypeMap.@get(t).value) )) );
				}
				else {
					player = ((global::model.component.player.PlayerComponent) (entity.getComponent_<object>(t)) );
				}
				
				// upgradingUnits is indexed by slot. A null entry means the slot is empty and
				// produces an error such as "No unit in slot 2".
				string unitID = global::haxe.lang.Runtime.toString(player.upgradingUnits[this.slotIndex]);
				if (unitID == null) {
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error("No unit in slot " + global::haxe.lang.Runtime.toString(this.slotIndex)));
					return null;
				}
				
				global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
				if (global::model.system.InventorySystem.m_instance == null) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				inventorySystem = global::model.system.InventorySystem.m_instance;
				// The slot only stores an instance ID, and the inventory turns it into the unit
				// entity.
				global::model.Result unitResult = inventorySystem.getItemByInstanceID(unitID, null);
				switch (unitResult.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(unitResult.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				this._g.m_unit = ((global::model.entity.ModelEntity) (unitResult.@params[0]) );
				global::model.component.item.ItemComponent item = default(global::model.component.item.ItemComponent);
				global::model.entity.ModelEntity unit = this._g.m_unit;
				global::System.Type t1 = typeof(global::model.component.item.ItemComponent);
				if (unit.m_componentTypeMap.exists(t1)) {
					item = ((global::model.component.item.ItemComponent) (((object) (unit.m_componentTypeMap.@get(t1).value) )) );
				}
				else {
					item = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(t1)) );
				}
				
				global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				global::model.entity.ModelEntity unit1 = this._g.m_unit;
				global::System.Type t2 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
				if (unit1.m_componentTypeMap.exists(t2)) {
					advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (unit1.m_componentTypeMap.@get(t2).value) )) );
				}
				else {
					advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit1.getComponent_<object>(t2)) );
				}
				
				// The unit name is a locale key translated through LocaleUtils, while the level is
				// shown as a plain number.
				this._g.m_unitNameField.text = global::utils.LocaleUtils.translate(item.name, null);
				this._g.m_unitLevelField.text = global::haxe.root.Std.@string(advancementComponent.getLevel());
				int level = advancementComponent.getLevel();
				// The level picks the sprite by name. For example, level 3 gives "icon_level3", so
				// a sprite must exist for every level a unit can reach.
				string prefix = "icon_level" + global::haxe.lang.Runtime.toString(level);
				this._g.m_unitLevelIcon.spriteName = prefix;
				// The parent fills the eight stat objects collected in onLoaded with this unit's
				// values.
				global::model.Result result = this._g.parent.setupStats(this._g.m_unit, this._g.m_stats);
				switch (result.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				// Perks are shown only for units whose item is not bound. The perk list is still
				// updated even when the group is hidden.
				this._g.m_perkGroup.SetActive(!item.bound);
				global::ngui.unit.UnitPerkList unitPerkList = new global::ngui.unit.UnitPerkList(this._g.m_perkGroup, default(global::haxe.lang.Null<bool>));
				global::model.Result result1 = unitPerkList.update(this._g.m_unit);
				switch (result1.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result1.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				// The parent builds the slot widget on the "upgradeSlot" child for this slot index
				// and returns it as an UpgradeSlot in params[0].
				global::model.Result result2 = this._g.parent.setupPopupWidget(global::utils.UnityUtils.findGameObject(this._g.gameObject, "upgradeSlot"), this._g.m_slotIndex);
				switch (result2.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result2.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				this._g.m_slotWidget = ((global::ngui.upgrade.UpgradeSlot) (result2.@params[0]) );
				// The widget's button is disabled, so inside this popup the slot only displays
				// information.
				this._g.m_slotWidget.button.enable(false);
				global::model.Result result3 = this._g.m_slotWidget.setLevelUpStats(this._g.m_unit, 8);
				switch (result3.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result3.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				// The isUpgradeFinished value is read as a boolean from params[0] and chooses
				// between the completed branch and the in-progress branch.
				global::model.Result result4 = advancementComponent.isUpgradeFinished();
				switch (result4.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result4.@params[0])));
						return null;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
				bool upgradeDone = global::haxe.lang.Runtime.toBool(result4.@params[0]);
				// On the completed path, finishShow runs only after setUpgradeComplete succeeds.
				// This switch has no default branch, so another index leaves __return uncalled.
				if (upgradeDone) {
					global::model.Result result6 = this._g.setUpgradeComplete();
					switch (result6.index) {
						case 0:
						{
							this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result6.@params[0])));
							break;
						}
						
						
						case 1:
						{
							this.finishShow();
							break;
						}
						
					}
					
				}
				else {
					// An unfinished upgrade refreshes the finish-now cost, sets m_upgrading and
					// shows the remaining time before finishing the show.
					global::model.Result result12 = this._g.refreshCost();
					switch (result12.index) {
						case 0:
						{
							this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result12.@params[0])));
							return null;
						}
						
						
						case 1:
						{
							break;
						}
						
						
						default:
						{
							return null;
						}
						
					}
					
					this._g.m_upgrading = true;
					global::model.Result result13 = advancementComponent.getUpgradeTimeLeft();
					switch (result13.index) {
						case 0:
						{
							this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result13.@params[0])));
							break;
						}
						
						
						case 1:
						{
							double timeLeft = global::haxe.lang.Runtime.toDouble(result13.@params[0]);
							// The time left is a double passed straight to
							// DateUtils.formatTimeRemaining, with default values for its other
							// arguments.
							this._g.m_timerField.text = global::utils.DateUtils.formatTimeRemaining(timeLeft, null, null);
							this.finishShow();
							break;
						}
						
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Shared tail of both show branches. It sets up the currency display and records the slot
		/// as shown, then reports success or, when m_showTutorial is set, plays the perk spotlight
		/// first.
		/// </summary>
		private void finishShow() {
			unchecked {
				this._g.parent.setupCurrency(global::utils.UnityUtils.findGameObject(this._g.gameObject, "currencyDisplay"));
				this._g.parent.setPopupSlotShown(this._g.m_slotIndex);
				// Without the tutorial, success is reported at once and the faction lookup is
				// skipped.
				if (!this._g.m_showTutorial) {
					this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
					return;
				}
				
				global::model.system.PlayerSystem playerSys = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSys = global::model.system.PlayerSystem.m_instance;
				global::model.Result result7 = playerSys.getFaction();
				switch (result7.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result7.@params[0])));
						return;
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
						return;
					}
					
				}
				
				global::model.Faction faction = ((global::model.Faction) (((int) (result7.@params[0]) )) );
				int tipText = default(int);
				// Human players get the upgrade_tab_ftue_select_unit_h key and every other faction
				// gets the _z key. The chosen key in tipText is not passed to the spotlight call
				// below.
				if (faction == global::model.Faction.Human) {
					tipText = global::ngui.upgrade.UpgradeFull_onLoaded_84__Fun.getLocale().upgrade_tab_ftue_select_unit_h;
				}
				else {
					tipText = global::ngui.upgrade.UpgradeFull_onLoaded_84__Fun.getLocale().upgrade_tab_ftue_select_unit_z;
				}
				
				global::System.Type value = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController instance = default(global::controller.gamemode.GameModeController);
				if (global::controller.gamemode.GameModeController.s_instance == null) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				instance = global::controller.gamemode.GameModeController.s_instance;
				// The spotlight manager belongs to the current MetaGameMode. It plays
				// "sptl_perk_explanation" anchored on the perk group, and its Result decides the
				// final outcome of show.
				global::controller.gamemode.MetaGameMode metaMode = ((global::controller.gamemode.MetaGameMode) (instance.getCurrentModeOfType<object>(value)) );
				global::model.Result result10 = metaMode.tipSpotlightManager.playSpotlight("sptl_perk_explanation", this._g.m_perkGroup, null);
				switch (result10.index) {
					case 0:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result10.@params[0])));
						break;
					}
					
					
					case 1:
					{
						this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
						break;
					}
					
				}
			}
		}
	}
	
	
	/// <summary>
	/// Runs when the close animation ends. It removes the popup and calls the close callback only
	/// if the popup still exists.
	/// </summary>
	public class UpgradeFull_startCloseAnimation_187__Fun : global::haxe.lang.Function {
		public UpgradeFull_startCloseAnimation_187__Fun(global::ngui.upgrade.UpgradeFull _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				// UnityEngine.Object's overloaded != makes a destroyed GameObject compare equal to
				// null. Together with m_destroyed, this skips removing a popup that is already
				// gone.
				if (!this._g.m_destroyed && ((global::UnityEngine.Object) (this._g.gameObject) ) != null) {
					global::ngui.PopupManager instance = default(global::ngui.PopupManager);
					if (global::ngui.PopupManager.s_instance == null) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					instance = global::ngui.PopupManager.s_instance;
					instance.@remove(this._g);
					this._g.m_closeCallback.__hx_invoke0_o();
				}
				
				// The flag is cleared on both paths, including when the popup was destroyed during
				// the animation.
				this._g.m_playingCloseAnim = false;
				return null;
			}
		}
	}
	
	
	/// <summary>
	/// Filter for waitForSignalFiltered. It returns true only for a UnitEvent whose first parameter
	/// equals this popup's unit instance ID, so signals about other units are ignored.
	/// </summary>
	public class UpgradeFull_onFinishNowOrComplete_280__Fun : global::haxe.lang.Function {
		public UpgradeFull_onFinishNowOrComplete_280__Fun(global::ngui.upgrade.UpgradeFull _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.system.@event.UnitEvent unitEvent = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.system.@event.UnitEvent) (((object) (__fn_float1) )) ) : ((global::model.system.@event.UnitEvent) (__fn_dyn1) ) );
				string eventUnitID = global::haxe.lang.Runtime.toString(unitEvent.@params[0]);
				return string.Equals(eventUnitID, this._g.m_unit.instanceID);
			}
		}
	}
	
	
	/// <summary>
	/// Runs when the matching unit signal arrives. It hides the activity indicator, completes the
	/// upgrade and turns the finish-now button back on.
	/// </summary>
	public class UpgradeFull_onFinishNowOrComplete_285__Fun : global::haxe.lang.Function {
		public UpgradeFull_onFinishNowOrComplete_285__Fun(global::ngui.upgrade.UpgradeFull _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				global::ui.ActivityIndicator.hide();
				// An error from setUpgradeComplete goes to ErrorGameMode.onResult rather than to a
				// caller, since nothing awaits this step.
				global::controller.gamemode.ErrorGameMode.onResult(this._g.setUpgradeComplete());
				this._g.m_finishNowButton.enable(true);
				return null;
			}
		}
	}
	
	
	/// <summary>
	/// Sends the finish-now purchase, and then waits until the unit system signals about this unit.
	/// </summary>
	public class UpgradeFull_onFinishNowOrComplete_274__Fun : global::haxe.lang.Function {
		public UpgradeFull_onFinishNowOrComplete_274__Fun(global::ngui.upgrade.UpgradeFull _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				// The finish-now button is disabled and the back button hidden before the request
				// is sent. Neither can be used while the reply is pending, and the completion step
				// turns the finish-now button back on.
				this._g.m_finishNowButton.enable(false);
				this._g.m_backButton.setShowing(false);
				global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
				if (global::model.system.UnitSystem.m_instance == null) {
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				unitSystem = global::model.system.UnitSystem.m_instance;
				// The update stamps built from the unit go with the UnitBuyUpgrade request,
				// together with the unit's instance ID and the store ID held in
				// m_finishNowStoreID.
				object stamps = unitSystem.makeUpdateStamps(this._g.m_unit);
				global::model.network.ServerRequest request = global::model.network.ServerRequest.UnitBuyUpgrade(this._g.m_unit.instanceID, this._g.m_finishNowStoreID, stamps);
				global::model.network.ServerDispatcher instance = default(global::model.network.ServerDispatcher);
				if (global::model.network.ServerDispatcher.m_instance == null) {
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				instance = global::model.network.ServerDispatcher.m_instance;
				instance.dispatch(request, default(global::haxe.lang.Null<bool>));
				global::ui.ActivityIndicator.show();
				global::model.system.UnitSystem instance1 = default(global::model.system.UnitSystem);
				if (global::model.system.UnitSystem.m_instance == null) {
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				instance1 = global::model.system.UnitSystem.m_instance;
				// The filter (_280) and the completion action (_285) both hold this same popup, so
				// completion applies to the unit the request was sent for.
				global::utils.ClientAsyncOps.waitForSignalFiltered<object>(instance1.signaler, new global::ngui.upgrade.UpgradeFull_onFinishNowOrComplete_280__Fun(this._g), new global::ngui.upgrade.UpgradeFull_onFinishNowOrComplete_285__Fun(this._g));
				return null;
			}
		}
	}
	
	
	/// <summary>
	/// Plays the recharge sound through the popup's UI resource domain, unless the player has
	/// skipped the animation.
	/// </summary>
	public class UpgradeFull_onFinishNowOrComplete_292__Fun_1 : global::haxe.lang.Function {
		public UpgradeFull_onFinishNowOrComplete_292__Fun_1(global::ngui.upgrade.UpgradeFull _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				if (!this._g.m_animSkipped) {
					global::utils.ResourceDomain sfx_domain = this._g.getUIDomain();
					global::sound.SoundManager instance = default(global::sound.SoundManager);
					if (global::sound.SoundManager.m_instance == null) {
						global::sound.SoundManager.m_instance = new global::sound.SoundManager();
					}
					
					instance = global::sound.SoundManager.m_instance;
					instance.playSound(null, "sound_ui_stamina_recharge", default(global::haxe.lang.Null<double>), sfx_domain);
				}
				
				return null;
			}
		}
	}
	
	
	/// <summary>
	/// Runs after completion. It hands the unit to the upgrade callback only when no error mode is
	/// on top and the popup still exists.
	/// </summary>
	public class UpgradeFull_onFinishNowOrComplete_292__Fun_0 : global::haxe.lang.Function {
		public UpgradeFull_onFinishNowOrComplete_292__Fun_0(global::ngui.upgrade.UpgradeFull _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public global::ngui.upgrade.UpgradeFull _g;
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
				if (global::controller.gamemode.GameModeController.s_instance == null) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				gameModeController = global::controller.gamemode.GameModeController.s_instance;
				int len = gameModeController.m_modeStack.length;
				// The top of the mode stack is its last element. With an empty stack, top is null,
				// which does not count as error mode.
				global::controller.gamemode.GameMode top = ( (len > 0) ? ((global::controller.gamemode.GameMode) (gameModeController.m_modeStack[len - 1]) ) : null );
				bool inErrorMode = ((object) (top) ) is global::controller.gamemode.ErrorGameMode;
				// If an ErrorGameMode is showing, or the popup is destroyed or its GameObject is
				// gone, the popup stays registered and the upgrade callback is not called.
				if (!inErrorMode && !this._g.m_destroyed && ((global::UnityEngine.Object) (this._g.gameObject) ) != null) {
					global::ngui.PopupManager instance = default(global::ngui.PopupManager);
					if (global::ngui.PopupManager.s_instance == null) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					instance = global::ngui.PopupManager.s_instance;
					instance.@remove(this._g);
					this._g.m_upgradeCallback.__hx_invoke1_o(0.0, this._g.m_unit);
				}
				
				return null;
			}
		}
	}
}
