/*
 * Drives a popup where the player picks one or two of their units to consume so that another unit
 * can evolve. filterUnits builds the candidate list, which a scroll view shows through the
 * getNumItemsForView, applyDataToViewItem and releaseDataForViewItem trio. Clicks run onClickCard,
 * then selectUnit, then refreshSlots and refreshButton, which keep the slots, animator state and
 * start button in line with m_selectedUnits. Starting goes from showConfirmation to onStartUpgrade
 * to a currency check, and onClose pulls the popup from PopupManager and fires the start or cancel
 * callback. The hash switches at the end let the haxe runtime read, write and call members by
 * name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace ngui.upgrade {
	
	/// <summary>
	/// Also implements IScrollViewItemGenerator, so a UIScrollView asks this object for its item
	/// count and for the binding and release of recycled item objects.
	/// </summary>
	public class UpgradeEvolve : global::ngui.UI, global::haxe.lang.IHxObject, global::ngui.IScrollViewItemGenerator {
		/// <summary>
		/// Makes a bare instance without running any setup, so every field keeps its default.
		/// __hx_createEmpty uses it, and the full constructor also chains through it before it runs
		/// the real initialiser.
		/// </summary>
		public UpgradeEvolve(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The real constructor sends every argument on to the static initialiser, so the field
		/// setup lives in one place that reflection can call too.
		/// </summary>
		public UpgradeEvolve(global::ngui.upgrade.UpgradeTab parent, int slotIndex, global::model.entity.ModelEntity selectedUnit, global::haxe.lang.Function callbackCancel, global::haxe.lang.Function callbackStart) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.upgrade.UpgradeEvolve.__hx_ctor_ngui_upgrade_UpgradeEvolve(this, parent, slotIndex, selectedUnit, callbackCancel, callbackStart);
		}
		
		
		/// <summary>
		/// Runs the base UI initialiser first and then stores the arguments. It starts the three
		/// unit arrays empty, so later length checks and loops never see null. It leaves m_rarity
		/// and m_faction at their defaults.
		/// </summary>
		public static void __hx_ctor_ngui_upgrade_UpgradeEvolve(global::ngui.upgrade.UpgradeEvolve __temp_me1233, global::ngui.upgrade.UpgradeTab parent, int slotIndex, global::model.entity.ModelEntity selectedUnit, global::haxe.lang.Function callbackCancel, global::haxe.lang.Function callbackStart) {
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1233);
			__temp_me1233.parent = parent;
			__temp_me1233.m_slotIndex = slotIndex;
			__temp_me1233.m_callbackCancel = callbackCancel;
			__temp_me1233.m_callbackStart = callbackStart;
			__temp_me1233.m_evolvingUnit = selectedUnit;
			// Stays empty until the player clicks cards. selectUnit and removeUnit keep it at
			// zero, one or two entries, which refreshSlots and removeUnit check.
			__temp_me1233.m_selectedUnits = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1233.m_usableUnits = new global::haxe.root.Array<object>(new object[]{});
			__temp_me1233.m_visibleCards = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Reflection factory that builds an object with no setup, for the runtime to fill in field
		/// by field.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.upgrade.UpgradeEvolve(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection factory that reads the constructor arguments by position: parent tab, slot
		/// index, unit to evolve, cancel callback, start callback. The slot index goes through
		/// Runtime.toInt, so a boxed double or int both work.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.upgrade.UpgradeEvolve(((global::ngui.upgrade.UpgradeTab) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::model.entity.ModelEntity) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ), ((global::haxe.lang.Function) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Owning upgrade tab, set once at construction.
		/// </summary>
		public global::ngui.upgrade.UpgradeTab parent;
		
		/// <summary>
		/// Faction passed to every UnitCard this view builds. The shown code only writes it through
		/// __hx_setField.
		/// </summary>
		public global::model.Faction m_faction;

		/// <summary>
		/// Slot index handed in by the caller. The methods here only store it and expose it through
		/// reflection.
		/// </summary>
		public int m_slotIndex;

		/// <summary>
		/// Called with no arguments when onClose runs with isStarted false.
		/// </summary>
		public global::haxe.lang.Function m_callbackCancel;

		/// <summary>
		/// Called with no arguments when onClose runs with isStarted true.
		/// </summary>
		public global::haxe.lang.Function m_callbackStart;

		/// <summary>
		/// The unit being evolved. Its templateID decides whether a selected unit counts as a
		/// same-type pick, and its components give the level, store entry and rarity.
		/// </summary>
		public global::model.entity.ModelEntity m_evolvingUnit;

		/// <summary>
		/// Rarity shown on empty bottom slots by refreshSlots. It stays 0 unless set through
		/// reflection or from outside.
		/// </summary>
		public int m_rarity;

		/// <summary>
		/// Units chosen for consumption, in click order. It holds one unit with the evolving unit's
		/// template, or up to two other units. Membership tests use reference equality.
		/// </summary>
		public global::haxe.root.Array<object> m_selectedUnits;

		/// <summary>
		/// Candidates from filterUnits, already sorted. Scroll view indices point straight into
		/// this array.
		/// </summary>
		public global::haxe.root.Array<object> m_usableUnits;

		/// <summary>
		/// UnitCards live in the scroll view right now. applyDataToViewItem adds them,
		/// releaseDataForViewItem disposes and removes them, and onUpdate ticks them each frame.
		/// </summary>
		public global::haxe.root.Array<object> m_visibleCards;

		/// <summary>
		/// Shown only when filterUnits finds no usable units.
		/// </summary>
		public global::UnityEngine.GameObject m_emptyGroup;

		/// <summary>
		/// Entry whose first slot holds the single same-template unit, or a hint for it.
		/// </summary>
		public global::ngui.upgrade.UpgradeEvolveEntry m_unitsTop;

		/// <summary>
		/// Entry whose two slots hold the pair of other units.
		/// </summary>
		public global::ngui.upgrade.UpgradeEvolveEntry m_unitsBottom;

		/// <summary>
		/// Start button. refreshButton reads its m_enabled flag to spot a disabled-to-enabled
		/// change, and refreshCost sets its price text.
		/// </summary>
		public global::ngui.Button m_startUpgradeButton;

		/// <summary>
		/// Holds the per-rarity effect children named fx_packRarity0 and up. It is active only
		/// while a valid selection exists.
		/// </summary>
		public global::UnityEngine.GameObject m_rarityGroup;

		/// <summary>
		/// Goal state is set to "Both", "Top" or "Bottom" by refreshSlots, following the selection.
		/// </summary>
		public global::ngui.UIAnimator m_animator;

		/// <summary>
		/// Played once each time the start button goes from disabled to enabled.
		/// </summary>
		public global::ngui.UIAnimation m_popAnimation;
		
		/// <summary>
		/// Resource path of the layout prefab this UI loads.
		/// </summary>
		public override string getPrefabName() {
			return "UI/Layouts/layout_Evolve";
		}
		
		
		/// <summary>
		/// Passes the base loader a continuation that wraps the caller's __return. Setup that must
		/// wait for the prefab, such as finding child objects, runs inside it.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			global::ngui.upgrade.UpgradeEvolve __temp_me1254 = this;
			base.onLoaded(((global::haxe.lang.Function) (new global::ngui.upgrade.UpgradeEvolve_onLoaded_92__Fun(__temp_me1254, __return)) ));
		}
		
		
		/// <summary>
		/// Lays out the slots before anything else, because setFTUEState may then change the top
		/// slot's template. If the Evolve_Upgrade_Options_Viewed tooltip has not been shown, it
		/// starts the guided SameType state; otherwise it uses Default. Any error from the slot
		/// refresh or the player lookup is returned unchanged, and no FTUE state is set.
		/// </summary>
		public override global::model.Result onEnter() {
			global::model.Result result = this.refreshSlots();
			switch (result.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(result.@params[0]);
					return global::model.Result.Error(message);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (result.@params[0]) );
					global::model.Nothing __temp_stmt1765 = _g;
					break;
				}
				
			}
			
			// Stays false only if the lookup below fails, but in that case the method has already
			// returned.
			bool showedTooltip = false;
			{
				global::model.system.PlayerSystem __temp_assign529 = default(global::model.system.PlayerSystem);
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				__temp_assign529 = global::model.system.PlayerSystem.m_instance;
				// PlayerSystem is a lazily created shared singleton, so the first caller anywhere
				// makes it and every later call reuses the same object.
				global::model.Result showedTooltipResult = __temp_assign529.getFTUETooltipShown(global::model.component.player.FTUETooltipType.Evolve_Upgrade_Options_Viewed);
				bool __temp_stmt1768 = default(bool);
				switch (showedTooltipResult.index) {
					case 0:
					{
						string message1 = global::haxe.lang.Runtime.toString(showedTooltipResult.@params[0]);
						return global::model.Result.Error(message1);
					}
					
					
					case 1:
					{
						bool value = global::haxe.lang.Runtime.toBool(showedTooltipResult.@params[0]);
						__temp_stmt1768 = value;
						break;
					}
					
				}
				
				showedTooltip = __temp_stmt1768;
			}
			
			if ( ! (showedTooltip)) {
				this.setFTUEState(global::ngui.upgrade.UpgradeEvolveFTUEState.SameType);
			}
			else {
				this.setFTUEState(global::ngui.upgrade.UpgradeEvolveFTUEState.Default);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Forwards the frame tick to each visible card after the base update, so cards that
		/// animate or count down stay current while the popup is open.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			base.onUpdate(deltaTime);
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_visibleCards;
				while (( _g < _g1.length )) {
					global::ngui.UnitCard card = ((global::ngui.UnitCard) (_g1[_g]) );
					 ++ _g;
					card.update();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Drives the tip spotlights for the guided evolve flow through the current MetaGameMode's
		/// tipSpotlightManager. Index 0 hides both spotlights, index 1 shows the same-unit
		/// spotlight on the top entry, and index 2 shows the same-rarity one on the bottom entry.
		/// The first spotlight error stops the method and is returned, so for index 0 a failed
		/// first hide skips the second.
		/// </summary>
		public virtual global::model.Result setFTUEState(global::ngui.upgrade.UpgradeEvolveFTUEState state) {
			global::ngui.upgrade.UpgradeEvolve __temp_me1255 = this;
			global::System.Type metaGameModeType = typeof(global::controller.gamemode.MetaGameMode);
			global::controller.gamemode.GameModeController __temp_assign530 = default(global::controller.gamemode.GameModeController);
			if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			__temp_assign530 = global::controller.gamemode.GameModeController.s_instance;
			// Gets the active mode of type MetaGameMode from the lazily created GameModeController
			// singleton and casts it, because only that mode owns the spotlight manager used
			// below.
			object __temp_stmt1812 = __temp_assign530.getCurrentModeOfType<object>(metaGameModeType);
			global::controller.gamemode.MetaGameMode metaCtrl = ((global::controller.gamemode.MetaGameMode) (__temp_stmt1812) );
			switch (state.index) {
				case 0:
				{
					// Both hides run in a fixed order. An error on the first is returned at once,
					// so the second is not tried.
					global::model.Result hideSameUnitResult = metaCtrl.tipSpotlightManager.hideSpotlight("sptl_evolve_same_unit");
					switch (hideSameUnitResult.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(hideSameUnitResult.@params[0]);
							return global::model.Result.Error(message);
						}
						
						
						case 1:
						{
							global::model.Nothing _g = ((global::model.Nothing) (hideSameUnitResult.@params[0]) );
							global::model.Nothing __temp_stmt1770 = _g;
							break;
						}
						
					}
					
					global::model.Result hideSameRarityResult = metaCtrl.tipSpotlightManager.hideSpotlight("sptl_evolve_same_rarity");
					switch (hideSameRarityResult.index) {
						case 0:
						{
							string message1 = global::haxe.lang.Runtime.toString(hideSameRarityResult.@params[0]);
							return global::model.Result.Error(message1);
						}
						
						
						case 1:
						{
							global::model.Nothing _g1 = ((global::model.Nothing) (hideSameRarityResult.@params[0]) );
							global::model.Nothing __temp_stmt1773 = _g1;
							break;
						}
						
					}
					
					break;
				}
				
				
				case 1:
				{
					( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).setUnitTID(this.m_evolvingUnit.templateID);
					// The top slot is first given the evolving unit's template so it shows what to
					// pick, and then the spotlight is anchored on the top entry. The closure
					// passed in runs later, with this popup captured, when the spotlight ends.
					global::model.Result showSameUnitResult = metaCtrl.tipSpotlightManager.playSpotlight("sptl_evolve_same_unit", this.m_unitsTop.gameObject, new global::ngui.upgrade.UpgradeEvolve_setFTUEState_192__Fun(__temp_me1255));
					switch (showSameUnitResult.index) {
						case 0:
						{
							string message1 = global::haxe.lang.Runtime.toString(showSameUnitResult.@params[0]);
							return global::model.Result.Error(message1);
						}
						
						
						case 1:
						{
							global::model.Nothing _g2 = ((global::model.Nothing) (showSameUnitResult.@params[0]) );
							global::model.Nothing __temp_stmt1778 = _g2;
							break;
						}
						
					}
					
					break;
				}
				
				
				case 2:
				{
					// Same pattern as index 1, but the spotlight is anchored on the bottom entry
					// and uses its own completion closure.
					global::model.Result showSameRarityResult = metaCtrl.tipSpotlightManager.playSpotlight("sptl_evolve_same_rarity", this.m_unitsBottom.gameObject, new global::ngui.upgrade.UpgradeEvolve_setFTUEState_198__Fun(__temp_me1255));
					switch (showSameRarityResult.index) {
						case 0:
						{
							string message2 = global::haxe.lang.Runtime.toString(showSameRarityResult.@params[0]);
							return global::model.Result.Error(message2);
						}
						
						
						case 1:
						{
							global::model.Nothing _g3 = ((global::model.Nothing) (showSameRarityResult.@params[0]) );
							global::model.Nothing __temp_stmt1782 = _g3;
							break;
						}
						
					}
					
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Does nothing and reports success when no unit is selected. Otherwise it records a
		/// client-only Start funnel event for the evolving unit and opens EvolveConfirmation with
		/// the selection. onStartUpgrade is passed as the confirm action, so the actual purchase
		/// only runs once the player confirms.
		/// </summary>
		public virtual global::model.Result showConfirmation() {
			if (( this.m_selectedUnits.length > 0 )) {
				global::model.service.tracking.UnitUpgradeEvolveFunnelTracker tracker = new global::model.service.tracking.UnitUpgradeEvolveFunnelTracker(this.m_evolvingUnit, global::model.service.tracking.UnitUpgradeEvolveFunnelTrackerType.Start);
				tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
				// The closure carries both the method name and its hash, so the runtime can later
				// send the call through __hx_invokeField.
				global::model.Result result = global::ngui.upgrade.EvolveConfirmation.show(this.m_selectedUnits, new global::haxe.lang.Closure(this, "onStartUpgrade", 2127362073));
				switch (result.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(message);
					}
					
					
					case 1:
					{
						global::model.Nothing _g = ((global::model.Nothing) (result.@params[0]) );
						global::model.Nothing __temp_stmt1785 = _g;
						break;
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Rebuilds m_usableUnits from the player's unit inventory. It keeps only units that
		/// UnitAdvancementSystem reports as usable for evolving the current unit, then sorts them.
		/// When the next level has no upgrade store entry, the list stays empty and m_emptyGroup is
		/// left as it was. The first error from inventory, the usability check or sorting is
		/// returned, and m_usableUnits then holds whatever was collected so far.
		/// </summary>
		public virtual global::model.Result filterUnits() {
			this.m_usableUnits = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.unitadvancement.UnitAdvancementComponent levelComponent = null;
			// Reads the component from the entity's type map when it is cached there, and
			// otherwise falls back to getComponent_. The same lookup is repeated wherever a
			// component is needed below.
			global::model.entity.ModelEntity __temp_expr1253 = this.m_evolvingUnit;
			global::System.Type __temp_key495 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent __temp_stmt1786 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::System.Type key = __temp_key495;
			if (__temp_expr1253.m_componentTypeMap.exists(key)) {
				__temp_stmt1786 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (__temp_expr1253.m_componentTypeMap.get(key).value) )) );
			}
			else {
				__temp_stmt1786 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (__temp_expr1253.getComponent_<object>(__temp_key495)) );
			}
			
			levelComponent = __temp_stmt1786;
			// Store entries are looked up for the next level, one above the current one. An empty
			// result means there is no further evolve step.
			global::haxe.root.Array<object> upgradeStoreEntryIDs = levelComponent.getUpgradeStoreEntryIDs(( levelComponent.getLevel() + 1 ));
			if (( upgradeStoreEntryIDs.length > 0 )) {
				string upgradeStoreID = global::haxe.lang.Runtime.toString(upgradeStoreEntryIDs[0]);
				global::haxe.root.Array<object> units = default(global::haxe.root.Array<object>);
				{
					global::model.system.InventorySystem __temp_assign531 = default(global::model.system.InventorySystem);
					if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) )) {
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
					}
					
					__temp_assign531 = global::model.system.InventorySystem.m_instance;
					// Asks for unit items with the default owner argument.
					global::model.Result unitsResult = __temp_assign531.getItemsByType(global::model.system.InventoryType.Unit, default(global::model.system.InventoryOwner));
					switch (unitsResult.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(unitsResult.@params[0]);
							return global::model.Result.Error(message);
						}
						
						
						case 1:
						{
							global::haxe.root.Array<object> _g = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unitsResult.@params[0]) ))) );
							units = _g;
							break;
						}
						
					}
					
				}
				
				{
					int _g = 0;
					while (( _g < units.length )) {
						global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[_g]) );
						 ++ _g;
						bool canUse = false;
						global::model.system.UnitAdvancementSystem __temp_assign532 = default(global::model.system.UnitAdvancementSystem);
						if (( global::model.system.UnitAdvancementSystem.m_instance == default(global::model.system.UnitAdvancementSystem) )) {
							global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
						}
						
						__temp_assign532 = global::model.system.UnitAdvancementSystem.m_instance;
						// Checks by instance ID, so two units from the same template are judged on
						// their own.
						global::model.Result result = __temp_assign532.checkCanUseForEvolve(this.m_evolvingUnit.instanceID, unit.instanceID);
						switch (result.index) {
							case 0:
							{
								string message1 = global::haxe.lang.Runtime.toString(result.@params[0]);
								return global::model.Result.Error(message1);
							}
							
							
							case 1:
							{
								bool value = global::haxe.lang.Runtime.toBool(result.@params[0]);
								canUse = value;
								break;
							}
							
						}
						
						if (canUse) {
							global::haxe.root.Array<object> _this = this.m_usableUnits;
							_this.push(((global::model.entity.ModelEntity) (unit) ));
						}
						
					}
					
				}
				
				// Sort keys, applied in order: whether the unit matches the evolving unit's
				// template, then level with the order reversed, then template.
				global::haxe.root.Array<object> sortTypes = new global::haxe.root.Array<object>(new object[]{global::model.component.unit.UnitSortType.IsTemplate(this.m_evolvingUnit.templateID), global::model.component.unit.UnitSortType.Reverse(global::model.component.unit.UnitSortType.Level), global::model.component.unit.UnitSortType.Template});
				global::model.Result result1 = global::model.component.unit.UnitSort.sort(this.m_usableUnits, sortTypes, default(global::haxe.lang.Null<bool>));
				switch (result1.index) {
					case 0:
					{
						string message2 = global::haxe.lang.Runtime.toString(result1.@params[0]);
						return global::model.Result.Error(message2);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> sorted = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (result1.@params[0]) ))) );
						this.m_usableUnits = sorted;
						break;
					}
					
				}
				
				// Shows the empty-state group exactly when no candidates survived filtering.
				this.m_emptyGroup.SetActive(( this.m_usableUnits.length == 0 ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Updates m_selectedUnits with the rules of the evolve selection. Clicking a unit already
		/// selected changes nothing. A same-template unit replaces the whole selection. Any other
		/// unit replaces a lone same-template pick, replaces the second of two picks, or else is
		/// appended. It then refreshes the card highlights and the button, but not the slots;
		/// onClickCard does that.
		/// </summary>
		public virtual global::model.Result selectUnit(global::model.entity.ModelEntity unit) {
			// Reference search, so two different entities that share a template are treated as
			// different units.
			bool alreadySelected = false;
			{
				global::haxe.root.Array<object> _g1 = this.m_selectedUnits;
				int _g2 = _g1.length;
				bool _g = false;
				int _g3 = 0;
				while (( _g3 < _g2 )) {
					int index = _g3++;
					if (object.ReferenceEquals(((global::model.entity.ModelEntity) (_g1[index]) ), unit)) {
						_g = true;
						break;
					}
					
				}
				
				alreadySelected = _g;
			}
			
			if ( ! (alreadySelected)) {
				if (global::System.String.Equals(unit.templateID, this.m_evolvingUnit.templateID)) {
					// For example, with [A,B] selected, clicking same-template S leaves just [S];
					// a same-template unit is a complete pick by itself.
					this.m_selectedUnits = new global::haxe.root.Array<object>(new object[]{unit});
				}
				else if (( ( this.m_selectedUnits.length == 1 ) && global::System.String.Equals(((global::model.entity.ModelEntity) (this.m_selectedUnits[0]) ).templateID, this.m_evolvingUnit.templateID) )) {
					// Reached when the current selection is one same-template unit and the new
					// unit is not, for example [S] then clicking A gives [A].
					this.m_selectedUnits[0] = unit;
				}
				else if (( this.m_selectedUnits.length == 2 )) {
					// Keeps the limit at two. For example, [A,B] then clicking C gives [A,C]; the
					// first pick stays.
					this.m_selectedUnits[1] = unit;
				}
				else {
					// Reached from an empty selection or one non-template pick, for example []
					// gives [A], and [A] gives [A,B].
					global::haxe.root.Array<object> _this = this.m_selectedUnits;
					_this.push(((global::model.entity.ModelEntity) (unit) ));
				}
				
				
			}
			
			// Highlights are refreshed even when the click was a repeat, so the cards always match
			// the array.
			this.updateUnitList();
			this.refreshButton();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Enables the start button for a complete selection: two units, or exactly one unit with
		/// the evolving unit's template. On a disabled-to-enabled change it also plays the pop
		/// animation and shows the rarity group; an incomplete selection disables both. While the
		/// group is visible, only the effect for the evolving unit's rarity is active.
		/// </summary>
		public virtual void refreshButton() {
			if (( ( this.m_selectedUnits.length == 2 ) || ( ( this.m_selectedUnits.length == 1 ) && global::System.String.Equals(((global::model.entity.ModelEntity) (this.m_selectedUnits[0]) ).templateID, this.m_evolvingUnit.templateID) ) )) {
				// The check makes the pop animation play only once per enable, not on every
				// refresh while the selection stays complete.
				if ( ! (this.m_startUpgradeButton.m_enabled)) {
					this.m_startUpgradeButton.enable(true);
					this.m_popAnimation.play(new global::haxe.lang.Null<double>(1, true), default(global::haxe.lang.Function));
					this.m_rarityGroup.SetActive(true);
				}
				
			}
			else {
				this.m_startUpgradeButton.enable(false);
				this.m_rarityGroup.SetActive(false);
			}
			
			// The child effects are only touched while the group is active, so a hidden group
			// keeps whatever state it last had.
			if (this.m_rarityGroup.activeSelf) {
				global::model.component.item.ItemComponent itemComponent = null;
				global::model.entity.ModelEntity __temp_expr1254 = this.m_evolvingUnit;
				global::System.Type __temp_key496 = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent __temp_stmt1807 = default(global::model.component.item.ItemComponent);
				global::System.Type key = __temp_key496;
				if (__temp_expr1254.m_componentTypeMap.exists(key)) {
					__temp_stmt1807 = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (__temp_expr1254.m_componentTypeMap.get(key).value) )) );
				}
				else {
					__temp_stmt1807 = ((global::model.component.item.ItemComponent) (__temp_expr1254.getComponent_<object>(__temp_key496)) );
				}
				
				itemComponent = __temp_stmt1807;
				{
					// r runs from 1 to 7 and looks for the child fx_packRarity(r-1). For example,
					// rarity 3 turns on fx_packRarity2 and turns off the other six that exist.
					// Missing children are skipped.
					int _g = 1;
					while (( _g < 8 )) {
						int r = _g++;
						global::UnityEngine.GameObject fxPack = global::utils.UnityUtils.findGameObject(this.m_rarityGroup, global::haxe.lang.Runtime.concat("fx_packRarity", global::haxe.lang.Runtime.toString((r - 1))));
						// Compares twice: once by reference and once through the != operator that
						// the Unity GameObject type defines.
						if (( ( object.ReferenceEquals(fxPack, default(global::UnityEngine.GameObject)) == false ) && ( fxPack != null ) )) {
							fxPack.SetActive(( itemComponent.rarity == r ));
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Shows the price of the next evolve step on the start button. The base price comes from
		/// the StoreComponent of the first upgrade store entry for level+1. A reduced or raised
		/// price is shown as well when the player's perk multiplier changes the amount. It returns
		/// an error when there is no store entry or when any lookup fails.
		/// </summary>
		public virtual global::model.Result refreshCost() {
			global::model.entity.ModelEntity localPlayer = null;
			global::model.Result playerResult = default(global::model.Result);
			{
				global::model.system.PlayerSystem __temp_assign533 = default(global::model.system.PlayerSystem);
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				__temp_assign533 = global::model.system.PlayerSystem.m_instance;
				// The local player comes from the session service found through ServiceLocator;
				// the perk lookup below needs it.
				playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			}
			
			switch (playerResult.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
					return global::model.Result.Error(message);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					localPlayer = _g;
					break;
				}
				
			}
			
			global::model.component.unitadvancement.UnitAdvancementComponent levelComponent = null;
			global::model.entity.ModelEntity __temp_expr1255 = this.m_evolvingUnit;
			global::System.Type __temp_key497 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent __temp_stmt1811 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::System.Type key = __temp_key497;
			if (__temp_expr1255.m_componentTypeMap.exists(key)) {
				__temp_stmt1811 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (__temp_expr1255.m_componentTypeMap.get(key).value) )) );
			}
			else {
				__temp_stmt1811 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (__temp_expr1255.getComponent_<object>(__temp_key497)) );
			}
			
			levelComponent = __temp_stmt1811;
			// Looks up the same next-level store entries as filterUnits and onStartUpgrade, so all
			// three agree on which entry prices the evolve.
			global::haxe.root.Array<object> upgradeStoreEntryIDs = levelComponent.getUpgradeStoreEntryIDs(( levelComponent.getLevel() + 1 ));
			if (( upgradeStoreEntryIDs.length > 0 )) {
				global::model.component.store.StoreComponent storeComponent = default(global::model.component.store.StoreComponent);
				// The StoreComponent is a singleton component found by the store entry ID, with
				// the default for the optional int argument.
				global::model.Result storeComponentResult = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(upgradeStoreEntryIDs[0]), default(global::haxe.lang.Null<int>), typeof(global::model.component.store.StoreComponent));
				switch (storeComponentResult.index) {
					case 0:
					{
						string message1 = global::haxe.lang.Runtime.toString(storeComponentResult.@params[0]);
						return global::model.Result.Error(message1);
					}
					
					
					case 1:
					{
						global::model.component.store.StoreComponent _g1 = ((global::model.component.store.StoreComponent) (storeComponentResult.@params[0]) );
						storeComponent = _g1;
						break;
					}
					
				}
				
				// The base cost is always set first, so the button has a price even when no bonus
				// price follows.
				this.m_startUpgradeButton.setCost(storeComponent.costItemID, storeComponent.costAmount);
				double multiplierUnitLevelPrice = 0;
				{
					global::model.system.PerkSystem __temp_assign534 = default(global::model.system.PerkSystem);
					if (( global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem) )) {
						global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
					}
					
					__temp_assign534 = global::model.system.PerkSystem.m_instance;
					global::model.Result multiplierResult = __temp_assign534.getUnitLevelPriceMultiplier(localPlayer);
					double __temp_stmt1817 = default(double);
					switch (multiplierResult.index) {
						case 0:
						{
							string message2 = global::haxe.lang.Runtime.toString(multiplierResult.@params[0]);
							return global::model.Result.Error(message2);
						}
						
						
						case 1:
						{
							double multiplier = global::haxe.lang.Runtime.toDouble(multiplierResult.@params[0]);
							__temp_stmt1817 = multiplier;
							break;
						}
						
					}
					
					multiplierUnitLevelPrice = __temp_stmt1817;
				}
				
				// The cast truncates toward zero. For example, 1000 × 0.85 gives 850, and 999 ×
				// 0.5 = 499.5 gives 499.
				int costBonus = ((int) (( storeComponent.costAmount * multiplierUnitLevelPrice )) );
				// With a multiplier of 1 the amounts match and no bonus price is set.
				if (( costBonus != storeComponent.costAmount )) {
					this.m_startUpgradeButton.setBonusCost(costBonus);
				}
				
			}
			else {
				// An evolving unit with no next-level store entry is treated as an error here,
				// while filterUnits silently skips this case.
				return global::model.Result.Error("No storeEntryIDs found for evolvingUnit.");
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Lays out the selection slots and animator for the three selection states. With nothing
		/// selected, it shows "Both": a hint of the evolving template on top and two empty bottom
		/// slots at m_rarity. With one same-template unit, it shows "Top" with that unit and a
		/// remove button. Otherwise it shows "Bottom" with up to two units. More than two selected
		/// units returns an error before any slot changes. It finishes by refreshing the button.
		/// </summary>
		public virtual global::model.Result refreshSlots() {
			if (( this.m_selectedUnits.length == 0 )) {
				// In the empty state the slots get NoButton, since there is nothing to remove. The
				// top slot is set from a template ID only, not from a unit.
				this.m_animator.setGoalState("Both");
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).setUnitTID(this.m_evolvingUnit.templateID);
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).showAsHint();
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).setButtonType(global::ngui.UnitSlotButtonType.NoButton);
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).showEvolveFrame();
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[0]) ).setUnit(default(global::model.entity.ModelEntity));
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[0]) ).setRarity(this.m_rarity);
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[0]) ).setButtonType(global::ngui.UnitSlotButtonType.NoButton);
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[0]) ).showEvolveFrame();
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[1]) ).setUnit(default(global::model.entity.ModelEntity));
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[1]) ).setRarity(this.m_rarity);
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[1]) ).setButtonType(global::ngui.UnitSlotButtonType.NoButton);
				( (global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[1]) ).showEvolveFrame();
			}
			else if (( ( this.m_selectedUnits.length == 1 ) && global::System.String.Equals(((global::model.entity.ModelEntity) (this.m_selectedUnits[0]) ).templateID, this.m_evolvingUnit.templateID) )) {
				// Only the top slot is updated here; the bottom slots keep their last contents
				// while the animator shows the top.
				this.m_animator.setGoalState("Top");
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).setUnit(((global::model.entity.ModelEntity) (this.m_selectedUnits[0]) ));
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).setButtonType(global::ngui.UnitSlotButtonType.RemoveButton(new global::haxe.lang.Closure(this, "removeUnit", 1254687976)));
				( (global::ngui.UnitSelectionSlot) (this.m_unitsTop.slots[0]) ).showEvolveFrame();
			}
			else {
				// Guards the rule that selectUnit keeps, before any slot changes.
				if (( this.m_selectedUnits.length > 2 )) {
					return global::model.Result.Error("UpgradeEvolve has more than 2 units selected, which should not be possible");
				}
				
				// Covers one or two non-template picks. For example, [A] fills bottom slot 0 with
				// A and a remove button, and leaves slot 1 empty at m_rarity.
				this.m_animator.setGoalState("Bottom");
				{
					int _g = 0;
					int _g1 = this.m_unitsBottom.slots.length;
					while (( _g < _g1 )) {
						int index = _g++;
						global::ngui.UnitSelectionSlot slot = ((global::ngui.UnitSelectionSlot) (this.m_unitsBottom.slots[index]) );
						global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
						// Slots past the end of the selection get null, so they show as empty
						// placeholders.
						if (( index < this.m_selectedUnits.length )) {
							unit = ((global::model.entity.ModelEntity) (this.m_selectedUnits[index]) );
						}
						else {
							unit = default(global::model.entity.ModelEntity);
						}
						
						// Null and filled slots differ in content and button type, but every slot
						// gets the evolve frame.
						if (( unit == default(global::model.entity.ModelEntity) )) {
							slot.setUnit(default(global::model.entity.ModelEntity));
							slot.setRarity(this.m_rarity);
							slot.setButtonType(global::ngui.UnitSlotButtonType.NoButton);
						}
						else {
							slot.setUnit(unit);
							slot.setButtonType(global::ngui.UnitSlotButtonType.RemoveButton(new global::haxe.lang.Closure(this, "removeUnit", 1254687976)));
						}
						
						slot.showEvolveFrame();
					}
					
				}
				
			}
			
			// Runs even though selectUnit already refreshed the button, because removeUnit reaches
			// the button only through this call.
			this.refreshButton();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Remove-button handler for a selection slot. It removes that slot's unit from
		/// m_selectedUnits and then updates the cards and slots. It finds the unit by reference at
		/// index 0 or 1; a slot whose unit is at neither index returns an error and changes
		/// nothing.
		/// </summary>
		public virtual global::model.Result removeUnit(global::ngui.UnitSelectionSlot slot) {
			if (( this.m_selectedUnits.length > 2 )) {
				return global::model.Result.Error("more than 2 units selected to be consumed, which should not be possible");
			}
			
			global::model.entity.ModelEntity unit = slot.m_unit;
			// Dropping the first entry with shift moves the second pick to index 0. For example,
			// [A,B] minus A gives [B], and [S] minus S gives [].
			if (object.ReferenceEquals(((global::model.entity.ModelEntity) (this.m_selectedUnits[0]) ), unit)) {
				this.m_selectedUnits.shift();
			}
			else if (object.ReferenceEquals(((global::model.entity.ModelEntity) (this.m_selectedUnits[1]) ), unit)) {
				// The second entry is the last one, so pop removes just that one. For example,
				// [A,B] minus B gives [A].
				this.m_selectedUnits.pop();
			}
			else {
				return global::model.Result.Error("got remove callback from slot whose unit is not currently selected, which should not be possible");
			}
			
			// Card highlights are refreshed before the slots, and refreshSlots then also refreshes
			// the button.
			this.updateUnitList();
			global::model.Result result = this.refreshSlots();
			switch (result.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(result.@params[0]);
					return global::model.Result.Error(message);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (result.@params[0]) );
					global::model.Nothing __temp_stmt1818 = _g;
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets the highlight on each visible card to whether its unit is currently in
		/// m_selectedUnits, checked by reference. Cards outside the scroll view are not touched;
		/// applyDataToViewItem sets their state when they appear.
		/// </summary>
		public virtual void updateUnitList() {
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_visibleCards;
				while (( _g < _g1.length )) {
					global::ngui.UnitCard card = ((global::ngui.UnitCard) (_g1[_g]) );
					 ++ _g;
					bool selected = false;
					{
						global::haxe.root.Array<object> _g2 = this.m_selectedUnits;
						global::model.entity.ModelEntity unit = card.m_unit;
						int _g4 = _g2.length;
						bool _g3 = false;
						int _g5 = 0;
						while (( _g5 < _g4 )) {
							int index = _g5++;
							if (object.ReferenceEquals(((global::model.entity.ModelEntity) (_g2[index]) ), unit)) {
								_g3 = true;
								break;
							}
							
						}
						
						selected = _g3;
					}
					
					card.setSelected(selected);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Confirm action from EvolveConfirmation. It finds the next-level store entry and the
		/// player's price multiplier, and then asks CurrencyPrompt to go ahead only if the player
		/// can afford one purchase of that entry at that multiplier. It returns Success as soon as
		/// the request is made; the evolve itself happens in the continuation closure, which
		/// captures the store ID and this popup.
		/// </summary>
		public virtual global::model.Result onStartUpgrade() {
			global::ngui.upgrade.UpgradeEvolve __temp_me1256 = this;
			global::model.component.unitadvancement.UnitAdvancementComponent levelComponent = null;
			global::model.entity.ModelEntity __temp_expr1256 = this.m_evolvingUnit;
			global::System.Type __temp_key498 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent __temp_stmt1823 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::System.Type key = __temp_key498;
			if (__temp_expr1256.m_componentTypeMap.exists(key)) {
				__temp_stmt1823 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (__temp_expr1256.m_componentTypeMap.get(key).value) )) );
			}
			else {
				__temp_stmt1823 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (__temp_expr1256.getComponent_<object>(__temp_key498)) );
			}
			
			levelComponent = __temp_stmt1823;
			// Same next-level lookup as filterUnits and refreshCost. The first entry ID is the one
			// that gets bought.
			global::haxe.root.Array<object> upgradeStoreEntryIDs = levelComponent.getUpgradeStoreEntryIDs(( levelComponent.getLevel() + 1 ));
			if (( upgradeStoreEntryIDs.length > 0 )) {
				string upgradeStoreID = global::haxe.lang.Runtime.toString(upgradeStoreEntryIDs[0]);
				global::model.entity.ModelEntity localPlayer = null;
				global::model.Result playerResult = default(global::model.Result);
				{
					global::model.system.PlayerSystem __temp_assign535 = default(global::model.system.PlayerSystem);
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					__temp_assign535 = global::model.system.PlayerSystem.m_instance;
					playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				}
				
				switch (playerResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						return global::model.Result.Error(message);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _g = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						localPlayer = _g;
						break;
					}
					
				}
				
				double multiplierUnitLevelPrice = 0;
				{
					global::model.system.PerkSystem __temp_assign536 = default(global::model.system.PerkSystem);
					if (( global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem) )) {
						global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
					}
					
					__temp_assign536 = global::model.system.PerkSystem.m_instance;
					global::model.Result multiplierResult = __temp_assign536.getUnitLevelPriceMultiplier(localPlayer);
					double __temp_stmt1830 = default(double);
					switch (multiplierResult.index) {
						case 0:
						{
							string message1 = global::haxe.lang.Runtime.toString(multiplierResult.@params[0]);
							return global::model.Result.Error(message1);
						}
						
						
						case 1:
						{
							double multiplier = global::haxe.lang.Runtime.toDouble(multiplierResult.@params[0]);
							__temp_stmt1830 = multiplier;
							break;
						}
						
					}
					
					multiplierUnitLevelPrice = __temp_stmt1830;
				}
				
				// The request is a one-element array of a dynamic object. It holds the store ID as
				// its only string field, and a quantity of 1 and the multiplier as its numeric
				// fields.
				global::ngui.CurrencyPrompt.doIfCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{upgradeStoreID}, new int[]{1331084153, 1829661742}, new double[]{1, multiplierUnitLevelPrice})}), new global::ngui.upgrade.UpgradeEvolve_onStartUpgrade_390__Fun(upgradeStoreID, __temp_me1256));
				return global::model.Nothing.Success;
			}
			
			// Reached only when the unit has no next-level store entry, so nothing was asked of
			// CurrencyPrompt.
			return global::model.Result.Error("No store entry for evolve");
		}
		
		
		/// <summary>
		/// Closes the popup. It removes this UI from the lazily created PopupManager first, and
		/// then calls exactly one of the two stored callbacks. The callbacks therefore run after
		/// the popup is gone.
		/// </summary>
		public virtual global::model.Result onClose(bool isStarted) {
			{
				global::ngui.PopupManager __temp_assign537 = default(global::ngui.PopupManager);
				if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				__temp_assign537 = global::ngui.PopupManager.s_instance;
				__temp_assign537.remove(this);
			}
			
			// The callbacks are called without any null check, so both must have been supplied at
			// construction.
			if (isStarted) {
				this.m_callbackStart.__hx_invoke0_o();
			}
			else {
				this.m_callbackCancel.__hx_invoke0_o();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Click handler bound to every UnitCard. It applies the selection rules and then relays
		/// out the slots. If selectUnit fails, the slots stay as they were and its error is
		/// returned.
		/// </summary>
		public virtual global::model.Result onClickCard(global::ngui.UnitCard card) {
			global::model.Result selectUnitResult = this.selectUnit(card.m_unit);
			switch (selectUnitResult.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(selectUnitResult.@params[0]);
					return global::model.Result.Error(message);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (selectUnitResult.@params[0]) );
					global::model.Nothing __temp_stmt1833 = _g;
					break;
				}
				
			}
			
			// selectUnit leaves the slots alone, so this call is what updates the top and bottom
			// entries and the animator state.
			global::model.Result refreshSlotsResult = this.refreshSlots();
			switch (refreshSlotsResult.index) {
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(refreshSlotsResult.@params[0]);
					return global::model.Result.Error(message1);
				}
				
				
				case 1:
				{
					global::model.Nothing _g1 = ((global::model.Nothing) (refreshSlotsResult.@params[0]) );
					global::model.Nothing __temp_stmt1837 = _g1;
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The scroll view shows exactly one item per filtered candidate, so filterUnits must have
		/// run before the view fills.
		/// </summary>
		public virtual int getNumItemsForView(global::UIScrollView scrollView) {
			return this.m_usableUnits.length;
		}
		
		
		/// <summary>
		/// Binds a recycled view object to candidate dataIndex. It wraps the object in a new
		/// UnitCard wired to onClickCard, shows the unit with the hero lock on, and highlights it
		/// if already selected. The card is then tracked in m_visibleCards for updates and later
		/// release.
		/// </summary>
		public virtual void applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex) {
			// A fresh UnitCard is built each time an item is bound; releaseDataForViewItem
			// disposes the old one, keeping one card per live view object.
			global::ngui.UnitCard unitCard = new global::ngui.UnitCard(viewItem, this.m_faction, this.getUIDomain(), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClickCard", 1123839257)) ), default(global::haxe.lang.Function));
			global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (this.m_usableUnits[dataIndex]) );
			unitCard.setUnit(unit);
			// Passes true to setHeroLock for every card in this list.
			unitCard.setHeroLock(true);
			{
				bool selected = false;
				{
					global::haxe.root.Array<object> _g1 = this.m_selectedUnits;
					int _g2 = _g1.length;
					bool _g = false;
					int _g3 = 0;
					while (( _g3 < _g2 )) {
						int index = _g3++;
						if (object.ReferenceEquals(((global::model.entity.ModelEntity) (_g1[index]) ), unit)) {
							_g = true;
							break;
						}
						
					}
					
					selected = _g;
				}
				
				unitCard.setSelected(selected);
			}
			
			// The card is tracked only after it is fully set up, so onUpdate and updateUnitList
			// never see a half-built card.
			global::haxe.root.Array<object> _this = this.m_visibleCards;
			_this.push(unitCard);
		}
		
		
		/// <summary>
		/// Finds the card that wraps viewItem, disposes it and removes it from m_visibleCards. It
		/// stops at the first match. A view object with no tracked card is ignored.
		/// </summary>
		public virtual void releaseDataForViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem) {
			{
				int _g1 = 0;
				int _g = this.m_visibleCards.length;
				while (( _g1 < _g )) {
					int index = _g1++;
					global::ngui.UnitCard item = ((global::ngui.UnitCard) (this.m_visibleCards[index]) );
					if (object.ReferenceEquals(item.m_gameObj, viewItem)) {
						item.dispose();
						// splice runs just before the loop breaks, so the shift of later indices
						// does not skip a card.
						this.m_visibleCards.splice(index, 1);
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter for numeric values. Only the two int fields are handled here, and the
		/// double is cast to int, so 2.9 stores 2. Other names go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1485232802:
				{
					this.m_slotIndex = ((int) (value) );
					return value;
				}
				
				
				case 53048573:
				{
					this.m_rarity = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter for general values. It matches the field-name hash and casts the value
		/// to the field's type, and falls back to the base class for names it does not own.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 844471178:
				{
					// The faction arrives as a boxed int and is cast to the enum, so a boxed value
					// of another type fails the unboxing cast.
					this.m_faction = ((global::model.Faction) (((int) (@value) )) );
					return @value;
				}
				
				
				case 1485232802:
				{
					this.m_slotIndex = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1630398449:
				{
					this.m_callbackCancel = ((global::haxe.lang.Function) (@value) );
					return @value;
				}
				
				
				case 1852487115:
				{
					this.m_callbackStart = ((global::haxe.lang.Function) (@value) );
					return @value;
				}
				
				
				case 1761722096:
				{
					this.m_evolvingUnit = ((global::model.entity.ModelEntity) (@value) );
					return @value;
				}
				
				
				case 53048573:
				{
					this.m_rarity = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1251883650:
				{
					this.m_selectedUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 1511053637:
				{
					this.m_usableUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 2095064355:
				{
					this.m_visibleCards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 1800602436:
				{
					this.m_emptyGroup = ((global::UnityEngine.GameObject) (@value) );
					return @value;
				}
				
				
				case 1003095480:
				{
					this.m_unitsTop = ((global::ngui.upgrade.UpgradeEvolveEntry) (@value) );
					return @value;
				}
				
				
				case 1454841768:
				{
					this.m_unitsBottom = ((global::ngui.upgrade.UpgradeEvolveEntry) (@value) );
					return @value;
				}
				
				
				case 1020578238:
				{
					this.m_startUpgradeButton = ((global::ngui.Button) (@value) );
					return @value;
				}
				
				
				case 595491074:
				{
					this.m_rarityGroup = ((global::UnityEngine.GameObject) (@value) );
					return @value;
				}
				
				
				case 809335993:
				{
					this.m_animator = ((global::ngui.UIAnimator) (@value) );
					return @value;
				}
				
				
				case 2013776261:
				{
					this.m_popAnimation = ((global::ngui.UIAnimation) (@value) );
					return @value;
				}
				
				
				case 1836975402:
				{
					this.parent = ((global::ngui.upgrade.UpgradeTab) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter. Method names return a new Closure bound to this popup, and field
		/// names return the current value. Unknown hashes go to the base class, which decides from
		/// throwErrors whether to fail.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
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
				
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 2127362073:
				{
					return new global::haxe.lang.Closure(this, "onStartUpgrade", 2127362073);
				}
				
				
				case 804362283:
				{
					return new global::haxe.lang.Closure(this, "updateUnitList", 804362283);
				}
				
				
				case 1254687976:
				{
					return new global::haxe.lang.Closure(this, "removeUnit", 1254687976);
				}
				
				
				case 307125466:
				{
					return new global::haxe.lang.Closure(this, "refreshSlots", 307125466);
				}
				
				
				case 912281032:
				{
					return new global::haxe.lang.Closure(this, "refreshCost", 912281032);
				}
				
				
				case 1478166061:
				{
					return new global::haxe.lang.Closure(this, "refreshButton", 1478166061);
				}
				
				
				case 1011171232:
				{
					return new global::haxe.lang.Closure(this, "selectUnit", 1011171232);
				}
				
				
				case 1452916375:
				{
					return new global::haxe.lang.Closure(this, "filterUnits", 1452916375);
				}
				
				
				case 1312259666:
				{
					return new global::haxe.lang.Closure(this, "showConfirmation", 1312259666);
				}
				
				
				case 1904624177:
				{
					return new global::haxe.lang.Closure(this, "setFTUEState", 1904624177);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 113511289:
				{
					return new global::haxe.lang.Closure(this, "onEnter", 113511289);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 1485232802:
				{
					return this.m_slotIndex;
				}
				
				
				case 1630398449:
				{
					return this.m_callbackCancel;
				}
				
				
				case 1852487115:
				{
					return this.m_callbackStart;
				}
				
				
				case 1761722096:
				{
					return this.m_evolvingUnit;
				}
				
				
				case 53048573:
				{
					return this.m_rarity;
				}
				
				
				case 1251883650:
				{
					return this.m_selectedUnits;
				}
				
				
				case 1511053637:
				{
					return this.m_usableUnits;
				}
				
				
				case 2095064355:
				{
					return this.m_visibleCards;
				}
				
				
				case 1800602436:
				{
					return this.m_emptyGroup;
				}
				
				
				case 1003095480:
				{
					return this.m_unitsTop;
				}
				
				
				case 1454841768:
				{
					return this.m_unitsBottom;
				}
				
				
				case 1020578238:
				{
					return this.m_startUpgradeButton;
				}
				
				
				case 595491074:
				{
					return this.m_rarityGroup;
				}
				
				
				case 809335993:
				{
					return this.m_animator;
				}
				
				
				case 2013776261:
				{
					return this.m_popAnimation;
				}
				
				
				case 1836975402:
				{
					return this.parent;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reflection getter for the two int fields, widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1485232802:
				{
					return ((double) (this.m_slotIndex) );
				}
				
				
				case 53048573:
				{
					return ((double) (this.m_rarity) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection call dispatcher that unpacks dynargs by position into typed calls. Methods
		/// that return Result send it back; void methods break out and return null at the end.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 113511289:
				case 941375108:
				case 1722973320:
				case 2025283365:
				{
					// These four overridden members go through the runtime's slower lookup instead
					// of a direct typed call.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1509164592:
				{
					this.releaseDataForViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
				}
				break;
				
				
				case 1648770955:
				{
					this.applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				}
				break;
				
				
				case 76936542:
				{
					return this.getNumItemsForView(((global::UIScrollView) (dynargs[0]) ));
				}
				
				
				case 1123839257:
				{
					return this.onClickCard(((global::ngui.UnitCard) (dynargs[0]) ));
				}
				
				
				case 1587590681:
				{
					return this.onClose(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 2127362073:
				{
					return this.onStartUpgrade();
				}
				
				
				case 804362283:
				{
					this.updateUnitList();
				}
				break;
				
				
				case 1254687976:
				{
					return this.removeUnit(((global::ngui.UnitSelectionSlot) (dynargs[0]) ));
				}
				
				
				case 307125466:
				{
					return this.refreshSlots();
				}
				
				
				case 912281032:
				{
					return this.refreshCost();
				}
				
				
				case 1478166061:
				{
					this.refreshButton();
				}
				break;
				
				
				case 1011171232:
				{
					return this.selectUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
				}
				
				
				case 1452916375:
				{
					return this.filterUnits();
				}
				
				
				case 1312259666:
				{
					return this.showConfirmation();
				}
				
				
				case 1904624177:
				{
					return this.setFTUEState(((global::ngui.upgrade.UpgradeEvolveFTUEState) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases above.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names to the runtime field list and then lets the base class add
		/// its own, so reflection sees the full set.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_popAnimation");
			baseArr.push("m_animator");
			baseArr.push("m_rarityGroup");
			baseArr.push("m_startUpgradeButton");
			baseArr.push("m_unitsBottom");
			baseArr.push("m_unitsTop");
			baseArr.push("m_emptyGroup");
			baseArr.push("m_visibleCards");
			baseArr.push("m_usableUnits");
			baseArr.push("m_selectedUnits");
			baseArr.push("m_rarity");
			baseArr.push("m_evolvingUnit");
			baseArr.push("m_callbackStart");
			baseArr.push("m_callbackCancel");
			baseArr.push("m_slotIndex");
			baseArr.push("m_faction");
			baseArr.push("parent");
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
