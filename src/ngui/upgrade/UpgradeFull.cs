/*
 * Drives the full-screen upgrade popup for one unit slot of its parent UpgradeTab. show hands the
 * view to the shared PopupManager. Each frame while m_upgrading is set, onUpdate reads the unit's
 * remaining upgrade time and refreshes the timer text. It then either calls refreshCost to reprice
 * the finish-now button or, at zero, calls setUpgradeComplete, which clears m_upgrading and turns
 * that button into a completion button. onFinishNowOrComplete then either buys an instant finish
 * through CurrencyPrompt or, once complete, starts the perk choice. Closing goes through
 * startCloseAnimation, and onDestroy tells the parent tab that no popup slot is shown.
 */
using haxe.root;
using continuation;
using utils;
using ngui;
using haxe.lang;
using sound;
using model.component;
using model.component.unitadvancement;
using model.system;
using model;
using view;
using model.entity;
using System;
using UnityEngine;
using Facebook;
using input;

namespace ngui.upgrade {
	/// <summary>
	/// The handlers below branch on three flags: m_upgrading, m_upgradeAnimPlaying and
	/// m_playingCloseAnim.
	/// </summary>
	public class UpgradeFull : UI {
		
		/// <summary>
		/// Used by __hx_createEmpty; it does not run __hx_ctor_ngui_upgrade_UpgradeFull, so the UI
		/// setup and every field assignment are skipped.
		/// </summary>
		public UpgradeFull( EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			
		}
		
		
		public UpgradeFull( ngui.upgrade.UpgradeTab parent, Null<bool> showTutorial ) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				UpgradeFull.__hx_ctor_ngui_upgrade_UpgradeFull(this, parent, showTutorial);
			}
			
		}
		
		
		/// <summary>
		/// A showTutorial without a value means false. m_playingCloseAnim is set before the UI
		/// setup runs; parent, outside clicks and the tutorial flag are applied after it.
		/// </summary>
		public static void __hx_ctor_ngui_upgrade_UpgradeFull( ngui.upgrade.UpgradeFull __temp_me1236, ngui.upgrade.UpgradeTab parent, Null<bool> showTutorial ) {
			unchecked {
				__temp_me1236.m_playingCloseAnim = ((bool) (false) );
				
				bool showTutorial1 = ((bool) (( ( ! (showTutorial.hasValue) ) ? (false) : (showTutorial.value) )) );
				
				UI.__hx_ctor_ngui_UI(__temp_me1236);
				
				__temp_me1236.parent = ((ngui.upgrade.UpgradeTab) (parent) );
				
				// Outside clicks are enabled so taps beyond the popup reach onClickOutside.
				__temp_me1236.setAllowOutsideClicks(((bool) (true) ));
				
				__temp_me1236.m_showTutorial = ((bool) (showTutorial1) );
			}
			
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new ngui.upgrade.UpgradeFull(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			
		}
		
		
		public static new object __hx_create( haxe.root.Array arr ) {
			unchecked {
				// Takes parent from arr[0] and converts arr[1] into a nullable bool.
				return new ngui.upgrade.UpgradeFull(((ngui.upgrade.UpgradeTab) (arr[0]) ), haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
			}
			
		}
		
		
		public ngui.upgrade.UpgradeTab parent;
		
		public Function m_upgradeCallback;
		
		public Function m_closeCallback;
		
		/// <summary>
		/// Chooses the completion label in setUpgradeComplete: value 0 uses upgrade_complete_h,
		/// anything else upgrade_complete_z.
		/// </summary>
		public model.Faction m_faction;
		
		public ngui.upgrade.UpgradeSlot m_slotWidget;
		
		public UILabel m_unitNameField;
		
		public UILabel m_unitLevelField;
		
		public UISprite m_unitLevelIcon;
		
		/// <summary>
		/// Shows the finish-now price while upgrading and the completion text afterwards.
		/// </summary>
		public Button m_finishNowButton;
		
		public Button m_backButton;
		
		/// <summary>
		/// Made visible by each successful refreshCost and hidden by setUpgradeComplete.
		/// </summary>
		public GameObject m_timerGroup;
		
		public UILabel m_timerField;
		
		public GameObject m_perkGroup;
		
		/// <summary>
		/// Enabled by setUpgradeComplete and hidden by startCloseAnimation.
		/// </summary>
		public Button m_slotButton;
		
		public GameObject m_tapToSkip;
		
		public bool m_animSkipped;
		
		/// <summary>
		/// Also reachable as a numeric field: the _f accessors below convert between int and
		/// double.
		/// </summary>
		public int m_slotIndex;
		
		public model.entity.ModelEntity m_unit;
		
		public Array<object> m_stats;
		
		/// <summary>
		/// Store entry ID chosen by refreshCost, which is the first instant-upgrade entry whose
		/// requirements pass. onFinishNowOrComplete builds its purchase from it, so refreshCost
		/// must have succeeded first.
		/// </summary>
		public string m_finishNowStoreID;
		
		/// <summary>
		/// True while the unit is mid-upgrade. onUpdate counts down only then, setUpgradeComplete
		/// clears it, and onFinishNowOrComplete chooses between buying and perk choice by it.
		/// </summary>
		public bool m_upgrading;
		
		/// <summary>
		/// Skipping sets its normalized position to 1, the end of the animation.
		/// </summary>
		public UIAnimation m_upgradeAnim;
		
		/// <summary>
		/// While true, an outside tap or checkIfAnimating jumps the animation to its end instead of
		/// acting.
		/// </summary>
		public bool m_upgradeAnimPlaying;
		
		public bool m_showTutorial;
		
		/// <summary>
		/// Set by startCloseAnimation. onClickOutside checks it so a tap during the close does not
		/// start another one.
		/// </summary>
		public bool m_playingCloseAnim;
		
		public override   string getPrefabName() {
			unchecked {
				return "UI/Layouts/layout_UpgradeCurrent";
			}
			
		}
		
		
		/// <summary>
		/// Chains to the base load; the continuation handed to it captures this popup and the
		/// caller's callback.
		/// </summary>
		public override   void onLoaded( Function __return ) {
			unchecked {
				global::ngui.upgrade.UpgradeFull me = this;
				
				base.onLoaded(new ngui.upgrade.UpgradeFull_onLoaded_84__Fun(me, __return));
			}
			
		}
		
		
		/// <summary>
		/// The popup is shown first. slotIndex and both callbacks are not stored here; they are
		/// captured by the continuation that PopupManager receives.
		/// </summary>
		public virtual   void show( int slotIndex, Function closeCallback, Function upgradeCallback, Function __return ) {
			unchecked {
				global::ngui.upgrade.UpgradeFull me = this;
				
				Function popupShow = ((Function) (new ngui.upgrade.UpgradeFull_show_122__Fun(upgradeCallback, slotIndex, closeCallback, me, __return)) );
				
				PopupManager popupManager = null;
				
				// The PopupManager singleton is created on first use if none exists yet.
				if (( PopupManager.s_instance == default(PopupManager) )) {
					PopupManager.s_instance = ((PopupManager) (new PopupManager()) );
				}
				
				popupManager = ((PopupManager) (PopupManager.s_instance) );
				
				// The nullable flag is passed with a value of true.
				popupManager.show<object>(this, ((Null<bool>) (new Null<bool>(true, true)) ), ((Function) (popupShow) ));
			}
			
		}
		
		
		/// <summary>
		/// Begins closing: the flag is set, the slot widget is sent back toward its initial
		/// position and all three buttons are hidden. The rest runs in a continuation after a 0.2
		/// second wait.
		/// </summary>
		public virtual   void startCloseAnimation() {
			unchecked {
				global::ngui.upgrade.UpgradeFull me = this;
				
				this.m_playingCloseAnim = ((bool) (true) );
				
				this.m_slotWidget.destinationPosition = ((UnityEngine.Vector3) (this.m_slotWidget.initialPosition) );
				
				this.m_finishNowButton.setShowing(((bool) (false) ));
				
				this.m_slotButton.setShowing(((bool) (false) ));
				
				this.m_backButton.setShowing(((bool) (false) ));
				
				ClientAsyncOps.waitForSeconds(((double) (0.2) ), ((Function) (new ngui.upgrade.UpgradeFull_startCloseAnimation_187__Fun(me)) ));
			}
			
		}
		
		
		/// <summary>
		/// Base cleanup runs first. The parent's slot reset to -1 is skipped when the tab is
		/// already marked destroyed or its GameObject is gone. The cast to UnityEngine.Object makes
		/// the null test use Unity's overloaded equality, which also treats destroyed objects as
		/// null.
		/// </summary>
		public override   void onDestroy() {
			unchecked {
				base.onDestroy();
				
				bool skipUpgradeSwapBack = ((bool) (false) );
				
				UpgradeTab tab = this.parent;
				
				skipUpgradeSwapBack = ((bool) (( tab.m_destroyed || ( ((UnityEngine.Object) (tab.gameObject) ) == ((UnityEngine.Object) (null) ) ) )) );
				
				if ( ! (skipUpgradeSwapBack) ) {
					this.parent.setPopupSlotShown(((int) (-1) ));
				}
			}
			
		}
		
		
		/// <summary>
		/// Switches the popup from in-progress to done. The button label becomes the faction's
		/// completion text, the cost text is cleared, the slot button is enabled, the back button
		/// and timer are hidden, and m_upgrading is cleared so onUpdate stops counting down.
		/// Returns the slot widget's refresh error if there is one, otherwise Nothing.Success.
		/// </summary>
		public virtual   model.Result setUpgradeComplete() {
			unchecked {
				int text = default(int);
				
				// The faction is read as an int so the switch can match case 0.
				int _g = ((int) (this.m_faction) );
				
				switch (_g) {
					case 0:
					{
						// The locale template is loaded lazily from the "locale" singleton
						// component the first time a label needs it; a lookup error leaves it
						// unset.
						if (( global::ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							Result ret = model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (default(object)) ), typeof(model.component.locale.LocaleComponent));
							
							switch (ret.index) {
								case 0:
								{
									string err = Runtime.toString(((object[]) ret.@params)[0]);
									
									object tmpVar1 = null;
								}
								
								
								break;
								case 1:
								{
									model.component.locale.LocaleComponent comp = ((model.component.locale.LocaleComponent) (((object[]) ret.@params)[0]) );
									
									global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (comp) );
									
								}
								
								
								break;
							}
						}
						
						text = global::ngui.Locale.m_template.upgrade_complete_h;
						
					}
					
					
					break;
					
					default:
					{
						if (( global::ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
							Result ret1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (default(object)) ), typeof(model.component.locale.LocaleComponent));
							
							switch (ret1.index) {
								case 0:
								{
									string err1 = Runtime.toString(((object[]) ret1.@params)[0]);
									
									object tmpVar2 = null;
								}
								
								
								break;
								case 1:
								{
									model.component.locale.LocaleComponent comp1 = ((model.component.locale.LocaleComponent) (((object[]) ret1.@params)[0]) );
									
									global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (comp1) );
									
								}
								
								
								break;
							}
						}
						
						text = global::ngui.Locale.m_template.upgrade_complete_z;
						
					}
					
					
					break;
				}
				
				this.m_finishNowButton.setLabel(text, default(global::haxe.root.Array<object>));
				
				this.m_finishNowButton.setCostText(default(string), default(string));
				
				this.m_slotButton.enable(((bool) (true) ));
				
				this.m_backButton.setShowing(((bool) (false) ));
				
				this.m_upgrading = ((bool) (false) );
				
				this.m_timerGroup.SetActive(((bool) (false) ));
				
				// The slot widget refresh runs last, after the button and timer state has changed.
				Result found = this.m_slotWidget.refresh();
				
				switch (found.index) {
					case 0:
					{
						string err2 = Runtime.toString(((object[]) found.@params)[0]);
						
						return Result.Error(((string) (err2) ));
					}
					
					
					case 1:
					{
						Nothing nothing = ((Nothing) (((object[]) found.@params)[0]) );
						
						Nothing tmpVar3 = ((Nothing) (nothing) );
						
					}
					
					
					break;
				}
				
				return Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Runs every frame. The countdown branch runs only while m_upgrading is set, but the slot
		/// widget is updated every frame.
		/// </summary>
		public override   void onUpdate( double deltaTime ) {
			unchecked {
				base.onUpdate(((double) (deltaTime) ));
				
				if (( ((this.m_upgrading != default(bool))) )) {
					model.component.unitadvancement.UnitAdvancementComponent comp = null;
					
					model.entity.ModelEntity unit = this.m_unit;
					
					System.Type componentClass = typeof(model.component.unitadvancement.UnitAdvancementComponent);
					
					model.component.unitadvancement.UnitAdvancementComponent comp1 = default(model.component.unitadvancement.UnitAdvancementComponent);
					
					{
						System.Type componentType = componentClass;
						
						// The component is looked up in the entity's type map first, and fetched
						// through getComponent_ only when the map has no entry for this type.
						if (unit.m_componentTypeMap.exists(componentType)) {
							comp1 = ((model.component.unitadvancement.UnitAdvancementComponent) (((model.component.unitadvancement.UnitAdvancementComponent) (unit.m_componentTypeMap.get(componentType).value) )) );
						} else {
							comp1 = ((model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(componentClass)) );
						}
						
					}
					
					comp = ((model.component.unitadvancement.UnitAdvancementComponent) (comp1) );
					
					Null<double> left = default(Null<double>);
					
					Result upgradeTime = comp.getUpgradeTimeLeft();
					
					switch (upgradeTime.index) {
						case 0:
						{
							string err = Runtime.toString(((object[]) upgradeTime.@params)[0]);
							
							left = default(Null<double>);
							
						}
						
						
						break;
						case 1:
						{
							double t = Runtime.toDouble(((object[]) upgradeTime.@params)[0]);
							
							left = ((Null<double>) (new Null<double>(((double) (t) ), ((bool) (true) )))) ;
							
						}
						
						
						break;
					}
					
					// The timer text is rewritten every frame from the latest remaining time.
					this.m_timerField.text = global::utils.DateUtils.formatTimeRemaining(((double) (left.value) ), default(global::utils.FormatTimeMinuteType), default(global::utils.FormatTimeSigFigsType));
					
					// At or below zero, the upgrade is treated as finished. Otherwise the
					// finish-now price is recomputed every frame. Errors returned by either call
					// are not acted on here.
					if (( left.value <= 0 )) {
						Result ret = this.setUpgradeComplete();
						
						switch (ret.index) {
							case 0:
							{
								string err1 = Runtime.toString(((object[]) ret.@params)[0]);
								
								object tmpVar2 = null;
							}
							
							
							break;
							case 1:
							{
								Nothing nothing = ((Nothing) (((object[]) ret.@params)[0]) );
								
								Nothing tmpVar3 = ((Nothing) (nothing) );
								
							}
							
							
							break;
						}
					} else {
						Result ret1 = this.refreshCost();
						
						switch (ret1.index) {
							case 0:
							{
								string err2 = Runtime.toString(((object[]) ret1.@params)[0]);
								
								object tmpVar5 = null;
							}
							
							
							break;
							case 1:
							{
								Nothing nothing1 = ((Nothing) (((object[]) ret1.@params)[0]) );
								
								Nothing tmpVar6 = ((Nothing) (nothing1) );
								
							}
							
							
							break;
						}
					}
				}
				
				this.m_slotWidget.onUpdate(((double) (deltaTime) ));
			}
			
		}
		
		
		/// <summary>
		/// Prices the finish-now button. It takes the instant-upgrade multiplier from
		/// UnitAdvancementSystem, then walks the unit's instant store entry IDs in order and picks
		/// the first whose requirements pass. It records that ID and shows the entry's cost scaled
		/// by the multiplier. Any lookup error, or no passing entry, returns an Error before the
		/// button is touched.
		/// </summary>
		public virtual   model.Result refreshCost() {
			unchecked {
				model.component.unitadvancement.UnitAdvancementComponent comp = null;
				
				model.entity.ModelEntity unit = this.m_unit;
				
				System.Type componentClass = typeof(model.component.unitadvancement.UnitAdvancementComponent);
				
				model.component.unitadvancement.UnitAdvancementComponent comp1 = default(model.component.unitadvancement.UnitAdvancementComponent);
				
				{
					System.Type componentType = componentClass;
					
					if (unit.m_componentTypeMap.exists(componentType)) {
						Null<object> @object = unit.m_componentTypeMap.get(componentType);
						
						comp1 = ((model.component.unitadvancement.UnitAdvancementComponent) (((model.component.unitadvancement.UnitAdvancementComponent) (@object.value) )) );
					} else {
						comp1 = ((model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(componentClass)) );
					}
					
				}
				
				comp = ((model.component.unitadvancement.UnitAdvancementComponent) (comp1) );
				
				double cashInstantCostMultiplier = ((double) (0) );
				
				model.system.UnitAdvancementSystem advancementSystem = null;
				
				// The UnitAdvancementSystem singleton is created on first use if none exists.
				if (( model.system.UnitAdvancementSystem.m_instance == default(model.system.UnitAdvancementSystem) )) {
					model.system.UnitAdvancementSystem.m_instance = ((model.system.UnitAdvancementSystem) (new model.system.UnitAdvancementSystem()) );
				}
				
				advancementSystem = ((model.system.UnitAdvancementSystem) (model.system.UnitAdvancementSystem.m_instance) );
				
				Result ret = advancementSystem.instantUpgradeMultiplier(this.m_unit);
				
				switch (ret.index) {
					case 0:
					{
						string err = Runtime.toString(((object[]) ret.@params)[0]);
						
						return Result.Error(((string) (err) ));
					}
					
					
					case 1:
					{
						double success = Runtime.toDouble(((object[]) ret.@params)[0]);
						
						cashInstantCostMultiplier = ((double) (success) );
						
					}
					
					
					break;
				}
				
				model.component.store.StoreComponent cashEntry = default(model.component.store.StoreComponent);
				
				int keyIndex = 0;
				
				haxe.root.Array<object> instantKeys = ((Array<object>) (comp.getUpgradeInstantStoreEntryIDs()) );
				
				// Order matters: earlier IDs win. A missing store component for any ID checked
				// before a match aborts the whole refresh.
				while (( keyIndex < instantKeys.length )) {
					object ins = ((object) (instantKeys[keyIndex]) );
					
					++ keyIndex;
					
					string key = Runtime.toString(ins);
					
					model.component.store.StoreComponent entry = default(model.component.store.StoreComponent);
					
					Result singletonComponent = model.entity.ModelEntity.getSingletonComponent<object>(key, ((object) (default(object)) ), typeof(model.component.store.StoreComponent));
					
					switch (singletonComponent.index) {
						case 0:
						{
							string err1 = Runtime.toString(((object[]) singletonComponent.@params)[0]);
							
							return Result.Error(((string) (err1) ));
						}
						
						
						case 1:
						{
							model.component.store.StoreComponent success1 = ((model.component.store.StoreComponent) (((object[]) singletonComponent.@params)[0]) );
							
							entry = ((model.component.store.StoreComponent) (success1) );
							
						}
						
						
						break;
					}
					
					model.system.RequirementCheck found = default(model.system.RequirementCheck);
					
					model.system.RequirementSystem requirementSystem = null;
					
					if (( model.system.RequirementSystem.m_instance == default(model.system.RequirementSystem) )) {
						model.system.RequirementSystem.m_instance = ((model.system.RequirementSystem) (new model.system.RequirementSystem()) );
					}
					
					requirementSystem = ((model.system.RequirementSystem) (model.system.RequirementSystem.m_instance) );
					
					Result ret1 = requirementSystem.check(entry.requirements);
					
					switch (ret1.index) {
						case 0:
						{
							string err2 = Runtime.toString(((object[]) ret1.@params)[0]);
							
							return Result.Error(((string) (err2) ));
						}
						
						
						case 1:
						{
							model.system.RequirementCheck retVal = ((model.system.RequirementCheck) (((object[]) ret1.@params)[0]) );
							
							found = ((model.system.RequirementCheck) (retVal) );
							
						}
						
						
						break;
					}
					
					bool tmpVar = false;
					
					// A RequirementCheck with index 0 counts as met; every other case skips the
					// entry.
					int index = found.index;
					
					switch (index) {
						case 0:
						{
							tmpVar = ((bool) (true) );
							
						}
						
						
						break;
						
						default:
						{
							tmpVar = ((bool) (false) );
							
						}
						
						
						break;
					}
					
					// The first passing entry wins: its ID is recorded and the loop stops.
					if (( tmpVar != default(bool) )) {
						this.m_finishNowStoreID = ((string) (key) );
						
						cashEntry = ((model.component.store.StoreComponent) (entry) );
						
						break;
					}
				}
				
				// No ID passed its requirements, or the list was empty, so an Error is returned
				// and the button is left unchanged.
				if (( cashEntry == default(model.component.store.StoreComponent) )) {
					return Result.Error("No instantUpgrade store entry");
				}
				
				// The cost is costAmount times the multiplier, truncated toward zero by the int
				// cast: 50 × 0.37 = 18.5 shows as 18.
				int instantCost = ((int) (( ((double) (( ((double) (cashEntry.costAmount) ) * cashInstantCostMultiplier )) ) )) );
				
				model.component.locale.LocaleComponent comp2 = null;
				
				if (( global::ngui.Locale.m_template == default(model.component.locale.LocaleComponent) )) {
					Result ret2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", ((object) (default(object)) ), typeof(model.component.locale.LocaleComponent));
					
					switch (ret2.index) {
						case 0:
						{
							string err3 = Runtime.toString(((object[]) ret2.@params)[0]);
							
							object tmpVar1 = null;
						}
						
						
						break;
						case 1:
						{
							model.component.locale.LocaleComponent comp3 = ((model.component.locale.LocaleComponent) (((object[]) ret2.@params)[0]) );
							
							global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (comp3) );
							
						}
						
						
						break;
					}
				}
				
				comp2 = ((model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) );
				
				// The label is the locale's finish-now text. The cost shows the entry's currency
				// item ID with the truncated amount.
				this.m_finishNowButton.setLabel(comp2.upgrade_finish_now, default(global::haxe.root.Array<object>));
				
				this.m_finishNowButton.setCost(((string) (cashEntry.costItemID) ), ((int) (instantCost) ));
				
				// The back button and timer are shown again on each successful refresh, undoing
				// what setUpgradeComplete hid.
				this.m_backButton.setShowing(((bool) (true) ));
				
				this.m_timerGroup.SetActive(((bool) (true) ));
				
				return Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// While the upgrade animation plays, this only jumps it to its end. When no animation is
		/// running, it performs the finish-now or complete action. Either way it returns
		/// Nothing.Success, and the action's own result is not passed on.
		/// </summary>
		public virtual   model.Result checkIfAnimating() {
			unchecked {
				if (( ((this.m_upgradeAnimPlaying != default(bool))) )) {
					this.m_upgradeAnim.setNormalizedPosition(((double) (1) ));
				} else {
					this.onFinishNowOrComplete();
				}
				
				return Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Has two modes chosen by m_upgrading. Mid-upgrade, it asks CurrencyPrompt whether the
		/// player can afford the instant finish and continues in a captured continuation. After
		/// completion, it starts the perk choice for the unit.
		/// </summary>
		public virtual   model.Result onFinishNowOrComplete() {
			unchecked {
				global::ngui.upgrade.UpgradeFull me = this;
				
				if (( ((this.m_upgrading != default(bool))) )) {
					double instantCost = ((double) (0) );
					
					model.system.UnitAdvancementSystem advancementSystem = null;
					
					if (( model.system.UnitAdvancementSystem.m_instance == default(model.system.UnitAdvancementSystem) )) {
						model.system.UnitAdvancementSystem.m_instance = ((model.system.UnitAdvancementSystem) (new model.system.UnitAdvancementSystem()) );
					}
					
					advancementSystem = ((model.system.UnitAdvancementSystem) (model.system.UnitAdvancementSystem.m_instance) );
					
					// The value kept in instantCost here is the multiplier returned by
					// instantUpgradeMultiplier, not a scaled price.
					Result ret = advancementSystem.instantUpgradeMultiplier(this.m_unit);
					
					switch (ret.index) {
						case 0:
						{
							string err = Runtime.toString(((object[]) ret.@params)[0]);
							
							return Result.Error(((string) (err) ));
						}
						
						
						case 1:
						{
							double success = Runtime.toDouble(((object[]) ret.@params)[0]);
							
							instantCost = ((double) (success) );
							
						}
						
						
						break;
					}
					
					// Builds a single cost entry as a dynamic object: m_finishNowStoreID plus two
					// numbers, the multiplier and 1.
					Array<object> cost = new Array<object>(new object[]{new DynamicObject(new int[]{355793644}, new object[]{this.m_finishNowStoreID}, new int[]{1331084153, 1829661742}, new double[]{instantCost, 1})});
					
					CurrencyPrompt.doIfCanAfford(((Array<object>) (cost) ), ((Function) (new ngui.upgrade.UpgradeFull_onFinishNowOrComplete_274__Fun(me)) ));
				} else {
					// An error from checkChoosePerk is returned; on success, the follow-up runs in
					// the captured continuation.
					Result found = ngui.upgrade.UpgradeChoosePerk.checkChoosePerk(this.m_unit, ((Function) (new ngui.upgrade.UpgradeFull_onFinishNowOrComplete_292__Fun(me)) ));
					
					switch (found.index) {
						case 0:
						{
							string err1 = Runtime.toString(((object[]) found.@params)[0]);
							
							return Result.Error(((string) (err1) ));
						}
						
						
						case 1:
						{
							Nothing nothing = ((Nothing) (((object[]) found.@params)[0]) );
							
							Nothing tmpVar = ((Nothing) (nothing) );
							
						}
						
						
						break;
					}
				}
				
				return Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// Back always begins the close animation and reports success.
		/// </summary>
		public virtual   model.Result onBackButtonClicked() {
			unchecked {
				this.startCloseAnimation();
				
				return Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// During the upgrade animation, an outside tap marks m_animSkipped, jumps the animation to
		/// its end and plays the completion sound. Otherwise, while mid-upgrade and not already
		/// closing, it acts like the back button. After completion an outside tap does nothing.
		/// </summary>
		public override   model.Result onClickOutside() {
			unchecked {
				if (( ((this.m_upgradeAnimPlaying != default(bool))) )) {
					this.m_animSkipped = ((bool) (true) );
					
					this.m_upgradeAnim.setNormalizedPosition(((double) (1) ));
					
					SoundManager soundManager = null;
					
					// The SoundManager singleton is created on first use if none exists.
					if (( SoundManager.m_instance == default(SoundManager) )) {
						SoundManager.m_instance = ((SoundManager) (new SoundManager()) );
					}
					
					soundManager = ((SoundManager) (SoundManager.m_instance) );
					
					soundManager.playSound(default(UnityEngine.GameObject), "sound_ui_upgrade_complete", default(Null<double>), default(utils.ResourceDomain));
					
				} else {
					// The m_playingCloseAnim check stops a second tap during the 0.2 second close
					// from starting another close.
					if (( ((this.m_upgrading != default(bool))) && ((this.m_playingCloseAnim == default(bool))) )) {
						Result ret = this.onBackButtonClicked();
						
						switch (ret.index) {
							case 0:
							{
								string err = Runtime.toString(((object[]) ret.@params)[0]);
								
								return Result.Error(((string) (err) ));
							}
							
							
							case 1:
							{
								Nothing nothing = ((Nothing) (((object[]) ret.@params)[0]) );
								
								Nothing tmpVar2 = ((Nothing) (nothing) );
								
							}
							
							
							break;
						}
					}
				}
				
				return Nothing.Success;
			}
			
		}
		
		
		/// <summary>
		/// m_slotIndex is the only numeric field here. The double is truncated to int, so 2.9
		/// stores 2.
		/// </summary>
		public override   double __hx_setField_f( string field, int hash, double value, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 1485232802:
					{
						this.m_slotIndex = ((int) (( (int) (( value )) )) );
						
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
			
		}
		
		
		/// <summary>
		/// Setter by field-name hash. Bool fields go through Runtime.toBool and the string field
		/// through Runtime.toString; other fields are cast directly, and unknown hashes go to the
		/// base class.
		/// </summary>
		public override   object __hx_setField( string field, int hash, object value, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 151526381:
					{
						this.m_playingCloseAnim = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						
						return value;
					}
					
					
					case 1954412557:
					{
						this.m_showTutorial = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						
						return value;
					}
					
					
					case 708760051:
					{
						this.m_upgradeAnimPlaying = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						
						return value;
					}
					
					
					case 115868347:
					{
						this.m_upgradeAnim = ((UIAnimation) (value) );
						
						return value;
					}
					
					
					case 349610823:
					{
						this.m_upgrading = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						
						return value;
					}
					
					
					case 1090566411:
					{
						this.m_finishNowStoreID = ((string) (global::haxe.lang.Runtime.toString(value)) );
						
						return value;
					}
					
					
					case 362887894:
					{
						this.m_unit = ((model.entity.ModelEntity) (value) );
						
						return value;
					}
					
					
					case 1485232802:
					{
						this.m_slotIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						
						return value;
					}
					
					
					case 1876503437:
					{
						this.m_animSkipped = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						
						return value;
					}
					
					
					case 1675485899:
					{
						this.m_tapToSkip = ((UnityEngine.GameObject) (value) );
						
						return value;
					}
					
					
					case 1667612770:
					{
						this.m_slotButton = ((Button) (value) );
						
						return value;
					}
					
					
					case 247184863:
					{
						this.m_perkGroup = ((UnityEngine.GameObject) (value) );
						
						return value;
					}
					
					
					case 1655731335:
					{
						this.m_timerField = ((UILabel) (value) );
						
						return value;
					}
					
					
					case 2081526540:
					{
						this.m_timerGroup = ((UnityEngine.GameObject) (value) );
						
						return value;
					}
					
					
					case 1769324875:
					{
						this.m_backButton = ((Button) (value) );
						
						return value;
					}
					
					
					case 1237962179:
					{
						this.m_finishNowButton = ((Button) (value) );
						
						return value;
					}
					
					
					case 1761400167:
					{
						this.m_unitLevelIcon = ((UISprite) (value) );
						
						return value;
					}
					
					
					case 1039783692:
					{
						this.m_unitLevelField = ((UILabel) (value) );
						
						return value;
					}
					
					
					case 1740831929:
					{
						this.m_unitNameField = ((UILabel) (value) );
						
						return value;
					}
					
					
					case 1433931316:
					{
						this.m_slotWidget = ((ngui.upgrade.UpgradeSlot) (value) );
						
						return value;
					}
					
					
					case 844471178:
					{
						// value is unboxed as int before the conversion to Faction, so it must
						// hold a boxed int.
						this.m_faction = ((model.Faction) (((int) (value) )) );
						
						return value;
					}
					
					
					case 882265485:
					{
						this.m_stats = ((Array<object>) (((Array<object>) (((haxe.root.Array)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) )) )) );
						
						return value;
					}
					
					
					case 931322635:
					{
						this.m_closeCallback = ((Function) (((Function) (value) )) );
						
						return value;
					}
					
					
					case 1250538351:
					{
						this.m_upgradeCallback = ((Function) (((Function) (value) )) );
						
						return value;
					}
					
					
					case 1836975402:
					{
						this.parent = ((ngui.upgrade.UpgradeTab) (value) );
						
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
			
		}
		
		
		/// <summary>
		/// Method names resolve to Closures bound to this popup; field names return the current
		/// value.
		/// </summary>
		public override   object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 41431420:
					{
						return new Closure(this, "onClickOutside", 41431420);
					}
					
					
					case 804541455:
					{
						return new Closure(this, "onBackButtonClicked", 804541455);
					}
					
					
					case 974687104:
					{
						return new Closure(this, "onFinishNowOrComplete", 974687104);
					}
					
					
					case 449720985:
					{
						return new Closure(this, "checkIfAnimating", 449720985);
					}
					
					
					case 912281032:
					{
						return new Closure(this, "refreshCost", 912281032);
					}
					
					
					case 1722973320:
					{
						return new Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 772816883:
					{
						return new Closure(this, "setUpgradeComplete", 772816883);
					}
					
					
					case 2083579291:
					{
						return new Closure(this, "onDestroy", 2083579291);
					}
					
					
					case 2129080366:
					{
						return new Closure(this, "startCloseAnimation", 2129080366);
					}
					
					
					case 1280496893:
					{
						return new Closure(this, "show", 1280496893);
					}
					
					
					case 941375108:
					{
						return new Closure(this, "onLoaded", 941375108);
					}
					
					
					case 2025283365:
					{
						return new Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 151526381:
					{
						return ((bool) (this.m_playingCloseAnim) );
					}
					
					
					case 1954412557:
					{
						return ((bool) (this.m_showTutorial) );
					}
					
					
					case 708760051:
					{
						return ((bool) (this.m_upgradeAnimPlaying) );
					}
					
					
					case 115868347:
					{
						return ((UIAnimation) (this.m_upgradeAnim) );
					}
					
					
					case 349610823:
					{
						return ((bool) (this.m_upgrading) );
					}
					
					
					case 1090566411:
					{
						return ((string) (this.m_finishNowStoreID) );
					}
					
					
					case 362887894:
					{
						return ((model.entity.ModelEntity) (this.m_unit) );
					}
					
					
					case 1485232802:
					{
						return ((int) (this.m_slotIndex) );
					}
					
					
					case 1876503437:
					{
						return ((bool) (this.m_animSkipped) );
					}
					
					
					case 1675485899:
					{
						return ((UnityEngine.GameObject) (this.m_tapToSkip) );
					}
					
					
					case 1667612770:
					{
						return ((Button) (this.m_slotButton) );
					}
					
					
					case 247184863:
					{
						return ((UnityEngine.GameObject) (this.m_perkGroup) );
					}
					
					
					case 1655731335:
					{
						return ((UILabel) (this.m_timerField) );
					}
					
					
					case 2081526540:
					{
						return ((UnityEngine.GameObject) (this.m_timerGroup) );
					}
					
					
					case 1769324875:
					{
						return ((Button) (this.m_backButton) );
					}
					
					
					case 1237962179:
					{
						return ((Button) (this.m_finishNowButton) );
					}
					
					
					case 1761400167:
					{
						return ((UISprite) (this.m_unitLevelIcon) );
					}
					
					
					case 1039783692:
					{
						return ((UILabel) (this.m_unitLevelField) );
					}
					
					
					case 1740831929:
					{
						return ((UILabel) (this.m_unitNameField) );
					}
					
					
					case 1433931316:
					{
						return ((ngui.upgrade.UpgradeSlot) (this.m_slotWidget) );
					}
					
					
					case 844471178:
					{
						return ((model.Faction) (this.m_faction) );
					}
					
					
					case 882265485:
					{
						return ((Array<object>) (this.m_stats) );
					}
					
					
					case 931322635:
					{
						return ((Function) (this.m_closeCallback) );
					}
					
					
					case 1250538351:
					{
						return ((Function) (this.m_upgradeCallback) );
					}
					
					
					case 1836975402:
					{
						return ((ngui.upgrade.UpgradeTab) (this.parent) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
			
		}
		
		
		/// <summary>
		/// m_slotIndex is returned widened to double for numeric access.
		/// </summary>
		public override   double __hx_getField_f( string field, int hash, bool throwErrors, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 1485232802:
					{
						return ((double) (this.m_slotIndex) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
			
		}
		
		
		/// <summary>
		/// The overrides onClickOutside, onUpdate, onDestroy, onLoaded and getPrefabName go through
		/// Runtime.slowCallField. The other methods are called directly, and the void ones,
		/// startCloseAnimation and show, return null.
		/// </summary>
		public override   object __hx_invokeField( string field, int hash, haxe.root.Array dynargs ) {
			unchecked {
				switch (hash) {
					case 41431420:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 804541455:
					{
						return this.onBackButtonClicked();
					}
					
					
					case 974687104:
					{
						return this.onFinishNowOrComplete();
					}
					
					
					case 449720985:
					{
						return this.checkIfAnimating();
					}
					
					
					case 912281032:
					{
						return this.refreshCost();
					}
					
					
					case 1722973320:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 772816883:
					{
						return this.setUpgradeComplete();
					}
					
					
					case 2083579291:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 2129080366:
					{
						this.startCloseAnimation();
						
						break;
					}
					
					
					case 1280496893:
					{
						// dynargs must hold the slot index, the close callback, the upgrade
						// callback and the return callback, in that order.
						this.show(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((Function) (((Function) (dynargs[1]) )) ), ((Function) (((Function) (dynargs[2]) )) ), ((Function) (((Function) (dynargs[3]) )) ));
						
						break;
					}
					
					
					case 941375108:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 2025283365:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
			
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("m_playingCloseAnim");
			
			baseArr.push("m_showTutorial");
			
			baseArr.push("m_upgradeAnimPlaying");
			
			baseArr.push("m_upgradeAnim");
			
			baseArr.push("m_upgrading");
			
			baseArr.push("m_finishNowStoreID");
			
			baseArr.push("m_unit");
			
			baseArr.push("m_slotIndex");
			
			baseArr.push("m_animSkipped");
			
			baseArr.push("m_tapToSkip");
			
			baseArr.push("m_slotButton");
			
			baseArr.push("m_perkGroup");
			
			baseArr.push("m_timerField");
			
			baseArr.push("m_timerGroup");
			
			baseArr.push("m_backButton");
			
			baseArr.push("m_finishNowButton");
			
			baseArr.push("m_unitLevelIcon");
			
			baseArr.push("m_unitLevelField");
			
			baseArr.push("m_unitNameField");
			
			baseArr.push("m_slotWidget");
			
			baseArr.push("m_faction");
			
			baseArr.push("m_stats");
			
			baseArr.push("m_closeCallback");
			
			baseArr.push("m_upgradeCallback");
			
			baseArr.push("parent");
			
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
