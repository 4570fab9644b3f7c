/*
 * Holds the deferred callbacks behind the combat mode's drag, skill and tap input. Most Function
 * subclasses capture the CombatGameMode along with any skill, unit or position they need, and run
 * later through __hx_invoke0_o or, for arity-one result callbacks, __hx_invoke1_o. A typical path
 * runs a guard-and-highlight callback first. It then passes a SpaceComponentMessage snapshot of
 * the map to the lazily created CombatSystem singleton, together with a result callback. That
 * callback unpacks the Result and updates the HUD, sounds, ftueController and spawner visuals.
 * Outcomes come back through one-element arrays shared between a callback and its creator, and
 * visual changes go through the static helpers.
 */
using haxe.lang;
using haxe.root;
using math;
using model;
using model.component;
using model.component.mission;
using model.component.physics;
using model.component.space;
using model.component.spawn;
using model.entity;
using model.events;
using model.system;
using sound;
using ui;
using utils;

namespace controller.gamemode{
	/// <summary>
	/// Static helpers shared by the callbacks below; they keep no state of their own.
	/// </summary>
	internal static class CombatGameModeHelpers {
		/// <summary>
		/// Appends evt to the tail of the entity's singly linked event queue and stamps it with the
		/// entity's current updateStamp. Clearing next first stops a reused event from dragging a
		/// stale chain into the queue. With an empty queue (tail null) the event becomes both head
		/// and tail; otherwise it is linked after the old tail, so events stay in dispatch order.
		/// </summary>
		public static void dispatch(ModelEntity entity,ModelEntityEvent evt) {
			evt.stamp = entity.updateStamp;
			evt.next = null;
			if(entity.m_eventsTail == null) {
				entity.m_eventsHead = entity.m_eventsTail = evt;
			}
			else {
				entity.m_eventsTail.next = evt;
				entity.m_eventsTail = evt;
			}
		}
		
		/// <summary>
		/// Looks the spawner component up through the entity's type map first, and falls back to
		/// getComponent_ when the map has no entry for that type.
		/// </summary>
		public static HumanSpawnerComponent getHumanSpawner(ModelEntity entity) {
			System.Type type = typeof(HumanSpawnerComponent);
			if(entity.m_componentTypeMap.exists(type)) {
				return ((HumanSpawnerComponent)(object)(ModelComponent)entity.m_componentTypeMap.@get(type).value);
			}
			return ((HumanSpawnerComponent)entity.getComponent_<object>(type));
		}
		
		/// <summary>
		/// Finds the Unity GameObject that the world controller maps to this entity and returns its
		/// PhysicalEntityController, or null when the entity has no GameObject.
		/// </summary>
		public static PhysicalEntityController getController(CombatGameMode gameMode,ModelEntity entity) {
			UnityEngine.GameObject gameObject = ((UnityEngine.GameObject)gameMode.worldController.entityMap.@get(entity).value);
			if(gameObject != null) {
				return ((PhysicalEntityController)hugs.GameObjectMethods.getTypedComponent<object>(gameObject,typeof(PhysicalEntityController)));
			}
			return null;
		}
		
		/// <summary>
		/// Resolves the spawner's rally point reference to its entity. Returns null when the
		/// reference holds no component or the component has no entity.
		/// </summary>
		public static ModelEntity getRallyPoint(HumanSpawnerComponent spawnerComponent) {
			PhysicsRef rallyRef = spawnerComponent.m_rallyPointRef;
			if(rallyRef.m_obj.component != null&&rallyRef.m_obj.component.entity != null) {
				PhysicsComponent physicsComponent = ((PhysicsComponent)(object)rallyRef.m_obj.component);
				return physicsComponent.entity;
			}
			return null;
		}
		
		/// <summary>
		/// Unpacks an entity lookup Result: index 1 carries the entity in params[0], and any other
		/// index yields null, so callers only need a null check.
		/// </summary>
		public static ModelEntity entityFromResult(Result result) {
			switch(result.index) {
			case 1:
			{
				return ((ModelEntity)result.@params[0]);
			}
			default:
			{
				return null;
			}
			}
		}
		
		/// <summary>
		/// Rebuilds a Result from the split float/dynamic argument pair of an arity-one callback.
		/// The dynamic argument is used unless it is Runtime.undefined, in which case the float
		/// argument is cast instead.
		/// </summary>
		public static Result toResult(double floatArg,object dynArg) {
			return dynArg == Runtime.undefined ? ((Result)(object)floatArg) : ((Result)dynArg);
		}
	}
	
	/// <summary>
	/// Sends each entity in both the zombie and spawner collision groups a SpawnInfoEvent with no
	/// info list and both flags false.
	/// </summary>
	public class CombatGameMode_hideSpawnInfoWidgets_500__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_hideSpawnInfoWidgets_500__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			Array<object> targetGroups = this.gameMode.gameMap.objectsInAllCollisionGroups(new Array<object>(new object[]{"zombie", "spawner"}));
			for (int index = 0; index < targetGroups.length; ++index) {
				PhysicsComponent e = ((PhysicsComponent)targetGroups[index]);
				CombatGameModeHelpers.dispatch(e.entity,new SpawnInfoEvent((Array<object>)null,false,false));
			}
			return null;
		}
	}
	
	public class CombatGameMode_updateSpawnPointHighlight_517__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_updateSpawnPointHighlight_517__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			// Only the Zombie faction has spawn point outlines toggled here; for any other faction
			// the callback does nothing.
			if(CombatGameMode.faction == Faction.Zombie) {
				Array<object> spawners = this.gameMode.gameMap.objectsInAllCollisionGroups(new Array<object>(new object[]{"zombie", "spawner"}));
				string eventToDispatch = default(string);
				// Outlines stay visible until the horde has spawned, after which every zombie
				// spawner is told to hide them.
				if(this.gameMode.hordeSpawned) {
					eventToDispatch = "HideSpawnPointOutline";
				}
				else {
					eventToDispatch = "ShowSpawnPointOutline";
				}
				for (int index = 0; index < spawners.length; ++index) {
					PhysicsComponent pc = ((PhysicsComponent)spawners[index]);
					CombatGameModeHelpers.dispatch(pc.entity,new ModelEntityEvent(eventToDispatch));
				}
			}
			return null;
		}
	}
	
	public class CombatGameMode_sendWaveEarly_530__Fun : Function {
		public ModelEntity targetSpawner;
		
		public CombatGameMode gameMode;
		
		public CombatGameMode_sendWaveEarly_530__Fun(ModelEntity targetSpawner,CombatGameMode gameMode) : base(0,0) {
			this.targetSpawner = targetSpawner;
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			// The space snapshot is built from the current game map and handed to CombatSystem
			// together with a callback that forwards the outcome to ErrorGameMode.onResult.
			SpaceComponentMessage space = SpaceComponentMessage.create(this.gameMode.gameMap);
			Function onResult = new Closure(typeof(ErrorGameMode),"onResult",1748066140);
			// CombatSystem is created on first use. The same lazy-singleton check recurs wherever
			// these callbacks reach CombatSystem, SoundManager or UIManager.
			if(CombatSystem.m_instance == null) {
				CombatSystem.m_instance = new CombatSystem();
			}
			CombatSystem combatSystem = CombatSystem.m_instance;
			combatSystem.handleSendWaveEarly(this.targetSpawner.instanceID,space,onResult);
			return null;
		}
	}
	
	public class CombatGameMode_endLevel_542__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_endLevel_542__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			// Ends the level as Quit with an empty MissionScore, passing a present true value as
			// the third argument. The UI blur is popped only after levelComplete returns.
			this.gameMode.levelComplete(new MissionScore(),CompletionStatus.Quit,new Null<bool>(true,true));
			if(UIManager.s_instance == null) {
				UIManager.s_instance = new UIManager();
			}
			UIManager uiManager = UIManager.s_instance;
			uiManager.blur.pop();
			return null;
		}
	}
	
	/// <summary>
	/// Notifies the ftueController that a skill drag started. Selecting a skill and starting its
	/// drag (next class) report the same event.
	/// </summary>
	public class CombatGameMode_onSkillSelected_576__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onSkillSelected_576__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			this.gameMode.ftueController.onStartDraggingSkill();
			return null;
		}
	}
	
	public class CombatGameMode_onDragSkillStart_588__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragSkillStart_588__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			this.gameMode.ftueController.onStartDraggingSkill();
			return null;
		}
	}
	
	/// <summary>
	/// Completion callback for useSkillAt. Its argument is ignored and it only reports the end of
	/// the skill drag, so it runs whether the skill succeeded or failed.
	/// </summary>
	public class CombatGameMode_onDragSkillEnd_597__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragSkillEnd_597__Fun(CombatGameMode gameMode) : base(1,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke1_o(double __fn_float1,object __fn_dyn1) {
			this.gameMode.ftueController.onEndDraggingSkill();
			return null;
		}
	}
	
	/// <summary>
	/// Casts the dragged skill at the drop position and passes the arity-one callback above, so the
	/// drag is ended once useSkillAt reports back.
	/// </summary>
	public class CombatGameMode_onDragSkillEnd_596__Fun : Function {
		public string skill;
		
		public Vec2D position;
		
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragSkillEnd_596__Fun(string skill,Vec2D position,CombatGameMode gameMode) : base(0,0) {
			this.skill = skill;
			this.position = position;
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			this.gameMode.useSkillAt(this.skill,this.position,new CombatGameMode_onDragSkillEnd_597__Fun(this.gameMode));
			return null;
		}
	}
	
	/// <summary>
	/// Result callback for a skill cast. result is a one-element array shared with the code that
	/// created this callback, so the boolean outcome written to result[0] can still be read there
	/// after the call.
	/// </summary>
	public class CombatGameMode_useSkillAt_606__Fun : Function {
		public bool[] result;
		
		public CombatGameMode gameMode;
		
		public Function onComplete;
		
		public CombatGameMode_useSkillAt_606__Fun(bool[] result,CombatGameMode gameMode,Function onComplete) : base(1,0) {
			this.result = result;
			this.gameMode = gameMode;
			this.onComplete = onComplete;
		}
		
		public override object __hx_invoke1_o(double __fn_float1,object __fn_dyn1) {
			// Index 0 is an error whose message is re-wrapped and forwarded; index 1 is a success
			// carrying whether the skill was actually used.
			Result skillResult = CombatGameModeHelpers.toResult(__fn_float1,__fn_dyn1);
			switch(skillResult.index) {
			case 0:
			{
				string err = Runtime.toString(skillResult.@params[0]);
				this.onComplete.__hx_invoke1_o(0d,Result.Error(err));
				break;
			}
			case 1:
			{
				this.result[0] = Runtime.toBool(skillResult.@params[0]);
				// Only a skill that was really used advances the ftueController, but onComplete
				// gets Nothing.Success either way. For example, a valid cast that did nothing
				// leaves result[0] false and still completes successfully.
				if(this.result[0]) {
					this.gameMode.ftueController.onSkillUsed();
				}
				this.onComplete.__hx_invoke1_o(0d,Nothing.Success);
				break;
			}
			}
			return null;
		}
	}
	
	/// <summary>
	/// At the start of a unit drag, only human spawners whose canSpawn() holds get their outline
	/// and squad pick shown. The end-of-drag callback hides both on every human spawner.
	/// </summary>
	public class CombatGameMode_onDragUnitStart_620__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragUnitStart_620__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			Array<object> spawners = this.gameMode.gameMap.objectsInAllCollisionGroups(new Array<object>(new object[]{"human", "spawner"}));
			for (int index = 0; index < spawners.length; ++index) {
				PhysicsComponent pc = ((PhysicsComponent)spawners[index]);
				HumanSpawnerComponent spawner = CombatGameModeHelpers.getHumanSpawner(pc.entity);
				if(spawner.canSpawn()) {
					CombatGameModeHelpers.dispatch(pc.entity,new ModelEntityEvent("ShowSpawnPointOutline"));
					CombatGameModeHelpers.dispatch(pc.entity,new ModelEntityEvent("ShowSquadPickIfOpenEvent"));
				}
			}
			return null;
		}
	}
	
	public class CombatGameMode_onDragUnitStart_632__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragUnitStart_632__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			this.gameMode.ftueController.onStartDraggingUnit();
			return null;
		}
	}
	
	/// <summary>
	/// Moves the drop-target highlight from m_lastDropTarget to target. The old target is always
	/// unhighlighted before the field is replaced, so pointing at the same spawner again leaves it
	/// highlighted, and a null target just clears the highlight. Targets that are not Awake are
	/// skipped on both sides.
	/// </summary>
	public class CombatGameMode_setUnitSlotDropTarget_640__Fun : Function {
		public ModelEntity target;
		
		public CombatGameMode gameMode;
		
		public CombatGameMode_setUnitSlotDropTarget_640__Fun(ModelEntity target,CombatGameMode gameMode) : base(0,0) {
			this.target = target;
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			switch(CombatGameMode.faction) {
			case Faction.Human:
			{
				// For humans the highlight is the visibility of the spawner's rally area and rally
				// point. Either may lack a controller, hence the null checks.
				if(this.gameMode.m_lastDropTarget != null && this.gameMode.m_lastDropTarget.state == EntityState.Awake) {
					ModelEntity rallyArea = CombatGameModeHelpers.getHumanSpawner(this.gameMode.m_lastDropTarget).m_rallyAreaRef.entity;
					PhysicalEntityController areaController = CombatGameModeHelpers.getController(this.gameMode,rallyArea);
					if(areaController != null) {
						areaController.setShowing(false);
					}
					ModelEntity rallyPoint = CombatGameModeHelpers.getRallyPoint(CombatGameModeHelpers.getHumanSpawner(this.gameMode.m_lastDropTarget));
					PhysicalEntityController rallyController = CombatGameModeHelpers.getController(this.gameMode,rallyPoint);
					if(rallyController != null) {
						rallyController.setShowing(false);
					}
				}
				this.gameMode.m_lastDropTarget = this.target;
				if(this.gameMode.m_lastDropTarget != null && this.gameMode.m_lastDropTarget.state == EntityState.Awake) {
					HumanSpawnerComponent spawnerComponent = CombatGameModeHelpers.getHumanSpawner(this.gameMode.m_lastDropTarget);
					// A spawner that cannot spawn still becomes the drop target, but its rally
					// visuals stay hidden.
					if(spawnerComponent.canSpawn()) {
						ModelEntity rallyArea1 = CombatGameModeHelpers.getHumanSpawner(this.gameMode.m_lastDropTarget).m_rallyAreaRef.entity;
						PhysicalEntityController areaController1 = CombatGameModeHelpers.getController(this.gameMode,rallyArea1);
						if(areaController1 != null) {
							areaController1.setShowing(true);
						}
						ModelEntity rallyPoint1 = CombatGameModeHelpers.getRallyPoint(CombatGameModeHelpers.getHumanSpawner(this.gameMode.m_lastDropTarget));
						PhysicalEntityController rallyController1 = CombatGameModeHelpers.getController(this.gameMode,rallyPoint1);
						if(rallyController1 != null) {
							rallyController1.setShowing(true);
						}
					}
				}
				break;
			}
			case Faction.Zombie:
			{
				// For zombies the target itself is highlighted with colour FX layer 5 and a larger
				// selection scale. Here that is undone by removing layer 5 and restoring the scale
				// to 1.
				if(this.gameMode.m_lastDropTarget != null && this.gameMode.m_lastDropTarget.state == EntityState.Awake) {
					SpriteEntityController deselectVisual = ((SpriteEntityController)(object)CombatGameModeHelpers.getController(this.gameMode,this.gameMode.m_lastDropTarget));
					if(deselectVisual != null&&deselectVisual.m_entity != null) {
						deselectVisual.removeColorFX(5);
						deselectVisual.m_desiredSelectionScale = 1d;
					}
				}
				this.gameMode.m_lastDropTarget = this.target;
				if(this.gameMode.m_lastDropTarget != null && this.gameMode.m_lastDropTarget.state == EntityState.Awake) {
					SpriteEntityController selectVisual = ((SpriteEntityController)(object)CombatGameModeHelpers.getController(this.gameMode,this.gameMode.m_lastDropTarget));
					if(selectVisual != null) {
						// Adds the pulsing selected colour on the same layer 5 that the deselect
						// branch removes, pulsing at DRONE_HIGHLIGHT_PULSE_INTERVAL.
						selectVisual.addColorFX(CombatGameMode.DRONE_SELECTED_COLOR,true,false,5,new Null<double>(-1d,true),new Null<double>(CombatGameMode.DRONE_HIGHLIGHT_PULSE_INTERVAL,true),new Null<bool>(false,true));
						selectVisual.m_desiredSelectionScale = 1.75;
					}
				}
				break;
			}
			}
			return null;
		}
	}
	
	/// <summary>
	/// Result callback for a spawner tap: errors go to ErrorGameMode.onResult, and a success stores
	/// the DeployedHordeInfo in the shared one-element array.
	/// </summary>
	public class CombatGameMode_onDragUnitEnd_751__Fun : Function {
		public DeployedHordeInfo[] result;
		
		public CombatGameMode_onDragUnitEnd_751__Fun(DeployedHordeInfo[] result) : base(1,0) {
			this.result = result;
		}
		
		public override object __hx_invoke1_o(double __fn_float1,object __fn_dyn1) {
			Result tapResult = CombatGameModeHelpers.toResult(__fn_float1,__fn_dyn1);
			switch(tapResult.index) {
			case 0:
			{
				string err = Runtime.toString(tapResult.@params[0]);
				ErrorGameMode.onResult(Result.Error(err));
				break;
			}
			case 1:
			{
				this.result[0] = ((DeployedHordeInfo)tapResult.@params[0]);
				break;
			}
			}
			return null;
		}
	}
	
	/// <summary>
	/// Result callback for handleDeployTap. It holds the dragged unit, the drop position, the space
	/// snapshot and the shared deployInfo box.
	/// </summary>
	public class CombatGameMode_onDragUnitEnd_721__Fun : Function {
		public ModelEntity unit;
		
		public SpaceComponentMessage space;
		
		public Vec2D position;
		
		public DeployedUnitInfo[] deployInfo;
		
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragUnitEnd_721__Fun(ModelEntity unit,SpaceComponentMessage space,Vec2D position,DeployedUnitInfo[] deployInfo,CombatGameMode gameMode) : base(1,0) {
			this.unit = unit;
			this.space = space;
			this.position = position;
			this.deployInfo = deployInfo;
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke1_o(double __fn_float1,object __fn_dyn1) {
			Result deployResult = CombatGameModeHelpers.toResult(__fn_float1,__fn_dyn1);
			switch(deployResult.index) {
			case 0:
			{
				string err = Runtime.toString(deployResult.@params[0]);
				ErrorGameMode.onResult(Result.Error(err));
				break;
			}
			case 1:
			{
				this.deployInfo[0] = ((DeployedUnitInfo)deployResult.@params[0]);
				// A deployed unit updates the HUD, plays the spawner click and advances the
				// ftueController. For humans, the spawner found by the instance ID in the deploy
				// info is also told a unit deployed, and zombie spawn outlines are then refreshed.
				if(this.deployInfo[0].deployed) {
					this.gameMode.hud.onUnitDeployed(this.unit);
					if(SoundManager.m_instance == null) {
						SoundManager.m_instance = new SoundManager();
					}
					SoundManager soundManager = SoundManager.m_instance;
					soundManager.playSound(null,"sound_ui_click_spawner",default(Null<double>),null);
					this.gameMode.ftueController.onUnitPlaced();
					if(CombatGameMode.faction == Faction.Human) {
						ModelEntity spawner = CombatGameModeHelpers.entityFromResult(this.gameMode.gameMap.getEntityByInstanceID(this.deployInfo[0].spawner));
						if(spawner != null) {
							CombatGameModeHelpers.dispatch(spawner,new UnitDeployEvent(true));
						}
					}
					this.gameMode.updateSpawnPointHighlight();
				}
				else if(CombatGameMode.faction == Faction.Human&&!string.Equals(this.deployInfo[0].spawner,(string)null)) {
					ModelEntity spawner1 = CombatGameModeHelpers.entityFromResult(this.gameMode.gameMap.getEntityByInstanceID(this.deployInfo[0].spawner));
					if(spawner1 != null) {
						CombatGameModeHelpers.dispatch(spawner1,new ModelEntityEvent("PulseSquadPickEvent"));
					}
				}
				else if(CombatGameMode.faction == Faction.Zombie&&!this.gameMode.worldController.paused) {
					ModelEntity zombieSpawner = this.gameMode.getZombieSpawnerAt(this.position);
					if(zombieSpawner != null) {
						// The horde outcome lands in a fresh one-element array that the callback
						// fills.
						DeployedHordeInfo[] result1 = new DeployedHordeInfo[1];
						Function onResult = new CombatGameMode_onDragUnitEnd_751__Fun(result1);
						if(CombatSystem.m_instance == null) {
							CombatSystem.m_instance = new CombatSystem();
						}
						CombatSystem combatSystem = CombatSystem.m_instance;
						combatSystem.handleSpawnerTap(zombieSpawner.instanceID,this.position,null,this.space,onResult);
					}
				}
				break;
			}
			}
			return null;
		}
	}
	
	/// <summary>
	/// Runs when a unit drag ends and does nothing when the game is over or the ftueController
	/// blocks input. Otherwise it ends the drag, clears the faction's drag highlights, and asks
	/// CombatSystem to deploy the unit at the drop position.
	/// </summary>
	public class CombatGameMode_onDragUnitEnd_695__Fun : Function {
		public ModelEntity unit;
		
		public Vec2D position;
		
		public CombatGameMode gameMode;
		
		public CombatGameMode_onDragUnitEnd_695__Fun(ModelEntity unit,Vec2D position,CombatGameMode gameMode) : base(0,0) {
			this.unit = unit;
			this.position = position;
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			if(this.gameMode.m_isGameOver) {
				return null;
			}
			if(this.gameMode.ftueController.shouldBlockInput()) {
				return null;
			}
			this.gameMode.ftueController.onEndDraggingUnit();
			switch(CombatGameMode.faction) {
			case Faction.Zombie:
			{
				this.gameMode.worldController.stopHighlightingDrones();
				break;
			}
			case Faction.Human:
			{
				// Hides the outline and squad pick on every human spawner, not only on those the
				// drag-start callback highlighted.
				Array<object> spawners = this.gameMode.gameMap.objectsInAllCollisionGroups(new Array<object>(new object[]{"human", "spawner"}));
				for (int index = 0; index < spawners.length; ++index) {
					PhysicsComponent pc = ((PhysicsComponent)spawners[index]);
					CombatGameModeHelpers.dispatch(pc.entity,new ModelEntityEvent("HideSpawnPointOutline"));
					CombatGameModeHelpers.dispatch(pc.entity,new ModelEntityEvent("HideSquadPickEvent"));
				}
				break;
			}
			}
			// The space snapshot and the deployInfo box are shared with the result callback, which
			// may reuse the snapshot for a follow-up spawner tap.
			SpaceComponentMessage space = SpaceComponentMessage.create(this.gameMode.gameMap);
			DeployedUnitInfo[] deployInfo = new DeployedUnitInfo[1];
			Function onResult = new CombatGameMode_onDragUnitEnd_721__Fun(this.unit,space,this.position,deployInfo,this.gameMode);
			if(CombatSystem.m_instance == null) {
				CombatSystem.m_instance = new CombatSystem();
			}
			CombatSystem combatSystem = CombatSystem.m_instance;
			combatSystem.handleDeployTap(this.unit.instanceID,this.position,null,space,onResult);
			return null;
		}
	}
	
	/// <summary>
	/// Arity-one callback whose argument is ignored; it deselects the HUD skill.
	/// </summary>
	public class CombatGameMode_onTap_793__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onTap_793__Fun(CombatGameMode gameMode) : base(1,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke1_o(double __fn_float1,object __fn_dyn1) {
			this.gameMode.hud.deselectSkill();
			return null;
		}
	}
	
	/// <summary>
	/// Deferred refresh of rally point visibility, scheduled half a second after a rally point is
	/// placed.
	/// </summary>
	public class CombatGameMode_onTap_816__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onTap_816__Fun(CombatGameMode gameMode) : base(0,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke0_o() {
			this.gameMode.updateRallyPointVisibility();
			return null;
		}
	}
	
	/// <summary>
	/// Result callback for placing a rally point for m_spawnerForSelectedRallyPoint.
	/// </summary>
	public class CombatGameMode_onTap_808__Fun : Function {
		public CombatGameMode gameMode;
		
		public CombatGameMode_onTap_808__Fun(CombatGameMode gameMode) : base(1,0) {
			this.gameMode = gameMode;
		}
		
		public override object __hx_invoke1_o(double __fn_float1,object __fn_dyn1) {
			Result tapResult = CombatGameModeHelpers.toResult(__fn_float1,__fn_dyn1);
			Null<bool> placed = default(Null<bool>);
			switch(tapResult.index) {
			case 0:
			{
				// An error leaves placed at its default, which the check below treats as not
				// placed.
				placed = default(Null<bool>);
				break;
			}
			case 1:
			{
				placed = new Null<bool>(Runtime.toBool(tapResult.@params[0]),true);
				break;
			}
			}
			// Not placed: the selection is dropped and visibility is refreshed at once.
			if(!placed.value) {
				this.gameMode.m_spawnerForSelectedRallyPoint = null;
				this.gameMode.updateRallyPointVisibility();
			}
			else {
				if(SoundManager.m_instance == null) {
					SoundManager.m_instance = new SoundManager();
				}
				SoundManager soundManager = SoundManager.m_instance;
				soundManager.playSound(null,"sound_ui_rally_point",default(Null<double>),null);
				// m_spawnerForSelectedRallyPoint is read for the ftueController before it is
				// cleared, so these two lines must keep their order. The visibility refresh then
				// waits 0.5 seconds through ClientAsyncOps.waitForSeconds.
				this.gameMode.ftueController.onRallyPointPlaced(this.gameMode.m_spawnerForSelectedRallyPoint.entity);
				this.gameMode.m_spawnerForSelectedRallyPoint = null;
				ClientAsyncOps.waitForSeconds(0.5,new CombatGameMode_onTap_816__Fun(this.gameMode));
			}
			return null;
		}
	}
}
