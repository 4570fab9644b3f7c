/*
 * Runs a popup for picking one of the player's units to level up or evolve into a given upgrade
 * slot. findUpgradableUnits fills m_upgradableUnits from the inventory, and the
 * IScrollViewItemGenerator methods serve that list to a scroll view as UnitCards. A card click or
 * scrollToAndSelectUnit leads to selectUnit, which fills the title, stats, perk list, cost and
 * timer for the chosen unit. onStartUpgrade then either starts a level-up through a currency check
 * and levelUnit, or replaces this popup with an UpgradeEvolve popup. Fallible steps return a
 * model.Result whose index 0 carries an error message, which is passed straight up, and whose
 * index 1 carries the value; closing goes through startCloseAnimation, and onDestroy frees the
 * parent tab's popup slot.
 */
using System;
namespace ngui.upgrade{
	/// <summary>
	/// Implements IScrollViewItemGenerator, so the unit scroll view asks this popup for the item
	/// count and for binding and releasing each pooled item.
	/// </summary>
	public class UpgradeEmpty : ngui.UI, global::haxe.lang.IHxObject, IScrollViewItemGenerator{
		/// <summary>
		/// Owning tab. selectUnit calls its setupStats, the evolve popup receives it, and onDestroy
		/// clears its popup slot unless the tab is already destroyed.
		/// </summary>
		public global::ngui.upgrade.UpgradeTab parent;
		/// <summary>
		/// Upgrade slot this popup targets; levelUnit passes it to levelStart and onStartUpgrade
		/// passes it to UpgradeEvolve.
		/// </summary>
		public int m_slotIndex;
		/// <summary>
		/// Handed on unchanged to UpgradeEvolve when the evolve path replaces this popup.
		/// </summary>
		public global::haxe.lang.Function m_callback;
		/// <summary>
		/// When true, card clicks swap the tutorial tooltip for an arrow on the upgrade button, and
		/// onDestroy hides the perk explanation spotlight.
		/// </summary>
		public bool m_showTutorial;
		/// <summary>
		/// Ticked from onUpdate, shows the selected unit's picture, and has its destinationPosition
		/// reset to initialPosition when the close starts.
		/// </summary>
		public global::ngui.upgrade.UpgradeSlot m_slotWidget;
		public global::UnityEngine.GameObject m_tabGroup;
		public global::UnityEngine.GameObject m_perkGroup;
		public global::UnityEngine.GameObject m_statGroup;
		public global::ngui.unit.UnitPerkList m_perkList;
		/// <summary>
		/// Perk row matching the perk list's active row, set by selectUnit; setFTUEState anchors
		/// the perk-choice spotlight to it, so selectUnit must set it before calling setFTUEState.
		/// </summary>
		public global::UnityEngine.GameObject m_selectedPerkGroup;
		public global::ngui.Button m_statsButton;
		public global::ngui.Button m_perksButton;
		public global::UnityEngine.GameObject m_evolveGroup;
		public global::UITexture m_evolveBgTex;
		public global::UnityEngine.GameObject m_upgradeGroup;
		/// <summary>
		/// Current detail tab; setSelectedTab compares against it to skip redundant switches.
		/// </summary>
		public global::ngui.unit.UnitDetailMode m_selectedTab;
		public global::UnityEngine.GameObject m_unitGroup;
		public global::UILabel m_unitNameField;
		public global::UILabel m_unitLevelField;
		public global::UISprite m_unitLevelIcon;
		public global::UnityEngine.GameObject m_timerGroup;
		public global::UILabel m_timeRequiredField;
		/// <summary>
		/// Holds the eight stat row objects; selectUnit rebuilds it on every selection and gives it
		/// to parent.setupStats.
		/// </summary>
		public global::haxe.root.Array<object> m_stats;
		public global::ngui.Button m_startUpgradeButton;
		public global::ngui.Button m_startEvolveButton;
		public global::ngui.Button m_cancelButton;
		public global::UIAtlas m_slotAtlas;
		/// <summary>
		/// Filtered, sorted units. Its order is the order of the scroll view items and drives the
		/// scroll percent in scrollToAndSelectUnit.
		/// </summary>
		public global::haxe.root.Array<object> m_upgradableUnits;
		/// <summary>
		/// Null means nothing is selected. refreshCost and onStartUpgrade read components from it,
		/// so they expect a unit to be selected.
		/// </summary>
		public global::model.entity.ModelEntity m_selectedUnit;
		public global::model.Faction m_faction;
		/// <summary>
		/// UnitCards currently bound to pooled view items: added by applyDataToViewItem, disposed
		/// and removed by releaseDataForViewItem, ticked by onUpdate and re-marked as selected by
		/// selectUnit.
		/// </summary>
		public global::haxe.root.Array<object> m_visibleCards;
		/// <summary>
		/// Cleared whenever selectUnit shows the level-up path.
		/// </summary>
		public global::model.entity.ModelEntity m_evolvePartnerUnit;
		/// <summary>
		/// Set once startCloseAnimation runs; onBack checks it so a second back press does not
		/// restart the close.
		/// </summary>
		public bool m_playingCloseAnim;
		
		/// <summary>
		/// Bare constructor used by __hx_createEmpty. It runs no setup, so parent, the tutorial
		/// flag and m_playingCloseAnim keep their defaults.
		/// </summary>
		public UpgradeEmpty(global::haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// All setup lives in the static __hx_ctor, so this constructor and reflective creation
		/// share the same steps.
		/// </summary>
		public UpgradeEmpty(ngui.upgrade.UpgradeTab parent, bool showTutorial) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty.__hx_ctor_ngui_upgrade_UpgradeEmpty(this, parent, showTutorial);
			}
		}
		
		
		/// <summary>
		/// Clears m_playingCloseAnim before running the UI base setup, then stores the owning tab
		/// and the tutorial flag.
		/// </summary>
		public static   void __hx_ctor_ngui_upgrade_UpgradeEmpty(ngui.upgrade.UpgradeEmpty __temp_me1232, ngui.upgrade.UpgradeTab parent, bool showTutorial){
			unchecked{
				__temp_me1232.m_playingCloseAnim = false;
				global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1232);
				__temp_me1232.parent = parent;
				__temp_me1232.m_showTutorial = showTutorial;
			}
		}
		
		
		/// <summary>
		/// Reflective factory that builds an instance without running __hx_ctor.
		/// </summary>
		public static new object __hx_createEmpty(){
			unchecked{
				return new global::ngui.upgrade.UpgradeEmpty(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflective factory: arr[0] must be the UpgradeTab and arr[1] a value convertible to bool
		/// for showTutorial.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr){
			unchecked{
				return new global::ngui.upgrade.UpgradeEmpty(((global::ngui.upgrade.UpgradeTab) (arr[0]) ), global::haxe.lang.Runtime.toBool(arr[1]));
			}
		}
		
		
		/// <summary>
		/// Layout prefab path that the base UI loads for this popup.
		/// </summary>
		public override string getPrefabName(){
			unchecked {
					return "UI/Layouts/layout_UpgradeSelection";
				}
			}
		
		
		
		/// <summary>
		/// Wraps the caller's __return together with this popup in a function object and passes
		/// that to base.onLoaded as its completion.
		/// </summary>
		public override   void onLoaded(global::haxe.lang.Function __return){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty self = this;
				base.onLoaded(new global::ngui.upgrade.UpgradeEmpty_onLoaded_100__Fun(self, __return));
			}
		}
		
		
		/// <summary>
		/// Opens this popup through the shared PopupManager. slotIndex, callback and __return are
		/// captured in a completion object that the manager receives, so they are handled once the
		/// popup is shown, not here.
		/// </summary>
		public virtual   void show(int slotIndex, global::haxe.lang.Function callback, global::haxe.lang.Function __return){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty self = this;
				global::haxe.lang.Function showReturn = new global::ngui.upgrade.UpgradeEmpty_show_145__Fun(slotIndex, callback, self, __return);
				global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
				{
					// Lazily creates the PopupManager singleton on first use; the same pattern is
					// repeated below for the other managers and systems.
					if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager)) {
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					popupManager = global::ngui.PopupManager.s_instance;
				}
				// Passes the same flag value that onStartUpgrade passes when it shows the evolve
				// popup.
				popupManager.show<object>(this, new global::haxe.lang.Null<bool>(true, true), showReturn);
			}
		}
		
		
		/// <summary>
		/// Starts the close: it marks the close as running, sends the slot widget back to its start
		/// position, and hides the three action buttons so nothing can be pressed while the popup
		/// closes.
		/// </summary>
		public virtual   void startCloseAnimation(){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty self = this;
				this.m_playingCloseAnim = true;
				// The slot widget moves toward destinationPosition during its own onUpdate, so
				// setting it here starts the return movement.
				this.m_slotWidget.destinationPosition = this.m_slotWidget.initialPosition;
				this.m_startUpgradeButton.setShowing(false);
				this.m_startEvolveButton.setShowing(false);
				this.m_cancelButton.setShowing(false);
				// The rest of the close runs in a callback after a 0.2 second wait, which gives
				// the slot widget time to move back.
				global::utils.ClientAsyncOps.waitForSeconds(((double) (0.2) ), new global::ngui.upgrade.UpgradeEmpty_startCloseAnimation_187__Fun(self));
			}
		}
		
		
		/// <summary>
		/// Ticks the slot widget and every bound card each frame. m_slotWidget and m_visibleCards
		/// must exist before the first update.
		/// </summary>
		public override   void onUpdate(double deltaTime){
			unchecked{
				base.onUpdate(deltaTime);
				this.m_slotWidget.onUpdate(deltaTime);
				{
					int cardIndex = 0;
					global::haxe.root.Array<object> cards = this.m_visibleCards;
					while (( cardIndex < cards.length )) {
						global::ngui.UnitCard card = ((global::ngui.UnitCard) (cards[cardIndex]) );
						 ++cardIndex;
						card.update();
					}
				}
			}
		}
		
		
		/// <summary>
		/// Teardown. It hides the perk explanation spotlight if the tutorial was shown, then frees
		/// the parent tab's popup slot.
		/// </summary>
		public override   void onDestroy(){
			unchecked{
				base.onDestroy();
				// The spotlight manager is only reachable through the current MetaGameMode, so it
				// is looked up from the GameModeController.
				global::System.Type repairMode = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
				{
					if (global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController)) {
						global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					}
					gameModeController = global::controller.gamemode.GameModeController.s_instance;
				}
				object repairModeValue = gameModeController.getCurrentModeOfType<object>(repairMode);
				global::controller.gamemode.MetaGameMode repairModeReference = ((global::controller.gamemode.MetaGameMode) (repairModeValue) );
				// Runs only when the tutorial flag is on and a MetaGameMode is active; the hide
				// result goes to ErrorGameMode.onResult instead of being returned.
				if (( this.m_showTutorial && ( repairModeReference != default(global::controller.gamemode.MetaGameMode) ) )) {
					global::controller.gamemode.ErrorGameMode.onResult(repairModeReference.tipSpotlightManager.hideSpotlight("sptl_perk_explanation"));
				}
				bool parentDestroyed = default(bool);
				{
					global::ngui.upgrade.UpgradeTab upgradeTab = default(global::ngui.upgrade.UpgradeTab);
					upgradeTab = this.parent;
					// The tab counts as gone if it flagged itself destroyed or its Unity
					// GameObject compares equal to null, as Unity objects do after destruction.
					parentDestroyed = ( upgradeTab.m_destroyed || ( (upgradeTab.gameObject == default(global::UnityEngine.GameObject)) ) );
				}
				// Passing -1 to setPopupSlotShown marks no popup slot as shown.
				if (! (parentDestroyed) ) {
					this.parent.setPopupSlotShown(-1);
				}
			}
		}
		
		
		/// <summary>
		/// Selects the unit with the given instance ID and scrolls the list to it. An unknown ID
		/// falls back to the first unit, and the selection only happens if that unit can level or
		/// evolve and has a null harvestableID.
		/// </summary>
		public virtual   void scrollToAndSelectUnit(string id){
			unchecked{
				int index = 0;
				{
					global::haxe.root.Array<object> units = this.m_upgradableUnits;
					int count = units.length;
					int result = -1;
					int position = 0;
					// Linear search by instance ID; the first match wins and result stays -1 if
					// none matches.
					while (( position < count )) {
						int i = position++;
						if (global::System.String.Equals(((global::model.entity.ModelEntity) (units[i]) ).instanceID, id)) {
							result = i;
							break;
						}
					}
					index = result;
				}
				// An ID that is not found falls back to the first unit in the list.
				if (( index == -1 )) {
					index = 0;
				}
				global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				{
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (this.m_upgradableUnits[index]) );
					global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::model.component.unitadvancement.UnitAdvancementComponent result1 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::System.Type componentType1 = componentType;
					// Uses the entity's type map first and only falls back to getComponent_ when
					// the type is not in it; the same lookup is repeated for every component read
					// below.
					if (entity.m_componentTypeMap.exists(componentType1)) {
						result1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType1).value) )) );
					}
					else {
						result1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(((global::System.Type) (componentType) )))) ));
					}
					advancementComponent = result1;
				}
				global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
				{
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (this.m_upgradableUnits[index]) );
					global::System.Type componentType2 = typeof(global::model.component.unit.UnitComponent);
					global::model.component.unit.UnitComponent result2 = default(global::model.component.unit.UnitComponent);
					global::System.Type componentType3 = componentType2;
					if (entity.m_componentTypeMap.exists(componentType3)) {
						result2 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType3).value) )) );
					}
					else {
						result2 = ((global::model.component.unit.UnitComponent) (((global::model.component.unit.UnitComponent) (entity.getComponent_<object>(((global::System.Type) (componentType2) )))) ));
					}
					unitComponent = result2;
				}
				if (( index >= 0 )) {
					if (( advancementComponent.canLevel() || advancementComponent.canEvolve() )) {
						// Only units whose harvestableID is null are selected here, matching the
						// filter in findUpgradableUnits.
						if (global::System.String.Equals(unitComponent.harvestableID, default(string))) {
							this.selectUnit(((global::model.entity.ModelEntity) (this.m_upgradableUnits[index]) ));
							// Finds the scroll view under the popup's swapList/unitsGroup child.
							global::UIScrollView scrollView = ((global::UIScrollView) (((global::UIScrollView) (global::hugs.ComponentMethods.getTypedComponent<object>(this.gameObject.transform.Find("swapList/unitsGroup"), typeof(global::UIScrollView)))) ));
							double percent = ((double) (0) );
							// The index is mapped to a 0..1 fraction of the list. For example,
							// index 2 of 5 units gives 2 / 4 = 0.5, while a single unit gives 0 to
							// avoid dividing by zero.
							if (( this.m_upgradableUnits.length > 1 )) {
								percent = ((double) (( ((double) (index) ) / ((double) (( this.m_upgradableUnits.length - 1 ) )) )) );
							}
							else {
								percent = ((double) (0) );
							}
							// Scrollbars are updated before the drag amount is set, so the new
							// amount uses the current content size.
							scrollView.UpdateScrollbars(true);
							// Only the vertical drag amount is set, so the list is assumed to
							// scroll vertically.
							scrollView.SetDragAmount(((float) (0) ), ((float) (percent) ), false);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Switches the evolve perk-choice spotlight. One state hides it, and the other plays it
		/// anchored on m_selectedPerkGroup, with a completion object holding this popup.
		/// </summary>
		public virtual   global::model.Result setFTUEState(global::ngui.upgrade.UpgradeFTUEState state){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty self = this;
				global::System.Type repairMode = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
				{
					if (global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController)) {
						global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					}
					gameModeController = global::controller.gamemode.GameModeController.s_instance;
				}
				object repairModeValue = gameModeController.getCurrentModeOfType<object>(repairMode);
				global::controller.gamemode.MetaGameMode repairModeReference = ((global::controller.gamemode.MetaGameMode) (repairModeValue) );
				// The switch is on the state's index: 0 hides the spotlight and 1 plays it. A
				// failure from the spotlight manager comes back as Error, and any other index does
				// nothing.
				switch (state.index) {
					case 0:
					{
						global::model.Result result = repairModeReference.tipSpotlightManager.hideSpotlight("sptl_evolve_perk_choice");
						switch (result.index) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(result.@params[0]);
								return global::model.Result.Error(error);
							}
							
							case 1:
							{
								global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
								global::model.Nothing _nothing = nothing;
								break;
							}
							
						}
						
						break;
					}
					
					
					case 1:
					{
						// Needs m_selectedPerkGroup to be set already; selectUnit sets it just
						// before calling here.
						global::model.Result result1 = repairModeReference.tipSpotlightManager.playSpotlight("sptl_evolve_perk_choice", this.m_selectedPerkGroup, new global::ngui.upgrade.UpgradeEmpty_setFTUEState_244__Fun(self));
						switch (result1.index) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
								return global::model.Result.Error(error1);
							}
							
							case 1:
							{
								global::model.Nothing nothing1 = ((global::model.Nothing) (result1.@params[0]) );
								global::model.Nothing _nothing1 = nothing1;
								break;
							}
							
						}
						
						break;
					}
					
				}
				
				// Success is returned even when the state index matches neither case.
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Rebuilds m_upgradableUnits from every unit in the inventory. A unit is kept when it is
		/// not upgrading, can level, can evolve or has item rarity 6, and its harvestableID is
		/// null; the kept units are then sorted with UnitSort.DEFAULT_SORT.
		/// </summary>
		public virtual   global::model.Result findUpgradableUnits(){
			unchecked{
				// Starts from a fresh empty list. If the inventory query fails, the popup is left
				// with no units.
				this.m_upgradableUnits = new global::haxe.root.Array<object>(new object[]{});
				global::haxe.root.Array<object> allUnits = default(global::haxe.root.Array<object>);
				global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
				{
					if (global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem)) {
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
					}
					inventorySystem = global::model.system.InventorySystem.m_instance;
				}
				// Asks for every item of type Unit with a default owner argument.
				global::model.Result allUnitsResult = inventorySystem.getItemsByType(global::model.system.InventoryType.Unit, default(global::model.system.InventoryOwner));
				switch (allUnitsResult.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(allUnitsResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					case 1:
					{
						global::haxe.root.Array<object> units = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (allUnitsResult.@params[0]) ));
						allUnits = units;
						break;
					}
					
				}
				
				{
					int unitIndex = 0;
					global::haxe.root.Array<object> unitList = allUnits;
					while (( unitIndex < unitList.length )) {
						global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (unitList[unitIndex]) );
						 ++unitIndex;
						global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
						{
							global::model.entity.ModelEntity entity = unit;
							global::System.Type componentType = typeof(global::model.component.unit.UnitComponent);
							global::model.component.unit.UnitComponent result = default(global::model.component.unit.UnitComponent);
							global::System.Type componentType1 = componentType;
							if (entity.m_componentTypeMap.exists(componentType1)) {
								result = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType1).value) )) );
							}
							else {
								result = ((global::model.component.unit.UnitComponent) (((global::model.component.unit.UnitComponent) (entity.getComponent_<object>(((global::System.Type) (componentType) )))) ));
							}
							unitComponent = result;
						}
						global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
						{
							global::model.entity.ModelEntity entity = unit;
							global::System.Type componentType2 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
							global::model.component.unitadvancement.UnitAdvancementComponent result1 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
							global::System.Type componentType3 = componentType2;
							if (entity.m_componentTypeMap.exists(componentType3)) {
								result1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType3).value) )) );
							}
							else {
								result1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(((global::System.Type) (componentType2) )))) ));
							}
							advancementComponent = result1;
						}
						global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
						{
							global::model.entity.ModelEntity entity = unit;
							global::System.Type componentType4 = typeof(global::model.component.item.ItemComponent);
							global::model.component.item.ItemComponent result2 = default(global::model.component.item.ItemComponent);
							global::System.Type componentType5 = componentType4;
							if (entity.m_componentTypeMap.exists(componentType5)) {
								result2 = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType5).value) )) );
							}
							else {
								result2 = ((global::model.component.item.ItemComponent) (((global::model.component.item.ItemComponent) (entity.getComponent_<object>(((global::System.Type) (componentType4) )))) ));
							}
							itemComponent = result2;
						}
						// A unit that is upgrading is always excluded. Otherwise it is shown if it
						// can level, can evolve or has rarity 6; for example, a rarity 6 unit that
						// can do neither is still listed.
						bool canShowUnit = ( ! (advancementComponent.isUpgrading()) && ( advancementComponent.canLevel() || ( advancementComponent.canEvolve() || ( itemComponent.rarity == 6 ) ) ) );
						// Units with a non-null harvestableID are never listed.
						if (( canShowUnit && global::System.String.Equals(unitComponent.harvestableID, default(string)) )) {
							this.m_upgradableUnits.push(unit);
						}
					}
				}
				// If the sort fails, the error is returned and the list keeps the filtered but
				// unsorted units.
				global::model.Result sortResult = global::model.component.unit.UnitSort.sort(this.m_upgradableUnits, global::model.component.unit.UnitSort.DEFAULT_SORT, default(global::haxe.lang.Null<bool>));
				switch (sortResult.index) {
					case 0:
					{
						string error1 = global::haxe.lang.Runtime.toString(sortResult.@params[0]);
						return global::model.Result.Error(error1);
					}
					
					case 1:
					{
						global::haxe.root.Array<object> sortedUnits = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (sortResult.@params[0]) ));
						// The sorted array replaces the list wholesale, so its order defines the
						// scroll view order.
						this.m_upgradableUnits = sortedUnits;
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shows the given unit in the detail panel. Selecting the unit that is already selected
		/// does nothing; null clears the panel. A level-capable unit gets the upgrade view with
		/// cost and timer, and an evolve-capable unit gets the evolve view; a unit that can do
		/// neither returns an Error.
		/// </summary>
		public virtual   global::model.Result selectUnit(global::model.entity.ModelEntity unit){
			unchecked{
				// The new unit is stored before any step that can fail, so an Error part way
				// through leaves it selected.
				if (( this.m_selectedUnit != unit )) {
					this.m_selectedUnit = unit;
					this.m_slotWidget.showPictureForUnit(unit);
					// With no unit, the upgrade, evolve and timer groups and both start buttons
					// are hidden; the card loop at the end then deselects every card.
					if (( unit == default(global::model.entity.ModelEntity) )) {
						this.m_evolveGroup.SetActive(false);
						this.m_upgradeGroup.SetActive(false);
						this.m_timerGroup.SetActive(false);
						this.m_startUpgradeButton.setShowing(false);
						this.m_startEvolveButton.setShowing(false);
					}
					else {
						global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
						{
							global::model.entity.ModelEntity entity = unit;
							global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
							global::model.component.unitadvancement.UnitAdvancementComponent result = default(global::model.component.unitadvancement.UnitAdvancementComponent);
							global::System.Type componentType1 = componentType;
							if (entity.m_componentTypeMap.exists(componentType1)) {
								result = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType1).value) )) );
							}
							else {
								result = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(((global::System.Type) (componentType) )))) ));
							}
							advancementComponent = result;
						}
						global::model.component.item.ItemComponent unitItemComponent = default(global::model.component.item.ItemComponent);
						{
							global::model.entity.ModelEntity entity = unit;
							global::System.Type componentType2 = typeof(global::model.component.item.ItemComponent);
							global::model.component.item.ItemComponent result1 = default(global::model.component.item.ItemComponent);
							global::System.Type componentType3 = componentType2;
							if (entity.m_componentTypeMap.exists(componentType3)) {
								result1 = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType3).value) )) );
							}
							else {
								result1 = ((global::model.component.item.ItemComponent) (((global::model.component.item.ItemComponent) (entity.getComponent_<object>(((global::System.Type) (componentType2) )))) ));
							}
							unitItemComponent = result1;
						}
						// Holds the current level; the perk count is read for the level above it.
						int nextLevel = advancementComponent.getLevel();
						// The Perks tab opens first only when the next level offers more than one
						// perk. For example, two perks at level+1 gives Perks, and one perk gives
						// Stats.
						bool upgradeHasPerks = ( advancementComponent.getNumPerksAtLevel(( nextLevel + 1 )) > 1 );
						// Level-up takes priority: a unit that can both level and evolve shows the
						// upgrade view.
						if (advancementComponent.canLevel()) {
							if (upgradeHasPerks) {
								this.setSelectedTab_(global::ngui.unit.UnitDetailMode.Perks);
							}
							else {
								this.setSelectedTab_(global::ngui.unit.UnitDetailMode.Stats);
							}
							this.m_startEvolveButton.setShowing(false);
							this.m_startUpgradeButton.setShowing(true);
							this.m_upgradeGroup.SetActive(true);
							this.m_evolveGroup.SetActive(false);
							this.m_evolvePartnerUnit = default(global::model.entity.ModelEntity);
							this.m_timerGroup.SetActive(true);
							// refreshCost reads m_selectedUnit, which was already set above, and
							// an Error from it aborts the selection.
							global::model.Result result2 = this.refreshCost();
							switch (result2.index) {
								case 0:
								{
									string error = global::haxe.lang.Runtime.toString(result2.@params[0]);
									return global::model.Result.Error(error);
								}
								
								case 1:
								{
									global::model.Nothing nothing = ((global::model.Nothing) (result2.@params[0]) );
									global::model.Nothing _nothing = nothing;
									break;
								}
								
							}
							
						}
						else {
							// Reaching here with a unit that can neither level nor evolve is
							// treated as an error.
							if (!(advancementComponent.canEvolve())) {
								return global::model.Result.Error("UpgradeEmpty was passed a unit that can\'t level or evolve!");
							}
							this.setSelectedTab_(global::ngui.unit.UnitDetailMode.Perks);
							this.m_upgradeGroup.SetActive(false);
							int key = 0;
							global::model.component.locale.LocaleComponent localeComponent = default(global::model.component.locale.LocaleComponent);
							{
								// Loads the locale template once and caches it in
								// Locale.m_template. If that load fails, nothing is cached and the
								// next line reads from a null template.
								if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									global::model.Result result4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (result4.index) {
										case 0:
										{
											break;
										}
										
										case 1:
										{
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (result4.@params[0]) );
											global::ngui.Locale.m_template = loadedLocale;
											break;
										}
										
									}
									
								}
								localeComponent = global::ngui.Locale.m_template;
								key = localeComponent.upgrade_evolve_description;
							}
							// The evolve description takes two translated parameters: the unit's
							// item name and its rarity text.
							global::haxe.root.Array<object> paramsAsObjects = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(unitItemComponent.name, default(global::haxe.root.Array<object>)), global::utils.StringParams.Translated(global::ngui.Locale.getRarityText(unitItemComponent.rarity), default(global::haxe.root.Array<object>))});
							global::UILabel descriptionField = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_evolveGroup, "evolveDescription", typeof(global::UILabel)))) ));
							descriptionField.text = global::utils.LocaleUtils.translate(key, paramsAsObjects);
							// Builds the full-size portrait path from the item icon name, as
							// "UI/Layouts/characters/" + icon + "_full".
							string unitIconName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", unitItemComponent.icon), "_full");
							global::UITexture unitImage = ((global::UITexture) (((global::UITexture) (global::utils.UnityUtils.findComponent<object>(this.m_evolveGroup, "unitGroup/unit", typeof(global::UITexture)))) ));
							global::UnityEngine.GameObject loader = ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_evolveGroup, "unitGroup/unitLoader")) );
							global::utils.ResourceDomain UIDomain = default(global::utils.ResourceDomain);
							// UIDomain was just set to its default, so this branch always runs and
							// the loader uses getUIDomain.
							if (( UIDomain == default(global::utils.ResourceDomain) )) {
								UIDomain = this.getUIDomain();
							}
							// The loader is given this UI, the resource domain, the target texture
							// and the loader placeholder object, and startLoad fetches the
							// portrait into the texture.
							global::ngui.UIResourceLoader unitLoader = new global::ngui.UIResourceLoader(((global::ngui.UI) (this) ), ((global::utils.ResourceDomain) (UIDomain) ), unitImage, loader);
							unitLoader.startLoad(unitIconName);
							// Tints the evolve background with the colour for the unit's rarity.
							this.m_evolveBgTex.color = global::utils.UnitUtils.getRarityColor(unitItemComponent.rarity);
							this.m_startEvolveButton.setShowing(true);
							this.m_startUpgradeButton.setShowing(false);
							this.m_evolveGroup.SetActive(true);
							this.m_timerGroup.SetActive(false);
						}
						// The perk list is refreshed for both the level and the evolve path; its
						// activeRow is read right after.
						global::model.Result perkListResult = this.m_perkList.update(unit);
						switch (perkListResult.index) {
							case 0:
							{
								string error2 = global::haxe.lang.Runtime.toString(perkListResult.@params[0]);
								return global::model.Result.Error(error2);
							}
							
							case 1:
							{
								global::model.Nothing nothing1 = ((global::model.Nothing) (perkListResult.@params[0]) );
								global::model.Nothing _nothing1 = nothing1;
								break;
							}
							
						}
						
						// Perk rows are named from 1, so activeRow 0 maps to the object "perk1".
						int selectedRow = ( this.m_perkList.activeRow + 1 );
						this.m_selectedPerkGroup = global::utils.UnityUtils.findGameObject(this.m_perkGroup, ( "perk" + global::haxe.lang.Runtime.toString(selectedRow) ));
						// The evolve spotlight only runs for units that can evolve. It is
						// highlighted until the player's Evolve_Perks_Viewed tooltip flag is set,
						// and set back to the default state after that.
						if (advancementComponent.canEvolve()) {
							bool upgradeEvolveTooltipShown = default(bool);
							global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
							{
								if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
									global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
								}
								playerSystem = global::model.system.PlayerSystem.m_instance;
							}
							global::model.Result result5 = playerSystem.getFTUETooltipShown(global::model.component.player.FTUETooltipType.Evolve_Perks_Viewed);
							switch (result5.index) {
								case 0:
								{
									string error3 = global::haxe.lang.Runtime.toString(result5.@params[0]);
									return global::model.Result.Error(error3);
								}
								
								case 1:
								{
									bool show = global::haxe.lang.Runtime.toBool(result5.@params[0]);
									upgradeEvolveTooltipShown = show;
									break;
								}
								
							}
							
							if (!(upgradeEvolveTooltipShown)) {
								this.setFTUEState(global::ngui.upgrade.UpgradeFTUEState.HighlightPerks);
							}
							else {
								this.setFTUEState(global::ngui.upgrade.UpgradeFTUEState.Default);
							}
						}
						// The title widgets are looked up again on every selection under
						// titleGroup.
						global::UnityEngine.GameObject titleGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "titleGroup");
						this.m_unitGroup = titleGroup;
						this.m_unitNameField = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(titleGroup, "unitNameField", typeof(global::UILabel)))) ));
						this.m_unitLevelField = ((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<object>(titleGroup, "unitLevelField", typeof(global::UILabel)))) ));
						this.m_unitLevelIcon = ((global::UISprite) (((global::UISprite) (global::utils.UnityUtils.findComponent<object>(titleGroup, "unitLevelIcon", typeof(global::UISprite)))) ));
						this.m_stats = new global::haxe.root.Array<object>(new object[]{});
						{
							int col = 0;
							// Fills m_stats[0..7] with the objects "stat1" to "stat8"; col is
							// incremented first, so col1 runs from 0 to 7.
							while (( col < 8 )) {
								col = ( col + 1 );
								int col1 = ( col - 1 );
								this.m_stats[col1] = ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_statGroup, ( "stat" + global::haxe.lang.Runtime.toString(( col1 + 1 )) ))) );
							}
						}
						// The parent tab fills the eight stat rows from the unit.
						this.parent.setupStats(unit, this.m_stats);
						// Bound items hide the Perks tab button.
						if (unitItemComponent.bound) {
							this.m_perksButton.setShowing(false);
						}
						else {
							this.m_perksButton.setShowing(true);
						}
						this.m_unitNameField.text = global::utils.LocaleUtils.translate(unitItemComponent.name, default(global::haxe.root.Array));
						this.m_unitLevelField.text = global::haxe.root.Std.@string(((object) (advancementComponent.getLevel()) ));
						string levelIconName = default(string);
						int level = advancementComponent.getLevel();
						// The level icon sprite follows the level number; for example, level 3
						// uses "icon_level3".
						levelIconName = ( "icon_level" + global::haxe.lang.Runtime.toString(level) );
						this.m_unitLevelIcon.spriteName = levelIconName;
						int upgradeDuration = 0;
						global::model.Result result6 = advancementComponent.getUpgradeDuration();
						switch (result6.index) {
							case 0:
							{
								string error4 = global::haxe.lang.Runtime.toString(result6.@params[0]);
								return global::model.Result.Error(error4);
							}
							
							case 1:
							{
								int value = global::haxe.lang.Runtime.toInt(result6.@params[0]);
								upgradeDuration = value;
								break;
							}
							
						}
						
						// The duration is multiplied by 60 * 1000 before formatting, so a duration
						// of 5 is passed as 300000.
						this.m_timeRequiredField.text = global::utils.DateUtils.formatTimeRemaining(( ( upgradeDuration * 60 ) * 1000 ), null, null);
					}
					{
						// Re-marks every bound card, so only the card whose unit is the new
						// selection shows as selected; with a null selection none are.
						int cardIndex = 0;
						global::haxe.root.Array<object> cards = this.m_visibleCards;
						while (( cardIndex < cards.length )) {
							global::ngui.UnitCard visibleCard = ((global::ngui.UnitCard) (cards[cardIndex]) );
							 ++cardIndex;
							visibleCard.setSelected(( ((object) (visibleCard.m_unit) ) == ((object) (this.m_selectedUnit) )));
						}
					}
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Guarded tab switch: it only changes the UI when the tab differs from the current one,
		/// and it always returns Success.
		/// </summary>
		public virtual   global::model.Result setSelectedTab(global::ngui.unit.UnitDetailMode tab){
			unchecked{
				if (( this.m_selectedTab != tab )) {
					this.setSelectedTab_(tab);
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Unguarded tab switch. It stores the tab and then toggles the two tab buttons and shows
		/// either the stat group or the perk list.
		/// </summary>
		public virtual   void setSelectedTab_(global::ngui.unit.UnitDetailMode tab){
			unchecked{
				this.m_selectedTab = tab;
				global::ngui.unit.UnitDetailMode mode = this.m_selectedTab;
				switch (((global::ngui.unit.UnitDetailMode) (mode) )) {
					case global::ngui.unit.UnitDetailMode.Perks:
					{
						this.m_statsButton.setTabPressed(false);
						this.m_perksButton.setTabPressed(true);
						this.m_statGroup.SetActive(false);
						this.m_perkList.gameObject.SetActive(true);
						break;
					}
					
					
					case global::ngui.unit.UnitDetailMode.Stats:
					{
						this.m_statsButton.setTabPressed(true);
						this.m_perksButton.setTabPressed(false);
						this.m_statGroup.SetActive(true);
						this.m_perkList.gameObject.SetActive(false);
						break;
					}
					
					
					// Any other mode changes no widgets, though m_selectedTab still takes the new
					// value.
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Shows the cost of the selected unit's next level on the upgrade button. The base price
		/// comes from the first store entry for level+1; a perk-based bonus price is shown when the
		/// multiplier changes it; with no store entry, the cost is cleared and the button disabled.
		/// </summary>
		public virtual   global::model.Result refreshCost(){
			unchecked{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				{
					if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					playerSystem = global::model.system.PlayerSystem.m_instance;
				}
				// The player entity comes from the session service and is needed for the perk
				// price multiplier.
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (playerResult.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						return global::model.Result.Error(error);
					}
					
					case 1:
					{
						global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						player = player1;
						break;
					}
					
				}
				
				global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				{
					global::model.entity.ModelEntity entity = this.m_selectedUnit;
					global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::model.component.unitadvancement.UnitAdvancementComponent result = default(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::System.Type componentType1 = componentType;
					if (entity.m_componentTypeMap.exists(componentType1)) {
						result = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType1).value) )) );
					}
					else {
						result = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(((global::System.Type) (componentType) )))) ));
					}
					advancementComponent = result;
				}
				// The upgrade button is made visible before the cost check, so it stays visible
				// but disabled when there is no store entry.
				this.m_startUpgradeButton.setShowing(true);
				// Store entries are looked up for the level above the current one, and only the
				// first entry is used.
				global::haxe.root.Array<object> newLevelStoreEntryIDs = advancementComponent.getUpgradeStoreEntryIDs(( advancementComponent.getLevel() + 1 ));
				if (( newLevelStoreEntryIDs.length > 0 )) {
					global::model.Result storeComponentResult = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(newLevelStoreEntryIDs[0]), default(global::model.entity.ModelEntity), typeof(global::model.component.store.StoreComponent));
					global::model.component.store.StoreComponent storeComponent = default(global::model.component.store.StoreComponent);
					switch (storeComponentResult.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(storeComponentResult.@params[0]);
							return global::model.Result.Error(error);
						}
						
						case 1:
						{
							global::model.component.store.StoreComponent storeComponentFromStoreEntry = ((global::model.component.store.StoreComponent) (storeComponentResult.@params[0]) );
							storeComponent = storeComponentFromStoreEntry;
							break;
						}
						
					}
					
					// The base cost from the store entry is always set; the bonus price is added
					// on top only when it differs.
					this.m_startUpgradeButton.setCost(storeComponent.costItemID, storeComponent.costAmount);
					double priceMultiplier = ((double) (0) );
					global::model.system.PerkSystem perkSystem = default(global::model.system.PerkSystem);
					{
						if (global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem)) {
							global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
						}
						perkSystem = global::model.system.PerkSystem.m_instance;
					}
					global::model.Result multiplierResult = perkSystem.getUnitLevelPriceMultiplier(player);
					switch (multiplierResult.index) {
						case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(multiplierResult.@params[0]);
							return global::model.Result.Error(error1);
						}
						
						case 1:
						{
							double modifier = global::haxe.lang.Runtime.toDouble(multiplierResult.@params[0]);
							priceMultiplier = modifier;
							break;
						}
						
					}
					
					// The multiplied price is cut to an int. For example, a cost of 100 with a
					// multiplier of 0.8 gives 80 and shows a bonus price, 99 with 0.75 gives 74.25
					// and then 74, and a multiplier of 1.0 leaves 100 and shows no bonus.
					int newGoldPrice = ((int) (( ( (storeComponent.costAmount) ) * priceMultiplier )) );
					if (( newGoldPrice != storeComponent.costAmount )) {
						this.m_startUpgradeButton.setBonusCost(newGoldPrice);
					}
					// The button is enabled if the unit can level or evolve.
					bool showEnabled = ( advancementComponent.canLevel() || advancementComponent.canEvolve() );
					this.m_startUpgradeButton.enable(showEnabled);
				}
				else {
					// Without a store entry for the next level, both cost texts are cleared and
					// the button cannot be pressed.
					this.m_startUpgradeButton.setCostText(default(string), default(string));
					this.m_startUpgradeButton.enable(false);
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Starts the server-side level-up of the unit in m_slotIndex. It plays the upgrade sound,
		/// shows the activity indicator, and hands UnitAdvancementSystem.levelStart the slot, the
		/// unit's instance ID, the store entry and a completion object holding this popup.
		/// </summary>
		public virtual   void levelUnit(global::model.entity.ModelEntity unit, string storeEntryID){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty self = this;
				global::sound.SoundManager soundManager = default(global::sound.SoundManager);
				{
					if (global::sound.SoundManager.m_instance == default(global::sound.SoundManager)) {
						global::sound.SoundManager.m_instance = new global::sound.SoundManager();
					}
					soundManager = global::sound.SoundManager.m_instance;
				}
				// The null-default third argument leaves that option of playAndUnloadSound unset.
				soundManager.playAndUnloadSound("sound_ui_upgrade", "ui", default(global::haxe.lang.Null<bool>));
				global::ui.ActivityIndicator.show();
				global::haxe.lang.Function callbackFunc = new global::ngui.upgrade.UpgradeEmpty_levelUnit_421__Fun(self);
				global::model.system.UnitAdvancementSystem advancementSystem = default(global::model.system.UnitAdvancementSystem);
				{
					if (global::model.system.UnitAdvancementSystem.m_instance == default(global::model.system.UnitAdvancementSystem)) {
						global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
					}
					advancementSystem = global::model.system.UnitAdvancementSystem.m_instance;
				}
				// The result of the level-up arrives in the completion object passed here.
				advancementSystem.levelStart(this.m_slotIndex, unit.instanceID, storeEntryID, callbackFunc);
			}
		}
		
		
		/// <summary>
		/// Handles the start button. A unit that can level goes through a currency check at the
		/// perk-adjusted price. A unit that can only evolve gets a tracking event and has this
		/// popup replaced by UpgradeEvolve. With no store entry for the next level it returns an
		/// Error, and with neither ability it returns Success without doing anything.
		/// </summary>
		public virtual   global::model.Result onStartUpgrade(){
			unchecked{
				global::ngui.upgrade.UpgradeEmpty self = this;
				global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				{
					global::model.entity.ModelEntity entity = this.m_selectedUnit;
					global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::model.component.unitadvancement.UnitAdvancementComponent result = default(global::model.component.unitadvancement.UnitAdvancementComponent);
					global::System.Type componentType1 = componentType;
					if (entity.m_componentTypeMap.exists(componentType1)) {
						result = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(componentType1).value) )) );
					}
					else {
						result = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(((global::System.Type) (componentType) )))) ));
					}
					advancementComponent = result;
				}
				// The store entry check comes before both branches, so evolving also needs an
				// entry for level+1.
				global::haxe.root.Array<object> storeEntryIDs = advancementComponent.getUpgradeStoreEntryIDs(( advancementComponent.getLevel() + 1 ));
				if (( storeEntryIDs.length > 0 )) {
					string storeEntryID = global::haxe.lang.Runtime.toString(storeEntryIDs[0]);
					// Level-up takes priority over evolve, the same order selectUnit uses.
					if (advancementComponent.canLevel()) {
						global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
						global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
						{
							if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							playerSystem = global::model.system.PlayerSystem.m_instance;
						}
						global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
						switch (playerResult.index) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
								return global::model.Result.Error(error);
							}
							
							case 1:
							{
								global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
								player = player1;
								break;
							}
							
						}
						
						double priceMultiplier = ((double) (0) );
						global::model.system.PerkSystem perkSystem = default(global::model.system.PerkSystem);
						{
							if (global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem)) {
								global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
							}
							perkSystem = global::model.system.PerkSystem.m_instance;
						}
						global::model.Result multiplierResult = perkSystem.getUnitLevelPriceMultiplier(player);
						switch (multiplierResult.index) {
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(multiplierResult.@params[0]);
								return global::model.Result.Error(error1);
							}
							
							case 1:
							{
								double modifier = global::haxe.lang.Runtime.toDouble(multiplierResult.@params[0]);
								priceMultiplier = modifier;
								break;
							}
							
						}
						
						// Builds one price request from the store entry ID and two numbers, 1.0
						// and the perk price multiplier, and passes it to
						// CurrencyPrompt.doIfCanAfford; the completion holds storeEntryID and this
						// popup.
						global::ngui.CurrencyPrompt.doIfCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{storeEntryID}, new int[]{1331084153, 1829661742}, new double[]{1.0, priceMultiplier})}), new global::ngui.upgrade.UpgradeEmpty_onStartUpgrade_437__Fun(storeEntryID, self));
					}
					else {
						if (advancementComponent.canEvolve()) {
							// Records the evolve entry from this menu as a client-only tracking
							// event before the popup switch.
							global::model.service.tracking.UnitUpgradeEvolveFunnelTracker evolveTracker = new global::model.service.tracking.UnitUpgradeEvolveFunnelTracker(this.m_selectedUnit, global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType.Menu);
							evolveTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
							global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
							{
								if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager)) {
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								popupManager = global::ngui.PopupManager.s_instance;
							}
							// This popup is removed from the manager before the evolve popup is
							// shown, so the two are not open together.
							popupManager.@remove(this);
							// The evolve popup receives the parent tab, slot, selected unit, a
							// function object holding this popup, and the original m_callback.
							global::ngui.upgrade.UpgradeEvolve evolvePopup = new global::ngui.upgrade.UpgradeEvolve(this.parent, this.m_slotIndex, this.m_selectedUnit, ((global::haxe.lang.Function) (new global::ngui.upgrade.UpgradeEmpty_onStartUpgrade_447__Fun(self)) ), this.m_callback);
							// The evolve popup's show completion is ErrorGameMode.onResult, the
							// same handler onDestroy sends spotlight results to.
							global::haxe.lang.Function cb = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
							global::ngui.PopupManager evolvePopupManager = default(global::ngui.PopupManager);
							{
								if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager)) {
									global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
								}
								evolvePopupManager = global::ngui.PopupManager.s_instance;
							}
							evolvePopupManager.show<object>(evolvePopup, new global::haxe.lang.Null<bool>(true, true), cb);
						}
					}
					// Success is also returned when the unit can neither level nor evolve, since
					// neither branch then runs.
					return global::model.Nothing.Success;
				}
				else {
					return global::model.Result.Error("No store entry for upgrade");
				}
			}
		}
		
		
		/// <summary>
		/// Closes the popup. Unlike onBack it does not check m_playingCloseAnim, so it always
		/// restarts the close sequence.
		/// </summary>
		public virtual   global::model.Result onCancel(){
			unchecked{
				this.startCloseAnimation();
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Card click handler. In tutorial mode it first removes the talking-head tooltip at the
		/// swapList "second_anchor" and points an arrow at the start upgrade button, then selects
		/// the card's unit. Any failure returns at once, so selection is skipped if a tutorial step
		/// fails.
		/// </summary>
		public virtual   global::model.Result onClickCard(global::ngui.UnitCard card){
			unchecked{
				if (this.m_showTutorial) {
					global::model.Result result = global::ngui.UIUtils.removeTalkingHeadTooltip(global::utils.UnityUtils.findGameObject(this.gameObject, "swapList"), "second_anchor");
					switch (result.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(result.@params[0]);
							return global::model.Result.Error(message);
						}
						
						case 1:
						{
							global::model.Nothing nothing = ((global::model.Nothing) (result.@params[0]) );
							global::model.Nothing _nothing = nothing;
							break;
						}
						
					}
					
					global::UnityEngine.GameObject nextButton = this.m_startUpgradeButton.gameObject;
					global::model.Result result1 = global::ngui.UIUtils.addArrow(nextButton, default(string));
					switch (result1.index) {
						case 0:
						{
							string message1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
							return global::model.Result.Error(message1);
						}
						
						case 1:
						{
							global::model.Nothing nothing1 = ((global::model.Nothing) (result1.@params[0]) );
							global::model.Nothing _nothing1 = nothing1;
							break;
						}
						
					}
					
				}
				global::model.Result result2 = this.selectUnit(card.m_unit);
				switch (result2.index) {
					case 0:
					{
						string message2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
						return global::model.Result.Error(message2);
					}
					
					case 1:
					{
						global::model.Nothing nothing2 = ((global::model.Nothing) (result2.@params[0]) );
						global::model.Nothing _nothing2 = nothing2;
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Item count reported to the scroll view; it equals the length of m_upgradableUnits, so
		/// that list must be filled before the view builds its items.
		/// </summary>
		public virtual   int getNumItemsForView(global::UIScrollView scrollView){
			unchecked{
				return this.m_upgradableUnits.length;
			}
		}
		
		
		/// <summary>
		/// Binds a pooled view item to the unit at dataIndex by building a new UnitCard for it and
		/// tracking the card in m_visibleCards so updates and selection marks reach it.
		/// </summary>
		public virtual   void applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex){
			unchecked{
				// Card clicks come back through a closure to onClickCard.
				global::haxe.lang.Function cardCallback = new global::haxe.lang.Closure(this, "onClickCard", 1123839257);
				global::ngui.UnitCard card = new global::ngui.UnitCard(viewItem, this.m_faction, this.getUIDomain(), cardCallback, default(global::haxe.lang.Function));
				card.setUnit(((global::model.entity.ModelEntity) (this.m_upgradableUnits[dataIndex]) ));
				// Each card is created with setHeroLock(true).
				card.setHeroLock(true);
				this.m_visibleCards.push(card);
				// A new card shows as selected only if it holds the currently selected unit, so
				// scrolling keeps the mark consistent.
				card.setSelected(( ((object) (card.m_unit) ) == ((object) (this.m_selectedUnit) )));
			}
		}
		
		
		/// <summary>
		/// Unbinds a pooled view item. It disposes and removes the first card built on that
		/// GameObject; if no card matches, nothing happens.
		/// </summary>
		public virtual   void releaseDataForViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem){
			unchecked{
				{
					int position = 0;
					int count = this.m_visibleCards.length;
					while (( position < count )) {
						int i = position++;
						global::ngui.UnitCard card = ((global::ngui.UnitCard) (this.m_visibleCards[i]) );
						// Compares as Unity objects, so a destroyed GameObject still compares the
						// Unity way.
						if (( ((global::UnityEngine.Object) (card.m_gameObj) ) == ((global::UnityEngine.Object) (viewItem) ) )) {
							card.dispose();
							// The loop breaks right after splice, so the removal never skips an
							// element during the loop.
							this.m_visibleCards.splice(i, 1);
							break;
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Back button handler. It starts the close only once and ignores repeated presses while
		/// the close is running.
		/// </summary>
		public override   global::model.Result onBack(){
			unchecked{
				if (( ! (this.m_playingCloseAnim) )) {
					this.startCloseAnimation();
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Sets a numeric field by its name hash from a double. Only m_slotIndex is handled here;
		/// the cast cuts the fraction, so 2.9 becomes 2.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1485232802:
					{
						this.m_slotIndex = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Sets a field by its name hash from a boxed value; unknown hashes are passed to the base
		/// class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 151526381:
					{
						this.m_playingCloseAnim = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1578145245:
					{
						this.m_evolvePartnerUnit = ((global::model.entity.ModelEntity) (value) );
						return value;
					}
					
					
					case 2095064355:
					{
						this.m_visibleCards = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 844471178:
					{
						// Enum fields such as m_faction arrive as boxed ints and are cast to the
						// enum.
						this.m_faction = ((global::model.Faction) (((int) (value) )) );
						return value;
					}
					
					
					case 612302033:
					{
						this.m_selectedUnit = ((global::model.entity.ModelEntity) (value) );
						return value;
					}
					
					
					case 847891866:
					{
						this.m_upgradableUnits = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 1095732443:
					{
						this.m_slotAtlas = ((global::UIAtlas) (value) );
						return value;
					}
					
					
					case 1699622238:
					{
						this.m_cancelButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 531517503:
					{
						this.m_startEvolveButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 1020578238:
					{
						this.m_startUpgradeButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 882265485:
					{
						this.m_stats = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 1102094076:
					{
						this.m_timeRequiredField = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 2081526540:
					{
						this.m_timerGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1761400167:
					{
						this.m_unitLevelIcon = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 1039783692:
					{
						this.m_unitLevelField = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1740831929:
					{
						this.m_unitNameField = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1395515529:
					{
						this.m_unitGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1225699496:
					{
						// The tab is likewise stored from a boxed int cast to UnitDetailMode.
						this.m_selectedTab = ((global::ngui.unit.UnitDetailMode) (((int) (value) )) );
						return value;
					}
					
					
					case 2066434901:
					{
						this.m_upgradeGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 2092884819:
					{
						this.m_evolveBgTex = ((global::UITexture) (value) );
						return value;
					}
					
					
					case 1696181616:
					{
						this.m_evolveGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1809774981:
					{
						this.m_perksButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 865422175:
					{
						this.m_statsButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 989195780:
					{
						this.m_selectedPerkGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 2020623806:
					{
						this.m_perkList = ((global::ngui.unit.UnitPerkList) (value) );
						return value;
					}
					
					
					case 936248633:
					{
						this.m_statGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 247184863:
					{
						this.m_perkGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 803485180:
					{
						this.m_tabGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1433931316:
					{
						this.m_slotWidget = ((global::ngui.upgrade.UpgradeSlot) (value) );
						return value;
					}
					
					
					case 1954412557:
					{
						this.m_showTutorial = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 642882327:
					{
						this.m_callback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1485232802:
					{
						// The boxed setter converts through Runtime.toInt, while the double setter
						// above casts directly.
						this.m_slotIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1836975402:
					{
						this.parent = ((global::ngui.upgrade.UpgradeTab) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a member by its name hash. Method hashes return a new Closure bound to this
		/// instance, and field hashes return the field's current value.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1671095014:
					{
						// A new closure object is created on every lookup, so two lookups of the
						// same method give distinct objects.
						return new global::haxe.lang.Closure(this, "onBack", 1671095014);
					}
					
					
					case 1509164592:
					{
						return new global::haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
					}
					
					
					case 1648770955:
					{
						return new global::haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
					}
					
					
					case 76936542:
					{
						return new global::haxe.lang.Closure(this, "getNumItemsForView", 76936542);
					}
					
					
					case 1123839257:
					{
						return new global::haxe.lang.Closure(this, "onClickCard", 1123839257);
					}
					
					
					case 400614393:
					{
						return new global::haxe.lang.Closure(this, "onCancel", 400614393);
					}
					
					
					case 2127362073:
					{
						return new global::haxe.lang.Closure(this, "onStartUpgrade", 2127362073);
					}
					
					
					case 58269224:
					{
						return new global::haxe.lang.Closure(this, "levelUnit", 58269224);
					}
					
					
					case 912281032:
					{
						return new global::haxe.lang.Closure(this, "refreshCost", 912281032);
					}
					
					
					case 2085004071:
					{
						return new global::haxe.lang.Closure(this, "setSelectedTab_", 2085004071);
					}
					
					
					case 1473105464:
					{
						return new global::haxe.lang.Closure(this, "setSelectedTab", 1473105464);
					}
					
					
					case 1011171232:
					{
						return new global::haxe.lang.Closure(this, "selectUnit", 1011171232);
					}
					
					
					case 137199731:
					{
						return new global::haxe.lang.Closure(this, "findUpgradableUnits", 137199731);
					}
					
					
					case 1904624177:
					{
						return new global::haxe.lang.Closure(this, "setFTUEState", 1904624177);
					}
					
					
					case 888205647:
					{
						return new global::haxe.lang.Closure(this, "scrollToAndSelectUnit", 888205647);
					}
					
					
					case 2083579291:
					{
						return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
					}
					
					
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 2129080366:
					{
						return new global::haxe.lang.Closure(this, "startCloseAnimation", 2129080366);
					}
					
					
					case 1280496893:
					{
						return new global::haxe.lang.Closure(this, "show", 1280496893);
					}
					
					
					case 941375108:
					{
						return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 2025283365:
					{
						return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 151526381:
					{
						return this.m_playingCloseAnim;
					}
					
					
					case 1578145245:
					{
						return this.m_evolvePartnerUnit;
					}
					
					
					case 2095064355:
					{
						return this.m_visibleCards;
					}
					
					
					case 844471178:
					{
						return this.m_faction;
					}
					
					
					case 612302033:
					{
						return this.m_selectedUnit;
					}
					
					
					case 847891866:
					{
						return this.m_upgradableUnits;
					}
					
					
					case 1095732443:
					{
						return this.m_slotAtlas;
					}
					
					
					case 1699622238:
					{
						return this.m_cancelButton;
					}
					
					
					case 531517503:
					{
						return this.m_startEvolveButton;
					}
					
					
					case 1020578238:
					{
						return this.m_startUpgradeButton;
					}
					
					
					case 882265485:
					{
						return this.m_stats;
					}
					
					
					case 1102094076:
					{
						return this.m_timeRequiredField;
					}
					
					
					case 2081526540:
					{
						return this.m_timerGroup;
					}
					
					
					case 1761400167:
					{
						return this.m_unitLevelIcon;
					}
					
					
					case 1039783692:
					{
						return this.m_unitLevelField;
					}
					
					
					case 1740831929:
					{
						return this.m_unitNameField;
					}
					
					
					case 1395515529:
					{
						return this.m_unitGroup;
					}
					
					
					case 1225699496:
					{
						return this.m_selectedTab;
					}
					
					
					case 2066434901:
					{
						return this.m_upgradeGroup;
					}
					
					
					case 2092884819:
					{
						return this.m_evolveBgTex;
					}
					
					
					case 1696181616:
					{
						return this.m_evolveGroup;
					}
					
					
					case 1809774981:
					{
						return this.m_perksButton;
					}
					
					
					case 865422175:
					{
						return this.m_statsButton;
					}
					
					
					case 989195780:
					{
						return this.m_selectedPerkGroup;
					}
					
					
					case 2020623806:
					{
						return this.m_perkList;
					}
					
					
					case 936248633:
					{
						return this.m_statGroup;
					}
					
					
					case 247184863:
					{
						return this.m_perkGroup;
					}
					
					
					case 803485180:
					{
						return this.m_tabGroup;
					}
					
					
					case 1433931316:
					{
						return this.m_slotWidget;
					}
					
					
					case 1954412557:
					{
						return this.m_showTutorial;
					}
					
					
					case 642882327:
					{
						return this.m_callback;
					}
					
					
					case 1485232802:
					{
						return this.m_slotIndex;
					}
					
					
					case 1836975402:
					{
						return this.parent;
					}
					
					
					default:
					{
						// Unknown hashes fall through to the base class with the same throwErrors
						// and isCheck flags.
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path by name hash; m_slotIndex is returned widened to double.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1485232802:
					{
						return ((double) (this.m_slotIndex) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by its name hash, with dynargs holding the arguments in declared order.
		/// Void methods break out of the switch and return null at the end, and methods that return
		/// a Result return it directly.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash) {
					// These five hashes (onLoaded, onBack, onUpdate, getPrefabName and onDestroy,
					// per the getField table) override base methods and go through
					// Runtime.slowCallField instead of a direct call.
					case 941375108:
					case 1671095014:
					case 1722973320:
					case 2025283365:
					case 2083579291:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1509164592:
					{
						this.releaseDataForViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
						break;
					}
					
					
					case 1648770955:
					{
						this.applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
						break;
					}
					
					
					case 76936542:
					{
						return this.getNumItemsForView(((global::UIScrollView) (dynargs[0]) ));
					}
					
					
					case 1123839257:
					{
						return this.onClickCard(((global::ngui.UnitCard) (dynargs[0]) ));
					}
					
					
					case 400614393:
					{
						return this.onCancel();
					}
					
					
					case 2127362073:
					{
						return this.onStartUpgrade();
					}
					
					
					case 58269224:
					{
						this.levelUnit(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 912281032:
					{
						return this.refreshCost();
					}
					
					
					case 2085004071:
					{
						// The tab arrives as a boxed int and is cast to UnitDetailMode, the same
						// as in setSelectedTab below.
						this.setSelectedTab_(((global::ngui.unit.UnitDetailMode) (((int) (dynargs[0]) )) ));
						break;
					}
					
					
					case 1473105464:
					{
						return this.setSelectedTab(((global::ngui.unit.UnitDetailMode) (((int) (dynargs[0]) )) ));
					}
					
					
					case 1011171232:
					{
						return this.selectUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 137199731:
					{
						return this.findUpgradableUnits();
					}
					
					
					case 1904624177:
					{
						return this.setFTUEState(((global::ngui.upgrade.UpgradeFTUEState) (dynargs[0]) ));
					}
					
					
					case 888205647:
					{
						this.scrollToAndSelectUnit(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 2129080366:
					{
						this.startCloseAnimation();
						break;
					}
					
					
					case 1280496893:
					{
						this.show(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached only by the void methods above, so callers get null for them.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names for reflection, then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("m_playingCloseAnim");
				baseArr.push("m_evolvePartnerUnit");
				baseArr.push("m_visibleCards");
				baseArr.push("m_faction");
				baseArr.push("m_selectedUnit");
				baseArr.push("m_upgradableUnits");
				baseArr.push("m_slotAtlas");
				baseArr.push("m_cancelButton");
				baseArr.push("m_startEvolveButton");
				baseArr.push("m_startUpgradeButton");
				baseArr.push("m_stats");
				baseArr.push("m_timeRequiredField");
				baseArr.push("m_timerGroup");
				baseArr.push("m_unitLevelIcon");
				baseArr.push("m_unitLevelField");
				baseArr.push("m_unitNameField");
				baseArr.push("m_unitGroup");
				baseArr.push("m_selectedTab");
				baseArr.push("m_upgradeGroup");
				baseArr.push("m_evolveBgTex");
				baseArr.push("m_evolveGroup");
				baseArr.push("m_perksButton");
				baseArr.push("m_statsButton");
				baseArr.push("m_selectedPerkGroup");
				baseArr.push("m_perkList");
				baseArr.push("m_statGroup");
				baseArr.push("m_perkGroup");
				baseArr.push("m_tabGroup");
				baseArr.push("m_slotWidget");
				baseArr.push("m_showTutorial");
				baseArr.push("m_callback");
				baseArr.push("m_slotIndex");
				baseArr.push("parent");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
