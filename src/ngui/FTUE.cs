/*
 * Fills a mission prompt layout for one faction and point of interest: the player's win count on
 * the "poi_seattle" Normal campaign picks the next mission, an Easy, Medium or Hard state and
 * matching locale string ids. Those drive the attack button, progress markers, a unit callout and
 * two labels. onLoaded calls updateFromMission first because that call stores m_state, the three
 * string ids and m_missionComponent, which setupProgressBar, the callout and onAttack read.
 * onBeforeLoad pushes a widget-hide semaphore and a world-map hide tab that onDestroy pops.
 * onAttack sends a tracking event, builds a deck from every owned unit and starts PVE combat.
 */
using System;
using haxe.lang;
using controller.gamemode;
using model;
using model.component.locale;
using model.component.mission;
using model.component.player;
using model.component.poi;
using model.entity;
using model.service;
using model.service.session;
using model.service.tracking;
using model.system;
using sound;
using ui;
using utils;

namespace ngui{
	/// <summary>
	/// Instance fields are filled in two stages. The constructor stores the faction and point of
	/// interest, and updateFromMission later stores the state, the mission component and three
	/// locale string ids. __hx_getField and __hx_setField expose all seven fields by hash, so a
	/// field added here must also be added to those switches and to __hx_getFields.
	/// </summary>
	public class FTUE : UI{
		/// <summary>
		/// Only Faction.Human and Faction.Zombie have branches in this class; any other value
		/// matches no case, leaving label ids at 0 and the unit definition null.
		/// </summary>
		public global::model.Faction m_faction;
		
		/// <summary>
		/// Point-of-interest entity given at construction; onAttack hands it to the difficulty
		/// tracker and passes its instanceID to the combat start.
		/// </summary>
		public global::model.entity.ModelEntity m_poi;
		
		/// <summary>
		/// Null until updateFromMission succeeds. After that it is the MissionComponent of the
		/// campaign mission picked from the win count, and onAttack reads its difficulty and its
		/// entity's templateID.
		/// </summary>
		public global::model.component.mission.MissionComponent m_missionComponent;
		
		/// <summary>
		/// Locale string id for the callout text, chosen by win count and faction in
		/// updateFromMission and handed to FullUnitCallout in onLoaded.
		/// </summary>
		public int m_calloutText;
		
		/// <summary>
		/// Set in updateFromMission from the win count (0 gives Easy, 1 Medium, 2 Hard) and read by
		/// setupProgressBar to decide which earlier slots show as completed.
		/// </summary>
		public global::ngui.FTUEState m_state;
		
		/// <summary>
		/// Locale string id for the mission title; onLoaded translates it into missionNameField.
		/// </summary>
		public int m_missionTitle;
		
		/// <summary>
		/// Locale string id for the mission description; onLoaded translates it into
		/// missionDescriptionField.
		/// </summary>
		public int m_missionDescription;
		
		
		/// <summary>
		/// Constructs an instance without running __hx_ctor_ngui_FTUE, so faction and point of
		/// interest stay at their defaults; __hx_createEmpty uses this path.
		/// </summary>
		public FTUE(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		/// <summary>
		/// Both constructors pass EmptyObject.EMPTY to the base, and this one then does its setup
		/// through the static helper below.
		/// </summary>
		public FTUE(global::model.Faction faction, global::model.entity.ModelEntity poi) : 
				base(haxe.lang.EmptyObject.EMPTY){
			global::ngui.FTUE.__hx_ctor_ngui_FTUE(this, faction, poi);
		}
		
		
		/// <summary>
		/// Runs UI.__hx_ctor_ngui_UI on the instance before storing faction and poi. Nothing
		/// mission-related is read here; that waits for updateFromMission.
		/// </summary>
		public static   void __hx_ctor_ngui_FTUE(global::ngui.FTUE __temp_me1041, global::model.Faction faction, global::model.entity.ModelEntity poi){
			UI.__hx_ctor_ngui_UI(__temp_me1041);
			__temp_me1041.m_faction = faction;
			__temp_me1041.m_poi = poi;
		}
		
		
		/// <summary>
		/// Returns an instance built without __hx_ctor_ngui_FTUE, so every field holds its default
		/// until set, for example through __hx_setField.
		/// </summary>
		public static new object __hx_createEmpty(){
			return new global::ngui.FTUE(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Builds an instance from a dynamic argument array. arr[0] is unboxed as an int and cast
		/// to Faction, and arr[1] is cast to ModelEntity.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr){
			return new global::ngui.FTUE(((global::model.Faction) (((int) (arr[0]) )) ), ((global::model.entity.ModelEntity) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Returns a fixed layout path. The child names looked up later in onLoaded,
		/// setupProgressBar and updateFromMission are all searched under this.gameObject.
		/// </summary>
		public override string getPrefabName() {
			unchecked {
				#line 16 "src/ngui/FTUE.hx"
				return "UI/Layouts/layout_FTUE";
			}
		}
		
		
		/// <summary>
		/// Hides other widgets and the world-map tab before the screen loads, then returns success;
		/// it has no failing path. Each push here is matched by a pop in onDestroy, so the two
		/// methods must change together.
		/// </summary>
		public override global::model.Result onBeforeLoad() {
			unchecked {
				#line 20 "src/ngui/FTUE.hx"
				// UIManager is created on first use if no instance exists yet. The same
				// lazy-singleton pattern is used for GameModeController, InventorySystem,
				// PopupManager and SoundManager below.
				if (global::ui.UIManager.s_instance == null) {
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				global::ui.UIManager uiManager = global::ui.UIManager.s_instance;
				#line 21 "src/ngui/FTUE.hx"
				// Pushes onto the widget-hide semaphore; onDestroy pops the same semaphore.
				uiManager.widgetHideSemaphore.push();
				#line 22 "src/ngui/FTUE.hx"
				global::System.Type modeType = typeof(global::controller.gamemode.WorldMapGameMode);
				if (global::controller.gamemode.GameModeController.s_instance == null) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				global::controller.gamemode.GameModeController gameModeController = global::controller.gamemode.GameModeController.s_instance;
				// Looks up the current game mode of type WorldMapGameMode; when the lookup gives
				// null, the cast below gives null too and the hide tab is skipped.
				object worldMapGameMode = gameModeController.getCurrentModeOfType<object>(modeType);
				#line 23 "src/ngui/FTUE.hx"
				global::controller.gamemode.WorldMapGameMode wmgm = ((global::controller.gamemode.WorldMapGameMode) (worldMapGameMode) );
				#line 24 "src/ngui/FTUE.hx"
				// Only a current world map gets pushHideTab; onDestroy repeats the same lookup
				// before popHideTab.
				if (wmgm != default(global::controller.gamemode.WorldMapGameMode)) {
					#line 25 "src/ngui/FTUE.hx"
					wmgm.pushHideTab();
				}
				#line 27 "src/ngui/FTUE.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Fills the loaded layout and reports through the __return callback rather than a return
		/// value. An error from updateFromMission is passed on as Result.Error with the same
		/// message, and Nothing.Success is passed once every widget is set up. The attack button is
		/// created only on success, so onAttack can rely on m_missionComponent being set.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			unchecked {
				#line 35 "src/ngui/FTUE.hx"
				// Must come first: it sets m_state, m_calloutText, m_missionTitle,
				// m_missionDescription and m_missionComponent, which every later step in this
				// method reads.
				global::model.Result missionResult = this.updateFromMission();
				switch (missionResult.index) {
					// Index 0 is handled as failure with the message in params[0], and index 1 as
					// success. The callback is invoked once in each of these two cases.
					case 0:
					{
						#line 35 "src/ngui/FTUE.hx"
						string message = global::haxe.lang.Runtime.toString(missionResult.@params[0]);
						#line 38 "src/ngui/FTUE.hx"
						// The error is forwarded with its message and the layout is left
						// untouched, since no button, progress, callout or label step has run yet.
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(message));
						break;
					}
					
					
					case 1:
					{
						#line 40 "src/ngui/FTUE.hx"
						// Binds the btnAttack child to this instance's onAttack method through a
						// closure, so pressing it starts combat with the mission chosen by
						// updateFromMission.
						Button attackButton = new Button(this.gameObject, "btnAttack", new global::haxe.lang.Closure(this, "onAttack", (int)(1069347399)), default(ButtonToggleType));
						int stringId = 0;
						
						// The label id for the attack button depends only on faction; stringId
						// stays 0 for a faction other than Human or Zombie.
						switch (this.m_faction) {
							case global::model.Faction.Human:
							{
								#line 42 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale = null;
								#line 42 "src/ngui/FTUE.hx"
								// Locale.m_template is a shared cache. When it is null, the
								// "locale" singleton component is fetched and stored there, so
								// later reads anywhere reuse it. Only a success result (index 1)
								// writes the cache; an error result leaves it unchanged. The same
								// block is repeated before every locale read in this class.
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 42 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 42 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 42 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 42 "src/ngui/FTUE.hx"
								locale = Locale.m_template;
								#line 42 "src/ngui/FTUE.hx"
								// ftue_mission_attack_h is the Human label id; the Zombie case
								// reads ftue_mission_attack_z through the same cache check.
								stringId = locale.ftue_mission_attack_h;
								break;
							}
							
							
							case global::model.Faction.Zombie:
							{
								#line 45 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale1 = null;
								#line 45 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 45 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 45 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 45 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 45 "src/ngui/FTUE.hx"
								locale1 = Locale.m_template;
								#line 45 "src/ngui/FTUE.hx"
								stringId = locale1.ftue_mission_attack_z;
								break;
							}
							
						}
						#line 48 "src/ngui/FTUE.hx"
						attackButton.setLabel(stringId, null);
						#line 49 "src/ngui/FTUE.hx"
						// Runs after updateFromMission so that m_state already reflects the win
						// count when the completed markers and sliders are set.
						this.setupProgressBar();
						#line 51 "src/ngui/FTUE.hx"
						// The callout child and charNameId feed the FullUnitCallout built below;
						// charNameId is the faction's character-name string id.
						global::UnityEngine.GameObject calloutObj = global::utils.UnityUtils.findGameObject(this.gameObject, "callout");
						int charNameId = (int) (0);
						
						switch (this.m_faction) {
							case global::model.Faction.Human:
							{
								#line 54 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale2 = null;
								#line 54 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 54 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 54 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 54 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 58 "src/ngui/FTUE.hx"
								locale2 = Locale.m_template;
								#line 58 "src/ngui/FTUE.hx"
								// Character name id for the callout: ftue_mission_char_name_h here
								// and ftue_mission_char_name_z for Zombie. charNameId stays 0 for
								// any other faction.
								charNameId = locale2.ftue_mission_char_name_h;
								break;
							}
							
							
							case global::model.Faction.Zombie:
							{
								#line 61 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale3 = null;
								#line 61 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 61 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 61 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 61 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 65 "src/ngui/FTUE.hx"
								locale3 = Locale.m_template;
								#line 65 "src/ngui/FTUE.hx"
								charNameId = locale3.ftue_mission_char_name_z;
								break;
							}
							
						}
						#line 69 "src/ngui/FTUE.hx"
						// Unit definition key shown in the callout, per faction: "human_CaptZeta"
						// for Human and "zombie_DrZ_01" for Zombie. It stays null for any other
						// faction.
						string unitDefinition = default(string);
						
						switch (this.m_faction) {
							case global::model.Faction.Human:
							{
								#line 71 "src/ngui/FTUE.hx"
								unitDefinition = "human_CaptZeta";
								break;
							}
							
							
							case global::model.Faction.Zombie:
							{
								#line 72 "src/ngui/FTUE.hx"
								unitDefinition = "zombie_DrZ_01";
								break;
							}
							
							
						}
						#line 75 "src/ngui/FTUE.hx"
						// Both string ids are wrapped in Null<int> with the flag set to true, so
						// they arrive as set values even when an id is 0. The two labels set right
						// after translate the title and description ids chosen in
						// updateFromMission through LocaleUtils.translate.
						FullUnitCallout callout = new FullUnitCallout(calloutObj, this.m_faction, this.getUIDomain(), unitDefinition, new global::haxe.lang.Null<int>(this.m_calloutText, true), new global::haxe.lang.Null<int>(charNameId, true));
						#line 77 "src/ngui/FTUE.hx"
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "missionNameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_missionTitle, null);
						#line 78 "src/ngui/FTUE.hx"
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "missionDescriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_missionDescription, null);
						#line 80 "src/ngui/FTUE.hx"
						// Success is reported only after the button, progress bar, callout and
						// both labels are in place.
						__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						break;
					}
					
					
				}
			}
		}
		
		
		/// <summary>
		/// Reverses onBeforeLoad: it pops the widget-hide semaphore and, if a world-map mode is
		/// current, pops its hide tab. Without it both would stay pushed after the screen is gone.
		/// </summary>
		public override void onDestroy() {
			unchecked {
				#line 86 "src/ngui/FTUE.hx"
				if (global::ui.UIManager.s_instance == null) {
					global::ui.UIManager.s_instance = new global::ui.UIManager();
				}
				global::ui.UIManager uiManager = global::ui.UIManager.s_instance;
				#line 87 "src/ngui/FTUE.hx"
				uiManager.widgetHideSemaphore.pop();
				#line 88 "src/ngui/FTUE.hx"
				global::System.Type modeType = typeof(global::controller.gamemode.WorldMapGameMode);
				if (global::controller.gamemode.GameModeController.s_instance == null) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				global::controller.gamemode.GameModeController gameModeController = global::controller.gamemode.GameModeController.s_instance;
				object worldMapGameMode = gameModeController.getCurrentModeOfType<object>(modeType);
				#line 89 "src/ngui/FTUE.hx"
				global::controller.gamemode.WorldMapGameMode wmgm = ((global::controller.gamemode.WorldMapGameMode) (worldMapGameMode) );
				#line 90 "src/ngui/FTUE.hx"
				// The world-map mode is looked up again rather than remembered from onBeforeLoad,
				// so the pop goes to whichever WorldMapGameMode is current at destroy time.
				if (wmgm != default(global::controller.gamemode.WorldMapGameMode)) {
					#line 91 "src/ngui/FTUE.hx"
					wmgm.popHideTab();
				}
			}
		}
		
		
		/// <summary>
		/// Marks earlier missions as done in the progressGroup child according to m_state. For each
		/// completed slot it shows completedIcon, hides the mission number field and sets the
		/// preceding progress slider to 1. Example: Hard (two wins) marks mission2 and mission3 and
		/// fills progressMission1 and progressMission2.
		/// </summary>
		public virtual   void setupProgressBar() {
			unchecked {
				#line 94 "src/ngui/FTUE.hx"
				// Child paths below are relative to progressGroup, such as
				// "mission2/completedIcon"; updateFromMission addresses the same slots from
				// this.gameObject with a "progressGroup/" prefix.
				global::UnityEngine.GameObject progressGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "progressGroup");
				#line 95 "src/ngui/FTUE.hx"
				switch (this.m_state) {
					// Easy (no wins yet) changes nothing, leaving the layout's initial progress
					// display.
					case FTUEState.Easy:
					{
						break;
					}
					
					
					// Medium (one win): mission2 is shown completed and progressMission1 is set to
					// 1.
					case FTUEState.Medium:
					{
						#line 98 "src/ngui/FTUE.hx"
						// Showing completedIcon and hiding missionNumber2Field swaps the slot's
						// number for a completed mark.
						global::utils.UnityUtils.findGameObject(progressGroup, "mission2/completedIcon").SetActive(true);
						#line 99 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(progressGroup, "mission2/missionNumber2Field").SetActive(false);
						#line 100 "src/ngui/FTUE.hx"
						UIUtils.setSliderValue(((global::UISlider) (global::utils.UnityUtils.findComponent<object>(progressGroup, "progressMission1", typeof(global::UISlider))) ), 1f);
						break;
					}
					
					
					// Hard (two wins): mission2 and mission3 are shown completed and both sliders
					// are set to 1. Any other m_state value matches no case.
					case FTUEState.Hard:
					{
						#line 103 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(progressGroup, "mission2/completedIcon").SetActive(true);
						#line 104 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(progressGroup, "mission3/completedIcon").SetActive(true);
						#line 105 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(progressGroup, "mission2/missionNumber2Field").SetActive(false);
						#line 106 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(progressGroup, "mission3/missionNumber3Field").SetActive(false);
						#line 107 "src/ngui/FTUE.hx"
						UIUtils.setSliderValue(((global::UISlider) (global::utils.UnityUtils.findComponent<object>(progressGroup, "progressMission1", typeof(global::UISlider))) ), 1f);
						#line 108 "src/ngui/FTUE.hx"
						// progressMission2 is filled only in this Hard case; Medium leaves it as
						// the layout sets it.
						UIUtils.setSliderValue(((global::UISlider) (global::utils.UnityUtils.findComponent<object>(progressGroup, "progressMission2", typeof(global::UISlider))) ), 1f);
						break;
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Starts the chosen mission. It records a client-only selection event, turns every owned
		/// unit into the deck, closes the open modal popup and switches to PVE combat. It needs
		/// m_missionComponent, which only updateFromMission sets. If the inventory read fails, the
		/// error is returned before the popup is touched or combat starts, though the tracking
		/// event has already been sent.
		/// </summary>
		public virtual   global::model.Result onAttack() {
			unchecked {
				#line 159 "src/ngui/FTUE.hx"
				// The tracker is built from the point of interest and the mission's difficulty,
				// then dispatched with TrackingFilter.ClientOnly and null or empty values for the
				// remaining arguments.
				global::model.service.tracking.SelectDifficultyFunnelTracker tracker = new global::model.service.tracking.SelectDifficultyFunnelTracker(this.m_poi, this.m_missionComponent.difficulty);
				#line 160 "src/ngui/FTUE.hx"
				tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				#line 161 "src/ngui/FTUE.hx"
				global::haxe.root.Array<object> allUnitIds = default(global::haxe.root.Array<object>);
				#line 161 "src/ngui/FTUE.hx"
				if (global::model.system.InventorySystem.m_instance == null) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				global::model.system.InventorySystem inventory = global::model.system.InventorySystem.m_instance;
				#line 161 "src/ngui/FTUE.hx"
				// Every inventory item of type Unit is fetched, with null as the second argument;
				// an index 0 result returns its message as an error.
				global::model.Result itemsResult = inventory.getItemsByType(global::model.system.InventoryType.Unit, null);
				
				switch (itemsResult.index) {
					case 0:
					{
						#line 161 "src/ngui/FTUE.hx"
						string message = global::haxe.lang.Runtime.toString(itemsResult.@params[0]);
						#line 164 "src/ngui/FTUE.hx"
						return global::model.Result.Error(message);
					}
					
					
					case 1:
					{
						#line 161 "src/ngui/FTUE.hx"
						// params[0] is cast to Array<object> through __hx_cast. allUnitIds holds
						// the unit entities returned by the inventory, and the map below turns
						// them into instance ids.
						global::haxe.root.Array<object> ids = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (itemsResult.@params[0]) ))) );
						#line 161 "src/ngui/FTUE.hx"
						allUnitIds = ids;
						break;
					}
					
				}
				#line 162 "src/ngui/FTUE.hx"
				// FTUE_onAttack_143__Fun.__hx_current caches one shared mapping function.
				global::ngui.FTUE_onAttack_143__Fun toInstanceId = default(global::ngui.FTUE_onAttack_143__Fun);
				if (global::ngui.FTUE_onAttack_143__Fun.__hx_current != null) {
					toInstanceId = global::ngui.FTUE_onAttack_143__Fun.__hx_current;
				}
				else {
					// Created once and stored in the static __hx_current, so every later onAttack,
					// on any instance, reuses the same function object.
					toInstanceId = new global::ngui.FTUE_onAttack_143__Fun();
					global::ngui.FTUE_onAttack_143__Fun.__hx_current = toInstanceId;
				}
				// Maps each unit entity to its instanceID, so the deck holds one instance id per
				// owned unit in the order returned; an empty inventory gives an empty deck.
				global::haxe.root.Array<object> deck = allUnitIds.map<object>(toInstanceId);
				#line 167 "src/ngui/FTUE.hx"
				// The mission entity's templateID, not an instance id, identifies the mission to
				// gotoCombat.
				string templateId = this.m_missionComponent.entity.templateID;
				#line 169 "src/ngui/FTUE.hx"
				if (PopupManager.s_instance == null) {
					PopupManager.s_instance = new PopupManager();
				}
				PopupManager popupManager = PopupManager.s_instance;
				#line 169 "src/ngui/FTUE.hx"
				// removeModal runs before gotoCombat, so the popup is closed before the mode
				// switch begins.
				popupManager.removeModal();
				#line 171 "src/ngui/FTUE.hx"
				// Starts PVE combat with the mission template id, the point of interest's
				// instanceID and the deck. It passes an empty array as the fifth argument, no
				// value as the sixth, and ErrorGameMode.onResult bound as a static closure for the
				// result.
				global::controller.gamemode.RootGameMode.gotoCombat(global::model.CombatType.PVE, templateId, this.m_poi.instanceID, deck, new global::haxe.root.Array<object>(new object[]{}), default(global::haxe.lang.Null<int>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (int)(1748066140)));
				#line 173 "src/ngui/FTUE.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Works out which campaign mission comes next and stores its texts and state on the
		/// instance. Each lookup (player, wins, point of interest, mission) returns early with
		/// Result.Error carrying the same message if it fails, so fields not yet assigned keep
		/// their old values. On success it also highlights the next progress slot and, for the
		/// first mission, plays a faction voice line.
		/// </summary>
		public virtual   global::model.Result updateFromMission() {
			unchecked {
				#line 195 "src/ngui/FTUE.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				#line 196 "src/ngui/FTUE.hx"
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				#line 196 "src/ngui/FTUE.hx"
				// The player entity comes from the ISessionService registered with ServiceLocator;
				// an index 0 result returns its message as an error.
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				#line 196 "src/ngui/FTUE.hx"
				switch (playerResult.index) {
					case 0:
					{
						#line 196 "src/ngui/FTUE.hx"
						string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						#line 196 "src/ngui/FTUE.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 196 "src/ngui/FTUE.hx"
						// params[0] is cast to ModelEntity; player is only read after this branch,
						// since the error branch has already returned.
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						#line 196 "src/ngui/FTUE.hx"
						player = p;
						break;
					}
					
				}
				#line 202 "src/ngui/FTUE.hx"
				// type and key are the same Type value, used both as the map key and as the
				// argument to getComponent_.
				global::System.Type type = typeof(global::model.component.player.PlayerProgressionStatsComponent);
				#line 202 "src/ngui/FTUE.hx"
				global::System.Type key = type;
				#line 202 "src/ngui/FTUE.hx"
				global::model.component.player.PlayerProgressionStatsComponent component = default(global::model.component.player.PlayerProgressionStatsComponent);
				#line 202 "src/ngui/FTUE.hx"
				// Reads the PlayerProgressionStatsComponent from the player's m_componentTypeMap
				// when present, and otherwise falls back to getComponent_.
				if (player.m_componentTypeMap.exists(key)) {
					#line 202 "src/ngui/FTUE.hx"
					component = ((global::model.component.player.PlayerProgressionStatsComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(key).value) )) )) );
				}
				else {
					#line 202 "src/ngui/FTUE.hx"
					// The getComponent_ result is cast straight to the component type, while the
					// map path reads .value from the stored entry and goes through ModelComponent
					// first.
					component = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(type)) );
				}
				#line 203 "src/ngui/FTUE.hx"
				global::model.component.player.PlayerProgressionStatsComponent progressionStatsComponent = component;
				#line 205 "src/ngui/FTUE.hx"
				int wins = 0;
				#line 205 "src/ngui/FTUE.hx"
				// wins is the player's win count on the "poi_seattle" Normal campaign; it drives
				// both the mission number and the Easy, Medium or Hard choice below.
				global::model.Result winsResult = progressionStatsComponent.getWins("poi_seattle", global::model.SoloCampaignType.Normal);
				
				switch (winsResult.index) {
					case 0:
					{
						#line 205 "src/ngui/FTUE.hx"
						string error1 = global::haxe.lang.Runtime.toString(winsResult.@params[0]);
						#line 205 "src/ngui/FTUE.hx"
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						#line 205 "src/ngui/FTUE.hx"
						int w = global::haxe.lang.Runtime.toInt(winsResult.@params[0]);
						#line 205 "src/ngui/FTUE.hx"
						wins = w;
						break;
					}
					
				}
				#line 206 "src/ngui/FTUE.hx"
				global::model.component.poi.SoloPOIComponent poiModel = default(global::model.component.poi.SoloPOIComponent);
				#line 206 "src/ngui/FTUE.hx"
				// The same "poi_seattle" key names the SoloPOIComponent that supplies the campaign
				// length and the day entries.
				global::model.Result poiResult = global::model.entity.ModelEntity.getSingletonComponent<object>("poi_seattle", default(global::model.entity.ModelEntity), typeof(global::model.component.poi.SoloPOIComponent));
				
				switch (poiResult.index) {
					case 0:
					{
						#line 206 "src/ngui/FTUE.hx"
						string error2 = global::haxe.lang.Runtime.toString(poiResult.@params[0]);
						#line 206 "src/ngui/FTUE.hx"
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						#line 206 "src/ngui/FTUE.hx"
						global::model.component.poi.SoloPOIComponent p1 = ((global::model.component.poi.SoloPOIComponent) (poiResult.@params[0]) );
						#line 206 "src/ngui/FTUE.hx"
						poiModel = p1;
						break;
					}
					
				}
				#line 215 "src/ngui/FTUE.hx"
				// The next mission is wins + 1, clamped into 1..campaignCount. Examples: wins 0
				// gives 1; wins 2 with campaignCount 4 gives 3; wins 6 with campaignCount 4 gives
				// 4; a negative wins gives 1.
				int missionNum = 0;
				#line 216 "src/ngui/FTUE.hx"
				int nextMission = wins + 1;
				#line 217 "src/ngui/FTUE.hx"
				// The campaign length is read for this instance's faction and the Normal campaign
				// type.
				int campaignCount = poiModel.getCampaignLength(this.m_faction, global::model.SoloCampaignType.Normal);
				#line 218 "src/ngui/FTUE.hx"
				// nextMission < 1 can only happen when wins is negative.
				if (nextMission < 1) {
					#line 219 "src/ngui/FTUE.hx"
					missionNum = 1;
				}
				else if (nextMission > campaignCount) {
					#line 221 "src/ngui/FTUE.hx"
					// Caps at the last day: once wins reaches campaignCount or more, the last
					// mission is offered again.
					missionNum = campaignCount;
				}
				else {
					#line 223 "src/ngui/FTUE.hx"
					missionNum = nextMission;
				}
				#line 225 "src/ngui/FTUE.hx"
				// The day entry for missionNum gives the mission key, which is then looked up as a
				// singleton MissionComponent.
				string missionId = poiModel.getCampaignDayEntry(this.m_faction, global::model.SoloCampaignType.Normal, missionNum).mission;
				#line 227 "src/ngui/FTUE.hx"
				global::model.Result missionResult = global::model.entity.ModelEntity.getSingletonComponent<object>(missionId, default(global::model.entity.ModelEntity), typeof(global::model.component.mission.MissionComponent));
				
				switch (missionResult.index) {
					case 0:
					{
						#line 227 "src/ngui/FTUE.hx"
						string error3 = global::haxe.lang.Runtime.toString(missionResult.@params[0]);
						#line 227 "src/ngui/FTUE.hx"
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						#line 227 "src/ngui/FTUE.hx"
						global::model.component.mission.MissionComponent comp = ((global::model.component.mission.MissionComponent) (missionResult.@params[0]) );
						#line 227 "src/ngui/FTUE.hx"
						// Stored on the instance because onAttack needs the component's difficulty
						// and entity later, after this method has returned.
						this.m_missionComponent = comp;
						break;
					}
					
				}
				#line 229 "src/ngui/FTUE.hx"
				// Only win counts 0, 1 and 2 have cases. Each sets m_state, highlights the
				// selectedGroup of the next slot (mission2, mission3 or mission4) and picks
				// faction-specific callout, title and description ids. Any other count matches no
				// case, so m_state and the three ids keep the values they already had and nothing
				// is highlighted.
				switch (((int) (wins) )) {
					case 0:
					{
						#line 231 "src/ngui/FTUE.hx"
						this.m_state = FTUEState.Easy;
						#line 232 "src/ngui/FTUE.hx"
						// With zero wins the mission2 slot is highlighted, while setupProgressBar
						// marks nothing completed for Easy.
						global::utils.UnityUtils.findGameObject(this.gameObject, "progressGroup/mission2/selectedGroup").SetActive(true);
						#line 233 "src/ngui/FTUE.hx"
						switch (this.m_faction) {
							case global::model.Faction.Human:
							{
								#line 234 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale = null;
								#line 234 "src/ngui/FTUE.hx"
								// Each of the three id reads in this branch goes through the same
								// Locale.m_template check; after the first fetch succeeds, the
								// later checks find the cache set and skip the lookup.
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 234 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 234 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 234 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 236 "src/ngui/FTUE.hx"
								locale = Locale.m_template;
								#line 236 "src/ngui/FTUE.hx"
								this.m_calloutText = locale.ftue_mission_callout_easy_h;
								#line 237 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale1 = null;
								#line 237 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 237 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 237 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 237 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 239 "src/ngui/FTUE.hx"
								locale1 = Locale.m_template;
								#line 239 "src/ngui/FTUE.hx"
								this.m_missionTitle = locale1.ftue_mission_title_easy_h;
								#line 240 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale2 = null;
								#line 240 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 240 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 240 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 240 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 242 "src/ngui/FTUE.hx"
								locale2 = Locale.m_template;
								#line 242 "src/ngui/FTUE.hx"
								this.m_missionDescription = locale2.ftue_mission_description_easy_h;
								#line 244 "src/ngui/FTUE.hx"
								// Only this first-mission branch plays a voice line, using the
								// screen's UI resource domain; the clip name differs per faction.
								global::utils.ResourceDomain soundDomain = this.getUIDomain();
								#line 245 "src/ngui/FTUE.hx"
								if (global::sound.SoundManager.m_instance == null) {
									global::sound.SoundManager.m_instance = new global::sound.SoundManager();
								}
								global::sound.SoundManager soundManager = global::sound.SoundManager.m_instance;
								#line 245 "src/ngui/FTUE.hx"
								// playSound gets null as its first argument, the clip name, an
								// empty Null<double> as its third, and the UI domain.
								soundManager.playSound(null, "sound_vo_human_boss_zeta_1_deploy", default(global::haxe.lang.Null<double>), soundDomain);
								break;
							}
							
							
							case global::model.Faction.Zombie:
							{
								#line 248 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale3 = null;
								#line 248 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 248 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 248 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 248 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 250 "src/ngui/FTUE.hx"
								locale3 = Locale.m_template;
								#line 250 "src/ngui/FTUE.hx"
								this.m_calloutText = locale3.ftue_mission_callout_easy_z;
								#line 251 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale4 = null;
								#line 251 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 251 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 251 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 251 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 253 "src/ngui/FTUE.hx"
								locale4 = Locale.m_template;
								#line 253 "src/ngui/FTUE.hx"
								this.m_missionTitle = locale4.ftue_mission_title_easy_z;
								#line 254 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale5 = null;
								#line 254 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 254 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 254 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 254 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 256 "src/ngui/FTUE.hx"
								locale5 = Locale.m_template;
								#line 256 "src/ngui/FTUE.hx"
								this.m_missionDescription = locale5.ftue_mission_description_easy_z;
								#line 259 "src/ngui/FTUE.hx"
								global::utils.ResourceDomain soundDomain1 = this.getUIDomain();
								#line 260 "src/ngui/FTUE.hx"
								if (global::sound.SoundManager.m_instance == null) {
									global::sound.SoundManager.m_instance = new global::sound.SoundManager();
								}
								global::sound.SoundManager soundManager1 = global::sound.SoundManager.m_instance;
								#line 260 "src/ngui/FTUE.hx"
								soundManager1.playSound(null, "sound_vo_zombie_boss_drz_1_deploy", default(global::haxe.lang.Null<double>), soundDomain1);
								break;
							}
							
							
						}
						break;
					}
					
					
					case 1:
					{
						#line 265 "src/ngui/FTUE.hx"
						// One win: state Medium and the mission3 slot is highlighted; unlike the
						// Easy branch, no sound is played.
						this.m_state = FTUEState.Medium;
						#line 266 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(this.gameObject, "progressGroup/mission3/selectedGroup").SetActive(true);
						#line 267 "src/ngui/FTUE.hx"
						switch (this.m_faction) {
							case global::model.Faction.Human:
							{
								#line 269 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale6 = null;
								#line 269 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 269 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 269 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 269 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 271 "src/ngui/FTUE.hx"
								locale6 = Locale.m_template;
								#line 271 "src/ngui/FTUE.hx"
								this.m_calloutText = locale6.ftue_mission_callout_medium_h;
								#line 272 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale7 = null;
								#line 272 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 272 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 272 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 272 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 274 "src/ngui/FTUE.hx"
								locale7 = Locale.m_template;
								#line 274 "src/ngui/FTUE.hx"
								this.m_missionTitle = locale7.ftue_mission_title_medium_h;
								#line 275 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale8 = null;
								#line 275 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 275 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 275 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 275 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 277 "src/ngui/FTUE.hx"
								locale8 = Locale.m_template;
								#line 277 "src/ngui/FTUE.hx"
								this.m_missionDescription = locale8.ftue_mission_description_medium_h;
								break;
							}
							
							
							case global::model.Faction.Zombie:
							{
								#line 280 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale9 = null;
								#line 280 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 280 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 280 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 280 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 282 "src/ngui/FTUE.hx"
								locale9 = Locale.m_template;
								#line 282 "src/ngui/FTUE.hx"
								this.m_calloutText = locale9.ftue_mission_callout_medium_z;
								#line 283 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale10 = null;
								#line 283 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 283 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 283 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 283 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 285 "src/ngui/FTUE.hx"
								locale10 = Locale.m_template;
								#line 285 "src/ngui/FTUE.hx"
								this.m_missionTitle = locale10.ftue_mission_title_medium_z;
								#line 286 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale11 = null;
								#line 286 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 286 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 286 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 286 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 288 "src/ngui/FTUE.hx"
								locale11 = Locale.m_template;
								#line 288 "src/ngui/FTUE.hx"
								this.m_missionDescription = locale11.ftue_mission_description_medium_z;
								break;
							}
							
							
						}
						break;
					}
					
					
					case 2:
					{
						#line 292 "src/ngui/FTUE.hx"
						// Two wins: state Hard and the mission4 slot is highlighted, again with no
						// sound.
						this.m_state = FTUEState.Hard;
						#line 293 "src/ngui/FTUE.hx"
						global::utils.UnityUtils.findGameObject(this.gameObject, "progressGroup/mission4/selectedGroup").SetActive(true);
						#line 294 "src/ngui/FTUE.hx"
						switch (this.m_faction) {
							case global::model.Faction.Human:
							{
								#line 295 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale12 = null;
								#line 295 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 295 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 295 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 295 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 297 "src/ngui/FTUE.hx"
								locale12 = Locale.m_template;
								#line 297 "src/ngui/FTUE.hx"
								this.m_calloutText = locale12.ftue_mission_callout_hard_h;
								#line 298 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale13 = null;
								#line 298 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 298 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 298 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 298 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 300 "src/ngui/FTUE.hx"
								locale13 = Locale.m_template;
								#line 300 "src/ngui/FTUE.hx"
								this.m_missionTitle = locale13.ftue_mission_title_hard_h;
								#line 301 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale14 = null;
								#line 301 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 301 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 301 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 301 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 303 "src/ngui/FTUE.hx"
								locale14 = Locale.m_template;
								#line 303 "src/ngui/FTUE.hx"
								this.m_missionDescription = locale14.ftue_mission_description_hard_h;
								break;
							}
							
							
							case global::model.Faction.Zombie:
							{
								#line 306 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale15 = null;
								#line 306 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 306 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 306 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 306 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 308 "src/ngui/FTUE.hx"
								locale15 = Locale.m_template;
								#line 308 "src/ngui/FTUE.hx"
								this.m_calloutText = locale15.ftue_mission_callout_hard_z;
								#line 309 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale16 = null;
								#line 309 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 309 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 309 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 309 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 311 "src/ngui/FTUE.hx"
								locale16 = Locale.m_template;
								#line 311 "src/ngui/FTUE.hx"
								this.m_missionTitle = locale16.ftue_mission_title_hard_z;
								#line 312 "src/ngui/FTUE.hx"
								global::model.component.locale.LocaleComponent locale17 = null;
								#line 312 "src/ngui/FTUE.hx"
								if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
									#line 312 "src/ngui/FTUE.hx"
									global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									switch (localeResult.index) {
										case 1:
										{
											#line 312 "src/ngui/FTUE.hx"
											global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
											#line 312 "src/ngui/FTUE.hx"
											Locale.m_template = loadedLocale;
											break;
										}
										
									}
								}
								#line 314 "src/ngui/FTUE.hx"
								locale17 = Locale.m_template;
								#line 314 "src/ngui/FTUE.hx"
								this.m_missionDescription = locale17.ftue_mission_description_hard_z;
								break;
							}
							
							
						}
						break;
					}
					
					
				}
				#line 317 "src/ngui/FTUE.hx"
				// Reached for every win count, including counts that matched no case above.
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Float-typed dynamic setter for the three int fields: the double is truncated to int (3.7
		/// becomes 3) and the original double is returned. Other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 1 "src/generated/scripts/FTUE.cs"
				switch (hash) {
					case 101451746:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_missionDescription = ((int) (value) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 1611023358:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_missionTitle = ((int) (value) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 1010330987:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_calloutText = ((int) (value) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					default:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Object-typed dynamic setter covering all seven fields by hash. Int fields go through
		/// Runtime.toInt, while m_state and m_faction unbox value as an int before casting to their
		/// enum, so those two need a boxed int. The incoming value is returned unchanged.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 1 "src/generated/scripts/FTUE.cs"
				switch (hash) {
					case 101451746:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_missionDescription = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 1611023358:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_missionTitle = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 882265471:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_state = ((global::ngui.FTUEState) (((int) (value) )) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 1010330987:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_calloutText = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 1244482083:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_missionComponent = ((global::model.component.mission.MissionComponent) (value) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 30268792:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_poi = ((global::model.entity.ModelEntity) (value) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					case 844471178:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.m_faction = ((global::model.Faction) (((int) (value) )) );
						#line 1 "src/generated/scripts/FTUE.cs"
						return value;
					}
					
					
					default:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic getter. Method hashes return a new Closure bound to this instance, field hashes
		/// return the field value (boxed for ints and enums), and anything else goes to the base
		/// class with the same flags.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 1 "src/generated/scripts/FTUE.cs"
				switch (hash) {
					case 808374393:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						// Each method case builds a fresh Closure naming the method, so two
						// lookups give distinct closure objects.
						return new global::haxe.lang.Closure(this, "updateFromMission", 808374393);
					}
					
					
					case 1069347399:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return new global::haxe.lang.Closure(this, "onAttack", 1069347399);
					}
					
					
					case 1739844777:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return new global::haxe.lang.Closure(this, "setupProgressBar", 1739844777);
					}
					
					
					case 2083579291:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
					}
					
					
					case 941375108:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
					case 1856268356:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return new global::haxe.lang.Closure(this, "onBeforeLoad", 1856268356);
					}
					
					
					case 2025283365:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
					case 101451746:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.m_missionDescription;
					}
					
					
					case 1611023358:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.m_missionTitle;
					}
					
					
					case 882265471:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						// m_state and m_faction come back here as boxed enum values;
						// __hx_getField_f has no case for them.
						return this.m_state;
					}
					
					
					case 1010330987:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.m_calloutText;
					}
					
					
					case 1244482083:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.m_missionComponent;
					}
					
					
					case 30268792:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.m_poi;
					}
					
					
					case 844471178:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.m_faction;
					}
					
					
					default:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Float-typed getter for the three int fields, each widened to double; other hashes,
		/// including those of m_state and m_faction, go to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 1 "src/generated/scripts/FTUE.cs"
				switch (hash) {
					case 101451746:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return ((double) (this.m_missionDescription) );
					}
					
					
					case 1611023358:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return ((double) (this.m_missionTitle) );
					}
					
					
					case 1010330987:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return ((double) (this.m_calloutText) );
					}
					
					
					default:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call dispatch. updateFromMission and onAttack are called directly and return
		/// their Result, ignoring dynargs; setupProgressBar runs and then null is returned.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 1 "src/generated/scripts/FTUE.cs"
				switch (hash) {
					case 941375108:
					case 1856268356:
					case 2025283365:
					case 2083579291:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						// These four cases match the overridden lifecycle methods and are invoked
						// by name through slowCallField, passing dynargs along, unlike the three
						// direct calls below.
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 808374393:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.updateFromMission();
					}
					
					
					case 1069347399:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return this.onAttack();
					}
					
					
					case 1739844777:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						this.setupProgressBar();
						break;
					}
					
					
					default:
					{
						#line 1 "src/generated/scripts/FTUE.cs"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line 1 "src/generated/scripts/FTUE.cs"
				// Reached only after the setupProgressBar case, which has no return value of its
				// own.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Appends this class's seven field names to baseArr, then lets the base append its own, so
		/// this class's names come first.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_missionDescription");
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_missionTitle");
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_state");
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_calloutText");
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_missionComponent");
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_poi");
				#line 1 "src/generated/scripts/FTUE.cs"
				baseArr.push("m_faction");
				#line 1 "src/generated/scripts/FTUE.cs"
				base.__hx_getFields(baseArr);
			}
		}
	}
}


#pragma warning disable 109
