/*
 * Runs a zombie-side tutorial as a state machine over FTUEState. The states run from initial tips
 * through horde placement, unit selection and placement, a skill tip, skill selection and use, to
 * an outro. Game callbacks either call setState directly or call updateTooltipTime, which
 * re-checks the current state's exit conditions. setState stores the state and performs its entry
 * work: tooltip targets and types, HUD arrows and slots, camera focus and pausing mobs. The
 * counters m_unitsPlaced, m_enemiesKilled and m_infectorPlaced decide, through
 * doneWithSelectUnitsPhase, when unit placement gives way to the skill steps.
 */
using System;

namespace controller.ftue{
	#pragma warning disable 109
	
	public class ZombieHardController : global::controller.ftue.ZombieFTUEController{
		
		
		public ZombieHardController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public ZombieHardController(global::controller.gamemode.CombatGameMode mode) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::controller.ftue.ZombieHardController.__hx_ctor_controller_ftue_ZombieHardController(this, mode);
		}
		
		
		/// <summary>
		/// Sets the thresholds read by doneWithSelectUnitsPhase and handleEvent.
		/// </summary>
		static ZombieHardController(){
			global::controller.ftue.ZombieHardController.UNITS_PLACED_BEFORE_SKILL_TIP = 6;
			global::controller.ftue.ZombieHardController.ENEMIES_KILLED_BEFORE_SKILL_TIP = 5;
		}
		
		
		/// <summary>
		/// The counters are set before base setup and m_state after it. m_state is assigned
		/// directly rather than through setState, so InitialTips has no entry work. The first
		/// updateTooltipTime call moves the tutorial on to PlaceHorde.
		/// </summary>
		public static    void __hx_ctor_controller_ftue_ZombieHardController(global::controller.ftue.ZombieHardController __temp_me69, global::controller.gamemode.CombatGameMode mode){
			__temp_me69.m_infectorPlaced = false;
			__temp_me69.m_enemiesKilled = 0;
			global::controller.ftue.ZombieFTUEController.__hx_ctor_controller_ftue_ZombieFTUEController(__temp_me69, mode);
			__temp_me69.m_state = global::controller.ftue._ZombieHardController.FTUEState.InitialTips;
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::controller.ftue.ZombieHardController(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		public static new object __hx_create(global::haxe.root.Array arr){
			return new global::controller.ftue.ZombieHardController(((global::controller.gamemode.CombatGameMode) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Set once the player places a unit while in PlaceUnit for "item_unit_z_infector". It is
		/// never cleared here.
		/// </summary>
		public  bool m_infectorPlaced;
		
		/// <summary>
		/// Raised by each EnemyKilledEvent.
		/// </summary>
		public  int m_enemiesKilled;
		
		/// <summary>
		/// Current step. Every switch reads its index: 0 InitialTips, 1 PlaceHorde, 2 SelectUnit, 3
		/// PlaceUnit, 4 PreSkill, 5 SkillTip, 6 SelectSkill, 7 PlaceSkill, 8 Outro.
		/// </summary>
		public  global::controller.ftue._ZombieHardController.FTUEState m_state;
		
		
		public override   void handleEvent(global::model.entity.ModelEntityEvent @event){
			string _g = @event.type;
			switch (_g){
				case "UnitHitEvent":
				{
					// updateTooltipTime runs first, so the m_specialZombies length check below
					// sees the current map.
					this.updateTooltipTime();
					global::controller.ftue._ZombieHardController.FTUEState _g1 = this.m_state;
					switch (((int) (_g1.index) )){
						case 4:
						{
							global::model.events.UnitHitEvent hitEvent = ((global::model.events.UnitHitEvent) (@event) );
							// PreSkill can also be reached by placing enough units with fewer than
							// 5 kills, so the kill count is checked again here. Only a hit on a
							// Zombie-faction unit, with a special zombie on the map, opens the
							// skill tip.
							if ((( this.m_enemiesKilled >= global::controller.ftue.ZombieHardController.ENEMIES_KILLED_BEFORE_SKILL_TIP ) && ( hitEvent.unitFaction == global::model.Faction.Zombie ) )){
								if (( ((global::haxe.root.Array<object>) (this.m_specialZombies) ).length > 0 )){
									this.setState(global::controller.ftue._ZombieHardController.FTUEState.SkillTip);
								}
							}
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					break;
				}
				
				
				case "EnemyKilledEvent":
				{
					// The count is raised before updateTooltipTime so that the re-check sees this
					// kill.
					this.m_enemiesKilled++;
					this.updateTooltipTime();
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only clears both showing flags; the base version is not called.
		/// </summary>
		public override   void startTooltipUpdate(){
			this.m_mapTooltipShowing = false;
			this.m_uiTooltipShowing = false;
		}
		
		
		/// <summary>
		/// Leaves SkillTip (index 5) for SelectSkill.
		/// </summary>
		public override   void onContinue(){
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			int _g1 = _g.index;
			switch (_g1){
				case 5:
				{
					this.setState(global::controller.ftue._ZombieHardController.FTUEState.SelectSkill);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		public override   void onFingerUp(){
			global::controller.ftue._ZombieHardController.FTUEState _g0 = this.m_state;
			switch (((int) (_g0.index) )){
				case 1:
				{
					// m_horde holds drones as of the last updateTooltipTime call, so unit
					// selection starts once 40 or more drones are listed. Both PlaceHorde(false)
					// and PlaceHorde(true) share index 1.
					if (( ((global::haxe.root.Array<object>) (this.m_horde) ).length >= 40 )){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.SelectUnit(false));
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Using a skill during PlaceSkill (index 7) ends the tutorial in Outro.
		/// </summary>
		public override   void onSkillUsed(){
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			int _g1 = _g.index;
			switch (_g1){
				case 7:
				{
					this.setState(global::controller.ftue._ZombieHardController.FTUEState.Outro);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		public override   void onUnselectSkill(){
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			int _g1 = _g.index;
			switch (_g1){
				case 7:
				{
					// Returns to SelectSkill only when no skill is still being dragged.
					if (string.Equals(this.m_combatGameMode.hud.skillBeingDragged, default(object))){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.SelectSkill);
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Base first refreshes m_horde and m_specialZombies, then the current state's exit test
		/// runs. States 4, 5, 7 and 8 have no test here and move on only through events and
		/// callbacks.
		/// </summary>
		public override   void updateTooltipTime(){
			base.updateTooltipTime();
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			switch (_g.index){
				case 0:
				{
					this.setState(global::controller.ftue._ZombieHardController.FTUEState.PlaceHorde(false));
					break;
				}
				
				
				case 1:
				{
					// Enough progress can skip unit selection entirely and go straight to
					// PreSkill.
					if (this.doneWithSelectUnitsPhase()){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PreSkill);
					}
					
					break;
				}
				
				
				case 2:
				{
					// Whether this SelectUnit entry already shows the infector slot arrow.
					bool infectorCallout = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					if (this.doneWithSelectUnitsPhase()){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PreSkill);
					}
					else if ((( ! (infectorCallout) ) && this.needsInfectorCallout() )){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.SelectUnit(true));
					}
					else if (( this.m_combatGameMode.hud.unitBeingDragged != default(object) )){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PlaceUnit(this.m_combatGameMode.hud.unitBeingDragged.templateID, 0));
					}
					
					break;
				}
				
				
				case 3:
				{
					int unitsPlaced = global::haxe.lang.Runtime.toInt(_g.@params[1]);
					string unitID = global::haxe.lang.Runtime.toString(_g.@params[0]);
					// Null once the player is no longer dragging a unit.
					global::model.entity.ModelEntity unit = this.m_combatGameMode.hud.unitBeingDragged;
					if (this.doneWithSelectUnitsPhase()){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PreSkill);
					}
					else if (( unit == default(object) )){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.SelectUnit(this.needsInfectorCallout()));
					}
					else if (( ! (string.Equals(unit.templateID, unitID)) )){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PlaceUnit(unit.templateID, 0));
					}
					
					break;
				}
				
				
				case 6:
				{
					// Either dragging a skill or having one selected is enough to move on.
					if ((( ! (string.Equals(this.m_combatGameMode.hud.skillBeingDragged, default(object))) ) || ( ! (string.Equals(this.m_combatGameMode.hud.selectedSkillID, default(object))) ) )){
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PlaceSkill);
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Stores the state, then runs its entry work. Passing a state with the current index
		/// re-runs that work; onHordeSpawned and onUnitPlaced use this to refresh the HUD and
		/// retarget the tooltip.
		/// </summary>
		public virtual   void setState(global::controller.ftue._ZombieHardController.FTUEState state){
			this.m_state = state;
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			switch (_g.index){
				case 0:
				{
					break;
				}
				
				
				case 1:
				{
					// False until the first horde spawn. onHordeSpawned then re-enters this state
					// with true.
					bool anyHordeSpawned = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.resetTooltipTime();
					this.m_combatGameMode.hud.hideSkillSlots();
					NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
					// The tap-and-hold tooltip on the first "zombie"/"spawner" object is shown
					// only before any horde exists. Re-entering with true repeats the HUD work but
					// adds no new tooltip.
					if (! (anyHordeSpawned)){
						global::haxe.root.Array<object> zombieSpawn = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}));
						this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{((global::model.component.physics.PhysicsComponent) (zombieSpawn[0]) )});
						this.m_tooltipType = global::model.TooltipType.TapAndHold;
						this.showMapTooltips(true);
					}
					
					break;
				}
				
				
				case 2:
				{
					bool infectorCallout = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.resetTooltipTime();
					if (infectorCallout){
						// Slot 2's arrow is shown only for the infector callout. PlaceUnit and
						// PreSkill hide it again.
						this.m_combatGameMode.hud.showSlotArrow(2, true);
					}
					
					this.m_uiTooltipShowing = true;
					break;
				}
				
				
				case 3:
				{
					int unitsPlaced = global::haxe.lang.Runtime.toInt(_g.@params[1]);
					string unitID = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.showMapTooltips(false);
					this.m_combatGameMode.hud.showSlotArrow(2, false);
					// Without a listed drone, no map tooltip is placed in this state.
					if (( ((global::haxe.root.Array<object>) (this.m_horde) ).length > 0 )){
						// The unit template picks which drone gets the tooltip under the Southeast
						// sort. Brute and runner take Front (largest x), infector takes Back
						// (smallest x), and spitter or any other template takes Middle.
						global::controller.ftue.DronePosition position = global::controller.ftue.DronePosition.Front;
						string _g1 = unitID;
						switch (_g1){
							case "item_unit_z_brute":
							{
								position = global::controller.ftue.DronePosition.Front;
								break;
							}
							
							
							case "item_unit_z_runner":
							{
								position = global::controller.ftue.DronePosition.Front;
								break;
							}
							
							
							case "item_unit_z_infector":
							{
								position = global::controller.ftue.DronePosition.Back;
								break;
							}
							
							
							case "item_unit_z_spitter":
							{
								position = global::controller.ftue.DronePosition.Middle;
								break;
							}
							
							
							default:
							{
								position = global::controller.ftue.DronePosition.Middle;
								break;
							}
							
						}
						
						this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.getDroneInPosition(position, global::controller.ftue.HordeDirection.Southeast)});
						this.m_tooltipType = global::model.TooltipType.TapToMutate;
						this.showMapTooltips(true);
					}
					
					break;
				}
				
				
				case 4:
				{
					this.resetTooltipTime();
					this.m_combatGameMode.hud.showSlotArrow(2, false);
					break;
				}
				
				
				case 5:
				{
					this.showMapTooltips(false);
					// Middle special under the Northwest sort (smallest x first). Example:
					// specials at x 2, 8, 5 sort to 2, 5, 8, and index floor(3/2) = 1 picks x = 5.
					this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.getSpecialInPosition(global::controller.ftue.DronePosition.Middle, global::controller.ftue.HordeDirection.Northwest)});
					global::math.Vec2D focus = null;
					double x = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) )) ).body.position._x;
					double y = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) )) ).body.position._y;
					global::math.Vec2D value = null;
					global::haxe.root.Array<object> this1 = default(global::haxe.root.Array<object>);
					// The focus point is taken from the Vec2D pool if one is free, otherwise
					// created. It is then marked _weak and recorded in Vec2D.s_weaks, the same
					// pattern used for each camera focus in this method.
					if (( global::math.Vec2D.s_pool == null )){
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					this1 = global::math.Vec2D.s_pool;
					if (( this1.length > 0 )){
						value = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						value._x = x;
						value._y = y;
					}
					else {
						value = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
					}
					
					value._weak = true;
					global::haxe.root.Array<object> this2 = default(global::haxe.root.Array<object>);
					if (( global::math.Vec2D.s_weaks == null )){
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					this2 = global::math.Vec2D.s_weaks;
					this2.push(value);
					focus = value;
					this.m_combatGameMode.cameraManager.animateFocus(focus, new global::haxe.lang.Null<double>(260, true), null, default(global::haxe.lang.Null<double>));
					this.m_tooltipType = global::model.TooltipType.ZombieSkillTip;
					this.showMapTooltips(true);
					// Mobs stay paused through SelectSkill and PlaceSkill until Outro unpauses
					// them.
					this.m_combatGameMode.pauseMobs(true);
					break;
				}
				
				
				case 6:
				{
					this.resetTooltipTime();
					// Brings back the skill slots that PlaceHorde hid.
					this.m_combatGameMode.hud.showSkillSlots();
					this.m_combatGameMode.hud.showSkillSlotArrow(0, true);
					break;
				}
				
				
				case 7:
				{
					this.showMapTooltips(false);
					this.m_combatGameMode.hud.showSkillSlotArrow(0, false);
					// Front under the Northwest sort is the drone with the smallest x, or a
					// special if no drone is listed.
					this.m_tooltipTargets = new global::haxe.root.Array<object>(new object[]{this.getAnyZombieInPosition(global::controller.ftue.DronePosition.Front, global::controller.ftue.HordeDirection.Northwest)});
					global::math.Vec2D focus1 = null;
					double x1 = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) )) ).body.position._x;
					double y1 = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) )) ).body.position._y;
					global::math.Vec2D value1 = null;
					global::haxe.root.Array<object> this3 = default(global::haxe.root.Array<object>);
					if (( global::math.Vec2D.s_pool == null )){
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					this3 = global::math.Vec2D.s_pool;
					if (( this3.length > 0 )){
						value1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						value1._x = x1;
						value1._y = y1;
					}
					else {
						value1 = new global::math.Vec2D(((double) (x1) ), ((double) (y1) ));
					}
					
					value1._weak = true;
					global::haxe.root.Array<object> this4 = default(global::haxe.root.Array<object>);
					if (( global::math.Vec2D.s_weaks == null )){
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					this4 = global::math.Vec2D.s_weaks;
					this4.push(value1);
					focus1 = value1;
					this.m_combatGameMode.cameraManager.animateFocus(focus1, new global::haxe.lang.Null<double>(140, true), null, default(global::haxe.lang.Null<double>));
					this.m_tooltipType = global::model.TooltipType.UseSkill;
					this.showMapTooltips(true);
					break;
				}
				
				
				case 8:
				{
					global::math.Vec2D focus2 = null;
					// Outro is reached only from PlaceSkill through onSkillUsed, so
					// m_tooltipTargets[0] is the target PlaceSkill chose.
					double x2 = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) )) ).body.position._x;
					double y2 = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (this.m_tooltipTargets[0]) )) ).body.position._y;
					global::math.Vec2D value2 = null;
					global::haxe.root.Array<object> this5 = default(global::haxe.root.Array<object>);
					if (( global::math.Vec2D.s_pool == null )){
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					this5 = global::math.Vec2D.s_pool;
					if (( this5.length > 0 )){
						value2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						value2._x = x2;
						value2._y = y2;
					}
					else {
						value2 = new global::math.Vec2D(((double) (x2) ), ((double) (y2) ));
					}
					
					value2._weak = true;
					global::haxe.root.Array<object> this6 = default(global::haxe.root.Array<object>);
					if (( global::math.Vec2D.s_weaks == null )){
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					this6 = global::math.Vec2D.s_weaks;
					this6.push(value2);
					focus2 = value2;
					this.m_combatGameMode.cameraManager.animateFocus(focus2, new global::haxe.lang.Null<double>(280, true), null, default(global::haxe.lang.Null<double>));
					this.resetTooltipTime();
					// Releases the pause set on entering SkillTip.
					this.m_combatGameMode.pauseMobs(false);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// True with more than 6 units placed (at least 7) and the infector placed, or with at
		/// least 5 kills. Example: 10 units without the infector and 4 kills gives false; a fifth
		/// kill makes it true.
		/// </summary>
		public virtual   bool doneWithSelectUnitsPhase(){
			if ((( this.m_unitsPlaced > global::controller.ftue.ZombieHardController.UNITS_PLACED_BEFORE_SKILL_TIP ) && this.m_infectorPlaced )){
				return true;
			}
			
			if (( this.m_enemiesKilled >= global::controller.ftue.ZombieHardController.ENEMIES_KILLED_BEFORE_SKILL_TIP )){
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// True from the second kill onward while no infector has been placed.
		/// </summary>
		public virtual   bool needsInfectorCallout(){
			return (( this.m_enemiesKilled > 1 ) && ( ! (this.m_infectorPlaced) ) );
		}
		
		
		/// <summary>
		/// The base counter m_unitsPlaced grows on every placement in any state. The per-state
		/// count only grows in PlaceUnit.
		/// </summary>
		public override   void onUnitPlaced(){
			this.m_unitsPlaced++;
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			switch (_g.index){
				case 3:
				{
					int unitsPlaced = global::haxe.lang.Runtime.toInt(_g.@params[1]);
					string unitID = global::haxe.lang.Runtime.toString(_g.@params[0]);
					// Re-entering PlaceUnit also re-aims the tooltip at the drone now at the
					// chosen position.
					this.setState(global::controller.ftue._ZombieHardController.FTUEState.PlaceUnit(unitID, ( unitsPlaced + 1 )));
					if (( ! (this.m_infectorPlaced) )){
						// The infector counts only when it is placed during PlaceUnit. The
						// immediate re-check lets doneWithSelectUnitsPhase end unit placement at
						// once.
						if (string.Equals(unitID, "item_unit_z_infector")){
							this.m_infectorPlaced = true;
							this.updateTooltipTime();
						}
						
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		public override   void onHordeSpawned(){
			base.onHordeSpawned();
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			switch (_g.index){
				case 1:
				{
					bool anyHordeSpawned = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					if (! (anyHordeSpawned)){
						// Switches to the true form so the spawner tooltip is not set up again.
						this.setState(global::controller.ftue._ZombieHardController.FTUEState.PlaceHorde(true));
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// Runs in every state after a spawn, so PlaceHorde can move to PreSkill here.
			this.updateTooltipTime();
		}
		
		
		/// <summary>
		/// Picking up a unit can move SelectUnit to PlaceUnit through the re-check.
		/// </summary>
		public override   void onStartDraggingUnit(){
			this.updateTooltipTime();
		}
		
		
		/// <summary>
		/// Picking up a skill can move SelectSkill to PlaceSkill through the re-check.
		/// </summary>
		public override   void onStartDraggingSkill(){
			this.updateTooltipTime();
		}
		
		
		/// <summary>
		/// A skill drag that ends during PlaceSkill clears the HUD selection and returns to
		/// SelectSkill. Using the skill is reported separately by onSkillUsed.
		/// </summary>
		public override   void onEndDraggingSkill(){
			global::controller.ftue._ZombieHardController.FTUEState _g = this.m_state;
			switch (_g.index){
				case 7:
				{
					this.m_combatGameMode.hud.deselectSkill();
					this.setState(global::controller.ftue._ZombieHardController.FTUEState.SelectSkill);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reflection setter. Only m_enemiesKilled is numeric here, and the cast truncates,
		/// so 2.9 is stored as 2.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 666414641:
				{
					this.m_enemiesKilled = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter for the state, flag and counter. Other hashes go to the base.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 882265471:
				{
					this.m_state = ((global::controller.ftue._ZombieHardController.FTUEState) (value) );
					return value;
				}
				
				
				case 613409575:
				{
					this.m_infectorPlaced = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 666414641:
				{
					this.m_enemiesKilled = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods are returned as bound Closures and fields directly. Unknown hashes fall through
		/// to the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1906140326:
				{
					return new global::haxe.lang.Closure(this, "onEndDraggingSkill", 1906140326);
				}
				
				
				case 1504737663:
				{
					return new global::haxe.lang.Closure(this, "onStartDraggingSkill", 1504737663);
				}
				
				
				case 924663382:
				{
					return new global::haxe.lang.Closure(this, "onStartDraggingUnit", 924663382);
				}
				
				
				case 1154103469:
				{
					return new global::haxe.lang.Closure(this, "onHordeSpawned", 1154103469);
				}
				
				
				case 397333856:
				{
					return new global::haxe.lang.Closure(this, "onUnitPlaced", 397333856);
				}
				
				
				case 1187489339:
				{
					return new global::haxe.lang.Closure(this, "needsInfectorCallout", 1187489339);
				}
				
				
				case 616265264:
				{
					return new global::haxe.lang.Closure(this, "doneWithSelectUnitsPhase", 616265264);
				}
				
				
				case 306175759:
				{
					return new global::haxe.lang.Closure(this, "setState", 306175759);
				}
				
				
				case 1230671655:
				{
					return new global::haxe.lang.Closure(this, "updateTooltipTime", 1230671655);
				}
				
				
				case 4748957:
				{
					return new global::haxe.lang.Closure(this, "onUnselectSkill", 4748957);
				}
				
				
				case 1903219535:
				{
					return new global::haxe.lang.Closure(this, "onSkillUsed", 1903219535);
				}
				
				
				case 1119799971:
				{
					return new global::haxe.lang.Closure(this, "onFingerUp", 1119799971);
				}
				
				
				case 260027558:
				{
					return new global::haxe.lang.Closure(this, "onContinue", 260027558);
				}
				
				
				case 2118980010:
				{
					return new global::haxe.lang.Closure(this, "startTooltipUpdate", 2118980010);
				}
				
				
				case 672035666:
				{
					return new global::haxe.lang.Closure(this, "handleEvent", 672035666);
				}
				
				
				case 882265471:
				{
					return this.m_state;
				}
				
				
				case 613409575:
				{
					return this.m_infectorPlaced;
				}
				
				
				case 666414641:
				{
					return this.m_enemiesKilled;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter that returns the kill count as a double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 666414641:
				{
					return ((double) (this.m_enemiesKilled) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The listed callbacks go through slowCallField, and the two predicates are called
		/// directly. setState breaks out of the switch, so its call returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			switch (hash){
				case 4748957:
				case 260027558:
				case 397333856:
				case 672035666:
				case 924663382:
				case 1119799971:
				case 1154103469:
				case 1230671655:
				case 1504737663:
				case 1903219535:
				case 1906140326:
				case 2118980010:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1187489339:
				{
					return this.needsInfectorCallout();
				}
				
				
				case 616265264:
				{
					return this.doneWithSelectUnitsPhase();
				}
				
				
				case 306175759:
				{
					this.setState(((global::controller.ftue._ZombieHardController.FTUEState) (dynargs[0]) ));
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
		/// Adds this class's three field names before the base appends its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("m_state");
			baseArr.push("m_infectorPlaced");
			baseArr.push("m_enemiesKilled");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Compared with a strict &gt;, so 6 means at least 7 placed units.
		/// </summary>
		public static int UNITS_PLACED_BEFORE_SKILL_TIP;
		
		/// <summary>
		/// Compared with &gt;=, so the fifth kill reaches it.
		/// </summary>
		public static int ENEMIES_KILLED_BEFORE_SKILL_TIP;
		
	}
}
