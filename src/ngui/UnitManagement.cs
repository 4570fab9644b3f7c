/*
 * Runs the unit management screen: a scrollable list of the player's units, a detail panel for the
 * selected unit, and a button that consumes that unit for rewards. onLoaded hides surrounding HUD
 * pieces and builds the buttons and panel. populateList then fills m_allCards, which the scroll
 * view reads through getNumItemsForView, applyDataToViewItem and releaseDataForViewItem. Selection
 * flows from selectCard and selectUnit into the panel and updateConsumeButton. onConsumeUnit
 * checks blocking conditions before _doConsume sends the unit to the advancement system, and
 * onDestroy reverses each HUD change onLoaded made.
 */
using System;
using ngui.view.inventory;

namespace ngui
{
	/// <summary>
	/// Besides being a UI screen, the class is its own scroll-list item generator, so the list asks
	/// this object for item counts and card bindings.
	/// </summary>
	public class UnitManagement : UI, global::haxe.lang.IHxObject, IScrollViewItemGenerator
	{
		/// <summary>
		/// Builds a bare instance without running any set-up; the runtime's reflection uses this
		/// through __hx_createEmpty, and fields stay at their defaults until assigned.
		/// </summary>
		public UnitManagement(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal entry point: the state passed in decides sort direction in onLoaded, the forced
		/// tooltip in onEnter and whether onBack closes the screen.
		/// </summary>
		public UnitManagement(UnitManagementState state) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.UnitManagement.__hx_ctor_ngui_UnitManagement(this, state);
		}
		
		
		/// <summary>
		/// m_reverseSort is reset before the base UI set-up runs and m_state is stored last;
		/// onLoaded later overwrites m_reverseSort from the state, so the false here only holds
		/// until loading.
		/// </summary>
		public static void __hx_ctor_ngui_UnitManagement(global::ngui.UnitManagement __temp_me1139, UnitManagementState state)
		{
			__temp_me1139.m_reverseSort = false;
			UI.__hx_ctor_ngui_UI(__temp_me1139);
			__temp_me1139.m_state = state;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::ngui.UnitManagement(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The first array element is read as an int and cast to UnitManagementState, so the array
		/// must carry the state's numeric value, not a name.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.UnitManagement(((UnitManagementState) (((int) (arr[0]) )) ));
		}
		
		
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_UnitManagement";
		}
		
		
		/// <summary>
		/// The base dependencies are gathered first and any error from them is returned unchanged;
		/// only on success is the highlighter prefab added, which onEnter needs for the
		/// forced-consume tooltip.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps)
		{
			global::model.Result __temp_result1140 = base.getResourceDependencies(deps);
			switch (__temp_result1140.index)
			{
				case 0:
				{
					string __temp_error81141 = global::haxe.lang.Runtime.toString(__temp_result1140.@params[0]);
					return global::model.Result.Error(((string) (__temp_error81141) ));
				}
				
				
				case 1:
				{
					break;
				}
			}
			
			
			// The count is bumped only when the key is new, which keeps m_count equal to the
			// number of distinct entries even if another screen already requested the same prefab.
			if (!deps.m_map.exists("UI/component/highlighter"))
			{
				deps.m_count++;
				deps.m_map.set("UI/component/highlighter", 0);
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reports completion by calling __return exactly once with a Result: an error if the
		/// faction lookup, populateList or clearNewUnits fails, otherwise Success after the whole
		/// screen is built.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			// These two hide requests are balanced by the pop calls in onDestroy; the semaphore
			// counts pushes, so skipping either side would leave the world HUD or widgets hidden
			// or shown incorrectly.
			global::ui.UIManager.pushHideWorldHUD();
			{
				if (global::ui.UIManager.s_instance == null)
				{
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				global::ui.UIManager.s_instance.widgetHideSemaphore.push();
			}
			
			// Reset before populateList so the scroll list's first binds start from an empty set
			// of card wrappers.
			this.m_visibleCards = new global::haxe.root.Array<object>(new object[]{});
			MetagameHUD.hideChat();
			MetagameHUD.hideNavBar();
			// Asks the game mode controller for an active tab-based mode; when none is running the
			// cast yields null and neither tab branch runs.
			global::System.Type type = typeof(global::controller.gamemode.MetaTabGameMode<object>);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			object currentMode = global::controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(type);
			global::controller.gamemode.MetaTabGameMode metaTabGameMode = ((global::controller.gamemode.MetaTabGameMode) (currentMode) );
			// Tab index 1 holds a TeamTab whose buttons and power group are hidden while this
			// screen is open; onDestroy shows the same three again.
			if (( ( metaTabGameMode != default(global::controller.gamemode.MetaTabGameMode) ) && ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (metaTabGameMode) ), "tabIndex", (int) (750328957), (bool) (true))) ) == 1 ) ))
			{
				TeamTab teamTab = ((TeamTab) (global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", (int) (182690793), (bool) (true))) );
				teamTab.showAllUnitButton(false);
				teamTab.showChangeTeamButton(false);
				teamTab.showTeamPowerGroup(false);
			}
			 else if (( metaTabGameMode != default(global::controller.gamemode.MetaTabGameMode) ) && global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", (int) (182690793), (bool) (true)) is ngui.store.StoreTab)
			{
				// A store tab gets its own hide call instead, paired with reshowAfterPopup in
				// onDestroy.
				global::ngui.store.StoreTab storeTab = ((global::ngui.store.StoreTab) (global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", (int) (182690793), (bool) (true))) );
				storeTab.hideDuringPopup();
			}
			
			
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			// The faction decides the consume label here, the tooltip text in onEnter and the look
			// of every card built in applyDataToViewItem.
			global::model.Result __temp_result1155 = global::model.system.PlayerSystem.m_instance.getFaction();
			switch (__temp_result1155.index)
			{
				case 0:
				{
					string __temp_error1155 = global::haxe.lang.Runtime.toString(__temp_result1155.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(__temp_error1155));
					break;
				}
				
				
				case 1:
				{
					// The faction arrives as an int in the result and is cast straight to the
					// enum.
					this.m_faction = ((global::model.Faction) (((int) (__temp_result1155.@params[0]) )) );
					this.m_unitsGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "unitList");
					// The unit list and stats group are forced active and the perk group inactive,
					// so the layout starts in the same visible state whatever the prefab saved.
					this.m_unitsGroup.SetActive(bool.Parse("true"));
					this.m_statsGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "UnitManagementGroup/statsGroup");
					this.m_statsGroup.SetActive(bool.Parse("true"));
					this.m_perkGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "UnitManagementGroup/perkGroup");
					this.m_perkGroup.SetActive(bool.Parse("false"));
					// Button presses are routed through a closure that looks up onConsumeUnit by
					// name on this instance.
					this.m_consumeButton = new Button(this.gameObject, "UnitManagementGroup/unitDetail/btnProgress", new global::haxe.lang.Closure(this, "onConsumeUnit", (int) (1691163521)), default(ButtonToggleType));
					int __temp_consumeLabelId1156 = int.Parse("0");
					if (this.m_faction == global::model.Faction.Human)
					{
						// Locale.m_template is filled lazily from the "locale" singleton
						// component; only a success result assigns it, so any other result leaves
						// it null before the field read below.
						if (Locale.m_template == null)
						{
							global::model.Result __temp_result1157 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_result1157.index)
							{
								case 1:
								{
									Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1157.@params[0]) );
									break;
								}
							}
						}
						
						
						// Human units get the human consume label; every other faction falls into
						// the else branch and gets the zombie label.
						__temp_consumeLabelId1156 = Locale.m_template.unit_management_consume_h;
					}
					 else 
					{
						if (Locale.m_template == null)
						{
							global::model.Result __temp_result1159 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (__temp_result1159.index)
							{
								case 1:
								{
									Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1159.@params[0]) );
									break;
								}
							}
						}
						
						
						__temp_consumeLabelId1156 = Locale.m_template.unit_management_consume_z;
					}
					
					
					this.m_consumeButton.setLabel(__temp_consumeLabelId1156, null);
					// The cancel button closes through onClose, which removes the modal popup.
					this.m_closeButton = new Button(this.gameObject, "UnitManagementGroup/btnCancel", new global::haxe.lang.Closure(this, "onClose", (int) (1587590681)), default(ButtonToggleType));
					this.m_closeButton.soundEvent = "sound_ui_negative";
					this.m_unitDetail = new global::ngui.unit.UnitDetail(global::utils.UnityUtils.findGameObject(this.gameObject, "UnitManagementGroup"), "unitDetail");
					// Both consume states list units in reverse sort order with the add card
					// first, which populateList and scrollToCard depend on; every other state uses
					// the forward order.
					switch (this.m_state)
					{
						case UnitManagementState.ForceConsume:
						case UnitManagementState.Consume:
						{
							this.m_reverseSort = bool.Parse("true");
							break;
						}
						
						
						default:
						{
							this.m_reverseSort = bool.Parse("false");
							break;
						}
						
					}
					
					// populateList must run after m_faction, m_unitsGroup, m_unitDetail and
					// m_consumeButton are set, because it binds cards and selects the first unit.
					global::model.Result __temp_result1161 = this.populateList();
					switch (__temp_result1161.index)
					{
						case 0:
						{
							string __temp_error1161 = global::haxe.lang.Runtime.toString(__temp_result1161.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(__temp_error1161));
							break;
						}
						
						
						case 1:
						{
							if (global::model.system.PlayerSystem.m_instance == null)
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							// Only after the list builds successfully are the player's new-unit
							// flags cleared; if the list fails the flags are left as they were.
							global::model.Result __temp_result1162 = global::model.system.PlayerSystem.m_instance.clearNewUnits();
							switch (__temp_result1162.index)
							{
								case 0:
								{
									string __temp_error1162 = global::haxe.lang.Runtime.toString(__temp_result1162.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(__temp_error1162));
									break;
								}
								
								
								case 1:
								{
									__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
									break;
								}
								
							}
							
							break;
						}
						
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs after the base onEnter succeeds; only the ForceConsume state does extra work here.
		/// </summary>
		public override global::model.Result onEnter()
		{
			global::model.Result __temp_result1163 = base.onEnter();
			switch (__temp_result1163.index)
			{
				case 0:
				{
					string __temp_error81164 = global::haxe.lang.Runtime.toString(__temp_result1163.@params[0]);
					return global::model.Result.Error(((string) (__temp_error81164) ));
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			
			
			switch (this.m_state)
			{
				case UnitManagementState.ForceConsume:
				{
					// Stays 0 if the faction is neither Human nor Zombie, because the switch has
					// no default branch.
					int m_ftue_tooltip_id = int.Parse("0");
					global::model.Faction faction = ((global::model.Faction) (this.m_faction) );
					switch (faction)
					{
						case global::model.Faction.Human:
						{
							if (Locale.m_template == null)
							{
								global::model.Result __temp_result1165 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
								switch (__temp_result1165.index)
								{
									case 1:
									{
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1165.@params[0]) );
										break;
									}
								}
							}
							
							
							m_ftue_tooltip_id = Locale.m_template.unit_management_ftue_force_consume_h;
							break;
						}
						
						
						case global::model.Faction.Zombie:
						{
							if (Locale.m_template == null)
							{
								global::model.Result __temp_result1167 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
								switch (__temp_result1167.index)
								{
									case 1:
									{
										Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1167.@params[0]) );
										break;
									}
								}
							}
							
							
							m_ftue_tooltip_id = Locale.m_template.unit_management_ftue_force_consume_z;
							break;
						}
						
					}
					
					// Places a talking-head tooltip on the consume button, anchored to the detail
					// panel's highlight anchor; onCloseTooltip runs when it closes.
					// m_consumeButton comes from onLoaded, which must have succeeded first.
					global::ngui.tip.TipHighlighter.createAndPlayOnWidget(this.m_consumeButton.gameObject, this.getUIDomain(), 0.5, m_ftue_tooltip_id, global::ngui.tip.HighlighterTooltipType.TalkingHead(global::model.TooltipArrowPosition.Center), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(this, "onCloseTooltip", (int) (1615660010)), global::utils.UnityUtils.findGameObject(this.gameObject, "UnitManagementGroup/unitDetail/highlight_anchor"));
					// The button stays disabled until the tooltip closes, so the player reads the
					// prompt before consuming.
					this.m_consumeButton.enable(bool.Parse("false"));
					// Switching to Default makes the forced tooltip show only once per screen and
					// lets onBack close the screen afterwards.
					this.m_state = UnitManagementState.Default;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Re-enables the consume button that onEnter disabled in the ForceConsume flow.
		/// </summary>
		public virtual global::model.Result onCloseTooltip()
		{
			this.m_consumeButton.enable(bool.Parse("true"));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Mirrors onLoaded step by step: the tab widgets come back, the hide semaphore and world
		/// HUD hide are popped, the detail panel is destroyed, then chat and the nav bar return
		/// before the base teardown.
		/// </summary>
		public override void onDestroy()
		{
			global::System.Type type = typeof(global::controller.gamemode.MetaTabGameMode<object>);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			object currentMode = global::controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(type);
			global::controller.gamemode.MetaTabGameMode metaTabGameMode = ((global::controller.gamemode.MetaTabGameMode) (currentMode) );
			// Same tab lookup as in onLoaded, so whichever tab was hidden on load is restored
			// here.
			if (( ( metaTabGameMode != default(global::controller.gamemode.MetaTabGameMode) ) && ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (metaTabGameMode) ), "tabIndex", (int) (750328957), (bool) (true))) ) == 1 ) ))
			{
				TeamTab teamTab = ((TeamTab) (global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", (int) (182690793), (bool) (true))) );
				teamTab.showAllUnitButton(bool.Parse("true"));
				teamTab.showChangeTeamButton(bool.Parse("true"));
				teamTab.showTeamPowerGroup(bool.Parse("true"));
			}
			 else if (( metaTabGameMode != default(global::controller.gamemode.MetaTabGameMode) ) && global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", (int) (182690793), (bool) (true)) is ngui.store.StoreTab)
			{
				global::ngui.store.StoreTab storeTab = ((global::ngui.store.StoreTab) (global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", (int) (182690793), (bool) (true))) );
				storeTab.reshowAfterPopup();
			}
			
			
			{
				if (global::ui.UIManager.s_instance == null)
				{
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				
				global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
			}
			
			global::ui.UIManager.popHideWorldHUD();
			this.m_unitDetail.onDestroy();
			MetagameHUD.showChat();
			MetagameHUD.showNavBar();
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Builds m_allCards and hooks the scroll list. Example with 3 units and a soft limit of 5:
		/// forward order gives [U1,U2,U3,Empty,Empty,Add], reverse order gives
		/// [Add,Empty,Empty,U1,U2,U3], both 6 entries.
		/// </summary>
		public virtual global::model.Result populateList()
		{
			global::haxe.root.Array<object> units = default(global::haxe.root.Array<object>);
			if (global::model.system.InventorySystem.m_instance == null)
			{
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			// Pulls every unit in the player's inventory; an error from the inventory system stops
			// the list before any field changes.
			global::model.Result __temp_result1173 = global::model.system.InventorySystem.m_instance.getItemsByType(global::model.system.InventoryType.Unit, null);
			switch (__temp_result1173.index)
			{
				case 0:
				{
					string __temp_error1173 = global::haxe.lang.Runtime.toString(__temp_result1173.@params[0]);
					return global::model.Result.Error(__temp_error1173);
				}
				
				
				case 1:
				{
					global::haxe.root.Array unitArray = ((global::haxe.root.Array) (__temp_result1173.@params[0]) );
					units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unitArray) ))) );
					break;
				}
				
			}
			
			// With zero units there is no card to select, so the screen refuses to load and
			// onLoaded passes this error to its callback.
			if (units.length == 0)
			{
				return global::model.Result.Error("Can\'t load Unit Management, player has no units");
			}
			
			
			// Sorting uses the default sort key; m_reverseSort flips it, which is why it must be
			// set before this call.
			global::model.Result __temp_result1174 = global::model.component.unit.UnitSort.sort(units, global::model.component.unit.UnitSort.DEFAULT_SORT, new global::haxe.lang.Null<bool>(this.m_reverseSort, true));
			switch (__temp_result1174.index)
			{
				case 0:
				{
					string __temp_error1174 = global::haxe.lang.Runtime.toString(__temp_result1174.@params[0]);
					return global::model.Result.Error(__temp_error1174);
				}
				
				
				case 1:
				{
					global::haxe.root.Array unsortedArray = ((global::haxe.root.Array) (__temp_result1174.@params[0]) );
					units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unsortedArray) ))) );
					break;
				}
				
			}
			
			// The first unit after sorting becomes the initial selection at the end of this
			// method.
			InventoryCardType scrollCard = InventoryCardType.UnitInventoryCard(((global::model.entity.ModelEntity) (units[0]) ));
			// Replaced rather than cleared, so a second call rebuilds the list from scratch.
			this.m_allCards = new global::haxe.root.Array<object>(new object[]{});
			this.m_unitCount = units.length;
			if (global::model.system.InventorySystem.m_instance == null)
			{
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			// The soft limit sets how many empty slot cards are added and is the total shown on
			// each card.
			global::model.Result __temp_result1175 = global::model.system.InventorySystem.m_instance.getSoftLimitByType(global::model.system.InventoryType.Unit, null);
			switch (__temp_result1175.index)
			{
				case 0:
				{
					string __temp_error1175 = global::haxe.lang.Runtime.toString(__temp_result1175.@params[0]);
					return global::model.Result.Error(__temp_error1175);
				}
				
				
				case 1:
				{
					int softLimit = global::haxe.lang.Runtime.toInt(__temp_result1175.@params[0]);
					this.m_maxUnits = softLimit;
					break;
				}
				
			}
			
			// In reverse order the add card and empty slots come before the units; in forward
			// order they follow the units in the opposite sequence, so the add card always sits at
			// one end.
			if (this.m_reverseSort)
			{
				this.m_allCards.push(InventoryCardType.AddInventoryCard);
				this.addEmptyCards();
			}
			
			
			int _g11176 = int.Parse("0");
			while (( _g11176 < units.length ))
			{
				global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[_g11176]) );
				++ _g11176;
				this.m_allCards.push(InventoryCardType.UnitInventoryCard(unit));
			}
			
			
			if (( ! (this.m_reverseSort) ))
			{
				this.addEmptyCards();
				this.m_allCards.push(InventoryCardType.AddInventoryCard);
			}
			
			
			// Registers this object as the generator for the vertical "unitsGroup" list, using
			// "btnUnitCard" as the item prefab; from here on the list calls back into
			// getNumItemsForView and applyDataToViewItem.
			UIUtils.setupGeneratorList(this.m_unitsGroup, "unitsGroup", "btnUnitCard", this, UIListMovement.Vertical);
			// Selecting after the list is set up lets selectUnit highlight the card if it is
			// already bound to a view item.
			this.selectCard(scrollCard);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Adds one empty card per free slot, that is m_maxUnits minus m_unitCount; when units meet
		/// or exceed the limit (for example 7 units with a limit of 5) the loop runs zero times.
		/// </summary>
		public virtual void addEmptyCards()
		{
			int _g1 = int.Parse("0");
			int _g = ( this.m_maxUnits - this.m_unitCount );
			while (( _g1 < _g ))
			{
				_g1++;
				this.m_allCards.push(InventoryCardType.EmptyInventoryCard);
			}
			
		}
		
		
		/// <summary>
		/// The count includes empty and add cards, not just units, so the list shows a row for each
		/// slot.
		/// </summary>
		public virtual int getNumItemsForView(UIScrollView scrollView)
		{
			return ((int) (this.m_allCards.length) );
		}
		
		
		/// <summary>
		/// Called whenever the scroll list binds a recycled view item to a position. Each call
		/// wraps the item in a new UnitCard and stores it in m_visibleCards until
		/// releaseDataForViewItem disposes it.
		/// </summary>
		public virtual void applyDataToViewItem(UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex)
		{
			InventoryCardType inventoryCard = ((InventoryCardType) (this.m_allCards[dataIndex]) );
			// Case 0 is a unit card, case 1 an empty slot and case 2 the add-inventory card,
			// matching how selectCard and scrollToCard read the same indices.
			switch (inventoryCard.index)
			{
				case 0:
				{
					// Unit cards number themselves dataIndex plus 1 and report clicks through
					// onClickCard.
					UnitCard unitCard = new UnitCard(viewItem, this.m_faction, this.getUIDomain(), new global::haxe.lang.Closure(this, "onClickCard", (int) (1123839257)), default(global::haxe.lang.Function));
					unitCard.setInventoryCard(inventoryCard, ( dataIndex + int.Parse("1") ), ((int) (this.m_maxUnits) ));
					this.m_visibleCards.push(unitCard);
					// Views are recycled, so the selection highlight is decided again on every
					// bind by comparing this card's unit with m_selectedUnit.
					unitCard.setSelected(( ((object) (unitCard.m_unit) ) == ((object) (this.m_selectedUnit) ) ));
					break;
				}
				
				
				case 1:
				{
					// Forward order numbers an empty slot dataIndex plus 1; reverse order uses
					// m_maxUnits minus dataIndex plus 1. With a limit of 5 and the list
					// [Add,Empty,Empty,...], the empties at 1 and 2 show 5 and 4.
					int unitCardNumber = int.Parse("0");
					if (this.m_reverseSort)
					{
						unitCardNumber = ( ( this.m_maxUnits - dataIndex ) + int.Parse("1") );
					}
					 else 
					{
						unitCardNumber = ( dataIndex + int.Parse("1") );
					}
					
					
					global::UnityEngine.GameObject __temp_8331 = ((global::UnityEngine.GameObject) (viewItem) );
					global::model.Faction __temp_7651 = ((global::model.Faction) (this.m_faction) );
					global::utils.ResourceDomain __temp_9951 = ((global::utils.ResourceDomain) (this.getUIDomain()) );
					global::haxe.lang.Function __temp_2861;
					// Empty cards all share one click function object, created the first time it
					// is needed and kept in a static field for later binds.
					if (( UnitManagement_applyDataToViewItem_250__Fun.__hx_current != null ))
					{
						__temp_2861 = ((global::haxe.lang.Function) (UnitManagement_applyDataToViewItem_250__Fun.__hx_current) );
					}
					 else 
					{
						__temp_2861 = ((global::haxe.lang.Function) (UnitManagement_applyDataToViewItem_250__Fun.__hx_current = new UnitManagement_applyDataToViewItem_250__Fun()) );
					}
					
					
					UnitCard unitCard = new UnitCard(__temp_8331, __temp_7651, __temp_9951, ((global::haxe.lang.Function) (__temp_2861) ), default(global::haxe.lang.Function));
					unitCard.setInventoryCard(((InventoryCardType) (this.m_allCards[dataIndex]) ), ((int) (unitCardNumber) ), ((int) (this.m_maxUnits) ));
					this.m_visibleCards.push(unitCard);
					break;
				}
				
				
				case 2:
				{
					// The add card gets no unit-click handler; its second callback opens the
					// inventory upgrade flow in onClickAddInventory.
					UnitCard unitCard = new UnitCard(viewItem, this.m_faction, this.getUIDomain(), default(global::haxe.lang.Function), new global::haxe.lang.Closure(this, "onClickAddInventory", (int) (25876612)));
					unitCard.setInventoryCard(((InventoryCardType) (this.m_allCards[dataIndex]) ), ( dataIndex + int.Parse("1") ), ((int) (this.m_maxUnits) ));
					this.m_visibleCards.push(unitCard);
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Finds the wrapper bound to the released view item by comparing Unity objects, disposes
		/// it and drops it from m_visibleCards; if none matches, nothing happens.
		/// </summary>
		public virtual void releaseDataForViewItem(UIScrollView scrollView, global::UnityEngine.GameObject viewItem)
		{
			int _g1 = int.Parse("0");
			int _g = ((int) (this.m_visibleCards.length) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				UnitCard unitCard = ((UnitCard) (this.m_visibleCards[i]) );
				if (( ((global::UnityEngine.Object) (unitCard.m_gameObj) ) == ((global::UnityEngine.Object) (viewItem) ) ))
				{
					unitCard.dispose();
					// The loop stops right after the splice, so the shifted indices of later
					// entries are never read.
					this.m_visibleCards.splice(i, int.Parse("1"));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Updates every bound card each frame after the base update.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(((double) (deltaTime) ));
			int _g11183 = int.Parse("0");
			global::haxe.root.Array<object> _g1183 = ((global::haxe.root.Array<object>) (this.m_visibleCards) );
			while (( _g11183 < _g1183.length ))
			{
				UnitCard card1183 = ((UnitCard) (_g1183[_g11183]) );
				++ _g11183;
				card1183.update();
			}
			
		}
		
		
		/// <summary>
		/// Checks the selected unit against conditions in a fixed order: it is on the team, it is
		/// harvestable, it is upgrading, consuming is not allowed, or it is rarer or higher level
		/// than 1. The first match wins; the first four show a failure popup, the fifth asks for
		/// confirmation, and a unit matching none is consumed at once.
		/// </summary>
		public virtual global::model.Result onConsumeUnit()
		{
			global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (this.m_selectedUnit) );
			global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
			global::model.component.item.ItemComponent itemComp = default(global::model.component.item.ItemComponent);
			// Components are read from the entity's type map when cached there, otherwise through
			// getComponent_, a pattern repeated for each component below.
			if (unit.m_componentTypeMap.exists(itemType))
			{
				itemComp = ((global::model.component.item.ItemComponent) (((object) (unit.m_componentTypeMap.@get(itemType).value) )) );
			}
			 else 
			{
				itemComp = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
			}
			
			global::System.Type unitType = typeof(global::model.component.unit.UnitComponent);
			global::model.component.unit.UnitComponent unitComp = default(global::model.component.unit.UnitComponent);
			if (unit.m_componentTypeMap.exists(unitType))
			{
				unitComp = ((global::model.component.unit.UnitComponent) (((object) (unit.m_componentTypeMap.@get(unitType).value) )) );
			}
			 else 
			{
				unitComp = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(unitType)) );
			}
			
			global::System.Type advancementType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent advancementComp = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			if (unit.m_componentTypeMap.exists(advancementType))
			{
				advancementComp = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (unit.m_componentTypeMap.@get(advancementType).value) )) );
			}
			 else 
			{
				advancementComp = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(advancementType)) );
			}
			
			// The current team is fetched to test membership; if the fetch fails, the method
			// returns that error before showing any popup.
			global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.Result __temp_result1192 = global::model.system.PlayerSystem.m_instance.getTeam(default(global::haxe.lang.Null<bool>));
			switch (__temp_result1192.index)
			{
				case 0:
				{
					string __temp_error1192 = global::haxe.lang.Runtime.toString(__temp_result1192.@params[0]);
					return global::model.Result.Error(__temp_error1192);
				}
				
				
				case 1:
				{
					global::haxe.root.Array currentTeam = ((global::haxe.root.Array) (__temp_result1192.@params[0]) );
					team = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (currentTeam) ))) );
					break;
				}
				
			}
			
			bool isOnTeam = bool.Parse("false");
			bool onTeam = bool.Parse("false");
			{
				int _g1 = int.Parse("0");
				int _g = ((int) (team.length) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					// Team entries are compared as strings with the unit's instanceID; the loop
					// stops at the first match.
					if (string.Equals(global::haxe.lang.Runtime.toString(team[i]), unit.instanceID))
					{
						onTeam = bool.Parse("true");
						break;
					}
					
				}
				
			}
			
			isOnTeam = onTeam;
			bool canConsume = bool.Parse("false");
			if (global::model.system.UnitAdvancementSystem.m_instance == null)
			{
				global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
			}
			
			// canConsume reflects the advancement system's overall state, not this unit, so it can
			// block consuming even a valid unit.
			global::model.Result __temp_result1194 = global::model.system.UnitAdvancementSystem.m_instance.canConsume();
			switch (__temp_result1194.index)
			{
				case 0:
				{
					string __temp_error1194 = global::haxe.lang.Runtime.toString(__temp_result1194.@params[0]);
					return global::model.Result.Error(__temp_error1194);
				}
				
				
				case 1:
				{
					bool canStart = global::haxe.lang.Runtime.toBool(__temp_result1194.@params[0]);
					canConsume = canStart;
					break;
				}
				
			}
			
			// A team member cannot be consumed, so a notification explains why and nothing else
			// happens.
			if (isOnTeam)
			{
				int m_consume_blocked_id196800 = int.Parse("0");
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1198 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1198.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1198.@params[0]) );
							break;
						}
					}
				}
				
				
				m_consume_blocked_id196800 = Locale.m_template.unit_management_consume_fail_team;
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1200 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1200.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1200.@params[0]) );
							break;
						}
					}
				}
				
				
				if (Locale.m_preload == null)
				{
					global::model.Result __temp_result1202 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (__temp_result1202.index)
					{
						case 1:
						{
							Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1202.@params[0]) );
							break;
						}
					}
				}
				
				
				// Each failure notification has its own cached continue handler, created on first
				// use and stored in a static field.
				global::haxe.lang.Function __temp_2871;
				if (( UnitManagement_onConsumeUnit_292__Fun.__hx_current != null ))
				{
					__temp_2871 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_292__Fun.__hx_current) );
				}
				 else 
				{
					__temp_2871 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_292__Fun.__hx_current = new UnitManagement_onConsumeUnit_292__Fun()) );
				}
				
				
				global::haxe.lang.Function __temp_975 = ((global::haxe.lang.Function) (__temp_2871) );
				// Passed as the final argument of every popup here, so the popup manager reports
				// its result through ErrorGameMode.onResult.
				global::haxe.lang.Function __temp_971 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int) (1748066140));
				{
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					// The popup shows a shared failure title, the reason text and a single
					// continue button; the true flag is passed to show along with the
					// notification.
					PopupManager.s_instance.show<object>(new Notification(Locale.m_template.unit_management_consume_fail_title, default(global::haxe.root.Array<object>), m_consume_blocked_id196800, default(global::haxe.root.Array<object>), Locale.m_preload.button_continue, __temp_975, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(NotificationUIType)), new global::haxe.lang.Null<bool>(bool.Parse("true"), true), __temp_971);
				}
				
			}
			 else if ( ( ! (string.Equals(unitComp.harvestableID, default(string)))) )
			{
				// Reached when the unit is not on the team but its harvestableID is not null; the
				// harvest failure text is shown.
				int __temp_onCantUseResultNotification_id986 = int.Parse("0");
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1204 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1204.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1204.@params[0]) );
							break;
						}
					}
				}
				
				
				__temp_onCantUseResultNotification_id986 = Locale.m_template.unit_management_consume_fail_harvest;
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1206 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1206.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1206.@params[0]) );
							break;
						}
					}
				}
				
				
				if (Locale.m_preload == null)
				{
					global::model.Result __temp_result1208 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (__temp_result1208.index)
					{
						case 1:
						{
							Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1208.@params[0]) );
							break;
						}
					}
				}
				
				
				global::haxe.lang.Function __temp_2881;
				if (( UnitManagement_onConsumeUnit_295__Fun.__hx_current != null ))
				{
					__temp_2881 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_295__Fun.__hx_current) );
				}
				 else 
				{
					__temp_2881 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_295__Fun.__hx_current = new UnitManagement_onConsumeUnit_295__Fun()) );
				}
				
				
				global::haxe.lang.Function __temp_979 = ((global::haxe.lang.Function) (__temp_2881) );
				global::haxe.lang.Function __temp_975 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int) (1748066140));
				{
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					PopupManager.s_instance.show<object>(new Notification(Locale.m_template.unit_management_consume_fail_title, default(global::haxe.root.Array<object>), __temp_onCantUseResultNotification_id986, default(global::haxe.root.Array<object>), Locale.m_preload.button_continue, __temp_979, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(NotificationUIType)), new global::haxe.lang.Null<bool>(bool.Parse("true"), true), __temp_975);
				}
				
			}
			 else if (advancementComp.isUpgrading())
			{
				// Reached when the unit is in the middle of an upgrade.
				int m_undergoing_id608 = int.Parse("0");
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1210 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1210.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1210.@params[0]) );
							break;
						}
					}
				}
				
				
				m_undergoing_id608 = Locale.m_template.unit_management_consume_fail_upgrade;
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1212 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1212.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1212.@params[0]) );
							break;
						}
					}
				}
				
				
				if (Locale.m_preload == null)
				{
					global::model.Result __temp_result1214 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (__temp_result1214.index)
					{
						case 1:
						{
							Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1214.@params[0]) );
							break;
						}
					}
				}
				
				
				global::haxe.lang.Function __temp_2891;
				if (( UnitManagement_onConsumeUnit_298__Fun.__hx_current != null ))
				{
					__temp_2891 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_298__Fun.__hx_current) );
				}
				 else 
				{
					__temp_2891 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_298__Fun.__hx_current = new UnitManagement_onConsumeUnit_298__Fun()) );
				}
				
				
				global::haxe.lang.Function __temp_982 = ((global::haxe.lang.Function) (__temp_2891) );
				global::haxe.lang.Function __temp_978 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int) (1748066140));
				{
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					PopupManager.s_instance.show<object>(new Notification(Locale.m_template.unit_management_consume_fail_title, default(global::haxe.root.Array<object>), m_undergoing_id608, default(global::haxe.root.Array<object>), Locale.m_preload.button_continue, __temp_982, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(NotificationUIType)), new global::haxe.lang.Null<bool>(bool.Parse("true"), true), __temp_978);
				}
				
			}
			 else if ( ! (canConsume))
			{
				// Reached when the advancement system reported that consuming cannot start.
				int m_no_consume_reward_id303600 = int.Parse("0");
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1216 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1216.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1216.@params[0]) );
							break;
						}
					}
				}
				
				
				m_no_consume_reward_id303600 = Locale.m_template.unit_management_consume_fail_units;
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1218 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1218.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1218.@params[0]) );
							break;
						}
					}
				}
				
				
				if (Locale.m_preload == null)
				{
					global::model.Result __temp_result1220 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (__temp_result1220.index)
					{
						case 1:
						{
							Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1220.@params[0]) );
							break;
						}
					}
				}
				
				
				global::haxe.lang.Function __temp_2901;
				if (( UnitManagement_onConsumeUnit_301__Fun.__hx_current != null ))
				{
					__temp_2901 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_301__Fun.__hx_current) );
				}
				 else 
				{
					__temp_2901 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_301__Fun.__hx_current = new UnitManagement_onConsumeUnit_301__Fun()) );
				}
				
				
				global::haxe.lang.Function __temp_998 = ((global::haxe.lang.Function) (__temp_2901) );
				global::haxe.lang.Function __temp_994 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int) (1748066140));
				{
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					PopupManager.s_instance.show<object>(new Notification(Locale.m_template.unit_management_consume_fail_title, default(global::haxe.root.Array<object>), m_no_consume_reward_id303600, default(global::haxe.root.Array<object>), Locale.m_preload.button_continue, __temp_998, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(NotificationUIType)), new global::haxe.lang.Null<bool>(bool.Parse("true"), true), __temp_994);
				}
				
			}
			 else if ( ( ((int) (itemComp.rarity) ) > int.Parse("1") ) || ( ((int) (advancementComp.getLevel()) ) > int.Parse("1") ) )
			{
				// A unit with rarity or level above 1 needs confirmation: the attempt is tracked
				// on the client, then a warning popup offers continue, which runs _doConsume, and
				// cancel. Example: rarity 2 at level 1 reaches this branch; rarity 1 at level 1
				// falls through to consume at once.
				global::model.service.tracking.AttemptConsumeFunnelTracker attemptConsume = new global::model.service.tracking.AttemptConsumeFunnelTracker(this.m_selectedUnit.templateID);
				attemptConsume.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1222 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1222.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1222.@params[0]) );
							break;
						}
					}
				}
				
				
				if (Locale.m_template == null)
				{
					global::model.Result __temp_result1224 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (__temp_result1224.index)
					{
						case 1:
						{
							Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_result1224.@params[0]) );
							break;
						}
					}
				}
				
				
				if (Locale.m_preload == null)
				{
					global::model.Result __temp_result1226 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (__temp_result1226.index)
					{
						case 1:
						{
							Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1226.@params[0]) );
							break;
						}
					}
				}
				
				
				// The continue button calls _doConsume by name on this instance, so consuming only
				// begins after the player confirms.
				global::haxe.lang.Function __temp_995 = new global::haxe.lang.Closure(this, "_doConsume", (int) (1962581298));
				if (Locale.m_preload == null)
				{
					global::model.Result __temp_result1227 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (__temp_result1227.index)
					{
						case 1:
						{
							Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1227.@params[0]) );
							break;
						}
					}
				}
				
				
				global::haxe.lang.Function __temp_2911;
				if (( UnitManagement_onConsumeUnit_304__Fun.__hx_current != null ))
				{
					__temp_2911 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_304__Fun.__hx_current) );
				}
				 else 
				{
					__temp_2911 = ((global::haxe.lang.Function) (UnitManagement_onConsumeUnit_304__Fun.__hx_current = new UnitManagement_onConsumeUnit_304__Fun()) );
				}
				
				
				global::haxe.lang.Function __temp_999 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int) (1748066140));
				{
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					// Unlike the failure popups this one also sets the cancel label and a cancel
					// handler.
					PopupManager.s_instance.show<object>(new Notification(Locale.m_template.unit_management_consume_warn_title, default(global::haxe.root.Array<object>), Locale.m_template.unit_management_consume_warn, default(global::haxe.root.Array<object>), Locale.m_preload.button_continue, __temp_995, new global::haxe.lang.Null<int>(Locale.m_preload.button_cancel, true), __temp_2911, default(global::haxe.lang.Function), default(NotificationUIType)), new global::haxe.lang.Null<bool>(bool.Parse("true"), true), __temp_999);
				}
				
			}
			 else 
			{
				// Low-value units skip the warning; an error from _doConsume is returned to the
				// caller.
				global::model.Result __temp_doConsume_297 = this._doConsume();
				switch (__temp_doConsume_297.index)
				{
					case 0:
					{
						string __temp_error1228 = global::haxe.lang.Runtime.toString(__temp_doConsume_297.@params[0]);
						return global::model.Result.Error(__temp_error1228);
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
			}
			
			
			// Success is returned even when a popup was shown instead of consuming, because those
			// are outcomes the player sees, not errors.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Finds where the selected unit sits in m_allCards, shows the activity indicator and asks
		/// the advancement system to consume the unit, passing a callback that receives the card
		/// index and this screen.
		/// </summary>
		public virtual global::model.Result _doConsume()
		{
			global::ngui.UnitManagement _gthis = ((global::ngui.UnitManagement) (this) );
			global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (this.m_selectedUnit) );
			int unitCardIndex = int.Parse("0");
			int _g = int.Parse("0");
			global::haxe.root.Array<object> _g2 = ((global::haxe.root.Array<object>) (this.m_allCards) );
			int _g1 = ((int) (_g2.length) );
			// Stays -1 when no card's predicate matches the unit, and that -1 is what reaches the
			// callback.
			int __temp_iterator1340 = int.Parse("-1");
			while (( _g < _g1 ))
			{
				int i = _g++;
				if (global::haxe.lang.Runtime.toBool(new UnitManagement__doConsume_334__Fun(unit).__hx_invoke1_o(((double) (0) ), ((object) (((InventoryCardType) (_g2[i]) )) ))))
				{
					__temp_iterator1340 = ((int) (i) );
					break;
				}
				
			}
			
			unitCardIndex = ((int) (__temp_iterator1340) );
			// The index is stored in a one-element array so the callback object can hold it and
			// read the current value later.
			int[] __temp_unitCardIndex_4581375 = new int[]{((int) (unitCardIndex) )};
			global::ui.ActivityIndicator.show();
			global::haxe.lang.Function callBack = new UnitManagement__doConsume_342__Fun(((int[]) (__temp_unitCardIndex_4581375) ), ((global::ngui.UnitManagement) (_gthis) ));
			if (global::model.system.UnitAdvancementSystem.m_instance == null)
			{
				global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
			}
			
			// The unit is identified by instanceID; the result arrives later through the callback,
			// not as this method's return value.
			global::model.system.UnitAdvancementSystem.m_instance.consume(unit.instanceID, callBack);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Scrolls the list vertically so the given card comes into view. The card is found by
		/// object identity, so only an instance already stored in m_allCards matches.
		/// </summary>
		public virtual void scrollToCard(InventoryCardType scrollCard)
		{
			int scrollIndex1240 = int.Parse("0");
			int _g = int.Parse("0");
			global::haxe.root.Array<object> _g2 = ((global::haxe.root.Array<object>) (this.m_allCards) );
			int _g1 = ((int) (_g2.length) );
			int __temp_iterator1243 = int.Parse("-1");
			while (( _g < _g1 ))
			{
				int i = _g++;
				if (( ((object) (((InventoryCardType) (_g2[i]) )) ) == ((object) (scrollCard) ) ))
				{
					__temp_iterator1243 = ((int) (i) );
					break;
				}
				
			}
			
			scrollIndex1240 = ((int) (__temp_iterator1243) );
			// In reverse order with free slots, finds the last empty card, starting the scan at
			// index 1 to skip the add card. If the target is at most 6 rows past it, the scroll
			// moves to that empty card.
			if (this.m_reverseSort && ( this.m_maxUnits > this.m_unitCount ))
			{
				int missingCardIndex = int.Parse("-1");
				int _g116 = int.Parse("1");
				int _g11 = ((int) (this.m_allCards.length) );
				while (( _g116 < _g11 ))
				{
					int i1 = _g116++;
					InventoryCardType card = ((InventoryCardType) (this.m_allCards[i1]) );
					if (( card.index == 1 ))
					{
						missingCardIndex = ((int) (i1) );
					}
					
				}
				
				// Example: limit 5 with 3 units gives [Add,Empty,Empty,U,U,U]; for the unit at 3,
				// the last empty is 2 and 3 minus 2 is 1, so the scroll target becomes 2.
				if (( ( missingCardIndex != -1 ) && ( ( ( scrollIndex1240 - missingCardIndex ) <= int.Parse("6") ) ) ))
				{
					scrollIndex1240 = ((int) (missingCardIndex) );
				}
				
			}
			
			// The drag amount is the index over the last index, so with 6 cards index 2 gives 0.4
			// and the last card gives 1; one card or fewer always scrolls to 0.
			double dragValue = double.Parse("0");
			if (( this.m_allCards.length > int.Parse("1") ))
			{
				dragValue = ( ((double) (scrollIndex1240) ) / ( ((double) (( this.m_allCards.length - int.Parse("1") )) ) ) );
			}
			 else 
			{
				dragValue = ( double.Parse("0") );
			}
			
			
			// Scrollbars are refreshed before setting the amount, so the new value applies to the
			// current content size; only the vertical axis moves.
			UIScrollView scrollView = ((UIScrollView) (global::utils.UnityUtils.findComponent<object>(this.m_unitsGroup, "unitsGroup", typeof(UIScrollView))) );
			scrollView.UpdateScrollbars(bool.Parse("true"));
			scrollView.SetDragAmount(((float) (0) ), ((float) (dragValue) ), bool.Parse("false"));
		}
		
		
		/// <summary>
		/// Clicking the card that is already selected does nothing, which avoids redrawing the
		/// detail panel for the same unit.
		/// </summary>
		public virtual global::model.Result onClickCard(UnitCard card)
		{
			if (( ((object) (card.m_unit) ) != ((object) (this.m_selectedUnit) ) ))
			{
				this.selectUnit(((global::model.entity.ModelEntity) (card.m_unit) ));
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Looks up the next unit inventory upgrade; when there is none, clicking the add card does
		/// nothing.
		/// </summary>
		public virtual global::model.Result onClickAddInventory()
		{
			global::ngui.UnitManagement __temp_onClickAddInventory497__1245 = ((global::ngui.UnitManagement) (this) );
			global::model.component.inventory.InventoryUpgradeEntry nextUpgrade = default(global::model.component.inventory.InventoryUpgradeEntry);
			if (global::model.system.InventorySystem.m_instance == null)
			{
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			global::model.Result __temp_result1247 = global::model.system.InventorySystem.m_instance.getNextUpgradeByType(global::model.system.InventoryType.Unit);
			switch (__temp_result1247.index)
			{
				case 0:
				{
					string __temp_error1247 = global::haxe.lang.Runtime.toString(__temp_result1247.@params[0]);
					return global::model.Result.Error(__temp_error1247);
				}
				
				
				case 1:
				{
					global::model.component.inventory.InventoryUpgradeEntry nextUpgradeEntry = ((global::model.component.inventory.InventoryUpgradeEntry) (__temp_result1247.@params[0]) );
					nextUpgrade = nextUpgradeEntry;
					break;
				}
				
			}
			
			if (( nextUpgrade != default(global::model.component.inventory.InventoryUpgradeEntry) ))
			{
				// Passes a single-entry cost list built from the upgrade's template ID to the
				// affordability prompt, along with a function object holding the upgrade and this
				// screen, which runs only if the player can afford it.
				CurrencyPrompt.doIfCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{nextUpgrade.templateID}, new int[]{1331084153, 1829661742}, new double[]{1, 1})}), new UnitManagement_onClickAddInventory_405__Fun(((global::model.component.inventory.InventoryUpgradeEntry) (nextUpgrade) ), ((global::ngui.UnitManagement) (__temp_onClickAddInventory497__1245) )));
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Closes the screen by removing the current modal through the popup manager.
		/// </summary>
		public virtual global::model.Result onClose()
		{
			{
				if (PopupManager.s_instance == null)
				{
					PopupManager.s_instance = new PopupManager();
				}
				
				PopupManager.s_instance.removeModal();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Only unit cards select a unit; empty and add cards hide the detail panel and consume
		/// button instead.
		/// </summary>
		public virtual void selectCard(InventoryCardType card)
		{
			switch (card.index)
			{
				case 0:
				{
					global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (card.@params[0]) );
					this.selectUnit(unit);
					break;
				}
				
				
				default:
				{
					this.m_unitDetail.setShowing(bool.Parse("false"));
					this.turnOffConsumeButton();
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Moves the selection highlight from the old unit's card to the new one, but only among
		/// bound cards; off-screen cards pick up their state when applyDataToViewItem binds them.
		/// </summary>
		public virtual void selectUnit(global::model.entity.ModelEntity unit)
		{
			if (( this.m_selectedUnit != default(global::model.entity.ModelEntity) ))
			{
				UnitCard oldUnitCard = default(UnitCard);
				int _g1 = int.Parse("0");
				global::haxe.root.Array<object> _g = ((global::haxe.root.Array<object>) (this.m_visibleCards) );
				while (( _g1 < _g.length ))
				{
					UnitCard card = ((UnitCard) (_g[_g1]) );
					++ _g1;
					if (( ((object) (card.m_unit) ) == ((object) (this.m_selectedUnit) ) ))
					{
						oldUnitCard = card;
						break;
					}
					
				}
				
				// The old card is updated at once so the highlight change shows before the next
				// frame.
				if (( oldUnitCard != default(UnitCard) ))
				{
					oldUnitCard.setSelected(bool.Parse("false"));
					oldUnitCard.update();
				}
				
			}
			
			
			this.m_selectedUnit = ((global::model.entity.ModelEntity) (unit) );
			UnitCard newUnitCard = default(UnitCard);
			int _g2 = int.Parse("0");
			global::haxe.root.Array<object> _g3 = ((global::haxe.root.Array<object>) (this.m_visibleCards) );
			while (( _g2 < _g3.length ))
			{
				UnitCard card = ((UnitCard) (_g3[_g2]) );
				++ _g2;
				if (( ((object) (card.m_unit) ) == ((object) (this.m_selectedUnit) ) ))
				{
					newUnitCard = card;
					break;
				}
				
			}
			
			if (( newUnitCard != default(UnitCard) ))
			{
				newUnitCard.setSelected(bool.Parse("true"));
			}
			
			
			// The detail panel is shown and refilled, then the consume button is rebuilt for this
			// unit.
			this.m_unitDetail.setShowing(bool.Parse("true"));
			this.m_unitDetail.setUnit(((global::model.entity.ModelEntity) (unit) ));
			this.updateConsumeButton(((global::model.entity.ModelEntity) (unit) ));
		}
		
		
		/// <summary>
		/// Clears the reward text first, then disables and hides the button, so nothing from the
		/// last unit stays on it.
		/// </summary>
		public virtual void turnOffConsumeButton()
		{
			this.m_consumeButton.setCostText(default(string), default(string));
			this.m_consumeButton.enable(bool.Parse("false"));
			this.m_consumeButton.setShowing(bool.Parse("false"));
		}
		
		
		/// <summary>
		/// Shows the consume button only for units that are not bound and have consume rewards, and
		/// labels it with the first currency reward found.
		/// </summary>
		public virtual void updateConsumeButton(global::model.entity.ModelEntity unit)
		{
			global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
			global::model.component.item.ItemComponent itemComp = default(global::model.component.item.ItemComponent);
			if (unit.m_componentTypeMap.exists(itemType))
			{
				itemComp = ((global::model.component.item.ItemComponent) (((object) (unit.m_componentTypeMap.@get(itemType).value) )) );
			}
			 else 
			{
				itemComp = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
			}
			
			global::System.Type advancementType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent advancementComp = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			if (unit.m_componentTypeMap.exists(advancementType))
			{
				advancementComp = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (unit.m_componentTypeMap.@get(advancementType).value) )) );
			}
			 else 
			{
				advancementComp = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(advancementType)) );
			}
			
			global::haxe.root.Array<object> rewards = advancementComp.getConsumeRewardIDs();
			// A bound unit, or one with no reward IDs, cannot be consumed, so the button is turned
			// off and no reward lookup happens.
			if (( itemComp.bound || ( rewards.length == int.Parse("0") ) ))
			{
				this.turnOffConsumeButton();
				return ;
			}
			
			if (global::model.system.TreasureSystem.m_instance == null)
			{
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			// Only the deterministic part of the rewards is resolved for the label; the default
			// argument is passed for the optional numeric parameter.
			global::model.Result __temp_result1258 = global::model.system.TreasureSystem.m_instance.getDeterministicRewards(rewards, default(global::haxe.lang.Null<double>));
			switch (__temp_result1258.index)
			{
				case 1:
				{
					global::model.system.RewardsReturn probs = ((global::model.system.RewardsReturn) (__temp_result1258.@params[0]) );
					this.m_consumeButton.enable(bool.Parse("true"));
					this.m_consumeButton.setShowing(bool.Parse("true"));
					{
						int _g = int.Parse("0");
						global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (probs.items) );
						while (( _g < _g1.length ))
						{
							global::model.system.RewardsReturnItemEntry entry = ((global::model.system.RewardsReturnItemEntry) (_g1[_g]) );
							++ _g;
							global::model.entity.ModelEntity entryItem = entry.item;
							global::System.Type entryItemType = typeof(global::model.component.item.ItemComponent);
							global::model.component.item.ItemComponent comp = default(global::model.component.item.ItemComponent);
							if (entryItem.m_componentTypeMap.exists(entryItemType))
							{
								comp = ((global::model.component.item.ItemComponent) (((object) (entryItem.m_componentTypeMap.@get(entryItemType).value) )) );
							}
							 else 
							{
								comp = ((global::model.component.item.ItemComponent) (entryItem.getComponent_<object>(entryItemType)) );
							}
							
							// The first currency reward sets the text; for example an amount of 50
							// with a modified amount of 75 shows "+50" with a bonus of "+75".
							if (( comp.inventoryType == global::model.system.InventoryType.Currency ))
							{
								this.m_consumeButton.setCostText(entry.item.templateID, global::haxe.lang.Runtime.concat("+", global::haxe.lang.Runtime.toString(((object) (entry.@amount) ))));
								if (( entry.amountModded > entry.@amount ))
								{
									this.m_consumeButton.setBonusCostText(global::haxe.lang.Runtime.concat("+", global::haxe.lang.Runtime.toString(((object) (entry.amountModded) ))));
								}
								
								// Stops after the first currency entry, so any later currency
								// rewards are not shown.
								break;
							}
							
						}
						
					}
					
					break;
				}
				
				
				// A failed reward lookup goes to the error handler, and the button keeps whatever
				// state it had before.
				case 0:
				{
					global::controller.gamemode.ErrorGameMode.onResult(__temp_result1258);
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The back action closes the screen only in the Default state; in any other state it does
		/// nothing. ForceConsume reaches Default in onEnter, but Consume stays as it is, so back
		/// stays inactive there.
		/// </summary>
		public override global::model.Result onBack()
		{
			bool goBackToLastScreen = bool.Parse("false");
			UnitManagementState state = ((UnitManagementState) (this.m_state) );
			switch (state)
			{
				case UnitManagementState.Default:
				{
					goBackToLastScreen = bool.Parse("true");
					break;
				}
				
				
				default:
				{
					goBackToLastScreen = bool.Parse("false");
					break;
				}
				
			}
			
			
			if (goBackToLastScreen)
			{
				global::model.Result __temp_onClose_409 = this.onClose();
				switch (__temp_onClose_409.index)
				{
					case 0:
					{
						string __temp_error1266 = global::haxe.lang.Runtime.toString(__temp_onClose_409.@params[0]);
						return global::model.Result.Error(__temp_error1266);
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Numeric reflection writes cover only the two int fields, truncating the double value;
		/// other names go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 2018491773:
				{
					this.m_maxUnits = ((int) (value) );
					return value;
				}
				
				
				case 60584473:
				{
					this.m_unitCount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Maps each runtime field key to a field with the matching cast; enum fields are stored
		/// from their int values.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 882265471:
				{
					this.m_state = ((UnitManagementState) (((int) (value) )) );
					return value;
				}
				
				
				case 2018491773:
				{
					this.m_maxUnits = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 64807822:
				{
					this.m_reverseSort = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 589838908:
				{
					this.m_consumeButton = ((Button) (value) );
					return value;
				}
				
				
				case 247184863:
				{
					this.m_perkGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1944491634:
				{
					this.m_statsGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1223546375:
				{
					this.m_unitDetail = ((global::ngui.unit.UnitDetail) (value) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ((Button) (value) );
					return value;
				}
				
				
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) (((int) (value) )) );
					return value;
				}
				
				
				case 612302033:
				{
					this.m_selectedUnit = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 1632549140:
				{
					this.m_allCards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 60584473:
				{
					this.m_unitCount = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2095064355:
				{
					this.m_visibleCards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1281794338:
				{
					this.m_unitsGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method keys return a new closure bound to this instance, field keys return the current
		/// value, and unknown keys go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1671095014:
				{
					return new global::haxe.lang.Closure(this, "onBack", (int) (1671095014));
				}
				
				
				case 154811653:
				{
					return new global::haxe.lang.Closure(this, "updateConsumeButton", (int) (154811653));
				}
				
				
				case 1286248828:
				{
					return new global::haxe.lang.Closure(this, "turnOffConsumeButton", (int) (1286248828));
				}
				
				
				case 1011171232:
				{
					return new global::haxe.lang.Closure(this, "selectUnit", (int) (1011171232));
				}
				
				
				case 810914540:
				{
					return new global::haxe.lang.Closure(this, "selectCard", (int) (810914540));
				}
				
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", (int) (1587590681));
				}
				
				
				case 25876612:
				{
					return new global::haxe.lang.Closure(this, "onClickAddInventory", (int) (25876612));
				}
				
				
				case 1123839257:
				{
					return new global::haxe.lang.Closure(this, "onClickCard", (int) (1123839257));
				}
				
				
				case 1328930008:
				{
					return new global::haxe.lang.Closure(this, "scrollToCard", (int) (1328930008));
				}
				
				
				case 1962581298:
				{
					return new global::haxe.lang.Closure(this, "_doConsume", (int) (1962581298));
				}
				
				
				case 1691163521:
				{
					return new global::haxe.lang.Closure(this, "onConsumeUnit", (int) (1691163521));
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", (int) (1722973320));
				}
				
				
				case 1509164592:
				{
					return new global::haxe.lang.Closure(this, "releaseDataForViewItem", (int) (1509164592));
				}
				
				
				case 1648770955:
				{
					return new global::haxe.lang.Closure(this, "applyDataToViewItem", (int) (1648770955));
				}
				
				
				case 76936542:
				{
					return new global::haxe.lang.Closure(this, "getNumItemsForView", (int) (76936542));
				}
				
				
				case 733747287:
				{
					return new global::haxe.lang.Closure(this, "addEmptyCards", (int) (733747287));
				}
				
				
				case 1265550440:
				{
					return new global::haxe.lang.Closure(this, "populateList", (int) (1265550440));
				}
				
				
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", (int) (2083579291));
				}
				
				
				case 1615660010:
				{
					return new global::haxe.lang.Closure(this, "onCloseTooltip", (int) (1615660010));
				}
				
				
				case 113511289:
				{
					return new global::haxe.lang.Closure(this, "onEnter", (int) (113511289));
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", (int) (941375108));
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", (int) (23229837));
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", (int) (2025283365));
				}
				
				
				case 882265471:
				{
					return this.m_state;
				}
				
				
				case 2018491773:
				{
					return this.m_maxUnits;
				}
				
				
				case 64807822:
				{
					return this.m_reverseSort;
				}
				
				
				case 589838908:
				{
					return this.m_consumeButton;
				}
				
				
				case 247184863:
				{
					return this.m_perkGroup;
				}
				
				
				case 1944491634:
				{
					return this.m_statsGroup;
				}
				
				
				case 1223546375:
				{
					return this.m_unitDetail;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 612302033:
				{
					return this.m_selectedUnit;
				}
				
				
				case 1632549140:
				{
					return this.m_allCards;
				}
				
				
				case 60584473:
				{
					return this.m_unitCount;
				}
				
				
				case 2095064355:
				{
					return this.m_visibleCards;
				}
				
				
				case 1281794338:
				{
					return this.m_unitsGroup;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reads cover the same two int fields as __hx_setField_f.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 2018491773:
				{
					return ((double) (this.m_maxUnits) );
				}
				
				
				case 60584473:
				{
					return ((double) (this.m_unitCount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Overrides of base methods go through the runtime's slow call path, while the other
		/// methods are called directly with typed arguments. Void methods fall through to return
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 2025283365:
				case 23229837:
				case 941375108:
				case 113511289:
				case 2083579291:
				case 1722973320:
				case 1671095014:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1615660010:
				{
					return this.onCloseTooltip();
				}
				
				
				case 1265550440:
				{
					return this.populateList();
				}
				
				
				case 733747287:
				{
					this.addEmptyCards();
					break;
				}
				
				
				case 76936542:
				{
					return this.getNumItemsForView(((UIScrollView) (dynargs[0]) ));
				}
				
				
				case 1648770955:
				{
					this.applyDataToViewItem(((UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
					break;
				}
				
				
				case 1509164592:
				{
					this.releaseDataForViewItem(((UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
					break;
				}
				
				
				case 1691163521:
				{
					return this.onConsumeUnit();
				}
				
				
				case 1962581298:
				{
					return this._doConsume();
				}
				
				
				case 1328930008:
				{
					this.scrollToCard(((InventoryCardType) (dynargs[0]) ));
					break;
				}
				
				
				case 1123839257:
				{
					return this.onClickCard(((UnitCard) (dynargs[0]) ));
				}
				
				
				case 25876612:
				{
					return this.onClickAddInventory();
				}
				
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				
				case 810914540:
				{
					this.selectCard(((InventoryCardType) (dynargs[0]) ));
					break;
				}
				
				
				case 1011171232:
				{
					this.selectUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
					break;
				}
				
				
				case 1286248828:
				{
					this.turnOffConsumeButton();
					break;
				}
				
				
				case 154811653:
				{
					this.updateConsumeButton(((global::model.entity.ModelEntity) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the fourteen instance fields before adding the base class fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_state");
			baseArr.push("m_maxUnits");
			baseArr.push("m_reverseSort");
			baseArr.push("m_consumeButton");
			baseArr.push("m_perkGroup");
			baseArr.push("m_statsGroup");
			baseArr.push("m_unitDetail");
			baseArr.push("m_closeButton");
			baseArr.push("m_faction");
			baseArr.push("m_selectedUnit");
			baseArr.push("m_allCards");
			baseArr.push("m_unitCount");
			baseArr.push("m_visibleCards");
			baseArr.push("m_unitsGroup");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// The "unitList" object that holds the scroll list, looked up again in scrollToCard.
		/// </summary>
		public global::UnityEngine.GameObject m_unitsGroup;
		
		/// <summary>
		/// UnitCard wrappers for the view items currently bound, added in applyDataToViewItem and
		/// removed in releaseDataForViewItem.
		/// </summary>
		public global::haxe.root.Array<object> m_visibleCards;
		
		/// <summary>
		/// Number of units counted when the list was last populated; addEmptyCards and scrollToCard
		/// compare it with m_maxUnits.
		/// </summary>
		public int m_unitCount;
		
		/// <summary>
		/// Ordered list of every card, including unit, empty and add cards; the scroll list indexes
		/// it directly.
		/// </summary>
		public global::haxe.root.Array<object> m_allCards;
		
		/// <summary>
		/// The unit shown in the detail panel and the one onConsumeUnit acts on.
		/// </summary>
		public global::model.entity.ModelEntity m_selectedUnit;
		
		/// <summary>
		/// The player's faction, read in onLoaded; it picks label and tooltip text and is passed to
		/// each card.
		/// </summary>
		public global::model.Faction m_faction;
		
		public Button m_closeButton;
		
		public global::ngui.unit.UnitDetail m_unitDetail;
		
		public global::UnityEngine.GameObject m_statsGroup;
		
		/// <summary>
		/// Set inactive in onLoaded.
		/// </summary>
		public global::UnityEngine.GameObject m_perkGroup;
		
		public Button m_consumeButton;
		
		/// <summary>
		/// True in the Consume and ForceConsume states; it decides sort direction, card layout and
		/// empty-slot numbering.
		/// </summary>
		public bool m_reverseSort;
		
		/// <summary>
		/// The unit inventory soft limit read in populateList, used as the slot total.
		/// </summary>
		public int m_maxUnits;
		
		/// <summary>
		/// The state set at construction; onEnter changes ForceConsume to Default after showing the
		/// tooltip.
		/// </summary>
		public UnitManagementState m_state;
	}
}
