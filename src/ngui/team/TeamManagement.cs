/*
 * Drives a screen for viewing and editing a seven-slot unit team, with or without a point of
 * interest and mission attached. It has two modes: a read-only view, and a team-changing mode in
 * which an owned-unit list appears beside the slots. Loading caches the player's faction and
 * pushes HUD-hiding state that onDestroy pops again. Button handlers route through
 * startChangingTeam, acceptChangingTeam and cancelChangingTeam, which flip m_changingTeam and then
 * rebuild buttons in updateButtonStates, while onUpdate redraws the power requirement bars each
 * frame when a mission exists. A tutorial state machine in setTutorialState and onTeamGroupChanged
 * places tooltips and arrows and gates buttons; most methods return a Result whose index 0 carries
 * an error string and index 1 a value.
 */
using controller.gamemode;
using System;
using hugs;
using haxe.lang;
using haxe.root;
using model;
using model.component.locale;
using model.component.mission;
using model.component.player;
using model.component.store;
using model.component.unit;
using model.component.world;
using model.entity;
using model.service.tracking;
using model.system;
using ui;
using utils;

namespace ngui.team
{
	using _TeamManagement;
	
	
	/// <summary>
	/// A UI screen that is also a slot drag target: getSlotOverlapping finds the slot under a
	/// dragged widget, and swapSlotFromDrag drops the unit into that slot.
	/// </summary>
	public class TeamManagement : global::ngui.UI, IHxObject, global::ngui.unit.ISlotDragTarget
	{
		/// <summary>
		/// Sets the number of power requirement rows to 3. This must equal how many entries
		/// m_statBars, m_statIcons and m_statFields hold, because updateTeamPowerRequirements
		/// indexes those arrays from 0 up to this count.
		/// </summary>
		static TeamManagement()
		{
			global::ngui.team.TeamManagement.NUM_POWER_REQUIREMENTS = 3;
		}
		
		
		/// <summary>
		/// Allocates the object without running any field setup; __hx_createEmpty uses it when an
		/// instance is built reflectively and its fields are filled in afterwards.
		/// </summary>
		public TeamManagement(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Passes the empty marker to the base so that base setup runs exactly once, inside
		/// __hx_ctor_ngui_team_TeamManagement; both this constructor and __hx_create end up there.
		/// </summary>
		public TeamManagement(global::haxe.lang.Function callback, global::haxe.lang.Function autoresolveCallback, global::model.entity.ModelEntity poi, global::model.component.mission.MissionComponent missionCom, global::ngui.team.TeamHeaderDisplayType displayType) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.team.TeamManagement.__hx_ctor_ngui_team_TeamManagement(this, callback, autoresolveCallback, poi, missionCom, displayType);
		}
		
		
		/// <summary>
		/// Runs base UI setup before storing anything, then keeps the five arguments and resets the
		/// tutorial to None. Every screen therefore starts outside the tutorial until
		/// setTutorialState or a tutorial start method changes it.
		/// </summary>
		public static void __hx_ctor_ngui_team_TeamManagement(global::ngui.team.TeamManagement __temp_me1205, global::haxe.lang.Function callback, global::haxe.lang.Function autoresolveCallback, global::model.entity.ModelEntity poi, global::model.component.mission.MissionComponent missionCom, global::ngui.team.TeamHeaderDisplayType displayType)
		{
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1205);
			__temp_me1205.m_poi = poi;
			__temp_me1205.m_missionCom = missionCom;
			__temp_me1205.m_callback = callback;
			__temp_me1205.m_autoresolveCallback = autoresolveCallback;
			// None is the state in which onBack works and in which setTutorialState re-enables the
			// fight button.
			__temp_me1205.m_tutorialState = global::ngui.team._TeamManagement.TutorialState.None;
			__temp_me1205.m_displayType = displayType;
		}
		
		
		public static new object __hx_createEmpty()
		{
			// Returns an instance with no fields set, for reflective creation.
			return new global::ngui.team.TeamManagement(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an instance from an array whose positions 0 to 4 must hold the callback,
		/// autoresolve callback, POI, mission component and display type, in the main constructor's
		/// order; a wrong type at any position fails the cast.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.team.TeamManagement(((global::haxe.lang.Function) (arr[0]) ), ((global::haxe.lang.Function) (arr[1]) ), ((global::model.entity.ModelEntity) (arr[2]) ), ((global::model.component.mission.MissionComponent) (arr[3]) ), ((global::ngui.team.TeamHeaderDisplayType) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Upper bound on the mission's autoresolve power types. updateTeamPowerRequirements
		/// returns an error as soon as the map yields one key more than this.
		/// </summary>
		public static int NUM_POWER_REQUIREMENTS;
		
		/// <summary>
		/// Point of interest the team is chosen for. When it is null, setupMissionHeader hides the
		/// header and startChangingTeam sends the team-tab tracker instead of the POI tracker.
		/// </summary>
		public global::model.entity.ModelEntity m_poi;
		
		/// <summary>
		/// Mission data. When it is null there is no fight button or cost, onUpdate skips the power
		/// bars, and showAutoresolveGroup hides autoresolve. setupMissionHeader and
		/// startChangingTeam read it whenever m_poi is set, so a POI is expected to come with a
		/// mission.
		/// </summary>
		public global::model.component.mission.MissionComponent m_missionCom;
		
		/// <summary>
		/// Header variant matched by its index: 1 is a campaign whose params hold current and total
		/// day, 0 shows the patrol text, and 2 hides the timer. checkIsCampaignMission treats only
		/// index 1 as a campaign.
		/// </summary>
		public global::ngui.team.TeamHeaderDisplayType m_displayType;
		
		/// <summary>
		/// Player faction, fetched in getResourceDependencies and again in onLoaded. Human selects
		/// the human tutorial texts and any other value the zombie ones.
		/// </summary>
		public global::model.Faction m_faction;
		
		public global::ngui.Button m_closeButton;
		
		/// <summary>
		/// Accept is shown in changing mode, enabled only when all seven slots are filled. Outside
		/// changing mode it is the confirm button only when no mission is attached.
		/// </summary>
		public global::ngui.Button m_acceptButton;
		
		/// <summary>
		/// Shown only outside changing mode when a mission exists. Its cost comes from the
		/// mission's start store entry, and refreshRequiredUnits replaces its click callback
		/// according to whether the required units are present.
		/// </summary>
		public global::ngui.Button m_fightButton;
		
		public global::ngui.Button m_autoresolveButton;
		
		/// <summary>
		/// Dual-purpose button. While the team is being changed it is labelled autofill and calls
		/// attemptToAutoFill; otherwise it is labelled change team and starts changing mode.
		/// </summary>
		public global::ngui.Button m_autoFillButton;
		
		/// <summary>
		/// Visible only while at least one team unit's stamina, after regeneration, is below the
		/// mission's stamina cost.
		/// </summary>
		public global::ngui.Button m_rechargeButton;
		
		/// <summary>
		/// Owns the slots. Its m_team holds a ModelEntity or null per slot, and unitSlots holds the
		/// matching UnitSelectionSlot views at the same indices; this class writes into m_team
		/// directly and then calls updateTeam.
		/// </summary>
		public global::ngui.team.TeamGroup m_teamGroup;
		
		public global::UnityEngine.GameObject m_missionHeaderGroup;
		
		public global::UnityEngine.GameObject m_requiredUnitsGroup;
		
		/// <summary>
		/// Required units passed to UnitSystem for checking and autofill. m_requiredUnitObjects
		/// holds one check-mark view per entry at the same index.
		/// </summary>
		public global::haxe.root.Array<object> m_requiredUnitList;
		
		public global::haxe.root.Array<object> m_requiredUnitObjects;
		
		/// <summary>
		/// The static title shows once all required units are present; the animated title replaces
		/// it while any required unit is missing.
		/// </summary>
		public UILabel m_requiredUnitsTitle;
		
		public UILabel m_requiredUnitsTitleAnimated;
		
		public global::UnityEngine.GameObject m_slotContainerGroup;
		
		public global::UnityEngine.GameObject m_statGroup;
		
		/// <summary>
		/// Three parallel arrays of slider, icon sprite and label, one row per power requirement,
		/// indexed 0 to NUM_POWER_REQUIREMENTS - 1.
		/// </summary>
		public global::haxe.root.Array<object> m_statBars;
		
		public global::haxe.root.Array<object> m_statIcons;
		
		public global::haxe.root.Array<object> m_statFields;
		
		public global::UnityEngine.GameObject m_autoresolveGroup;
		
		/// <summary>
		/// Owned-unit list shown beside the slots while changing the team; it is ticked every frame
		/// in onUpdate.
		/// </summary>
		public global::ngui.unit.UnitList m_unitList;
		
		/// <summary>
		/// Called with true when an accepted team or a confirmed screen should close, and with
		/// false on cancel. Its Result errors are returned to whichever handler called it.
		/// </summary>
		public global::haxe.lang.Function m_callback;
		
		/// <summary>
		/// Called with false to start autoresolve. When it is null, showAutoresolveGroup keeps the
		/// autoresolve group hidden and shows a failure message instead.
		/// </summary>
		public global::haxe.lang.Function m_autoresolveCallback;
		
		/// <summary>
		/// True while the team is being edited. startChangingTeam sets it; acceptChangingTeam and
		/// cancelChangingTeam clear it before rebuilding buttons.
		/// </summary>
		public bool m_changingTeam;
		
		/// <summary>
		/// Current tutorial step. onBack works only in None, and several handlers advance the step
		/// based on what the player did.
		/// </summary>
		public global::ngui.team._TeamManagement.TutorialState m_tutorialState;
		
		/// <summary>
		/// Template IDs for the swap tutorial. The new unit is sorted first in the unit list, and
		/// the old unit gets the click arrow in the TapToRemoveUnit step.
		/// </summary>
		public string m_tutorialNewUnit;
		
		public string m_tutorialOldUnit;
		
		/// <summary>
		/// When true, leaving changing mode calls m_callback instead of animating back to the
		/// read-only view.
		/// </summary>
		public bool m_closeAfterChangingTeam;
		
		public virtual global::model.entity.ModelEntity getPOI()
		{
			// Returns the POI given at construction, which may be null.
			return this.m_poi;
		}
		
		
		public override string getPrefabName()
		{
			// Layout resource loaded for this screen.
			return "UI/Layouts/layout_TeamManagement";
		}
		
		
		/// <summary>
		/// Collects the base dependencies first and returns their error if that fails. It then
		/// caches the player's faction in m_faction, so the faction is known before onLoaded runs.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps)
		{
			global::model.Result __temp_result1318 = base.getResourceDependencies(deps);
			// Index 0 is the error case carrying a message and index 1 the success case carrying a
			// value. Every such switch in this class turns an error into a new Error result and
			// returns it at once.
			switch (((int) (__temp_result1318.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1318.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1318.@params[0]) );
					global::model.Nothing __temp_null1319 = (nothing);
					break;
				}
				
				
			}
			
			// PlayerSystem is created on first use and kept in its static field. Every system and
			// manager singleton in this class is fetched the same way.
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
			global::model.Result __temp_result1321 = playerSystem.getFaction();
			switch (((int) (__temp_result1321.index) ))
			{
				case 0:
				{
					string error1 = ((string) (__temp_result1321.@params[0]) );
					return global::model.Result.Error(error1);
				}
				
				
				case 1:
				{
					// The faction arrives boxed as a number and is converted back to the enum.
					global::model.Faction faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(__temp_result1321.@params[0])) );
					this.m_faction = faction;
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Hides the world HUD, chat and nav bar and pushes the widget hide semaphore before
		/// anything can fail. onDestroy undoes each of these, so the pushes and pops must stay
		/// paired.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			global::ngui.team.TeamManagement _gthis = this;
			global::ui.UIManager.pushHideWorldHUD();
			if (global::ui.UIManager.s_instance == null)
			{
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager uiManager = global::ui.UIManager.s_instance;
			// Pushing the semaphore counts as one hide request, so other screens doing the same do
			// not unhide widgets early.
			uiManager.widgetHideSemaphore.push();
			MetagameHUD.hideChat();
			MetagameHUD.hideNavBar();
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
			global::model.Result __temp_result1324 = playerSystem.getFaction();
			switch (((int) (__temp_result1324.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1324.@params[0]) );
					// A faction lookup failure goes to the completion callback as an Error,
					// because onLoaded has no return value of its own.
					__return.__hx_invoke1_o(((double) (0.0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					global::model.Faction faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(__temp_result1324.@params[0])) );
					this.m_faction = faction;
					UIAtlas[] atlasesToLoad = new UIAtlas[1];
					// Loading continues in the atlas callback, which receives a one-element atlas
					// array, this view and the completion callback. __return is not called
					// directly on this path.
					UnitSelectionSlot.loadAtlas(this.getUIDomain(), this.m_faction, new global::ngui.team.TeamManagement_onLoaded_142__Fun(atlasesToLoad, _gthis, __return));
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Sets the visibility of the autoresolve group, the stat group and the requirement label.
		/// Four exclusive cases are checked in order: hidden, required-unit mission, autoresolve
		/// unavailable, and the power check.
		/// </summary>
		public virtual global::model.Result showAutoresolveGroup(bool show)
		{
			bool showAutoresolve = default(bool);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
			// Autoresolve is offered only once the player has reached the Autoresolve tutorial
			// step.
			global::model.Result __temp_result1326 = playerSystem.hasReachedFTUEStep(global::model.component.player.FTUEStepType.Autoresolve);
			switch (((int) (__temp_result1326.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1326.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					bool shouldShowAutoresolve = global::haxe.lang.Runtime.toBool(__temp_result1326.@params[0]);
					showAutoresolve = shouldShowAutoresolve;
					break;
				}
				
				
			}
			
			int teamPower = this.m_teamGroup.getTeamPower();
			global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
			// The requirement label is found under the slot container, so m_slotContainerGroup
			// must be set before this runs.
			UILabel autoresolvePowerRequirementField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_slotContainerGroup, "actionGroup/autoresolveRequirementField", typeof(UILabel))) );
			// Case 1 shows nothing autoresolve-related. It applies when the caller asks to hide,
			// when the tutorial step has not been reached, or when there is no mission.
			if (( ! (show) || ! (showAutoresolve) ) || (this.m_missionCom == null))
			{
				this.m_autoresolveGroup.SetActive(false);
				((global::UnityEngine.Component) (autoresolvePowerRequirementField) ).gameObject.SetActive(false);
			}
			else if ((this.m_missionCom != null) && (this.m_missionCom.requiredUnits.length > 0))
			{
				// Case 2: missions with required units never show autoresolve or power stats;
				// their check marks are handled by refreshRequiredUnits.
				this.m_autoresolveGroup.SetActive(false);
				this.m_statGroup.SetActive(false);
				((global::UnityEngine.Component) (autoresolvePowerRequirementField) ).gameObject.SetActive(false);
			}
			else if ( ! (this.m_missionCom.allowAutoresolve) || (this.m_autoresolveCallback == null) )
			{
				// Case 3 applies when the mission forbids autoresolve or no autoresolve callback
				// was given. The label then shows the fail-story text in place of the group.
				this.m_autoresolveGroup.SetActive(false);
				this.m_statGroup.SetActive(false);
				((global::UnityEngine.Component) (autoresolvePowerRequirementField) ).gameObject.SetActive(true);
				int power = 0;
				global::model.component.locale.LocaleComponent __temp_manage_team_autoresolve_fail_story1327 = null;
				// The locale component is cached in Locale.m_template on first use. If the
				// singleton lookup fails, the error is discarded and the cache stays unset. The
				// same lookup is repeated before every localized text in this class.
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1328 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1328.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1328.@params[0]) );
							int __temp_return1329 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1328.@params[0]) );
							global::ngui.Locale.m_template = localeCom;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_autoresolve_fail_story1327 = global::ngui.Locale.m_template;
				// The value read here is a string ID, despite the variable's name, and
				// LocaleUtils.translate turns it into text.
				power = __temp_manage_team_autoresolve_fail_story1327.manage_team_autoresolve_fail_story;
				autoresolvePowerRequirementField.text = global::utils.LocaleUtils.translate(power, default(global::haxe.root.Array));
			}
			else
			{
				// Case 4 always shows the stats. The power check then decides between the
				// team-power message and the autoresolve group.
				this.m_statGroup.SetActive(true);
				if ( ! (this.checkMeetsAutoresolvePowerRequirements()) )
				{
					// Requirements not met: the autoresolve group is hidden and the label explains
					// that team power is too low.
					this.m_autoresolveGroup.SetActive(false);
					((global::UnityEngine.Component) (autoresolvePowerRequirementField) ).gameObject.SetActive(true);
					int requirementMessageStringID = ((int) (0) );
					global::model.component.locale.LocaleComponent __temp_manage_team_autoresolve_fail_teampower1330 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1331 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1331.index) ))
						{
							case 0:
							{
								string error2 = ((string) (__temp_result1331.@params[0]) );
								int __temp_return1332 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1331.@params[0]) );
								global::ngui.Locale.m_template = localeCom1;
								break;
							}
							
							
						}
						
					}
					
					__temp_manage_team_autoresolve_fail_teampower1330 = global::ngui.Locale.m_template;
					requirementMessageStringID = __temp_manage_team_autoresolve_fail_teampower1330.manage_team_autoresolve_fail_teampower;
					autoresolvePowerRequirementField.text = global::utils.LocaleUtils.translate(requirementMessageStringID, default(global::haxe.root.Array));
					// In the autoresolve tutorial, failing the power check moves the tooltip from
					// the quick-fight anchor to the update-team anchor, pointing the player at
					// changing the team.
					bool metTeamPowerTutorial = (this.m_tutorialState == global::ngui.team._TeamManagement.TutorialState.Autoresolve);
					if (metTeamPowerTutorial)
					{
						global::model.Result __temp_result1336 = this.showAutoresolveTooltip(false);
						switch (((int) (__temp_result1336.index) ))
						{
							case 0:
							{
								string error3 = ((string) (__temp_result1336.@params[0]) );
								return global::model.Result.Error(error3);
							}
							
							
							case 1:
							{
								global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1336.@params[0]) );
								global::model.Nothing __temp_null1337 = (null1);
								break;
							}
							
							
						}
						
						global::model.Result __temp_result1338 = this.showUpdateToAutoresolveTooltip(true);
						switch (((int) (__temp_result1338.index) ))
						{
							case 0:
							{
								string error4 = ((string) (__temp_result1338.@params[0]) );
								return global::model.Result.Error(error4);
							}
							
							
							case 1:
							{
								global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1338.@params[0]) );
								global::model.Nothing __temp_null1339 = (null2);
								break;
							}
							
							
						}
						
					}
					
				}
				else
				{
					// Requirements met: the autoresolve group replaces the label.
					this.m_autoresolveGroup.SetActive(true);
					((global::UnityEngine.Component) (autoresolvePowerRequirementField) ).gameObject.SetActive(false);
					// In the autoresolve tutorial the tooltip moves back from the update-team
					// anchor to the quick-fight anchor. It is removed before the new one is added.
					bool metTeamPowerTutorial1 = (this.m_tutorialState == global::ngui.team._TeamManagement.TutorialState.Autoresolve);
					if (metTeamPowerTutorial1)
					{
						global::model.Result __temp_result1340 = this.showUpdateToAutoresolveTooltip(false);
						switch (((int) (__temp_result1340.index) ))
						{
							case 0:
							{
								string error5 = ((string) (__temp_result1340.@params[0]) );
								return global::model.Result.Error(error5);
							}
							
							
							case 1:
							{
								global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1340.@params[0]) );
								global::model.Nothing __temp_null1341 = (null3);
								break;
							}
							
							
						}
						
						global::model.Result __temp_result1342 = this.showAutoresolveTooltip(true);
						switch (((int) (__temp_result1342.index) ))
						{
							case 0:
							{
								string error6 = ((string) (__temp_result1342.@params[0]) );
								return global::model.Result.Error(error6);
							}
							
							
							case 1:
							{
								global::model.Nothing null4 = ((global::model.Nothing) (__temp_result1342.@params[0]) );
								global::model.Nothing __temp_null1343 = (null4);
								break;
							}
							
							
						}
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Starts the unit swap tutorial. It records both units, refreshes the unit list if it is
		/// open, shows a faction-specific talking head and blocks input behind it.
		/// </summary>
		public virtual global::model.Result startSwapTutorial(string oldUnit, string newUnit)
		{
			global::ngui.team.TeamManagement _gthis = this;
			this.m_tutorialOldUnit = oldUnit;
			this.m_tutorialNewUnit = newUnit;
			// When the list is already open it is shown again, so the new tutorial unit moves
			// ahead of every other unit.
			if (this.m_changingTeam)
			{
				global::haxe.root.Array<object> items = default(global::haxe.root.Array<object>);
				if (global::model.system.InventorySystem.m_instance == null)
				{
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.m_instance;
				// The full owned-unit inventory is listed, with no filter argument.
				global::model.Result __temp_result1345 = inventorySystem.getItemsByType(global::model.system.InventoryType.Unit, null);
				switch (((int) (__temp_result1345.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1345.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> existingUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_result1345.@params[0]) ))) );
						items = existingUnits;
						break;
					}
					
					
				}
				
				// Prepending UnitSortType.Unit(new unit) to DEFAULT_SORT puts that unit first and
				// leaves the default keys to order the rest.
				this.m_unitList.show(items, new global::haxe.root.Array<object>(new object[]{global::model.component.unit.UnitSortType.Unit(this.m_tutorialNewUnit)}).concat(global::model.component.unit.UnitSort.DEFAULT_SORT));
			}
			
			// Faction picks the intro text. Any faction other than Human gets the zombie variant.
			int tutorialStoryID = ((int) (0) );
			if (this.m_faction == global::model.Faction.Human)
			{
				global::model.component.locale.LocaleComponent __temp_manage_team_ftue_intro_human1346 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1347 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1347.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1347.@params[0]) );
							int __temp_return1348 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1347.@params[0]) );
							global::ngui.Locale.m_template = localeCom;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_ftue_intro_human1346 = global::ngui.Locale.m_template;
				tutorialStoryID = __temp_manage_team_ftue_intro_human1346.manage_team_ftue_intro_human;
			}
			else
			{
				global::model.component.locale.LocaleComponent __temp_manage_team_ftue_intro_zombie1349 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1350 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1350.index) ))
					{
						case 0:
						{
							string error2 = ((string) (__temp_result1350.@params[0]) );
							int __temp_return1351 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1350.@params[0]) );
							global::ngui.Locale.m_template = localeCom1;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_ftue_intro_zombie1349 = global::ngui.Locale.m_template;
				tutorialStoryID = __temp_manage_team_ftue_intro_zombie1349.manage_team_ftue_intro_zombie;
			}
			
			// The input blocker prefab must already be loaded in the root resource domain;
			// otherwise the tutorial stops with that error before anything is shown.
			global::UnityEngine.GameObject inputBlocker = null;
			global::model.Result __temp_result1352 = global::utils.ResourceDomain.root.getLoadedResource<object>("res:UI/input_blocker", typeof(global::UnityEngine.GameObject));
			switch (((int) (__temp_result1352.index) ))
			{
				case 0:
				{
					string error3 = ((string) (__temp_result1352.@params[0]) );
					return global::model.Result.Error(error3);
				}
				
				
				case 1:
				{
					global::UnityEngine.GameObject template = ((global::UnityEngine.GameObject) (__temp_result1352.@params[0]) );
					inputBlocker = template;
					break;
				}
				
				
			}
			
			// Adding the blocker as a child of this screen and bringing it forward places it above
			// the screen's widgets, so taps do not reach them while the talking head is up.
			global::UnityEngine.GameObject blockerObject = NGUITools.AddChild(this.gameObject, inputBlocker);
			NGUITools.BringForward(blockerObject);
			// The close callback receives the blocker and this view. The returned tooltip object
			// is not kept.
			global::model.Result __temp_result1353 = global::ngui.UIUtils.addTalkingHeadTooltip(this.gameObject, tutorialStoryID, global::model.TooltipArrowPosition.Center, this.m_faction, null, new global::ngui.team.TeamManagement_startSwapTutorial_306__Fun(blockerObject, _gthis));
			switch (((int) (__temp_result1353.index) ))
			{
				case 0:
				{
					string error4 = ((string) (__temp_result1353.@params[0]) );
					return global::model.Result.Error(error4);
				}
				
				
				case 1:
				{
					global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (__temp_result1353.@params[0]) );
					global::UnityEngine.GameObject __temp_null1354 = (tooltip);
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Starts the autoresolve tutorial the same way as the swap tutorial, with an input blocker
		/// and a talking head. It also hands the current MetaGameMode to the close callback.
		/// </summary>
		public virtual global::model.Result startAutoresolveTutorial()
		{
			global::ngui.team.TeamManagement _gthis = this;
			global::UnityEngine.GameObject inputBlocker = null;
			global::model.Result __temp_result1355 = global::utils.ResourceDomain.root.getLoadedResource<object>("res:UI/input_blocker", typeof(global::UnityEngine.GameObject));
			switch (((int) (__temp_result1355.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1355.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::UnityEngine.GameObject template = ((global::UnityEngine.GameObject) (__temp_result1355.@params[0]) );
					inputBlocker = template;
					break;
				}
				
				
			}
			
			global::UnityEngine.GameObject blockerObject = NGUITools.AddChild(this.gameObject, inputBlocker);
			NGUITools.BringForward(blockerObject);
			global::System.Type gameModeType = typeof(global::controller.gamemode.MetaGameMode);
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			global::controller.gamemode.GameModeController gameModeController = global::controller.gamemode.GameModeController.s_instance;
			// Looks up the active mode of that type. The cast assumes the result is a MetaGameMode
			// or null.
			object temp_var1356 = gameModeController.getCurrentModeOfType<object>(gameModeType);
			global::controller.gamemode.MetaGameMode gameMode = ((global::controller.gamemode.MetaGameMode) (temp_var1356) );
			global::model.component.locale.LocaleComponent __temp_manage_team_ftue_autoresolve_intro1357 = null;
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result __temp_result1358 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (((int) (__temp_result1358.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1358.@params[0]) );
						int __temp_return1359 = ((int) (0) );
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1358.@params[0]) );
						global::ngui.Locale.m_template = localeCom;
						break;
					}
					
					
				}
				
			}
			
			__temp_manage_team_ftue_autoresolve_intro1357 = global::ngui.Locale.m_template;
			// The callback keeps the game mode, the blocker and this view for use when the talking
			// head closes.
			global::haxe.lang.Function onTooltipClosed = new global::ngui.team.TeamManagement_startAutoresolveTutorial_326__Fun(gameMode, blockerObject, _gthis);
			global::model.Result __temp_result1360 = global::ngui.UIUtils.addTalkingHeadTooltip(this.gameObject, __temp_manage_team_ftue_autoresolve_intro1357.manage_team_ftue_autoresolve_intro, global::model.TooltipArrowPosition.Center, this.m_faction, null, onTooltipClosed);
			switch (((int) (__temp_result1360.index) ))
			{
				case 0:
				{
					string error2 = ((string) (__temp_result1360.@params[0]) );
					return global::model.Result.Error(error2);
				}
				
				
				case 1:
				{
					global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (__temp_result1360.@params[0]) );
					global::UnityEngine.GameObject __temp_null1361 = (tooltip);
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public virtual global::model.Result reloadAutoresolveGroup()
		{
			// Re-evaluates the autoresolve area as if it had been asked to show.
			return this.showAutoresolveGroup(true);
		}
		
		
		/// <summary>
		/// Per-frame update. The unit list and team group tick first, and the power bars are
		/// recomputed only when a mission is attached. The Result of updateTeamPowerRequirements is
		/// not passed on.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			this.m_unitList.onUpdate();
			this.m_teamGroup.onUpdate(deltaTime);
			if (this.m_missionCom != null)
			{
				// Runs every frame, so the bar easing there closes 30% of each bar's gap per
				// frame. After ten frames about 3% of the starting gap remains, since 0.7^10 ≈
				// 0.028.
				this.updateTeamPowerRequirements();
			}
			
		}
		
		
		/// <summary>
		/// Enters team-changing mode. closeAfter marks a flow that ends by calling m_callback
		/// instead of returning to the read-only view.
		/// </summary>
		public virtual global::model.Result startChangingTeam(bool closeAfter)
		{
			// Both tutorial tooltips are removed on every call, even if changing mode is already
			// active.
			global::model.Result __temp_result1362 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "update_team_anchor");
			switch (((int) (__temp_result1362.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1362.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1362.@params[0]) );
					global::model.Nothing __temp_null1363 = (nothing);
					break;
				}
				
				
			}
			
			global::model.Result __temp_result1364 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "quick_fight_anchor");
			switch (((int) (__temp_result1364.index) ))
			{
				case 0:
				{
					string error1 = ((string) (__temp_result1364.@params[0]) );
					return global::model.Result.Error(error1);
				}
				
				
				case 1:
				{
					global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1364.@params[0]) );
					global::model.Nothing __temp_null1365 = (null1);
					break;
				}
				
				
			}
			
			// Stored even when already changing, so a second call can switch how the edit ends.
			this.m_closeAfterChangingTeam = closeAfter;
			// Everything below runs only on the transition into changing mode; a repeated call
			// stops here.
			if ( ! (this.m_changingTeam) )
			{
				// Autoresolve UI is hidden while the team is being edited.
				global::model.Result __temp_result1366 = this.showAutoresolveGroup(false);
				switch (((int) (__temp_result1366.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1366.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1366.@params[0]) );
						global::model.Nothing __temp_null1367 = (null2);
						break;
					}
					
					
				}
				
				int timesYouEnteredTeamchangeTab = ((int) (0) );
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
				// The count from getNumTeamExhausted and the current team power are used only by
				// the tracking events below.
				global::model.Result __temp_result1369 = playerSystem.getNumTeamExhausted();
				switch (((int) (__temp_result1369.index) ))
				{
					case 0:
					{
						string error3 = ((string) (__temp_result1369.@params[0]) );
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						int staminaCountValue = global::haxe.lang.Runtime.toInt(__temp_result1369.@params[0]);
						timesYouEnteredTeamchangeTab = staminaCountValue;
						break;
					}
					
					
				}
				
				int teampower = ((int) (0) );
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem playerSystem1 = global::model.system.PlayerSystem.m_instance;
				global::model.Result __temp_result1371 = playerSystem1.getTeamPower(null);
				switch (((int) (__temp_result1371.index) ))
				{
					case 0:
					{
						string error4 = ((string) (__temp_result1371.@params[0]) );
						return global::model.Result.Error(error4);
					}
					
					
					case 1:
					{
						int power = global::haxe.lang.Runtime.toInt(__temp_result1371.@params[0]);
						teampower = power;
						break;
					}
					
					
				}
				
				// With a POI, the mission's entity goes to the POI tracker, so m_missionCom must
				// be set. Without a POI, the team-tab tracker gets only the two numbers.
				if (this.m_poi != null)
				{
					global::model.service.tracking.POIUpdateTeamFunnelTracker tracker = new global::model.service.tracking.POIUpdateTeamFunnelTracker(this.m_poi, this.m_missionCom.entity, timesYouEnteredTeamchangeTab, teampower);
					tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
				}
				else
				{
					global::model.service.tracking.TeamTabUpdateTeamFunnelTracker tracker1 = new global::model.service.tracking.TeamTabUpdateTeamFunnelTracker(timesYouEnteredTeamchangeTab, teampower);
					tracker1.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
				}
				
				// Set before updateButtonStates so the buttons are built for changing mode.
				this.m_changingTeam = true;
				global::haxe.root.Array<object> items = default(global::haxe.root.Array<object>);
				if (global::model.system.InventorySystem.m_instance == null)
				{
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.m_instance;
				global::model.Result __temp_result1373 = inventorySystem.getItemsByType(global::model.system.InventoryType.Unit, null);
				switch (((int) (__temp_result1373.index) ))
				{
					case 0:
					{
						string error5 = ((string) (__temp_result1373.@params[0]) );
						return global::model.Result.Error(error5);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> existingUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_result1373.@params[0]) ))) );
						items = existingUnits;
						break;
					}
					
					
				}
				
				// Sorts by m_tutorialNewUnit, which holds whatever startSwapTutorial last stored.
				this.m_unitList.show(items, new global::haxe.root.Array<object>(new object[]{global::model.component.unit.UnitSortType.Unit(this.m_tutorialNewUnit)}).concat(global::model.component.unit.UnitSort.DEFAULT_SORT));
				// The team group is put into editing first; updateButtonStates then reads its
				// m_team.
				this.m_teamGroup.startChangingTeam();
				global::model.Result __temp_result1381 = this.updateButtonStates();
				switch (((int) (__temp_result1381.index) ))
				{
					case 0:
					{
						string error7 = ((string) (__temp_result1381.@params[0]) );
						return global::model.Result.Error(error7);
					}
					
					
					case 1:
					{
						global::model.Nothing null5 = ((global::model.Nothing) (__temp_result1381.@params[0]) );
						global::model.Nothing __temp_null1382 = (null5);
						break;
					}
					
					
				}
				
				// With closeAfter, the transition jumps to its end position at once. Otherwise it
				// plays forward, and acceptChangingTeam or cancelChangingTeam later play it in
				// reverse.
				global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(this.gameObject, "transition_teamManagement");
				if (this.m_closeAfterChangingTeam)
				{
					anim.setNormalizedPosition(1.0);
				}
				else
				{
					anim.m_reverse = false;
					anim.play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
				}
				
				// Tapping update team during the tutorial advances it to the remove-unit step.
				if (this.m_tutorialState == global::ngui.team._TeamManagement.TutorialState.TapUpdateTeam)
				{
					global::model.Result __temp_result1380 = this.setTutorialState(global::ngui.team._TeamManagement.TutorialState.TapToRemoveUnit);
					switch (((int) (__temp_result1380.index) ))
					{
						case 0:
						{
							string error6 = ((string) (__temp_result1380.@params[0]) );
							return global::model.Result.Error(error6);
						}
						
						
						case 1:
						{
							global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1380.@params[0]) );
							global::model.Nothing null4 = (null3);
							break;
						}
						
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Stores the new state first, then applies its tooltips, arrows and button visibility.
		/// Every step other than None disables the fight button, and only None enables it again.
		/// </summary>
		public virtual global::model.Result setTutorialState(global::ngui.team._TeamManagement.TutorialState state)
		{
			this.m_tutorialState = state;
			switch (state)
			{
				// TapUpdateTeam points at update_team_anchor and hides accept and close, leaving
				// the change-team button as the way forward.
				case global::ngui.team._TeamManagement.TutorialState.TapUpdateTeam:
				{
					global::model.component.locale.LocaleComponent __temp_manage_team_ftue_change_team1383 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1384 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1384.index) ))
						{
							case 0:
							{
								string error = ((string) (__temp_result1384.@params[0]) );
								int __temp_return1385 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1384.@params[0]) );
								global::ngui.Locale.m_template = localeCom;
								break;
							}
							
							
						}
						
					}
					
					__temp_manage_team_ftue_change_team1383 = global::ngui.Locale.m_template;
					global::model.Result __temp_result1386 = global::ngui.UIUtils.addSystemTooltip(this.gameObject, __temp_manage_team_ftue_change_team1383.manage_team_ftue_change_team, global::model.TooltipArrowPosition.LowerLeftPointer, "update_team_anchor", null);
					switch (((int) (__temp_result1386.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1386.@params[0]) );
							return global::model.Result.Error(error1);
						}
						
						
						case 1:
						{
							global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (__temp_result1386.@params[0]) );
							global::UnityEngine.GameObject __temp_null1387 = (tooltip);
							break;
						}
						
						
					}
					
					this.m_acceptButton.setShowing(false);
					this.m_closeButton.setShowing(false);
					this.m_fightButton.enable(false);
					break;
				}
				
				
				// TapToRemoveUnit clears the accept arrow and the update-team tooltip, then points
				// at the old tutorial unit's slot and shows the removal hint.
				case global::ngui.team._TeamManagement.TutorialState.TapToRemoveUnit:
				{
					global::model.Result __temp_result1388 = global::ngui.UIUtils.removeArrow(this.m_acceptButton.gameObject, default(string));
					switch (((int) (__temp_result1388.index) ))
					{
						case 0:
						{
							string error2 = ((string) (__temp_result1388.@params[0]) );
							return global::model.Result.Error(error2);
						}
						
						
						case 1:
						{
							global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1388.@params[0]) );
							global::model.Nothing __temp_null1389 = (null1);
							break;
						}
						
						
					}
					
					global::model.Result __temp_result1390 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "update_team_anchor");
					switch (((int) (__temp_result1390.index) ))
					{
						case 0:
						{
							string error3 = ((string) (__temp_result1390.@params[0]) );
							return global::model.Result.Error(error3);
						}
						
						
						case 1:
						{
							global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1390.@params[0]) );
							global::model.Nothing __temp_null1391 = (null2);
							break;
						}
						
						
					}
					
					// The arrow targets the slot holding m_tutorialOldUnit, so startSwapTutorial
					// must have stored it first.
					global::model.Result __temp_result1392 = this.m_teamGroup.addClickArrowForUnit(this.m_tutorialOldUnit);
					switch (((int) (__temp_result1392.index) ))
					{
						case 0:
						{
							string error4 = ((string) (__temp_result1392.@params[0]) );
							return global::model.Result.Error(error4);
						}
						
						
						case 1:
						{
							global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1392.@params[0]) );
							global::model.Nothing __temp_null1393 = (null3);
							break;
						}
						
						
					}
					
					global::model.component.locale.LocaleComponent __temp_manage_team_ftue_remove_unit1394 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1395 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1395.index) ))
						{
							case 0:
							{
								string error5 = ((string) (__temp_result1395.@params[0]) );
								int __temp_return1396 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1395.@params[0]) );
								global::ngui.Locale.m_template = localeCom1;
								break;
							}
							
							
						}
						
					}
					
					__temp_manage_team_ftue_remove_unit1394 = global::ngui.Locale.m_template;
					global::model.Result __temp_result1397 = global::ngui.UIUtils.addSystemTooltip(this.gameObject, __temp_manage_team_ftue_remove_unit1394.manage_team_ftue_remove_unit, global::model.TooltipArrowPosition.Center, "remove_tooltip_anchor", null);
					switch (((int) (__temp_result1397.index) ))
					{
						case 0:
						{
							string error6 = ((string) (__temp_result1397.@params[0]) );
							return global::model.Result.Error(error6);
						}
						
						
						case 1:
						{
							global::UnityEngine.GameObject null4 = ((global::UnityEngine.GameObject) (__temp_result1397.@params[0]) );
							global::UnityEngine.GameObject __temp_null1398 = (null4);
							break;
						}
						
						
					}
					
					this.m_fightButton.enable(false);
					this.m_acceptButton.setShowing(false);
					break;
				}
				
				
				// TapToAddUnit removes the accept and remove-unit tooltips and the accept arrow,
				// then attaches a faction-specific click tip to the unit list.
				case global::ngui.team._TeamManagement.TutorialState.TapToAddUnit:
				{
					global::model.Result __temp_result1399 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "accept_anchor");
					switch (((int) (__temp_result1399.index) ))
					{
						case 0:
						{
							string error7 = ((string) (__temp_result1399.@params[0]) );
							return global::model.Result.Error(error7);
						}
						
						
						case 1:
						{
							global::model.Nothing null5 = ((global::model.Nothing) (__temp_result1399.@params[0]) );
							global::model.Nothing __temp_null1400 = (null5);
							break;
						}
						
						
					}
					
					global::model.Result __temp_result1401 = global::ngui.UIUtils.removeArrow(this.m_acceptButton.gameObject, default(string));
					switch (((int) (__temp_result1401.index) ))
					{
						case 0:
						{
							string error8 = ((string) (__temp_result1401.@params[0]) );
							return global::model.Result.Error(error8);
						}
						
						
						case 1:
						{
							global::model.Nothing null6 = ((global::model.Nothing) (__temp_result1401.@params[0]) );
							global::model.Nothing __temp_null1402 = (null6);
							break;
						}
						
						
					}
					
					global::model.Result __temp_result1403 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "remove_tooltip_anchor");
					switch (((int) (__temp_result1403.index) ))
					{
						case 0:
						{
							string error9 = ((string) (__temp_result1403.@params[0]) );
							return global::model.Result.Error(error9);
						}
						
						
						case 1:
						{
							global::model.Nothing null7 = ((global::model.Nothing) (__temp_result1403.@params[0]) );
							global::model.Nothing __temp_null1404 = (null7);
							break;
						}
						
						
					}
					
					int tutorialStoryID = ((int) (0) );
					if (this.m_faction == global::model.Faction.Human)
					{
						global::model.component.locale.LocaleComponent __temp_manage_team_ftue_add_unit_human1405 = null;
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_result1406 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (((int) (__temp_result1406.index) ))
							{
								case 0:
								{
									string error10 = ((string) (__temp_result1406.@params[0]) );
									int __temp_return1407 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent localeCom2 = ((global::model.component.locale.LocaleComponent) (__temp_result1406.@params[0]) );
									global::ngui.Locale.m_template = localeCom2;
									break;
								}
								
								
							}
							
						}
						
						__temp_manage_team_ftue_add_unit_human1405 = global::ngui.Locale.m_template;
						tutorialStoryID = __temp_manage_team_ftue_add_unit_human1405.manage_team_ftue_add_unit_human;
					}
					else
					{
						global::model.component.locale.LocaleComponent __temp_manage_team_ftue_add_unit_zombie1408 = null;
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_result1409 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (((int) (__temp_result1409.index) ))
							{
								case 0:
								{
									string error11 = ((string) (__temp_result1409.@params[0]) );
									int __temp_return1410 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent localeCom3 = ((global::model.component.locale.LocaleComponent) (__temp_result1409.@params[0]) );
									global::ngui.Locale.m_template = localeCom3;
									break;
								}
								
								
							}
							
						}
						
						__temp_manage_team_ftue_add_unit_zombie1408 = global::ngui.Locale.m_template;
						tutorialStoryID = __temp_manage_team_ftue_add_unit_zombie1408.manage_team_ftue_add_unit_zombie;
					}
					
					// The tip is placed at tutorial_anchor inside the unit list.
					global::model.Result __temp_result1411 = this.m_unitList.addClickTip(tutorialStoryID, "tutorial_anchor");
					switch (((int) (__temp_result1411.index) ))
					{
						case 0:
						{
							string error12 = ((string) (__temp_result1411.@params[0]) );
							return global::model.Result.Error(error12);
						}
						
						
						case 1:
						{
							global::model.Nothing null8 = ((global::model.Nothing) (__temp_result1411.@params[0]) );
							global::model.Nothing __temp_null1412 = (null8);
							break;
						}
						
						
					}
					
					this.m_fightButton.enable(false);
					this.m_acceptButton.setShowing(false);
					break;
				}
				
				
				// TapAccept shows the accept button with an arrow and keeps fight disabled. Any
				// earlier fill-team tooltip at accept_anchor is removed first.
				case global::ngui.team._TeamManagement.TutorialState.TapAccept:
				{
					global::model.Result __temp_result1413 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "accept_anchor");
					switch (((int) (__temp_result1413.index) ))
					{
						case 0:
						{
							string error13 = ((string) (__temp_result1413.@params[0]) );
							return global::model.Result.Error(error13);
						}
						
						
						case 1:
						{
							global::model.Nothing null9 = ((global::model.Nothing) (__temp_result1413.@params[0]) );
							global::model.Nothing __temp_null1414 = (null9);
							break;
						}
						
						
					}
					
					this.m_acceptButton.setShowing(true);
					global::model.Result __temp_result1415 = global::ngui.UIUtils.addArrow(this.m_acceptButton.gameObject, default(string));
					switch (((int) (__temp_result1415.index) ))
					{
						case 0:
						{
							string error14 = ((string) (__temp_result1415.@params[0]) );
							return global::model.Result.Error(error14);
						}
						
						
						case 1:
						{
							global::model.Nothing null10 = ((global::model.Nothing) (__temp_result1415.@params[0]) );
							global::model.Nothing __temp_null1416 = (null10);
							break;
						}
						
						
					}
					
					this.m_fightButton.enable(false);
					break;
				}
				
				
				// FillTeam replaces the accept arrow with a tooltip at accept_anchor asking the
				// player to fill the team, and leaves accept visible.
				case global::ngui.team._TeamManagement.TutorialState.FillTeam:
				{
					global::model.Result __temp_result1417 = global::ngui.UIUtils.removeArrow(this.m_acceptButton.gameObject, default(string));
					switch (((int) (__temp_result1417.index) ))
					{
						case 0:
						{
							string error15 = ((string) (__temp_result1417.@params[0]) );
							return global::model.Result.Error(error15);
						}
						
						
						case 1:
						{
							global::model.Nothing null11 = ((global::model.Nothing) (__temp_result1417.@params[0]) );
							global::model.Nothing __temp_null1418 = (null11);
							break;
						}
						
						
					}
					
					global::model.component.locale.LocaleComponent __temp_manage_team_ftue_fill_team1419 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1420 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1420.index) ))
						{
							case 0:
							{
								string error16 = ((string) (__temp_result1420.@params[0]) );
								int __temp_return1421 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom4 = ((global::model.component.locale.LocaleComponent) (__temp_result1420.@params[0]) );
								global::ngui.Locale.m_template = localeCom4;
								break;
							}
							
							
						}
						
					}
					
					__temp_manage_team_ftue_fill_team1419 = global::ngui.Locale.m_template;
					global::model.Result __temp_result1422 = global::ngui.UIUtils.addSystemTooltip(this.gameObject, __temp_manage_team_ftue_fill_team1419.manage_team_ftue_fill_team, global::model.TooltipArrowPosition.LowerRightPointer, "accept_anchor", null);
					switch (((int) (__temp_result1422.index) ))
					{
						case 0:
						{
							string error17 = ((string) (__temp_result1422.@params[0]) );
							return global::model.Result.Error(error17);
						}
						
						
						case 1:
						{
							global::UnityEngine.GameObject null12 = ((global::UnityEngine.GameObject) (__temp_result1422.@params[0]) );
							global::UnityEngine.GameObject __temp_null1423 = (null12);
							break;
						}
						
						
					}
					
					this.m_acceptButton.setShowing(true);
					this.m_closeButton.setShowing(false);
					this.m_fightButton.enable(false);
					break;
				}
				
				
				// Autoresolve hides accept and close and disables fight. This step's tooltips come
				// from showAutoresolveGroup.
				case global::ngui.team._TeamManagement.TutorialState.Autoresolve:
				{
					this.m_acceptButton.setShowing(false);
					this.m_closeButton.setShowing(false);
					this.m_fightButton.enable(false);
					break;
				}
				
				
				// None restores close and fight. Accept visibility is left to updateButtonStates.
				case global::ngui.team._TeamManagement.TutorialState.None:
				{
					this.m_closeButton.setShowing(true);
					this.m_fightButton.enable(true);
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Adds the autoresolve start tooltip at quick_fight_anchor, or removes the tooltip at that
		/// anchor.
		/// </summary>
		public virtual global::model.Result showAutoresolveTooltip(bool show)
		{
			if (show)
			{
				global::model.component.locale.LocaleComponent __temp_manage_team_ftue_autoresolve_start1424 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1425 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1425.index) ))
					{
						case 0:
						{
							string error = ((string) (__temp_result1425.@params[0]) );
							int __temp_return1426 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1425.@params[0]) );
							global::ngui.Locale.m_template = localeCom;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_ftue_autoresolve_start1424 = global::ngui.Locale.m_template;
				global::model.Result __temp_result1427 = global::ngui.UIUtils.addSystemTooltip(this.gameObject, __temp_manage_team_ftue_autoresolve_start1424.manage_team_ftue_autoresolve_start, global::model.TooltipArrowPosition.LowerLeftPointer, "quick_fight_anchor", null);
				switch (((int) (__temp_result1427.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1427.@params[0]) );
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (__temp_result1427.@params[0]) );
						global::UnityEngine.GameObject __temp_null1428 = (tooltip);
						break;
					}
					
					
				}
				
			}
			else
			{
				global::model.Result __temp_result1429 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "quick_fight_anchor");
				switch (((int) (__temp_result1429.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1429.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1429.@params[0]) );
						global::model.Nothing __temp_null1430 = (null1);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Adds or removes the team stats tooltip at update_team_anchor. TapUpdateTeam uses the
		/// same anchor, so removing here also clears that step's tooltip.
		/// </summary>
		public virtual global::model.Result showUpdateToAutoresolveTooltip(bool show)
		{
			if (show)
			{
				global::model.component.locale.LocaleComponent __temp_manage_team_ftue_autoresolve_team_stats1431 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1432 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1432.index) ))
					{
						case 0:
						{
							string error = ((string) (__temp_result1432.@params[0]) );
							int __temp_return1433 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1432.@params[0]) );
							global::ngui.Locale.m_template = localeCom;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_ftue_autoresolve_team_stats1431 = global::ngui.Locale.m_template;
				global::model.Result __temp_result1434 = global::ngui.UIUtils.addSystemTooltip(this.gameObject, __temp_manage_team_ftue_autoresolve_team_stats1431.manage_team_ftue_autoresolve_team_stats, global::model.TooltipArrowPosition.LowerLeftPointer, "update_team_anchor", null);
				switch (((int) (__temp_result1434.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1434.@params[0]) );
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (__temp_result1434.@params[0]) );
						global::UnityEngine.GameObject __temp_null1435 = (tooltip);
						break;
					}
					
					
				}
				
			}
			else
			{
				global::model.Result __temp_result1436 = global::ngui.UIUtils.removeSystemTooltip(this.gameObject, "update_team_anchor");
				switch (((int) (__temp_result1436.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1436.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1436.@params[0]) );
						global::model.Nothing __temp_null1437 = (null1);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Leaves changing mode without saving the team. Does nothing when not changing.
		/// </summary>
		public virtual global::model.Result cancelChangingTeam()
		{
			if (this.m_changingTeam)
			{
				this.m_changingTeam = false;
				// The unit list hides before the buttons are rebuilt for read-only mode.
				this.m_unitList.hide();
				global::model.Result __temp_result1438 = this.updateButtonStates();
				switch (((int) (__temp_result1438.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1438.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1438.@params[0]) );
						global::model.Nothing __temp_null1439 = (nothing);
						break;
					}
					
					
				}
				
				// Without closeAfter, the transition plays in reverse and the team group refreshes
				// before endChangingTeam(false). Autoresolve is then re-evaluated. With
				// closeAfter, m_callback(false) is called instead.
				if ( ! (this.m_closeAfterChangingTeam) )
				{
					global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(this.gameObject, "transition_teamManagement");
					anim.m_reverse = true;
					anim.play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
					global::model.Result __temp_result1440 = this.m_teamGroup.refreshFromTeam();
					switch (((int) (__temp_result1440.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1440.@params[0]) );
							return global::model.Result.Error(error1);
						}
						
						
						case 1:
						{
							global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1440.@params[0]) );
							global::model.Nothing __temp_null1441 = (null1);
							break;
						}
						
						
					}
					
					this.m_teamGroup.endChangingTeam(false);
					global::model.Result __temp_result1442 = this.showAutoresolveGroup(true);
					switch (((int) (__temp_result1442.index) ))
					{
						case 0:
						{
							string error2 = ((string) (__temp_result1442.@params[0]) );
							return global::model.Result.Error(error2);
						}
						
						
						case 1:
						{
							global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1442.@params[0]) );
							global::model.Nothing __temp_null1443 = (null2);
							break;
						}
						
						
					}
					
				}
				else
				{
					global::model.Result __temp_result1444 = ((global::model.Result) (this.m_callback.__hx_invoke1_o(((double) (0.0) ), ((object) (false) ))) );
					switch (((int) (__temp_result1444.index) ))
					{
						case 0:
						{
							string error3 = ((string) (__temp_result1444.@params[0]) );
							return global::model.Result.Error(error3);
						}
						
						
						case 1:
						{
							global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1444.@params[0]) );
							global::model.Nothing __temp_null1445 = (null3);
							break;
						}
						
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Leaves changing mode and saves the slot contents with PlayerSystem.setTeam. Does nothing
		/// when not changing.
		/// </summary>
		public virtual global::model.Result acceptChangingTeam()
		{
			if (this.m_changingTeam)
			{
				// Accepting ends the tutorial when it is on its final step.
				if (this.m_tutorialState == global::ngui.team._TeamManagement.TutorialState.TapAccept)
				{
					global::model.Result __temp_result1446 = this.setTutorialState(global::ngui.team._TeamManagement.TutorialState.None);
					switch (((int) (__temp_result1446.index) ))
					{
						case 0:
						{
							string error = ((string) (__temp_result1446.@params[0]) );
							return global::model.Result.Error(error);
						}
						
						
						case 1:
						{
							global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1446.@params[0]) );
							global::model.Nothing __temp_null1447 = (nothing);
							break;
						}
						
						
					}
					
				}
				
				// Cleared before the refresh calls, so showAutoresolveGroup and updateButtonStates
				// see read-only mode.
				this.m_changingTeam = false;
				global::model.Result __temp_result1448 = this.showAutoresolveGroup(true);
				switch (((int) (__temp_result1448.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1448.@params[0]) );
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1448.@params[0]) );
						global::model.Nothing __temp_null1449 = (null1);
						break;
					}
					
					
				}
				
				this.m_unitList.hide();
				global::model.Result __temp_result1450 = this.updateButtonStates();
				switch (((int) (__temp_result1450.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1450.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1450.@params[0]) );
						global::model.Nothing __temp_null1451 = (null2);
						break;
					}
					
					
				}
				
				global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
				global::haxe.root.Array<object> temp_var1454 = team;
				global::ngui.team.TeamManagement_acceptChangingTeam_489__Fun temp_var1455;
				// The mapping function object is created once and reused through its static
				// __hx_current.
				if (( global::ngui.team.TeamManagement_acceptChangingTeam_489__Fun.__hx_current != null ))
				{
					temp_var1455 = global::ngui.team.TeamManagement_acceptChangingTeam_489__Fun.__hx_current;
				}
				else
				{
					temp_var1455 = new global::ngui.team.TeamManagement_acceptChangingTeam_489__Fun();
					global::ngui.team.TeamManagement_acceptChangingTeam_489__Fun.__hx_current = temp_var1455;
				}
				
				// Every team entry, including nulls for empty slots, goes through that function,
				// and the mapped list is what setTeam receives.
				global::haxe.root.Array<object> teamIDs = temp_var1454.map<object>(temp_var1455);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
				// If setTeam fails, its error is returned after changing mode has already ended
				// and the list is already hidden.
				global::model.Result __temp_result1457 = playerSystem.setTeam(teamIDs);
				switch (((int) (__temp_result1457.index) ))
				{
					case 0:
					{
						string error3 = ((string) (__temp_result1457.@params[0]) );
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1457.@params[0]) );
						global::model.Nothing __temp_null1458 = (null3);
						break;
					}
					
					
				}
				
				// Without closeAfter, the view animates back and the team group ends editing with
				// true. With closeAfter, m_callback(true) is called instead.
				if ( ! (this.m_closeAfterChangingTeam) )
				{
					global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(this.gameObject, "transition_teamManagement");
					anim.m_reverse = true;
					anim.play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
					this.m_teamGroup.endChangingTeam(true);
				}
				else
				{
					global::model.Result __temp_result1459 = ((global::model.Result) (this.m_callback.__hx_invoke1_o(((double) (0.0) ), ((object) (true) ))) );
					switch (((int) (__temp_result1459.index) ))
					{
						case 0:
						{
							string error4 = ((string) (__temp_result1459.@params[0]) );
							return global::model.Result.Error(error4);
						}
						
						
						case 1:
						{
							global::model.Nothing null4 = ((global::model.Nothing) (__temp_result1459.@params[0]) );
							global::model.Nothing __temp_null1460 = (null4);
							break;
						}
						
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Rebuilds the buttons after the slot group changes. During the swap tutorial it also
		/// picks the next step from what the team now holds.
		/// </summary>
		public virtual global::model.Result onTeamGroupChanged()
		{
			global::model.Result __temp_result1461 = this.updateButtonStates();
			switch (((int) (__temp_result1461.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1461.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1461.@params[0]) );
					global::model.Nothing __temp_null1462 = (nothing);
					break;
				}
				
				
			}
			
			global::ngui.team._TeamManagement.TutorialState temp_object = this.m_tutorialState;
			switch (temp_object)
			{
				// None and Autoresolve leave the tutorial state unchanged.
				case global::ngui.team._TeamManagement.TutorialState.None:
				case global::ngui.team._TeamManagement.TutorialState.Autoresolve:
				{
					break;
				}
				
				
				// Only the five swap tutorial steps react; the state is recomputed from the team,
				// not from the previous step.
				case global::ngui.team._TeamManagement.TutorialState.TapUpdateTeam:
				case global::ngui.team._TeamManagement.TutorialState.TapToRemoveUnit:
				case global::ngui.team._TeamManagement.TutorialState.TapToAddUnit:
				case global::ngui.team._TeamManagement.TutorialState.FillTeam:
				case global::ngui.team._TeamManagement.TutorialState.TapAccept:
				{
					// Collects template IDs of filled slots only, so teamIDs.length is the number
					// of filled slots.
					global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
					global::haxe.root.Array<object> teamIDs = new global::haxe.root.Array<object>(new object[]{});
					int _g1 = ((int) (0) );
					int _g = ((int) (team.length) );
					while (( _g1 < _g ))
					{
						int i = _g1++;
						global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (team[i]) );
						if (unit != null)
						{
							teamIDs.push(unit.templateID);
						}
						
					}
					
					// Which unit the tutorial requires depends on the faction.
					string requiredUnitTemplateID = global::controller.gamemode.ftue.SwapTeamFTUEStep.getRequiredUnitTemplateID(this.m_faction);
					bool containsRequiredUnit = ((bool) (false) );
					int _g11 = ((int) (0) );
					int _g2 = ((int) (teamIDs.length) );
					bool __temp_containsRequiredUnit1333 = ((bool) (false) );
					while (( _g11 < _g2 ))
					{
						int __temp_index1331 = ((int) (_g11++) );
						if (string.Equals(global::haxe.lang.Runtime.toString(teamIDs[__temp_index1331]), requiredUnitTemplateID))
						{
							__temp_containsRequiredUnit1333 = true;
							break;
						}
						
					}
					
					containsRequiredUnit = __temp_containsRequiredUnit1333;
					// A missing required unit with 7 filled slots gives TapToRemoveUnit, and with
					// 6 gives TapToAddUnit. A present required unit with 6 slots gives FillTeam,
					// and with 7 gives TapAccept.
					if ( ! (containsRequiredUnit))
					{
						if (teamIDs.length == 7)
						{
							global::model.Result __temp_result1464 = this.setTutorialState(global::ngui.team._TeamManagement.TutorialState.TapToRemoveUnit);
							switch (((int) (__temp_result1464.index) ))
							{
								case 0:
								{
									string error1 = ((string) (__temp_result1464.@params[0]) );
									return global::model.Result.Error(error1);
								}
								
								
								case 1:
								{
									global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1464.@params[0]) );
									global::model.Nothing __temp_null1465 = (null1);
									break;
								}
								
								
							}
							
						}
						else
						{
							global::model.Result __temp_result1466 = this.setTutorialState(global::ngui.team._TeamManagement.TutorialState.TapToAddUnit);
							switch (((int) (__temp_result1466.index) ))
							{
								case 0:
								{
									string error2 = ((string) (__temp_result1466.@params[0]) );
									return global::model.Result.Error(error2);
								}
								
								
								case 1:
								{
									global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1466.@params[0]) );
									global::model.Nothing __temp_null1467 = (null2);
									break;
								}
								
								
							}
							
						}
						
					}
					else if (teamIDs.length < 7)
					{
						global::model.Result __temp_result1468 = this.setTutorialState(global::ngui.team._TeamManagement.TutorialState.FillTeam);
						switch (((int) (__temp_result1468.index) ))
						{
							case 0:
							{
								string error3 = ((string) (__temp_result1468.@params[0]) );
								return global::model.Result.Error(error3);
							}
							
							
							case 1:
							{
								global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1468.@params[0]) );
								global::model.Nothing __temp_null1469 = (null3);
								break;
							}
							
							
						}
						
					}
					else
					{
						global::model.Result __temp_result1470 = this.setTutorialState(global::ngui.team._TeamManagement.TutorialState.TapAccept);
						switch (((int) (__temp_result1470.index) ))
						{
							case 0:
							{
								string error4 = ((string) (__temp_result1470.@params[0]) );
								return global::model.Result.Error(error4);
							}
							
							
							case 1:
							{
								global::model.Nothing null4 = ((global::model.Nothing) (__temp_result1470.@params[0]) );
								global::model.Nothing __temp_null1471 = (null4);
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Rebuilds the accept, fight, autofill and recharge buttons from m_changingTeam, the
		/// tutorial state and the mission, then refreshes the required-unit marks.
		/// </summary>
		public virtual global::model.Result updateButtonStates()
		{
			global::ngui.team.TeamManagement _gthis = this;
			// Accept and fight start hidden, so each branch below only has to show what applies to
			// it.
			this.m_acceptButton.setShowing(false);
			this.m_fightButton.setShowing(false);
			global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
			if (this.m_changingTeam)
			{
				bool showAccept = ((bool) (false) );
				global::ngui.team._TeamManagement.TutorialState temp_object = this.m_tutorialState;
				switch (temp_object)
				{
					// Accept is hidden only in the steps that want the player to tap something
					// else first.
					case global::ngui.team._TeamManagement.TutorialState.None:
					case global::ngui.team._TeamManagement.TutorialState.FillTeam:
					case global::ngui.team._TeamManagement.TutorialState.TapAccept:
					case global::ngui.team._TeamManagement.TutorialState.Autoresolve:
					{
						showAccept = true;
						break;
					}
					
					
					case global::ngui.team._TeamManagement.TutorialState.TapUpdateTeam:
					case global::ngui.team._TeamManagement.TutorialState.TapToRemoveUnit:
					case global::ngui.team._TeamManagement.TutorialState.TapToAddUnit:
					{
						showAccept = false;
						break;
					}
					
					
				}
				
				this.m_acceptButton.setShowing(showAccept);
				bool enableAccept = ((bool) (false) );
				int totalUnits = ((int) (0) );
				int _g1 = ((int) (0) );
				int _g = ((int) (team.length) );
				// Counts non-null slots. Accept is enabled only when all seven are filled, so 6
				// filled leaves it shown but disabled.
				while (( _g1 < _g ))
				{
					int i = _g1++;
					if (((global::model.entity.ModelEntity) (team[i]) ) != null)
					{
						totalUnits++;
					}
					
				}
				
				int filledSlots = ((int) (totalUnits) );
				enableAccept = filledSlots == 7;
				this.m_acceptButton.enable(enableAccept);
				// Any cost display is cleared, since accepting an edit costs nothing.
				this.m_acceptButton.removeCost();
				// Autofill is offered only for missions that allow autoresolve or list required
				// units, matching the two fitting strategies in attemptToAutoFill; otherwise the
				// button is hidden.
				if (( this.m_missionCom != null ) && ( this.m_missionCom.allowAutoresolve || ( this.m_missionCom.requiredUnits.length > 0 ) ))
				{
					global::model.component.locale.LocaleComponent __temp_manage_team_autofill1476 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1477 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1477.index) ))
						{
							case 0:
							{
								string error = ((string) (__temp_result1477.@params[0]) );
								int __temp_return1478 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1477.@params[0]) );
								global::ngui.Locale.m_template = localeCom;
								break;
							}
							
							
						}
						
					}
					
					__temp_manage_team_autofill1476 = global::ngui.Locale.m_template;
					this.m_autoFillButton.setLabel(__temp_manage_team_autofill1476.manage_team_autofill, null);
					// The Closure carries the method name and hash, which __hx_invokeField maps
					// back to attemptToAutoFill.
					this.m_autoFillButton.setClickCallback(new global::haxe.lang.Closure(this, "attemptToAutoFill", 466145690));
					this.m_autoFillButton.setShowing(true);
				}
				else
				{
					this.m_autoFillButton.setShowing(false);
				}
				
			}
			else
			{
				global::model.component.locale.LocaleComponent __temp_manage_team_change_team1479 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1480 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1480.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1480.@params[0]) );
							int __temp_return1481 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1480.@params[0]) );
							global::ngui.Locale.m_template = localeCom1;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_change_team1479 = global::ngui.Locale.m_template;
				// Outside changing mode the same button becomes change team.
				this.m_autoFillButton.setLabel(__temp_manage_team_change_team1479.manage_team_change_team, null);
				global::haxe.lang.Function temp_var1482 = null;
				global::haxe.lang.Function temp_var1484 = new global::haxe.lang.Closure(this, "startChangingTeam", 2004173164);
				// startChangingTeam is wrapped in a function object that holds the closure. The
				// wrapper decides which argument the click passes.
				temp_var1482 = new global::ngui.team.TeamManagement_updateButtonStates_552__Fun(temp_var1484);
				this.m_autoFillButton.setClickCallback(temp_var1482);
				this.m_autoFillButton.setShowing(true);
				// With a mission, fight is shown, and fight and autoresolve both display the cost
				// of the mission's start store entry. A failed store lookup ends the method with
				// its error, before the recharge check.
				if (this.m_missionCom != null)
				{
					this.m_fightButton.setShowing(true);
					global::model.component.store.StoreComponent store = default(global::model.component.store.StoreComponent);
					global::model.Result __temp_result1485 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.m_missionCom.startStoreEntryID, null, typeof(global::model.component.store.StoreComponent));
					switch (((int) (__temp_result1485.index) ))
					{
						case 0:
						{
							string error2 = ((string) (__temp_result1485.@params[0]) );
							return global::model.Result.Error(error2);
						}
						
						
						case 1:
						{
							global::model.component.store.StoreComponent storeCom = ((global::model.component.store.StoreComponent) (__temp_result1485.@params[0]) );
							store = storeCom;
							break;
						}
						
						
					}
					
					this.m_fightButton.setCost(store.costItemID, store.costAmount);
					this.m_autoresolveButton.setCost(store.costItemID, store.costAmount);
				}
				else
				{
					// Without a mission, accept stands in as the confirm button, enabled and
					// showing no cost.
					this.m_acceptButton.setShowing(true);
					this.m_acceptButton.enable(true);
					this.m_acceptButton.removeCost();
				}
				
			}
			
			// Stops at the first unit that needs healing. regenStamina is called before
			// m_staminaCurrent is read, so regenerated stamina counts.
			bool doesAnyUnitNeedHealing = ((bool) (false) );
			bool __temp_doesAnyUnitNeedHealing1487 = ((bool) (false) );
			int _g3 = ((int) (team.length) );
			int _g2 = ((int) (0) );
			while (( _g2 < _g3 ))
			{
				int i1 = _g2++;
				bool needsHealing = ((bool) (false) );
				global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (team[i1]) );
				if (unit != null)
				{
					global::model.component.unit.UnitComponent unitCom = default(global::model.component.unit.UnitComponent);
					global::System.Type temp_typedObj1486 = typeof(global::model.component.unit.UnitComponent);
					global::model.component.unit.UnitComponent temp_object1 = default(global::model.component.unit.UnitComponent);
					if (unit.m_componentTypeMap.exists(temp_typedObj1486))
					{
						temp_object1 = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(temp_typedObj1486).value) )) )) );
					}
					else
					{
						temp_object1 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(temp_typedObj1486)) );
					}
					
					unitCom = temp_object1;
					int stamina = ((int) (0) );
					unitCom.regenStamina();
					stamina = unitCom.m_staminaCurrent;
					// The threshold is the mission's stamina cost, or 1 without a mission. For
					// example, with a cost of 2, a unit at stamina 1 shows the recharge button and
					// a unit at 2 does not.
					needsHealing = stamina < (( _gthis.m_missionCom == null ) ? (1) : (_gthis.m_missionCom.staminaCost));
				}
				else
				{
					needsHealing = false;
				}
				
				if (needsHealing)
				{
					__temp_doesAnyUnitNeedHealing1487 = true;
					break;
				}
				
			}
			
			doesAnyUnitNeedHealing = __temp_doesAnyUnitNeedHealing1487;
			this.m_rechargeButton.setShowing(doesAnyUnitNeedHealing);
			// Required-unit marks are refreshed on every button rebuild for missions that list
			// required units.
			if ((this.m_missionCom != null) && (this.m_missionCom.requiredUnits.length > 0))
			{
				global::model.Result __temp_result1488 = this.refreshRequiredUnits();
				switch (((int) (__temp_result1488.index) ))
				{
					case 0:
					{
						string error3 = ((string) (__temp_result1488.@params[0]) );
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						global::model.Nothing null3 = ((global::model.Nothing) (__temp_result1488.@params[0]) );
						global::model.Nothing __temp_null1489 = (null3);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Button handler that enters changing mode with closeAfter false, unless changing mode is
		/// already active.
		/// </summary>
		public virtual global::model.Result onChangeTeam()
		{
			if ( ! (this.m_changingTeam) )
			{
				global::model.Result __temp_result1490 = this.startChangingTeam(false);
				switch (((int) (__temp_result1490.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1490.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1490.@params[0]) );
						global::model.Nothing __temp_null1491 = (nothing);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Fills the slots from owned units in one of two ways: by power types for autoresolve
		/// missions, or by required units otherwise, with borrowed-unit info passed along.
		/// </summary>
		public virtual global::model.Result attemptToAutoFill()
		{
			global::haxe.root.Array<object> ownedUnits = default(global::haxe.root.Array<object>);
			if (global::model.system.InventorySystem.m_instance == null)
			{
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.m_instance;
			global::model.Result __temp_result1493 = inventorySystem.getItemsByType(global::model.system.InventoryType.Unit, null);
			switch (((int) (__temp_result1493.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1493.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_result1493.@params[0]) ))) );
					ownedUnits = units;
					break;
				}
				
				
			}
			
			global::haxe.root.Array<object> temp_var1498 = ownedUnits;
			global::ngui.team.TeamManagement_attemptToAutoFill_593__Fun temp_var1500;
			if (( global::ngui.team.TeamManagement_attemptToAutoFill_593__Fun.__hx_current != null ))
			{
				temp_var1500 = global::ngui.team.TeamManagement_attemptToAutoFill_593__Fun.__hx_current;
			}
			else
			{
				temp_var1500 = new global::ngui.team.TeamManagement_attemptToAutoFill_593__Fun();
				global::ngui.team.TeamManagement_attemptToAutoFill_593__Fun.__hx_current = temp_var1500;
			}
			
			// Owned units are filtered through a cached function object before fitting.
			ownedUnits = temp_var1498.filter(( (global::haxe.lang.Function) (temp_var1500) ));
			global::haxe.root.Array<object> pickedUnits = default(global::haxe.root.Array<object>);
			// m_missionCom is read without a null check. updateButtonStates attaches this method
			// to the autofill button only when a mission exists.
			if (this.m_missionCom.allowAutoresolve)
			{
				if (global::model.system.UnitSystem.m_instance == null)
				{
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				global::model.system.UnitSystem unitSystem = global::model.system.UnitSystem.m_instance;
				// Passes 7 as the squad size together with the mission's power-type targets.
				global::model.Result __temp_result1495 = unitSystem.fitUnitsToPowerTypes(ownedUnits, 7, this.m_missionCom.autoresolvePowerTypes);
				switch (((int) (__temp_result1495.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1495.@params[0]) );
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> pickedSquad = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_result1495.@params[0]) ))) );
						pickedUnits = pickedSquad;
						break;
					}
					
					
				}
				
			}
			else
			{
				global::model.UnitMatchInfo borrowedMatchInfo = default(global::model.UnitMatchInfo);
				global::model.Result __temp_result1496 = this.getBorrowedMatchInfo();
				switch (((int) (__temp_result1496.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1496.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.UnitMatchInfo matchInfo = ((global::model.UnitMatchInfo) (__temp_result1496.@params[0]) );
						borrowedMatchInfo = matchInfo;
						break;
					}
					
					
				}
				
				global::haxe.root.Array<object> excludedUnits = default(global::haxe.root.Array<object>);
				// With no borrowed unit an empty list is passed; otherwise the list holds the
				// borrowed unit's match info.
				if (borrowedMatchInfo == null)
				{
					excludedUnits = new global::haxe.root.Array<object>(new object[]{});
				}
				else
				{
					excludedUnits = new global::haxe.root.Array<object>(new object[]{borrowedMatchInfo});
				}
				
				if (global::model.system.UnitSystem.m_instance == null)
				{
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				global::model.system.UnitSystem unitSystem1 = global::model.system.UnitSystem.m_instance;
				// Fits the owned units against m_requiredUnitList for a squad of 7.
				global::model.Result __temp_result1499 = unitSystem1.fitUnitsToRequiredUnits(ownedUnits, 7, excludedUnits, this.m_requiredUnitList);
				switch (((int) (__temp_result1499.index) ))
				{
					case 0:
					{
						string error3 = ((string) (__temp_result1499.@params[0]) );
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> pickedSquad1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_result1499.@params[0]) ))) );
						pickedUnits = pickedSquad1;
						break;
					}
					
					
				}
				
			}
			
			// Picked units are written into slots from 0 upward. Slots at or beyond the picked
			// count keep their entries, so 5 picked units leave slots 5 and 6 unchanged.
			int _g1 = ((int) (0) );
			int _g = ((int) (pickedUnits.length) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				global::model.Result __temp_result1506 = default(global::model.Result);
				global::ngui.team.TeamGroup __temp_this1507 = this.m_teamGroup;
				int __temp_index1501 = ((int) (i) );
				__temp_this1507.m_team[__temp_index1501] = ((global::model.entity.ModelEntity) (pickedUnits[i]) );
				global::ngui.UIAnimation.findAndCreateAnim(((UnitSelectionSlot) (__temp_this1507.unitSlots[i]) ).gameObject, "unitSelectionSlot_update").play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
				// updateTeam runs after each slot write, so an error stops the fill partway with
				// earlier slots already changed.
				__temp_result1506 = __temp_this1507.updateTeam();
				switch (((int) (__temp_result1506.index) ))
				{
					case 0:
					{
						string error4 = ((string) (__temp_result1506.@params[0]) );
						return global::model.Result.Error(error4);
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1506.@params[0]) );
						global::model.Nothing __temp_null1508 = (nothing);
						break;
					}
					
					
				}
				
			}
			
			// onTeamChanged runs once, after all writes, to refresh the list and the autoresolve
			// area.
			global::model.Result __temp_result1509 = this.onTeamChanged();
			switch (((int) (__temp_result1509.index) ))
			{
				case 0:
				{
					string error5 = ((string) (__temp_result1509.@params[0]) );
					return global::model.Result.Error(error5);
				}
				
				
				case 1:
				{
					global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1509.@params[0]) );
					global::model.Nothing __temp_null1510 = (null1);
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Passes the team's filtered entries to UnitHealPrompt.doAfterHealed, with a callback that
		/// holds this view.
		/// </summary>
		public virtual global::model.Result onRechargeClicked()
		{
			global::ngui.team.TeamManagement _gthis = this;
			global::haxe.root.Array<object> temp_var1514 = this.m_teamGroup.m_team;
			global::ngui.team.TeamManagement_onRechargeClicked_617__Fun temp_var1516;
			if (( global::ngui.team.TeamManagement_onRechargeClicked_617__Fun.__hx_current != null ))
			{
				temp_var1516 = global::ngui.team.TeamManagement_onRechargeClicked_617__Fun.__hx_current;
			}
			else
			{
				temp_var1516 = new global::ngui.team.TeamManagement_onRechargeClicked_617__Fun();
				global::ngui.team.TeamManagement_onRechargeClicked_617__Fun.__hx_current = temp_var1516;
			}
			
			global::haxe.root.Array<object> allUnitsUsed = temp_var1514.filter(( (global::haxe.lang.Function) (temp_var1516) ));
			global::ngui.UnitHealPrompt.doAfterHealed(((global::haxe.root.Array<object>) (allUnitsUsed) ), new global::ngui.team.TeamManagement_onRechargeClicked_618__Fun(_gthis));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// In changing mode, accepts the edit. Otherwise it checks the borrow slot and either warns
		/// about an empty one or calls m_callback(true).
		/// </summary>
		public virtual global::model.Result onAcceptClicked()
		{
			global::ngui.team.TeamManagement _gthis = this;
			if (this.m_changingTeam)
			{
				global::model.Result __temp_result1517 = this.acceptChangingTeam();
				switch (((int) (__temp_result1517.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1517.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1517.@params[0]) );
						global::model.Nothing __temp_null1518 = (nothing);
						break;
					}
					
					
				}
				
				// acceptChangingTeam may call m_callback, so this refresh is skipped if the view
				// has been destroyed or its GameObject is gone by then.
				if ( ! (this.m_destroyed) && ! (this.gameObject == default(global::UnityEngine.GameObject)) )
				{
					global::model.Result __temp_result1519 = this.showAutoresolveGroup(true);
					switch (((int) (__temp_result1519.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1519.@params[0]) );
							return global::model.Result.Error(error1);
						}
						
						
						case 1:
						{
							global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1519.@params[0]) );
							global::model.Nothing __temp_null1520 = (null1);
							break;
						}
						
						
					}
					
				}
				
			}
			else
			{
				// Starts as NoBorrowSlot until the team group reports a state.
				BorrowSlotState borrowState = BorrowSlotState.NoBorrowSlot;
				global::model.Result __temp_result1521 = this.m_teamGroup.getBorrowSlotState();
				switch (((int) (__temp_result1521.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1521.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						BorrowSlotState state = ((BorrowSlotState) (global::haxe.lang.Runtime.toInt(__temp_result1521.@params[0])) );
						borrowState = state;
						break;
					}
					
					
				}
				
				// An empty borrow slot opens a notification with confirm and cancel actions
				// instead of proceeding. The popup's result goes to ErrorGameMode.onResult.
				if (borrowState == BorrowSlotState.Empty)
				{
					Notification notification = null;
					global::model.component.locale.LocaleComponent __temp_team_management_empty_borrow_title1522 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1523 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1523.index) ))
						{
							case 0:
							{
								string error3 = ((string) (__temp_result1523.@params[0]) );
								int __temp_return1524 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1523.@params[0]) );
								global::ngui.Locale.m_template = localeCom;
								break;
							}
							
							
						}
						
					}
					
					__temp_team_management_empty_borrow_title1522 = global::ngui.Locale.m_template;
					global::model.component.locale.LocaleComponent __temp_team_management_empty_borrow_message1525 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1526 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1526.index) ))
						{
							case 0:
							{
								string error4 = ((string) (__temp_result1526.@params[0]) );
								int __temp_return1527 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1526.@params[0]) );
								global::ngui.Locale.m_template = localeCom1;
								break;
							}
							
							
						}
						
					}
					
					__temp_team_management_empty_borrow_message1525 = global::ngui.Locale.m_template;
					global::model.component.locale.LocaleComponent __temp_team_management_empty_borrow_button1528 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1529 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1529.index) ))
						{
							case 0:
							{
								string error5 = ((string) (__temp_result1529.@params[0]) );
								int __temp_return1530 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom2 = ((global::model.component.locale.LocaleComponent) (__temp_result1529.@params[0]) );
								global::ngui.Locale.m_template = localeCom2;
								break;
							}
							
							
						}
						
					}
					
					__temp_team_management_empty_borrow_button1528 = global::ngui.Locale.m_template;
					global::haxe.lang.Function __temp_onConfirm1532 = new global::ngui.team.TeamManagement_onAcceptClicked_641__Fun(_gthis);
					global::model.component.locale.PreloadLocaleComponent __temp_button_cancel1533 = null;
					if (global::ngui.Locale.m_preload == null)
					{
						global::model.Result __temp_result1534 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
						switch (((int) (__temp_result1534.index) ))
						{
							case 0:
							{
								string error6 = ((string) (__temp_result1534.@params[0]) );
								int __temp_return1535 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.PreloadLocaleComponent preloadCom = ((global::model.component.locale.PreloadLocaleComponent) (__temp_result1534.@params[0]) );
								global::ngui.Locale.m_preload = preloadCom;
								break;
							}
							
							
						}
						
					}
					
					// The cancel label comes from the preload locale, cached in Locale.m_preload
					// in the same way.
					__temp_button_cancel1533 = global::ngui.Locale.m_preload;
					global::ngui.team.TeamManagement_onAcceptClicked_646__Fun temp_var1536;
					if (( global::ngui.team.TeamManagement_onAcceptClicked_646__Fun.__hx_current != null ))
					{
						temp_var1536 = global::ngui.team.TeamManagement_onAcceptClicked_646__Fun.__hx_current;
					}
					else
					{
						temp_var1536 = new global::ngui.team.TeamManagement_onAcceptClicked_646__Fun();
						global::ngui.team.TeamManagement_onAcceptClicked_646__Fun.__hx_current = temp_var1536;
					}
					
					// The confirm callback holds this view; the cancel callback is a shared cached
					// object.
					notification = new Notification(__temp_team_management_empty_borrow_title1522.team_management_empty_borrow_title, ((global::haxe.root.Array<object>) (null) ), __temp_team_management_empty_borrow_message1525.team_management_empty_borrow_message, ((global::haxe.root.Array<object>) (null) ), __temp_team_management_empty_borrow_button1528.team_management_empty_borrow_button, ( (global::haxe.lang.Function) (__temp_onConfirm1532) ), new global::haxe.lang.Null<int>(__temp_button_cancel1533.button_cancel, true), ( (global::haxe.lang.Function) (temp_var1536) ), ((global::haxe.lang.Function) (null) ), ((NotificationUIType) (null) ));
					global::haxe.lang.Function __temp_onResult1537 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					PopupManager popupManager = PopupManager.s_instance;
					popupManager.show<object>(notification, new global::haxe.lang.Null<bool>(true, true), ( (global::haxe.lang.Function) (__temp_onResult1537) ));
				}
				else
				{
					// Any other borrow state, including NoBorrowSlot, proceeds straight to
					// m_callback(true).
					global::model.Result __temp_result1539 = ((global::model.Result) (this.m_callback.__hx_invoke1_o(((double) (0.0) ), ((object) (true) ))) );
					switch (((int) (__temp_result1539.index) ))
					{
						case 0:
						{
							string error7 = ((string) (__temp_result1539.@params[0]) );
							return global::model.Result.Error(error7);
						}
						
						
						case 1:
						{
							global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1539.@params[0]) );
							global::model.Nothing __temp_null1540 = (null2);
							break;
						}
						
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Starts autoresolve. Outside campaigns it asks for confirmation first, but only when
		/// every team unit has more than 1 stamina.
		/// </summary>
		public virtual global::model.Result onAutoresolveClicked()
		{
			global::ngui.team.TeamManagement _gthis = this;
			bool isCampaign = default(bool);
			global::model.Result __temp_result1541 = this.checkIsCampaignMission();
			switch (((int) (__temp_result1541.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1541.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					bool isCampaignMission = global::haxe.lang.Runtime.toBool(__temp_result1541.@params[0]);
					isCampaign = isCampaignMission;
					break;
				}
				
				
			}
			
			global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
			// The saved team is read from PlayerSystem, not from the slot group. Each entry is
			// turned into a string and looked up by instance ID, and a failed lookup returns its
			// error.
			global::model.Result __temp_result1543 = playerSystem.getTeam(default(global::haxe.lang.Null<bool>));
			switch (((int) (__temp_result1543.index) ))
			{
				case 0:
				{
					string error1 = ((string) (__temp_result1543.@params[0]) );
					return global::model.Result.Error(error1);
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> presentTeam = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_result1543.@params[0]) ))) );
					team = presentTeam;
					break;
				}
				
				
			}
			
			// The lowest stamina starts at 3 and only goes down. Staminas 5, 2 and 4 give 2, while
			// staminas 4 and 5 give 3.
			int minStaminaCount = ((int) (3) );
			int _g = ((int) (0) );
			while (( _g < team.length ))
			{
				string unitID = global::haxe.lang.Runtime.toString(team[_g]);
				++_g;
				global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
				if (global::model.system.InventorySystem.m_instance == null)
				{
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.m_instance;
				global::model.Result __temp_result1545 = inventorySystem.getItemByInstanceID(unitID, null);
				switch (((int) (__temp_result1545.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1545.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity unitResult = ((global::model.entity.ModelEntity) (__temp_result1545.@params[0]) );
						unit = unitResult;
						break;
					}
					
					
				}
				
				global::model.component.unit.UnitComponent unitCom = default(global::model.component.unit.UnitComponent);
				global::System.Type temp_typedObj1546 = typeof(global::model.component.unit.UnitComponent);
				global::model.component.unit.UnitComponent temp_object1 = default(global::model.component.unit.UnitComponent);
				if (unit.m_componentTypeMap.exists(temp_typedObj1546))
				{
					temp_object1 = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(temp_typedObj1546).value) )) )) );
				}
				else
				{
					temp_object1 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(temp_typedObj1546)) );
				}
				
				unitCom = temp_object1;
				int staminaRecharged = ((int) (0) );
				// Stamina is regenerated before it is read, matching updateButtonStates.
				unitCom.regenStamina();
				staminaRecharged = unitCom.m_staminaCurrent;
				if (minStaminaCount < staminaRecharged)
				{
					minStaminaCount = minStaminaCount;
				}
				else
				{
					minStaminaCount = staminaRecharged;
				}
				
			}
			
			// Outside campaigns with every unit above 1 stamina, a prompt asks first, and both its
			// confirm and cancel callbacks hold this view. In a campaign, or with a unit at 1 or
			// below, autoresolve starts at once.
			if ( ! (isCampaign) && ( minStaminaCount > 1 ) )
			{
				global::model.component.locale.LocaleComponent __temp_quickfight_prompt_title1565 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1566 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1566.index) ))
					{
						case 0:
						{
							string error4 = ((string) (__temp_result1566.@params[0]) );
							int __temp_return1567 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1566.@params[0]) );
							global::ngui.Locale.m_template = localeCom;
							break;
						}
						
						
					}
					
				}
				
				__temp_quickfight_prompt_title1565 = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent __temp_quickfight_prompt_message1568 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1569 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1569.index) ))
					{
						case 0:
						{
							string error5 = ((string) (__temp_result1569.@params[0]) );
							int __temp_return1570 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1569.@params[0]) );
							global::ngui.Locale.m_template = localeCom1;
							break;
						}
						
						
					}
					
				}
				
				__temp_quickfight_prompt_message1568 = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent __temp_quickfight_prompt_confirm1571 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1572 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1572.index) ))
					{
						case 0:
						{
							string error6 = ((string) (__temp_result1572.@params[0]) );
							int __temp_return1573 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom2 = ((global::model.component.locale.LocaleComponent) (__temp_result1572.@params[0]) );
							global::ngui.Locale.m_template = localeCom2;
							break;
						}
						
						
					}
					
				}
				
				__temp_quickfight_prompt_confirm1571 = global::ngui.Locale.m_template;
				global::haxe.lang.Function __temp_onConfirm1574 = new global::ngui.team.TeamManagement_onAutoresolveClicked_672__Fun(_gthis);
				global::model.component.locale.LocaleComponent __temp_quickfight_prompt_cancel1575 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1576 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1576.index) ))
					{
						case 0:
						{
							string error7 = ((string) (__temp_result1576.@params[0]) );
							int __temp_return1577 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom3 = ((global::model.component.locale.LocaleComponent) (__temp_result1576.@params[0]) );
							global::ngui.Locale.m_template = localeCom3;
							break;
						}
						
						
					}
					
				}
				
				__temp_quickfight_prompt_cancel1575 = global::ngui.Locale.m_template;
				global::haxe.lang.Function __temp_onCancel1578 = new global::ngui.team.TeamManagement_onAutoresolveClicked_676__Fun(_gthis);
				Notification notification = new Notification(__temp_quickfight_prompt_title1565.quickfight_prompt_title, ((global::haxe.root.Array<object>) (null) ), __temp_quickfight_prompt_message1568.quickfight_prompt_message, ((global::haxe.root.Array<object>) (null) ), __temp_quickfight_prompt_confirm1571.quickfight_prompt_confirm, ( (global::haxe.lang.Function) (__temp_onConfirm1574) ), new global::haxe.lang.Null<int>(__temp_quickfight_prompt_cancel1575.quickfight_prompt_cancel, true), ( (global::haxe.lang.Function) (__temp_onCancel1578) ), ((global::haxe.lang.Function) (null) ), ((NotificationUIType) (null) ));
				global::haxe.lang.Function __temp_onResult1579 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
				if (PopupManager.s_instance == null)
				{
					PopupManager.s_instance = new PopupManager();
				}
				
				PopupManager popupManager = PopupManager.s_instance;
				popupManager.show<object>(notification, new global::haxe.lang.Null<bool>(true, true), ( (global::haxe.lang.Function) (__temp_onResult1579) ));
			}
			else
			{
				// A direct start calls m_autoresolveCallback with false and returns its error if
				// it fails.
				global::model.Result __temp_result1581 = ((global::model.Result) (this.m_autoresolveCallback.__hx_invoke1_o(((double) (0.0) ), ((object) (false) ))) );
				switch (((int) (__temp_result1581.index) ))
				{
					case 0:
					{
						string error8 = ((string) (__temp_result1581.@params[0]) );
						return global::model.Result.Error(error8);
					}
					
					
					case 1:
					{
						global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1581.@params[0]) );
						global::model.Nothing __temp_null1582 = (null1);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reports a campaign only for display type index 1; every other index counts as not a
		/// campaign.
		/// </summary>
		public virtual global::model.Result checkIsCampaignMission()
		{
			bool isCampaignActive = ((bool) (false) );
			global::ngui.team.TeamHeaderDisplayType temp_object = this.m_displayType;
			switch (temp_object.index)
			{
				case 1:
				{
					isCampaignActive = true;
					break;
				}
				
				
				default:
				{
					isCampaignActive = false;
					break;
				}
				
				
			}
			
			return global::model.Result.Success(((object) (isCampaignActive) ));
		}
		
		
		/// <summary>
		/// Cancels the edit while changing; otherwise closes the screen through m_callback(false).
		/// </summary>
		public virtual global::model.Result onCancelClicked()
		{
			if (this.m_changingTeam)
			{
				global::model.Result __temp_result1587 = this.cancelChangingTeam();
				switch (((int) (__temp_result1587.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1587.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1587.@params[0]) );
						global::model.Nothing __temp_null1588 = (nothing);
						break;
					}
					
					
				}
				
			}
			else
			{
				global::model.Result __temp_result1589 = ((global::model.Result) (this.m_callback.__hx_invoke1_o(((double) (0.0) ), ((object) (false) ))) );
				switch (((int) (__temp_result1589.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1589.@params[0]) );
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::model.Nothing null1 = ((global::model.Nothing) (__temp_result1589.@params[0]) );
						global::model.Nothing __temp_null1590 = (null1);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Adds a tapped unit card to the first empty slot, or pulses slots to show where the unit
		/// already is or that the team is full.
		/// </summary>
		public virtual global::model.Result onUnitCardClicked(UnitCard card)
		{
			global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
			// Finds the card's entity in the team; -1 means the unit is not on it.
			int index = ((int) (team.indexOf(((global::model.entity.ModelEntity) (card.m_unit) ), default(global::haxe.lang.Null<int>))) );
			if (index < 0)
			{
				bool added = ((bool) (false) );
				int _g = ((int) (0) );
				// Scans slots 0 to 6 for the first null entry. With slots 0 to 3 filled, the unit
				// goes into slot 4 and the scan stops.
				while (( _g < 7 ))
				{
					int i = _g++;
					if (((global::model.entity.ModelEntity) (team[i]) ) == null)
					{
						global::ngui.team.TeamGroup __temp_this1591 = this.m_teamGroup;
						__temp_this1591.m_team[i] = ((global::model.entity.ModelEntity) (card.m_unit) );
						global::ngui.UIAnimation.findAndCreateAnim(((UnitSelectionSlot) (__temp_this1591.unitSlots[i]) ).gameObject, "unitSelectionSlot_update").play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
						__temp_this1591.updateTeam();
						added = true;
						// onTeamChanged runs right after the write, then the loop breaks so only
						// one slot changes.
						global::model.Result __temp_result1592 = this.onTeamChanged();
						switch (((int) (__temp_result1592.index) ))
						{
							case 0:
							{
								string error = ((string) (__temp_result1592.@params[0]) );
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1592.@params[0]) );
								global::model.Nothing __temp_null1593 = (nothing);
								break;
							}
							
							
						}
						
						break;
					}
					
					
				}
				
				// With all seven slots taken, every slot plays its update animation as feedback
				// instead.
				if ( ! (added) )
				{
					int _g1 = ((int) (0) );
					while (( _g1 < 7 ))
					{
						int i1 = _g1++;
						global::ngui.UIAnimation.findAndCreateAnim(((UnitSelectionSlot) (this.m_teamGroup.unitSlots[i1]) ).gameObject, "unitSelectionSlot_update").play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
					}
					
				}
				
			}
			else
			{
				// The unit is already on the team, so only its slot animates.
				global::ngui.UIAnimation.findAndCreateAnim(((UnitSelectionSlot) (this.m_teamGroup.unitSlots[index]) ).gameObject, "unitSelectionSlot_update").play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Refreshes the unit list and hides the autoresolve UI by passing show false, since slot
		/// changes happen in changing mode.
		/// </summary>
		public virtual global::model.Result onTeamChanged()
		{
			this.m_unitList.refresh();
			global::model.Result __temp_result1594 = this.showAutoresolveGroup(false);
			switch (((int) (__temp_result1594.index) ))
			{
				case 0:
				{
					string error = ((string) (__temp_result1594.@params[0]) );
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1594.@params[0]) );
					global::model.Nothing __temp_null1595 = (nothing);
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Moves a dragged unit into slotIndex. Its old slot, if any, is cleared first, then the
		/// target slot is overwritten, so the previous occupant drops off the team. A unit in slot
		/// 2 dropped on slot 5 leaves slot 2 empty and slot 5 holding it.
		/// </summary>
		public virtual global::model.Result swapSlotFromDrag(int slotIndex, global::model.entity.ModelEntity unit)
		{
			global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
			int index = ((int) (team.indexOf(((global::model.entity.ModelEntity) (unit) ), default(global::haxe.lang.Null<int>))) );
			// A unit dragged from the owned list is not on the team, so only the target slot
			// changes.
			if (index >= 0)
			{
				global::ngui.team.TeamGroup __temp_this1596 = this.m_teamGroup;
				__temp_this1596.m_team[index] = ((global::model.entity.ModelEntity) (null) );
				global::ngui.UIAnimation.findAndCreateAnim(((UnitSelectionSlot) (__temp_this1596.unitSlots[index]) ).gameObject, "unitSelectionSlot_update").play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
				__temp_this1596.updateTeam();
			}
			
			global::ngui.team.TeamGroup __temp_this1597 = this.m_teamGroup;
			__temp_this1597.m_team[slotIndex] = ((global::model.entity.ModelEntity) (unit) );
			global::ngui.UIAnimation.findAndCreateAnim(((UnitSelectionSlot) (__temp_this1597.unitSlots[slotIndex]) ).gameObject, "unitSelectionSlot_update").play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
			__temp_this1597.updateTeam();
			// onTeamChanged runs once after both slot writes.
			global::model.Result __temp_result1609 = this.onTeamChanged();
			switch (((int) (__temp_result1609.index) ))
			{
				case 0:
				{
					string error2 = ((string) (__temp_result1609.@params[0]) );
					return global::model.Result.Error(error2);
				}
				
				
				case 1:
				{
					global::model.Nothing null2 = ((global::model.Nothing) (__temp_result1609.@params[0]) );
					global::model.Nothing __temp_null1610 = (null2);
					break;
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The success value is null when there is no borrowable unit. Otherwise it is match info
		/// for that unit's type at the level BorrowSystem derives from the lender's unit level.
		/// </summary>
		public virtual global::model.Result getBorrowedMatchInfo()
		{
			global::model.component.player.BorrowableUnit borrowedUnit = this.m_teamGroup.m_borrowableUnit;
			global::model.UnitMatchInfo borrowedMatchInfo = default(global::model.UnitMatchInfo);
			if (borrowedUnit != null)
			{
				int modifiedLevel = ((int) (0) );
				int lenderLevel = ((int) (borrowedUnit.getLenderUnitLevel()) );
				if (global::model.system.BorrowSystem.m_instance == null)
				{
					global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
				}
				
				global::model.system.BorrowSystem borrowSystem = global::model.system.BorrowSystem.m_instance;
				global::model.Result __temp_result1599 = borrowSystem.getModifiedUnitLevel(lenderLevel);
				switch (((int) (__temp_result1599.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1599.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						int level = global::haxe.lang.Runtime.toInt(__temp_result1599.@params[0]);
						modifiedLevel = level;
						break;
					}
					
					
				}
				
				borrowedMatchInfo = new global::model.UnitMatchInfo(borrowedUnit.unitType, modifiedLevel);
			}
			
			return global::model.Result.Success(((object) (borrowedMatchInfo) ));
		}
		
		
		/// <summary>
		/// Fills the POI header and the recommended power text; without a POI the header group is
		/// just hidden.
		/// </summary>
		public virtual global::model.Result setupMissionHeader()
		{
			if (this.m_poi != null)
			{
				this.m_missionHeaderGroup.SetActive(true);
				global::model.component.world.WorldLocationComponent poi = default(global::model.component.world.WorldLocationComponent);
				global::model.entity.ModelEntity temp_expr = this.m_poi;
				global::System.Type temp_typedObj1611 = typeof(global::model.component.world.WorldLocationComponent);
				global::model.component.world.WorldLocationComponent temp_object1 = default(global::model.component.world.WorldLocationComponent);
				if (temp_expr.m_componentTypeMap.exists(temp_typedObj1611))
				{
					temp_object1 = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (temp_expr.m_componentTypeMap.@get(temp_typedObj1611).value) )) )) );
				}
				else
				{
					temp_object1 = ((global::model.component.world.WorldLocationComponent) (temp_expr.getComponent_<object>(temp_typedObj1611)) );
				}
				
				poi = temp_object1;
				UILabel poiNameField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_missionHeaderGroup, "POIGroup/POInameField", typeof(UILabel))) );
				poiNameField.text = global::utils.LocaleUtils.translate(poi.name, default(global::haxe.root.Array));
				// A positive maxTeamPower shows the range text, so minimum 100 and maximum 150
				// fill both parameters. Otherwise only minTeamPower is shown as a plain number.
				if (this.m_missionCom.maxTeamPower > 0)
				{
					int teamPowerRecommendedStringID = ((int) (0) );
					global::model.component.locale.LocaleComponent __temp_manage_team_power_range1612 = null;
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result __temp_result1613 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (__temp_result1613.index) ))
						{
							case 0:
							{
								string error = ((string) (__temp_result1613.@params[0]) );
								int __temp_return1614 = ((int) (0) );
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent localeCom = ((global::model.component.locale.LocaleComponent) (__temp_result1613.@params[0]) );
								global::ngui.Locale.m_template = localeCom;
								break;
							}
							
							
						}
						
					}
					
					__temp_manage_team_power_range1612 = global::ngui.Locale.m_template;
					teamPowerRecommendedStringID = __temp_manage_team_power_range1612.manage_team_power_range;
					global::haxe.root.Array<object> teamPowerRecommendedParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (this.m_missionCom.minTeamPower) )), global::utils.StringParams.Integer(((int) (this.m_missionCom.maxTeamPower) ))});
					UILabel recommendedField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_slotContainerGroup, "totalGroup/recommendedField", typeof(UILabel))) );
					recommendedField.text = global::utils.LocaleUtils.translate(teamPowerRecommendedStringID, teamPowerRecommendedParams);
				}
				else
				{
					UILabel recommendedField1 = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_slotContainerGroup, "totalGroup/recommendedField", typeof(UILabel))) );
					recommendedField1.text = global::haxe.root.Std.@string(((object) (this.m_missionCom.minTeamPower) ));
				}
				
				int teamRecommendedStringID = ((int) (0) );
				global::model.component.locale.LocaleComponent __temp_team_group_recommended_team1615 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1616 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1616.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1616.@params[0]) );
							int __temp_return1617 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom1 = ((global::model.component.locale.LocaleComponent) (__temp_result1616.@params[0]) );
							global::ngui.Locale.m_template = localeCom1;
							break;
						}
						
						
					}
					
				}
				
				__temp_team_group_recommended_team1615 = global::ngui.Locale.m_template;
				teamRecommendedStringID = __temp_team_group_recommended_team1615.team_group_recommended_team;
				// The recommended title, value and small sprite are switched on every time a POI
				// header is set up.
				UILabel recommendedTitleField = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_slotContainerGroup, "totalGroup/recommendedTitleField", typeof(UILabel))) );
				recommendedTitleField.text = global::utils.LocaleUtils.translate(teamRecommendedStringID, default(global::haxe.root.Array));
				global::UnityEngine.GameObject recommendedField2 = global::utils.UnityUtils.findGameObject(this.m_slotContainerGroup, "totalGroup/recommendedField");
				recommendedField2.SetActive(true);
				global::UnityEngine.GameObject recommendedField3 = global::utils.UnityUtils.findGameObject(this.m_slotContainerGroup, "totalGroup/recommendedTitleField");
				recommendedField3.SetActive(true);
				global::UnityEngine.GameObject recommendedTitleField1 = global::utils.UnityUtils.findGameObject(this.m_slotContainerGroup, "totalGroup/smallSprite");
				recommendedTitleField1.SetActive(true);
				string poiIconName = default(string);
				global::model.Result __temp_result1618 = poi.getIconName();
				switch (((int) (__temp_result1618.index) ))
				{
					case 0:
					{
						string error2 = ((string) (__temp_result1618.@params[0]) );
						return global::model.Result.Error(error2);
					}
					
					
					case 1:
					{
						string iconName = ((string) (global::haxe.lang.Runtime.toString(__temp_result1618.@params[0])) );
						poiIconName = iconName;
						break;
					}
					
					
				}
				
				UISprite poiIcon = ((UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_missionHeaderGroup, "POIGroup/POIIcon", typeof(UISprite))) );
				// A null icon name hides the icon instead of setting a sprite.
				if ( ! (string.Equals(poiIconName, ((string) (null) ))) )
				{
					poiIcon.spriteName = poiIconName;
				}
				else
				{
					((global::UnityEngine.Component) (poiIcon) ).gameObject.SetActive(false);
				}
				
				global::ngui.team.TeamHeaderDisplayType temp_object2 = this.m_displayType;
				// Campaign headers show current and total day from params 0 and 1, for example 3
				// and 10. Patrol shows fixed text, and index 2 hides the timer.
				switch (temp_object2.index)
				{
					case 1:
					{
						int totalDays = ((int) (global::haxe.lang.Runtime.toInt(temp_object2.@params[1])) );
						int curDay = ((int) (global::haxe.lang.Runtime.toInt(temp_object2.@params[0])) );
						global::UnityEngine.GameObject timerField = global::utils.UnityUtils.findGameObject(this.m_missionHeaderGroup, "POIGroup/timerField");
						timerField.SetActive(true);
						int dayStringID = ((int) (0) );
						global::model.component.locale.LocaleComponent __temp_manage_team_campaign_day1619 = null;
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_result1620 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (((int) (__temp_result1620.index) ))
							{
								case 0:
								{
									string error3 = ((string) (__temp_result1620.@params[0]) );
									int __temp_return1621 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent localeCom2 = ((global::model.component.locale.LocaleComponent) (__temp_result1620.@params[0]) );
									global::ngui.Locale.m_template = localeCom2;
									break;
								}
								
								
							}
							
						}
						
						__temp_manage_team_campaign_day1619 = global::ngui.Locale.m_template;
						dayStringID = __temp_manage_team_campaign_day1619.manage_team_campaign_day;
						global::haxe.root.Array<object> params1 = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (curDay) )), global::utils.StringParams.Integer(((int) (totalDays) ))});
						UILabel timerField1 = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_missionHeaderGroup, "POIGroup/timerField", typeof(UILabel))) );
						timerField1.text = global::utils.LocaleUtils.translate(dayStringID, params1);
						break;
					}
					
					
					case 0:
					{
						global::UnityEngine.GameObject timerField2 = global::utils.UnityUtils.findGameObject(this.m_missionHeaderGroup, "POIGroup/timerField");
						timerField2.SetActive(true);
						int patrolStringID = ((int) (0) );
						global::model.component.locale.LocaleComponent __temp_manage_team_campaign_patrol1622 = null;
						if (global::ngui.Locale.m_template == null)
						{
							global::model.Result __temp_result1623 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (((int) (__temp_result1623.index) ))
							{
								case 0:
								{
									string error4 = ((string) (__temp_result1623.@params[0]) );
									int __temp_return1624 = ((int) (0) );
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent localeCom3 = ((global::model.component.locale.LocaleComponent) (__temp_result1623.@params[0]) );
									global::ngui.Locale.m_template = localeCom3;
									break;
								}
								
								
							}
							
						}
						
						__temp_manage_team_campaign_patrol1622 = global::ngui.Locale.m_template;
						patrolStringID = __temp_manage_team_campaign_patrol1622.manage_team_campaign_patrol;
						UILabel timerField3 = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_missionHeaderGroup, "POIGroup/timerField", typeof(UILabel))) );
						timerField3.text = global::utils.LocaleUtils.translate(patrolStringID, default(global::haxe.root.Array));
						break;
					}
					
					
					case 2:
					{
						global::UnityEngine.GameObject timerField4 = global::utils.UnityUtils.findGameObject(this.m_missionHeaderGroup, "POIGroup/timerField");
						timerField4.SetActive(false);
						break;
					}
					
					
				}
				
			}
			else
			{
				this.m_missionHeaderGroup.SetActive(false);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Fills one bar, icon and label row per entry in the mission's autoresolvePowerTypes map,
		/// keyed by power type name with target power as the value, then hides the unused rows.
		/// </summary>
		public virtual global::model.Result updateTeamPowerRequirements()
		{
			int index = ((int) (0) );
			object __temp_iterator1626 = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(this.m_missionCom.autoresolvePowerTypes);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator1626, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				string typeName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator1626, "next", 1224901875, default(global::haxe.root.Array)));
				// Checked before the row is written, so a fourth key returns an error and no array
				// index past 2 is touched.
				if (index >= global::ngui.team.TeamManagement.NUM_POWER_REQUIREMENTS)
				{
					return global::model.Result.Error("Too many power requirements!");
				}
				
				global::model.component.unit.UnitPowerType requiredType = default(global::model.component.unit.UnitPowerType);
				// An unknown type name ends the update with the parse error, leaving earlier rows
				// already drawn.
				global::model.Result __temp_result1627 = global::utils.TypeUtils.parseEnumOrFail<object>(typeof(global::model.component.unit.UnitPowerType), typeName);
				switch (((int) (__temp_result1627.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1627.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.component.unit.UnitPowerType powerType = ((global::model.component.unit.UnitPowerType) (__temp_result1627.@params[0]) );
						requiredType = powerType;
						break;
					}
					
					
				}
				
				// Current power is the sum over the slot group, so edits show up in the bars on
				// the next frame.
				int requiredPower = ((int) (this.getUnitPower(requiredType)) );
				int targetPower = this.m_missionCom.autoresolvePowerTypes.@get(typeName).value;
				((global::UnityEngine.Component) (((UILabel) (this.m_statFields[index]) )) ).gameObject.SetActive(true);
				((global::UnityEngine.Component) (((UISprite) (this.m_statIcons[index]) )) ).gameObject.SetActive(true);
				string spriteName = default(string);
				string __temp_spriteName1628 = default(string);
				// Icon and color are picked by the enum's constructor index, so reordering
				// UnitPowerType changes the mapping.
				switch (((int) (requiredType.index) ))
				{
					case 0:
					{
						__temp_spriteName1628 = "icon_stat_offense";
						break;
					}
					
					
					case 1:
					{
						__temp_spriteName1628 = "icon_stat_defense";
						break;
					}
					
					
					case 3:
					{
						__temp_spriteName1628 = "icon_stat_ranged";
						break;
					}
					
					
					case 2:
					{
						__temp_spriteName1628 = "icon_stat_support";
						break;
					}
					
					
					case 4:
					{
						__temp_spriteName1628 = "icon_stat_fire";
						break;
					}
					
					
					case 5:
					{
						__temp_spriteName1628 = "icon_stat_water";
						break;
					}
					
					
					case 6:
					{
						__temp_spriteName1628 = "icon_stat_oil";
						break;
					}
					
					
				}
				
				spriteName = __temp_spriteName1628;
				((UISprite) (this.m_statIcons[index]) ).spriteName = spriteName;
				((global::UnityEngine.Component) (((UISlider) (this.m_statBars[index]) )) ).gameObject.SetActive(true);
				global::UnityEngine.Color statBarColor = default(global::UnityEngine.Color);
				// Indices 2, 4, 5 and 6 share one color.
				switch (((int) (requiredType.index) ))
				{
					case 0:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.8980392f) ), ((float) (0.24313726f) ), ((float) (0.24313726f) ));
						break;
					}
					
					
					case 1:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.40784314f) ), ((float) (0.77254903f) ), ((float) (0.89411765f) ));
						break;
					}
					
					
					case 3:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.98039216f) ), ((float) (0.6901961f) ), ((float) (0.18431373f) ));
						break;
					}
					
					
					case 2:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.34509805f) ), ((float) (0.7921569f) ), ((float) (0.34509805f) ));
						break;
					}
					
					
					case 4:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.34509805f) ), ((float) (0.7921569f) ), ((float) (0.34509805f) ));
						break;
					}
					
					
					case 5:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.34509805f) ), ((float) (0.7921569f) ), ((float) (0.34509805f) ));
						break;
					}
					
					
					case 6:
					{
						statBarColor = new global::UnityEngine.Color(((float) (0.34509805f) ), ((float) (0.7921569f) ), ((float) (0.34509805f) ));
						break;
					}
					
					
				}
				
				// Rows below their target draw with each RGB channel halved and alpha unchanged.
				if (requiredPower < targetPower)
				{
					statBarColor.r *= ((float) (0.5f) );
					statBarColor.g *= ((float) (0.5f) );
					statBarColor.b *= ((float) (0.5f) );
				}
				
				((UIProgressBar)(((UISlider) (this.m_statBars[index]) ))).foregroundWidget.color = statBarColor;
				float currentBarValue = ((float) (((UIProgressBar)(((UISlider) (this.m_statBars[index]) )))).value );
				double desiredBarValue = default(double);
				double __temp_divisor1629 = ((double) (targetPower) );
				// The target fill is the power ratio capped at 1, so 30 of 60 gives 0.5 and 90 of
				// 60 gives 1.0.
				desiredBarValue = System.Math.Min(((double) (1.0) ), ((double) (( ((double) (requiredPower) ) / (double)__temp_divisor1629 )) ));
				// Each call moves the bar 30% of the way from its current value to the target, so
				// 0.2 heading for 0.5 becomes 0.29.
				double truePercentVal = ((double) (currentBarValue) ) + ( desiredBarValue - ((double) (currentBarValue) ) ) * 0.3;
				// This easing only approaches 0 and never reaches it, so a bar under 0.02 snaps to
				// 0 when the target is 0.
				if ((desiredBarValue == 0.0) && ( truePercentVal < 0.02 ))
				{
					truePercentVal = ((double) (desiredBarValue) );
				}
				
				global::ngui.UIUtils.setSliderValue(((UISlider) (this.m_statBars[index]) ), ((float) (truePercentVal) ));
				int powerRatioStringID = ((int) (0) );
				global::model.component.locale.LocaleComponent __temp_manage_team_power_ratio1630 = null;
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result __temp_result1631 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (((int) (__temp_result1631.index) ))
					{
						case 0:
						{
							string error1 = ((string) (__temp_result1631.@params[0]) );
							int __temp_return1632 = ((int) (0) );
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent localeCom3 = ((global::model.component.locale.LocaleComponent) (__temp_result1631.@params[0]) );
							global::ngui.Locale.m_template = localeCom3;
							break;
						}
						
						
					}
					
				}
				
				__temp_manage_team_power_ratio1630 = global::ngui.Locale.m_template;
				powerRatioStringID = __temp_manage_team_power_ratio1630.manage_team_power_ratio;
				// The label shows current power over target, for example 30 and 60.
				global::haxe.root.Array<object> powerRatioParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(((int) (requiredPower) )), global::utils.StringParams.Integer(((int) (targetPower) ))});
				((UILabel) (this.m_statFields[index]) ).text = global::utils.LocaleUtils.translate(powerRatioStringID, powerRatioParams);
				index++;
			}
			
			// With no entries the whole stat group is hidden. Otherwise rows from index up to 2
			// are hidden, so two entries hide only row 2.
			if (index == 0)
			{
				this.m_statGroup.SetActive(false);
			}
			else
			{
				int _g = index;
				int _g1 = ((int) (global::ngui.team.TeamManagement.NUM_POWER_REQUIREMENTS) );
				while (( _g < _g1 ))
				{
					int i = _g++;
					((global::UnityEngine.Component) (((UISlider) (this.m_statBars[i]) )) ).gameObject.SetActive(false);
					((global::UnityEngine.Component) (((UISprite) (this.m_statIcons[i]) )) ).gameObject.SetActive(false);
					((global::UnityEngine.Component) (((UILabel) (this.m_statFields[i]) )) ).gameObject.SetActive(false);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// True when every listed power type reaches its target, and also true for an empty map.
		/// The loop stops at the first shortfall.
		/// </summary>
		public virtual bool checkMeetsAutoresolvePowerRequirements()
		{
			bool meetsRequirements = ((bool) (true) );
			object __temp_iterator1633 = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(this.m_missionCom.autoresolvePowerTypes);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator1633, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				string typeName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator1633, "next", 1224901875, default(global::haxe.root.Array)));
				global::model.component.unit.UnitPowerType requiredType = default(global::model.component.unit.UnitPowerType);
				global::model.Result __temp_result1634 = global::utils.TypeUtils.parseEnumOrFail<object>(typeof(global::model.component.unit.UnitPowerType), typeName);
				switch (((int) (__temp_result1634.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1634.@params[0]) );
						// A type name that fails to parse leaves requiredType at its default value
						// instead of returning an error, and the comparison goes on with that
						// value.
						requiredType = default(global::model.component.unit.UnitPowerType);
						break;
					}
					
					
					case 1:
					{
						global::model.component.unit.UnitPowerType powerType = ((global::model.component.unit.UnitPowerType) (__temp_result1634.@params[0]) );
						requiredType = powerType;
						break;
					}
					
					
				}
				
				int requiredPower = ((int) (this.getUnitPower(requiredType)) );
				int targetPower = this.m_missionCom.autoresolvePowerTypes.@get(typeName).value;
				if (requiredPower < targetPower)
				{
					meetsRequirements = false;
					break;
				}
				
			}
			
			return meetsRequirements;
		}
		
		
		/// <summary>
		/// Sums power over filled slots whose unit power type is the same object as type. Offense
		/// units of 10 and 15 plus a defense unit of 20 give 25 for offense.
		/// </summary>
		public virtual int getUnitPower(global::model.component.unit.UnitPowerType type)
		{
			global::haxe.root.Array<object> team = this.m_teamGroup.m_team;
			int powerAmount = ((int) (0) );
			int _g = ((int) (0) );
			while (( _g < team.length ))
			{
				global::model.entity.ModelEntity u2 = ((global::model.entity.ModelEntity) (team[_g]) );
				++_g;
				if (u2 != null)
				{
					global::model.component.unit.UnitComponent unitCom = default(global::model.component.unit.UnitComponent);
					global::System.Type temp_typedObj1635 = typeof(global::model.component.unit.UnitComponent);
					global::model.component.unit.UnitComponent temp_object1 = default(global::model.component.unit.UnitComponent);
					// Looks in the entity's component type map first, and falls back to
					// getComponent_ when the type is not there.
					if (u2.m_componentTypeMap.exists(temp_typedObj1635))
					{
						temp_object1 = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (u2.m_componentTypeMap.@get(temp_typedObj1635).value) )) )) );
					}
					else
					{
						temp_object1 = ((global::model.component.unit.UnitComponent) (u2.getComponent_<object>(temp_typedObj1635)) );
					}
					
					unitCom = temp_object1;
					if (((object) (unitCom.powerType) ) == ((object) (type) ))
					{
						powerAmount = (powerAmount + unitCom.power);
					}
					
				}
				
			}
			
			return powerAmount;
		}
		
		
		/// <summary>
		/// Checks the filled team, plus the borrowed unit's match info when there is one, against
		/// m_requiredUnitList. It then updates the check marks, the title and the fight action.
		/// </summary>
		public virtual global::model.Result refreshRequiredUnits()
		{
			global::ngui.team.TeamManagement _gthis = this;
			if ((this.m_missionCom != null) && ( this.m_missionCom.requiredUnits.length > 0 ))
			{
				global::haxe.root.Array<object> temp_var1636 = this.m_teamGroup.m_team;
				global::ngui.team.TeamManagement_refreshRequiredUnits_893__Fun temp_var1638;
				if (( global::ngui.team.TeamManagement_refreshRequiredUnits_893__Fun.__hx_current != null ))
				{
					temp_var1638 = global::ngui.team.TeamManagement_refreshRequiredUnits_893__Fun.__hx_current;
				}
				else
				{
					temp_var1638 = new global::ngui.team.TeamManagement_refreshRequiredUnits_893__Fun();
					global::ngui.team.TeamManagement_refreshRequiredUnits_893__Fun.__hx_current = temp_var1638;
				}
				
				// Team entries are filtered and then mapped using two cached function objects
				// before the check.
				global::haxe.root.Array<object> temp_var1637 = temp_var1636.filter(( (global::haxe.lang.Function) (temp_var1638) ));
				global::ngui.team.TeamManagement_refreshRequiredUnits_894__Fun temp_var1641;
				if (( global::ngui.team.TeamManagement_refreshRequiredUnits_894__Fun.__hx_current != null ))
				{
					temp_var1641 = global::ngui.team.TeamManagement_refreshRequiredUnits_894__Fun.__hx_current;
				}
				else
				{
					temp_var1641 = new global::ngui.team.TeamManagement_refreshRequiredUnits_894__Fun();
					global::ngui.team.TeamManagement_refreshRequiredUnits_894__Fun.__hx_current = temp_var1641;
				}
				
				global::haxe.root.Array<object> allUnits = temp_var1637.map<object>(( (global::haxe.lang.Function) (temp_var1641) ));
				global::model.UnitMatchInfo borrowInfo = default(global::model.UnitMatchInfo);
				global::model.Result __temp_result1642 = this.getBorrowedMatchInfo();
				switch (((int) (__temp_result1642.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1642.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.UnitMatchInfo bInfo = ((global::model.UnitMatchInfo) (__temp_result1642.@params[0]) );
						borrowInfo = bInfo;
						break;
					}
					
					
				}
				
				if (borrowInfo != null)
				{
					allUnits.push(borrowInfo);
				}
				
				global::haxe.root.Array<bool> results = default(global::haxe.root.Array<bool>);
				if (global::model.system.UnitSystem.m_instance == null)
				{
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				global::model.system.UnitSystem unitSystem = global::model.system.UnitSystem.m_instance;
				// checkRequiredUnits yields one bool per required entry. The loop below indexes
				// m_requiredUnitObjects by the same position, so it must hold at least that many
				// entries.
				global::model.Result __temp_result1643 = unitSystem.checkRequiredUnits(allUnits, this.m_requiredUnitList);
				switch (((int) (__temp_result1643.index) ))
				{
					case 0:
					{
						string error1 = ((string) (__temp_result1643.@params[0]) );
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<bool> res = ((global::haxe.root.Array<bool>) (global::haxe.root.Array<object>.__hx_cast<bool>(((global::haxe.root.Array) (__temp_result1643.@params[0]) ))) );
						results = res;
						break;
					}
					
					
				}
				
				bool gatheredAllUnits = ((bool) (true) );
				int _g1 = ((int) (0) );
				int _g = ((int) (results.length) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					((global::ngui.team.RequiredUnitObject) (this.m_requiredUnitObjects[i]) ).setChecked(results[i]);
					if ( ! (results[i]) )
					{
						gatheredAllUnits = false;
					}
					
				}
				
				// While any required unit is missing, the animated title shows and the fight
				// button gets a callback holding this view. Once all are present, fight calls
				// onAcceptClicked.
				if ( ! (gatheredAllUnits) )
				{
					((global::UnityEngine.Component) (this.m_requiredUnitsTitleAnimated) ).gameObject.SetActive(true);
					((global::UnityEngine.Component) (this.m_requiredUnitsTitle) ).gameObject.SetActive(false);
					this.m_fightButton.setClickCallback(new global::ngui.team.TeamManagement_refreshRequiredUnits_910__Fun(_gthis));
				}
				else
				{
					((global::UnityEngine.Component) (this.m_requiredUnitsTitle) ).gameObject.SetActive(true);
					((global::UnityEngine.Component) (this.m_requiredUnitsTitleAnimated) ).gameObject.SetActive(false);
					this.m_fightButton.setClickCallback(new global::haxe.lang.Closure(this, "onAcceptClicked", 299328480));
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Undoes the hiding done in onLoaded, destroys the team group and clears its field so
		/// nothing later reaches it, and runs base cleanup last.
		/// </summary>
		public override void onDestroy()
		{
			if (global::ui.UIManager.s_instance == null)
			{
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager uiManager = global::ui.UIManager.s_instance;
			uiManager.widgetHideSemaphore.pop();
			global::ui.UIManager.popHideWorldHUD();
			MetagameHUD.showChat();
			MetagameHUD.showNavBar();
			if (this.m_teamGroup != null)
			{
				this.m_teamGroup.destroy();
				this.m_teamGroup = default(global::ngui.team.TeamGroup);
			}
			
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Returns the index of the first team slot whose widget bounds intersect the dragged
		/// widget's bounds, or -1 if none does. The unit argument plays no part in the test.
		/// </summary>
		public virtual int getSlotOverlapping(global::UnityEngine.GameObject dragger, global::model.entity.ModelEntity unit)
		{
			UIWidget draggerWidget = ((UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<object>(dragger, typeof(UIWidget))) );
			int _g1 = ((int) (0) );
			int _g = ((int) (this.m_teamGroup.unitSlots.length) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				UnitSelectionSlot slot = ((UnitSelectionSlot) (this.m_teamGroup.unitSlots[i]) );
				// The dragger's bounds are computed relative to the slot's transform, so both
				// boxes are compared in the slot's local space.
				global::UnityEngine.Bounds draggerBounds = draggerWidget.CalculateBounds(slot.gameObject.transform);
				global::UnityEngine.Bounds slotBounds = ((UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<object>(slot.gameObject, typeof(UIWidget))) ).CalculateBounds();
				if (draggerBounds.Intersects(slotBounds))
				{
					return i;
				}
				
			}
			
			return -1;
		}
		
		
		/// <summary>
		/// Back acts as cancel only outside the tutorial; during a tutorial it does nothing and
		/// still returns success.
		/// </summary>
		public override global::model.Result onBack()
		{
			bool __temp_stmt1683 = (this.m_tutorialState == global::ngui.team._TeamManagement.TutorialState.None);
			if (__temp_stmt1683)
			{
				global::model.Result __temp_result1684 = this.onCancelClicked();
				switch (((int) (__temp_result1684.index) ))
				{
					case 0:
					{
						string error = ((string) (__temp_result1684.@params[0]) );
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (__temp_result1684.@params[0]) );
						global::model.Nothing __temp_null1685 = (nothing);
						break;
					}
					
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sets a field by its name hash for dynamic access, and unknown hashes go to the base
		/// class. Each hash must match the one used for the same name in __hx_getField and
		/// __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1390233632:
				{
					this.m_closeAfterChangingTeam = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1706820539:
				{
					this.m_tutorialOldUnit = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1615072244:
				{
					this.m_tutorialNewUnit = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 114618113:
				{
					// Enum fields such as m_tutorialState and m_faction are unboxed from an int.
					this.m_tutorialState = ((global::ngui.team._TeamManagement.TutorialState) ((int) (value) ));
					return value;
				}
				
				
				case 545556540:
				{
					this.m_changingTeam = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 995673648:
				{
					this.m_autoresolveCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 642882327:
				{
					this.m_callback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 571647572:
				{
					this.m_unitList = ((global::ngui.unit.UnitList) (value) );
					return value;
				}
				
				
				case 1153525236:
				{
					this.m_autoresolveGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 14481215:
				{
					this.m_statFields = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1420883156:
				{
					this.m_statIcons = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1873900166:
				{
					this.m_statBars = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 936248633:
				{
					this.m_statGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1340756142:
				{
					this.m_slotContainerGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1071399037:
				{
					this.m_requiredUnitsTitleAnimated = ((UILabel) (value) );
					return value;
				}
				
				
				case 1865598906:
				{
					this.m_requiredUnitsTitle = ((UILabel) (value) );
					return value;
				}
				
				
				case 648802175:
				{
					this.m_requiredUnitObjects = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 703761619:
				{
					this.m_requiredUnitList = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 2028758369:
				{
					this.m_requiredUnitsGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1302485336:
				{
					this.m_missionHeaderGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1682651088:
				{
					this.m_teamGroup = ((global::ngui.team.TeamGroup) (value) );
					return value;
				}
				
				
				case 1540763275:
				{
					this.m_rechargeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1021433846:
				{
					this.m_autoFillButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 573574557:
				{
					this.m_autoresolveButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 1375159760:
				{
					this.m_fightButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 135426412:
				{
					this.m_acceptButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) ((int) (value) ));
					return value;
				}
				
				
				case 1308274698:
				{
					this.m_displayType = ((global::ngui.team.TeamHeaderDisplayType) (value) );
					return value;
				}
				
				
				case 1131292967:
				{
					this.m_missionCom = ((global::model.component.mission.MissionComponent) (value) );
					return value;
				}
				
				
				case 30268792:
				{
					this.m_poi = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a field value, or a Closure bound to this for a method name, for dynamic access.
		/// Hash 466145690 yields the attemptToAutoFill closure, the same one updateButtonStates
		/// builds.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1671095014:
				{
					return new global::haxe.lang.Closure(this, "onBack", 1671095014);
				}
				
				
				case 2108834853:
				{
					return new global::haxe.lang.Closure(this, "getSlotOverlapping", 2108834853);
				}
				
				
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 2087590069:
				{
					return new global::haxe.lang.Closure(this, "refreshRequiredUnits", 2087590069);
				}
				
				
				case 1423175531:
				{
					return new global::haxe.lang.Closure(this, "getUnitPower", 1423175531);
				}
				
				
				case 1523458076:
				{
					return new global::haxe.lang.Closure(this, "checkMeetsAutoresolvePowerRequirements", 1523458076);
				}
				
				
				case 1517676815:
				{
					return new global::haxe.lang.Closure(this, "updateTeamPowerRequirements", 1517676815);
				}
				
				
				case 188094012:
				{
					return new global::haxe.lang.Closure(this, "setupMissionHeader", 188094012);
				}
				
				
				case 289164137:
				{
					return new global::haxe.lang.Closure(this, "getBorrowedMatchInfo", 289164137);
				}
				
				
				case 570313167:
				{
					return new global::haxe.lang.Closure(this, "swapSlotFromDrag", 570313167);
				}
				
				
				case 119880440:
				{
					return new global::haxe.lang.Closure(this, "onTeamChanged", 119880440);
				}
				
				
				case 138489908:
				{
					return new global::haxe.lang.Closure(this, "onUnitCardClicked", 138489908);
				}
				
				
				case 1222646702:
				{
					return new global::haxe.lang.Closure(this, "onCancelClicked", 1222646702);
				}
				
				
				case 1380789354:
				{
					return new global::haxe.lang.Closure(this, "checkIsCampaignMission", 1380789354);
				}
				
				
				case 1134730697:
				{
					return new global::haxe.lang.Closure(this, "onAutoresolveClicked", 1134730697);
				}
				
				
				case 299328480:
				{
					return new global::haxe.lang.Closure(this, "onAcceptClicked", 299328480);
				}
				
				
				case 1099941025:
				{
					return new global::haxe.lang.Closure(this, "onRechargeClicked", 1099941025);
				}
				
				
				case 466145690:
				{
					return new global::haxe.lang.Closure(this, "attemptToAutoFill", 466145690);
				}
				
				
				case 2139525164:
				{
					return new global::haxe.lang.Closure(this, "onChangeTeam", 2139525164);
				}
				
				
				case 633793661:
				{
					return new global::haxe.lang.Closure(this, "updateButtonStates", 633793661);
				}
				
				
				case 1606435569:
				{
					return new global::haxe.lang.Closure(this, "onTeamGroupChanged", 1606435569);
				}
				
				
				case 1417068818:
				{
					return new global::haxe.lang.Closure(this, "acceptChangingTeam", 1417068818);
				}
				
				
				case 1291517572:
				{
					return new global::haxe.lang.Closure(this, "cancelChangingTeam", 1291517572);
				}
				
				
				case 1958464903:
				{
					return new global::haxe.lang.Closure(this, "showUpdateToAutoresolveTooltip", 1958464903);
				}
				
				
				case 1044748163:
				{
					return new global::haxe.lang.Closure(this, "showAutoresolveTooltip", 1044748163);
				}
				
				
				case 432181393:
				{
					return new global::haxe.lang.Closure(this, "setTutorialState", 432181393);
				}
				
				
				case 2004173164:
				{
					return new global::haxe.lang.Closure(this, "startChangingTeam", 2004173164);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 2003694619:
				{
					return new global::haxe.lang.Closure(this, "reloadAutoresolveGroup", 2003694619);
				}
				
				
				case 1409648857:
				{
					return new global::haxe.lang.Closure(this, "startAutoresolveTutorial", 1409648857);
				}
				
				
				case 264932563:
				{
					return new global::haxe.lang.Closure(this, "startSwapTutorial", 264932563);
				}
				
				
				case 1457913279:
				{
					return new global::haxe.lang.Closure(this, "showAutoresolveGroup", 1457913279);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 589593236:
				{
					return new global::haxe.lang.Closure(this, "getPOI", 589593236);
				}
				
				
				case 1390233632:
				{
					return this.m_closeAfterChangingTeam;
				}
				
				
				case 1706820539:
				{
					return this.m_tutorialOldUnit;
				}
				
				
				case 1615072244:
				{
					return this.m_tutorialNewUnit;
				}
				
				
				case 114618113:
				{
					return this.m_tutorialState;
				}
				
				
				case 545556540:
				{
					return this.m_changingTeam;
				}
				
				
				case 995673648:
				{
					return this.m_autoresolveCallback;
				}
				
				
				case 642882327:
				{
					return this.m_callback;
				}
				
				
				case 571647572:
				{
					return this.m_unitList;
				}
				
				
				case 1153525236:
				{
					return this.m_autoresolveGroup;
				}
				
				
				case 14481215:
				{
					return this.m_statFields;
				}
				
				
				case 1420883156:
				{
					return this.m_statIcons;
				}
				
				
				case 1873900166:
				{
					return this.m_statBars;
				}
				
				
				case 936248633:
				{
					return this.m_statGroup;
				}
				
				
				case 1340756142:
				{
					return this.m_slotContainerGroup;
				}
				
				
				case 1071399037:
				{
					return this.m_requiredUnitsTitleAnimated;
				}
				
				
				case 1865598906:
				{
					return this.m_requiredUnitsTitle;
				}
				
				
				case 648802175:
				{
					return this.m_requiredUnitObjects;
				}
				
				
				case 703761619:
				{
					return this.m_requiredUnitList;
				}
				
				
				case 2028758369:
				{
					return this.m_requiredUnitsGroup;
				}
				
				
				case 1302485336:
				{
					return this.m_missionHeaderGroup;
				}
				
				
				case 1682651088:
				{
					return this.m_teamGroup;
				}
				
				
				case 1540763275:
				{
					return this.m_rechargeButton;
				}
				
				
				case 1021433846:
				{
					return this.m_autoFillButton;
				}
				
				
				case 573574557:
				{
					return this.m_autoresolveButton;
				}
				
				
				case 1375159760:
				{
					return this.m_fightButton;
				}
				
				
				case 135426412:
				{
					return this.m_acceptButton;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 1308274698:
				{
					return this.m_displayType;
				}
				
				
				case 1131292967:
				{
					return this.m_missionCom;
				}
				
				
				case 30268792:
				{
					return this.m_poi;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by its name hash, unpacking arguments from dynargs in declaration order.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// These hashes belong to the overridden lifecycle and base-class methods, which go
				// through slowCallField by name instead of a direct call.
				case 23229837:
				case 941375108:
				case 1671095014:
				case 1722973320:
				case 2025283365:
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2108834853:
				{
					return this.getSlotOverlapping(((global::UnityEngine.GameObject) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
				}
				
				
				case 2087590069:
				{
					return this.refreshRequiredUnits();
				}
				
				
				case 1423175531:
				{
					return this.getUnitPower(((global::model.component.unit.UnitPowerType) (dynargs[0]) ));
				}
				
				
				case 1523458076:
				{
					return this.checkMeetsAutoresolvePowerRequirements();
				}
				
				
				case 1517676815:
				{
					return this.updateTeamPowerRequirements();
				}
				
				
				case 188094012:
				{
					return this.setupMissionHeader();
				}
				
				
				case 289164137:
				{
					return this.getBorrowedMatchInfo();
				}
				
				
				case 570313167:
				{
					return this.swapSlotFromDrag(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
				}
				
				
				case 119880440:
				{
					return this.onTeamChanged();
				}
				
				
				case 138489908:
				{
					return this.onUnitCardClicked(((UnitCard) (dynargs[0]) ));
				}
				
				
				case 1222646702:
				{
					return this.onCancelClicked();
				}
				
				
				case 1380789354:
				{
					return this.checkIsCampaignMission();
				}
				
				
				case 1134730697:
				{
					return this.onAutoresolveClicked();
				}
				
				
				case 299328480:
				{
					return this.onAcceptClicked();
				}
				
				
				case 1099941025:
				{
					return this.onRechargeClicked();
				}
				
				
				case 466145690:
				{
					return this.attemptToAutoFill();
				}
				
				
				case 2139525164:
				{
					return this.onChangeTeam();
				}
				
				
				case 633793661:
				{
					return this.updateButtonStates();
				}
				
				
				case 1606435569:
				{
					return this.onTeamGroupChanged();
				}
				
				
				case 1417068818:
				{
					return this.acceptChangingTeam();
				}
				
				
				case 1291517572:
				{
					return this.cancelChangingTeam();
				}
				
				
				case 1958464903:
				{
					return this.showUpdateToAutoresolveTooltip(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 1044748163:
				{
					return this.showAutoresolveTooltip(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 432181393:
				{
					return this.setTutorialState(((global::ngui.team._TeamManagement.TutorialState) ((int) (dynargs[0]) )));
				}
				
				
				case 2004173164:
				{
					return this.startChangingTeam(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 2003694619:
				{
					return this.reloadAutoresolveGroup();
				}
				
				
				case 1409648857:
				{
					return this.startAutoresolveTutorial();
				}
				
				
				case 264932563:
				{
					return this.startSwapTutorial(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1457913279:
				{
					return this.showAutoresolveGroup(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 589593236:
				{
					return this.getPOI();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's field names, then the base class's, for reflection.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_closeAfterChangingTeam");
			baseArr.push("m_tutorialOldUnit");
			baseArr.push("m_tutorialNewUnit");
			baseArr.push("m_tutorialState");
			baseArr.push("m_changingTeam");
			baseArr.push("m_autoresolveCallback");
			baseArr.push("m_callback");
			baseArr.push("m_unitList");
			baseArr.push("m_autoresolveGroup");
			baseArr.push("m_statFields");
			baseArr.push("m_statIcons");
			baseArr.push("m_statBars");
			baseArr.push("m_statGroup");
			baseArr.push("m_slotContainerGroup");
			baseArr.push("m_requiredUnitsTitleAnimated");
			baseArr.push("m_requiredUnitsTitle");
			baseArr.push("m_requiredUnitObjects");
			baseArr.push("m_requiredUnitList");
			baseArr.push("m_requiredUnitsGroup");
			baseArr.push("m_missionHeaderGroup");
			baseArr.push("m_teamGroup");
			baseArr.push("m_rechargeButton");
			baseArr.push("m_autoFillButton");
			baseArr.push("m_autoresolveButton");
			baseArr.push("m_fightButton");
			baseArr.push("m_acceptButton");
			baseArr.push("m_closeButton");
			baseArr.push("m_faction");
			baseArr.push("m_displayType");
			baseArr.push("m_missionCom");
			baseArr.push("m_poi");
			base.__hx_getFields(baseArr);
		}
		
	}
}
