/*
 * Holds the callbacks that the combat game mode runs for taps, long presses, pausing, per-step
 * updates, wave start and level completion. Each class is a Function that keeps what it needs in
 * public fields. It runs either through __hx_invoke0_o with no argument or through __hx_invoke1_o
 * with one model.Result, where index 0 is an error with a description and index 1 is the success
 * value. Input handlers build a SpaceComponentMessage and pass it with a response callback to the
 * shared CombatSystem; that callback then updates the CombatGameMode held in _g or _g1. Several
 * callbacks queue events on an entity by appending to its linked list from m_eventsHead to
 * m_eventsTail, stamped with the entity's updateStamp. Level completion chains three callbacks:
 * blur camera setup, then unwinding the mode stack and pushing the results mode, then cleanup once
 * that mode reports its result.
 */
using System;
using haxe.lang;
using controller;
using model;
using model.component;
using model.component.ai;
using model.component.physics;
using model.component.mission;
using model.component.spawn;
using model.component.space;
using model.entity;
using model.events;
using model.network;
using model.system;

using math;
using logging;
using ui;

namespace controller.gamemode{
	/// <summary>
	/// Handles the Result that CombatSystem.handleSpawnerTap returns for a Zombie spawner tap. The
	/// tap counts only if the deploy info comes back and reports started.
	/// </summary>
	public class CombatGameMode_onTap_829__Fun : Function{
		public    CombatGameMode_onTap_829__Fun(TapGesture gesture, global::controller.gamemode.CombatGameMode _g) : base(1, 0){
			this.gesture = gesture;
			this._g = _g;
		}
		
		
		/// <summary>
		/// The argument arrives in the object slot. If that slot is Runtime.undefined, the float
		/// slot is boxed and cast instead, so either way it must hold a model.Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result __fn_result_hx__ = ((global::model.Result) (((__fn_dyn1 == Runtime.undefined)?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1)) )) );
			global::model.Result result = __fn_result_hx__;
			global::model.system.DeployedHordeInfo deployInfo = default(global::model.system.DeployedHordeInfo);
			// Result index 0 carries an error description and index 1 carries the
			// DeployedHordeInfo. On the error path deployInfo stays null, and the check below
			// then reports an invalid tap.
			switch (result.index){
				case 0:
				{
					string description = ((string) (global::haxe.lang.Runtime.toString(result.@params[0])) );
					deployInfo = null;
					break;
				}
				
				
				case 1:
				{
					global::model.system.DeployedHordeInfo info = ((global::model.system.DeployedHordeInfo) (result.@params[0]) );
					deployInfo = info;
					break;
				}
				
				
			}
			
			// A started deploy calls onGameStarted, then onHordeSpawned, then tells ftueController
			// the finger is up.
			if (( ( deployInfo != null ) && deployInfo.started )){
				this._g.onGameStarted();
				this._g.onHordeSpawned();
				this._g.ftueController.onFingerUp();
			}
			else {
				// An error result, a null info or started being false all end here. The tap is
				// reported as invalid, with the InvalidTapType argument left null.
				this._g.onInvalidTap(this.gesture, default(global::haxe.lang.Null<InvalidTapType>));
			}
			return default(object);
		}
		
		
		public TapGesture gesture;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Main tap handler. It captures the tap's world position, its 2D map position and the gesture.
	/// It checks in priority order: an armed skill, then a selected rally spawner, then the
	/// faction-specific spawner or mob handling.
	/// </summary>
	public class CombatGameMode_onTap_786__Fun : Function{
		public    CombatGameMode_onTap_786__Fun(global::UnityEngine.Vector3 worldPos, global::math.Vec2D pos2d, TapGesture gesture, global::controller.gamemode.CombatGameMode _g) : base(0, 0){
			this.worldPos = worldPos;
			this.pos2d = pos2d;
			this.gesture = gesture;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			// While ftueController blocks input, the tap is dropped before any skill, rally or
			// spawner logic runs.
			if (this._g.ftueController.shouldBlockInput()){
				return default(object);
			}
			
			// A non-null selectedSkillID means a skill is armed, so the tap aims the skill and
			// nothing else happens.
			if (( !(string.Equals(this._g.hud.selectedSkillID, default(string))) )){
				// Skill targets lie on the ground plane, so world x and z become the 2D
				// coordinates and the height is dropped. For example, worldPos (3, 0.5, 7) becomes
				// Vec2D (3, 7).
				double x = ((double) (this.worldPos.x) );
				double y = ((double) (this.worldPos.z) );
				global::math.Vec2D vec = default(global::math.Vec2D);
				global::haxe.root.Array<object> pool = default(global::haxe.root.Array<object>);
				// Takes the Vec2D from the shared s_pool, creating the pool the first time. A
				// pooled instance is popped and given new coordinates; if the pool is empty, a new
				// one is built. _weak is cleared on both paths.
				if (( global::math.Vec2D.s_pool == null )){
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				pool = global::math.Vec2D.s_pool;
				if (( pool.length > 0 )){
					vec = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					vec._x = x;
					vec._y = y;
				}
				else {
					vec = new global::math.Vec2D(x, y);
				}
				
				vec._weak = false;
				global::math.Vec2D world = vec;
				this._g.useSkillAt(this._g.hud.selectedSkillID, world, new global::controller.gamemode.CombatGameMode_onTap_793__Fun(this._g));
			}
			else {
				// A selected rally spawner whose entity is gone is cleared first. The tap then
				// falls through to faction handling rather than reading instanceID from a null
				// entity.
				if (( ( this._g.m_spawnerForSelectedRallyPoint != null ) && ( this._g.m_spawnerForSelectedRallyPoint.entity == null ) )){
					this._g.m_spawnerForSelectedRallyPoint = null;
				}
				
				// With a live selected spawner, the tap becomes a rally tap: CombatSystem gets the
				// spawner's instance ID and the tap position. The response goes to
				// CombatGameMode_onTap_808__Fun.
				if (( this._g.m_spawnerForSelectedRallyPoint != null )){
					string spawnerInstanceID = ((string) (this._g.m_spawnerForSelectedRallyPoint.entity.instanceID) );
					global::model.component.space.SpaceComponentMessage response = ((global::model.component.space.SpaceComponentMessage) (global::model.component.space.SpaceComponentMessage.create(this._g.gameMap)) );
					global::haxe.lang.Function onResponse = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onTap_808__Fun(this._g)) );
					if (( global::model.system.CombatSystem.m_instance == null )){
						global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
					}
					
					global::model.system.CombatSystem.m_instance.handleRallyTap(spawnerInstanceID, this.pos2d, response, onResponse);
				}
				else {
					// faction is a static field on CombatGameMode, so one value steers every
					// instance.
					switch (global::controller.gamemode.CombatGameMode.faction){
						case global::model.Faction.Zombie:
						{
							// Zombie taps are ignored while the world controller is paused, and no
							// invalid-tap feedback is given.
							bool paused = false;
							if (this._g.worldController.paused){
								paused = true;
							}
							
							if (paused){
								return default(object);
							}
							
							global::model.component.space.SpaceComponentMessage response1 = ((global::model.component.space.SpaceComponentMessage) (global::model.component.space.SpaceComponentMessage.create(this._g.gameMap)) );
							// Only a tap on a zombie spawner tries to deploy. The deploy-info
							// argument to handleSpawnerTap is null, and the outcome comes back
							// through CombatGameMode_onTap_829__Fun.
							global::model.entity.ModelEntity spawner1 = ((global::model.entity.ModelEntity) (this._g.getZombieSpawnerAt(this.pos2d)) );
							if (( spawner1 != default(global::model.entity.ModelEntity) )){
								global::haxe.lang.Function onSpawnerResponse = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onTap_829__Fun(this.gesture, this._g)) );
								if (( global::model.system.CombatSystem.m_instance == null )){
									global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
								}
								
								global::model.system.CombatSystem.m_instance.handleSpawnerTap(spawner1.instanceID, this.pos2d, default(global::model.system.DeployedHordeInfo), response1, onSpawnerResponse);
							}
							else {
								this._g.onInvalidTap(this.gesture, default(global::haxe.lang.Null<InvalidTapType>));
							}
							
							break;
						}
						
						
						case global::model.Faction.Human:
						{
							// Looks up the mission component. m_componentTypeMap is checked first,
							// keyed by System.Type, and getComponent_ is called only on a miss.
							// The spawner and mob AI lookups below follow the same pattern.
							global::model.component.mission.MissionComponent m = default(global::model.component.mission.MissionComponent);
							if (( this._g.m_mission != default(global::model.entity.ModelEntity) )){
								global::model.entity.ModelEntity missionEntity = ((global::model.entity.ModelEntity) (this._g.m_mission) );
								global::System.Type missionType = typeof(global::model.component.mission.MissionComponent);
								global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
								global::System.Type missionKey = missionType;
								if (( missionEntity.m_componentTypeMap.exists(missionKey) )){
									global::haxe.lang.Null<object> cachedMission = missionEntity.m_componentTypeMap.@get(missionKey);
									missionComponent = ((global::model.component.mission.MissionComponent) ((((global::model.component.mission.MissionComponent) (cachedMission.@value) ))) );
								}
								else {
									missionComponent = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionType)) );
								}
								
								m = ((global::model.component.mission.MissionComponent) (missionComponent) );
							}
							else {
								m = default(global::model.component.mission.MissionComponent);
							}
							
							// When the mission's template is "mission_ftue_h_easy", a Human tap
							// does nothing at all, not even an invalid-tap report.
							if (( !(string.Equals(m.entity.templateID, ((string) ("mission_ftue_h_easy") ))) )){
								// A tap on a human spawner activates that spawner's rally point.
								// Otherwise a human mob at the position is resolved to its squad's
								// spawner, which gets the same activation.
								global::model.entity.ModelEntity spawner2 = ((global::model.entity.ModelEntity) (this._g.getHumanSpawnerAt(this.pos2d)) );
								if (( spawner2 != default(global::model.entity.ModelEntity) )){
									global::model.component.spawn.HumanSpawnerComponent humanSpawner = default(global::model.component.spawn.HumanSpawnerComponent);
									global::System.Type spawnerType = typeof(global::model.component.spawn.HumanSpawnerComponent);
									global::model.component.spawn.HumanSpawnerComponent spawnerComponent = default(global::model.component.spawn.HumanSpawnerComponent);
									global::System.Type spawnerKey = spawnerType;
									if (( spawner2.m_componentTypeMap.exists(spawnerKey) )){
										global::haxe.lang.Null<object> cachedSpawner = spawner2.m_componentTypeMap.@get(spawnerKey);
										spawnerComponent = ((global::model.component.spawn.HumanSpawnerComponent) ((((global::model.component.spawn.HumanSpawnerComponent) (cachedSpawner.@value) ))) );
									}
									else {
										spawnerComponent = ((global::model.component.spawn.HumanSpawnerComponent) (spawner2.getComponent_<object>(spawnerType)) );
									}
									
									humanSpawner = ((global::model.component.spawn.HumanSpawnerComponent) (spawnerComponent) );
									this._g.activateRallyPointForHumanSpawner(humanSpawner);
								}
								else {
									global::model.entity.ModelEntity human = ((global::model.entity.ModelEntity) (this._g.getHumanMobAt(this.pos2d)) );
									if (( human != default(global::model.entity.ModelEntity) )){
										global::model.component.ai.Squad squad = default(global::model.component.ai.Squad);
										global::System.Type mobAIType = typeof(global::model.component.ai.MobAIComponent);
										global::model.component.ai.MobAIComponent mobAIComponent = default(global::model.component.ai.MobAIComponent);
										global::System.Type mobAIKey = mobAIType;
										if (( human.m_componentTypeMap.exists(mobAIKey) )){
											global::haxe.lang.Null<object> cachedMobAI = human.m_componentTypeMap.@get(mobAIKey);
											mobAIComponent = ((global::model.component.ai.MobAIComponent) ((((global::model.component.ai.MobAIComponent) (cachedMobAI.@value) ))) );
										}
										else {
											mobAIComponent = ((global::model.component.ai.MobAIComponent) (human.getComponent_<object>(mobAIType)) );
										}
										
										global::model.component.ai.MobAIComponent mobAI = ((global::model.component.ai.MobAIComponent) (mobAIComponent) );
										squad = mobAI.squad;
										// A mob with no squad, or a squad with no spawner, uses up
										// the tap silently. Only a miss on both spawner and mob
										// reports an invalid tap.
										if (( squad != default(global::model.component.ai.Squad) )){
											global::model.component.spawn.HumanSpawnerComponent squadSpawner = ((global::model.component.spawn.HumanSpawnerComponent) (squad.spawner) );
											if (( squadSpawner != default(global::model.component.spawn.HumanSpawnerComponent) )){
												this._g.activateRallyPointForHumanSpawner(squadSpawner);
											}
											
										}
										
									}
									else {
										this._g.onInvalidTap(this.gesture, default(global::haxe.lang.Null<InvalidTapType>));
									}
									
								}
								
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public global::UnityEngine.Vector3 worldPos;
		
		public global::math.Vec2D pos2d;
		
		public TapGesture gesture;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Handles the Result that CombatSystem.handleLongPress returns when a long press starts.
	/// </summary>
	public class CombatGameMode_onLongPress_963__Fun : Function{
		public    CombatGameMode_onLongPress_963__Fun(global::controller.gamemode.CombatGameMode _g) : base(1, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result __fn_result_hx__ = ((global::model.Result) (((__fn_dyn1 == Runtime.undefined)?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1)) )) );
			global::model.Result result = __fn_result_hx__;
			global::model.system.DeployedHordeInfo deployInfo = default(global::model.system.DeployedHordeInfo);
			switch (result.index){
				case 0:
				{
					string description = ((string) (global::haxe.lang.Runtime.toString(result.@params[0])) );
					deployInfo = null;
					break;
				}
				
				
				case 1:
				{
					global::model.system.DeployedHordeInfo info = ((global::model.system.DeployedHordeInfo) (result.@params[0]) );
					deployInfo = info;
					break;
				}
				
				
			}
			
			// On a started deploy, deployInfo.spawner is an instance ID that is looked up on the
			// game map, and a HordeDeployEvent(true) is queued on that entity.
			if (( ( deployInfo != null ) && deployInfo.started )){
				global::model.entity.ModelEntity spawnerEntity = default(global::model.entity.ModelEntity);
				// If the lookup fails, spawnerEntity stays null and no event is queued. Game
				// start, horde spawn, the click sound and the long-press target still go ahead.
				global::model.Result entityResult = this._g.gameMap.getEntityByInstanceID(deployInfo.spawner);
				switch (entityResult.index){
					case 0:
					{
						string description1 = ((string) (global::haxe.lang.Runtime.toString(entityResult.@params[0])) );
						spawnerEntity = null;
						break;
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity spawner = ((global::model.entity.ModelEntity) (entityResult.@params[0]) );
						spawnerEntity = spawner;
						break;
					}
					
					
				}
				
				if (( spawnerEntity != null )){
					global::model.entity.ModelEntityEvent deployEvent = ((global::model.entity.ModelEntityEvent) (new global::model.events.HordeDeployEvent(true)) );
					deployEvent.stamp = spawnerEntity.updateStamp;
					deployEvent.next = null;
					// An empty list has a null tail, so the event becomes both head and tail.
					// Otherwise it is linked after the current tail and becomes the new tail.
					if (( spawnerEntity.m_eventsTail == null )){
						spawnerEntity.m_eventsHead = spawnerEntity.m_eventsTail = deployEvent;
					}
					else {
						spawnerEntity.m_eventsTail.next = deployEvent;
						spawnerEntity.m_eventsTail = deployEvent;
					}
					
				}
				
				this._g.onGameStarted();
				this._g.onHordeSpawned();
				if (( global::sound.SoundManager.m_instance == null )){
					global::sound.SoundManager.m_instance = new global::sound.SoundManager();
				}
				
				global::sound.SoundManager.m_instance.playSound(null, "sound_ui_click_spawner", default(global::haxe.lang.Null<double>), null);
				// Keeps the spawner's instance ID as the current long-press target.
				this._g.m_longPressTarget = deployInfo.spawner;
			}
			else {
				// A failed or unstarted deploy ends the hold straight away by clearing
				// m_holdingLongPress.
				this._g.m_holdingLongPress = false;
			}
			
			return default(object);
		}
		
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Starts a long press at pos2d. The result is handled by CombatGameMode_onLongPress_963__Fun.
	/// </summary>
	public class CombatGameMode_onLongPress_954__Fun : Function{
		public    CombatGameMode_onLongPress_954__Fun(global::math.Vec2D pos2d, global::controller.gamemode.CombatGameMode _g) : base(0, 0){
			this.pos2d = pos2d;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			// Blocked input also clears m_holdingLongPress, so a blocked press does not leave a
			// hold marked as active.
			if (this._g.ftueController.shouldBlockInput()){
				this._g.m_holdingLongPress = false;
				return default(object);
			}
			
			global::model.component.space.SpaceComponentMessage response = ((global::model.component.space.SpaceComponentMessage) (global::model.component.space.SpaceComponentMessage.create(this._g.gameMap)) );
			global::haxe.lang.Function onResponse = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_onLongPress_963__Fun(this._g)) );
			if (( global::model.system.CombatSystem.m_instance == null )){
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			// The deploy-info argument is passed as null, as for spawner taps.
			global::model.system.CombatSystem.m_instance.handleLongPress(this.pos2d, default(global::model.system.DeployedHordeInfo), response, onResponse);
			return default(object);
		}
		
		
		public global::math.Vec2D pos2d;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Handles the Result of CombatSystem.handleLongPressEnd. The steps after the first switch run
	/// the same way whichever index the result has.
	/// </summary>
	public class CombatGameMode_checkReleaseLongPress_997__Fun : Function{
		public    CombatGameMode_checkReleaseLongPress_997__Fun(string pressTarget, global::controller.gamemode.CombatGameMode _g) : base(1, 0){
			this.pressTarget = pressTarget;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result __fn_result_hx__ = ((global::model.Result) (((__fn_dyn1 == Runtime.undefined)?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1)) )) );
			switch (__fn_result_hx__.index){
				case 0:
				{
					string description = ((string) (global::haxe.lang.Runtime.toString(__fn_result_hx__.@params[0])) );
					break;
				}
				
				
				case 1:
				{
					bool success = ((bool) (global::haxe.lang.Runtime.toBool(__fn_result_hx__.@params[0])) );
					break;
				}
				
				
			}
			
			global::model.entity.ModelEntity spawnerEntity = default(global::model.entity.ModelEntity);
			// pressTarget is an instance ID, resolved to its entity on the game map. If the lookup
			// fails, no event is sent.
			global::model.Result entityResult = this._g.gameMap.getEntityByInstanceID(this.pressTarget);
			switch (entityResult.index){
				case 0:
				{
					string description1 = ((string) (global::haxe.lang.Runtime.toString(entityResult.@params[0])) );
					spawnerEntity = null;
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity spawner = ((global::model.entity.ModelEntity) (entityResult.@params[0]) );
					spawnerEntity = spawner;
					break;
				}
				
				
			}
			
			if (( spawnerEntity != null )){
				// Queues HordeDeployEvent(false) on the spawner, the counterpart of the
				// HordeDeployEvent(true) queued when the press started.
				global::model.entity.ModelEntityEvent deployEvent = ((global::model.entity.ModelEntityEvent) (new global::model.events.HordeDeployEvent(false)) );
				deployEvent.stamp = spawnerEntity.updateStamp;
				deployEvent.next = null;
				if (( spawnerEntity.m_eventsTail == null )){
					spawnerEntity.m_eventsHead = spawnerEntity.m_eventsTail = deployEvent;
				}
				else {
					spawnerEntity.m_eventsTail.next = deployEvent;
					spawnerEntity.m_eventsTail = deployEvent;
				}
				
			}
			
			// The hold flag is cleared and ftueController is told the finger is up, even when the
			// spawner could not be found.
			this._g.m_holdingLongPress = false;
			this._g.ftueController.onFingerUp();
			return default(object);
		}
		
		
		public string pressTarget;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Release step with no argument. It asks CombatSystem to end the long press and passes
	/// pressTarget on to the response handler, which uses it to find the spawner.
	/// </summary>
	public class CombatGameMode_checkReleaseLongPress_995__Fun : Function{
		public    CombatGameMode_checkReleaseLongPress_995__Fun(string pressTarget, global::controller.gamemode.CombatGameMode _g) : base(0, 0){
			this.pressTarget = pressTarget;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			global::model.component.space.SpaceComponentMessage response = ((global::model.component.space.SpaceComponentMessage) (global::model.component.space.SpaceComponentMessage.create(this._g.gameMap)) );
			global::haxe.lang.Function onResponse = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_checkReleaseLongPress_997__Fun(this.pressTarget, this._g)) );
			if (( global::model.system.CombatSystem.m_instance == null )){
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			global::model.system.CombatSystem.m_instance.handleLongPressEnd(response, onResponse);
			return default(object);
		}
		
		
		public string pressTarget;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Pauses or resumes the world. It sets worldController.paused and then queues
	/// PauseSpawnerPickEvent or ResumeSpawnerPickEvent on the entity behind each object returned
	/// for the "zombie" and "spawner" groups.
	/// </summary>
	public class CombatGameMode_pauseMobs_1132__Fun : Function{
		public    CombatGameMode_pauseMobs_1132__Fun(bool pause, global::controller.gamemode.CombatGameMode _g) : base(0, 0){
			this.pause = pause;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			this._g.worldController.paused = this.pause;
			global::haxe.root.Array<object> mobs = ((global::haxe.root.Array<object>) (this._g.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}))) );
			string eventType = default(string);
			if (this.pause){
				eventType = "PauseSpawnerPickEvent";
			}
			else {
				eventType = "ResumeSpawnerPickEvent";
			}
			
			{
				int i = 0;
				while (( i < mobs.length )){
					// The array holds PhysicsComponents, so the event goes to the entity that owns
					// each one.
					global::model.component.physics.PhysicsComponent mob = ((global::model.component.physics.PhysicsComponent) (mobs[i]) );
					++i;
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (mob.entity) );
					global::model.entity.ModelEntityEvent pauseEvent = ((global::model.entity.ModelEntityEvent) (new global::model.entity.ModelEntityEvent(eventType)) );
					pauseEvent.stamp = entity.updateStamp;
					pauseEvent.next = null;
					if (( entity.m_eventsTail == null )){
						entity.m_eventsHead = entity.m_eventsTail = pauseEvent;
					}
					else {
						entity.m_eventsTail.next = pauseEvent;
						entity.m_eventsTail = pauseEvent;
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public bool pause;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// One synchronized update step. In order, it advances the time left, updates skill cooldowns,
	/// toggles zombie spawning, updates the tooltip, checks the intro, then checks level
	/// completion. m_synchronizedUpdatePending is cleared on both exits.
	/// </summary>
	public class CombatGameMode_queueSynchronizedUpdate_1149__Fun : Function{
		public    CombatGameMode_queueSynchronizedUpdate_1149__Fun(global::controller.gamemode.CombatGameMode _g) : base(0, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			// The time left moves by the fixed physics step PHYSICS_TIME_DELTA, not by measured
			// frame time.
			this._g.updateTimeLeft(((double) (global::model.component.space.SpaceComponent.PHYSICS_TIME_DELTA) ));
			global::model.component.mission.MissionComponent mission = default(global::model.component.mission.MissionComponent);
			if (( this._g.m_mission != default(global::model.entity.ModelEntity) )){
				global::model.entity.ModelEntity missionEntity = ((global::model.entity.ModelEntity) (this._g.m_mission) );
				global::System.Type missionType = typeof(global::model.component.mission.MissionComponent);
				global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
				global::System.Type missionKey = missionType;
				if (( missionEntity.m_componentTypeMap.exists(missionKey) )){
					global::haxe.lang.Null<object> cachedMission = missionEntity.m_componentTypeMap.@get(missionKey);
					missionComponent = ((global::model.component.mission.MissionComponent) ((((global::model.component.mission.MissionComponent) (cachedMission.@value) ))) );
				}
				else {
					missionComponent = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionType)) );
				}
				
				mission = ((global::model.component.mission.MissionComponent) (missionComponent) );
			}
			else {
				mission = default(global::model.component.mission.MissionComponent);
			}
			
			// Cooldowns run on time since mission.gameStartTime. A start time of 0 or less counts
			// as not started, so cooldowns get 0. For example, simulatedTime 95 and gameStartTime
			// 80 give 15.
			double elapsedGameTime = ((double) (0) );
			if (( mission.gameStartTime > 0 )){
				elapsedGameTime = ((double) (( this._g.gameMap.simulatedTime - mission.gameStartTime )) );
			}
			else {
				elapsedGameTime = ((double) (0) );
			}
			
			global::model.Result cooldownResult = this._g.hud.updateCooldowns(elapsedGameTime);
			switch (cooldownResult.index){
				case 0:
				{
					string description = ((string) (global::haxe.lang.Runtime.toString(cooldownResult.@params[0])) );
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing nothing = ((global::model.Nothing) (cooldownResult.@params[0]) );
					break;
				}
				
				
			}
			
			// The Zombie player's spawn controls are switched off once the horde limit is used up.
			// If getPlayerSpawner fails, playerSpawner stays null, and the current state is
			// kept.
			if (global::controller.gamemode.CombatGameMode.faction == global::model.Faction.Zombie){
				global::model.component.spawn.HordeSpawnerComponent playerSpawner = default(global::model.component.spawn.HordeSpawnerComponent);
				if (( global::model.system.CombatSystem.m_instance == null )){
					global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
				}
				
				global::model.Result spawnerResult = global::model.system.CombatSystem.m_instance.getPlayerSpawner(this._g.gameMap);
				switch (spawnerResult.index){
					case 0:
					{
						string description1 = ((string) (global::haxe.lang.Runtime.toString(spawnerResult.@params[0])) );
						playerSpawner = null;
						break;
					}
					
					
					case 1:
					{
						global::model.component.spawn.HordeSpawnerComponent spawner = ((global::model.component.spawn.HordeSpawnerComponent) (spawnerResult.@params[0]) );
						playerSpawner = spawner;
						break;
					}
					
					
				}
				
				bool newValue = false;
				// Remaining hordes are hordeLimit minus m_numSpawned when hordeLimit is above 0,
				// and 0 otherwise; spawning is disabled when the remainder is 0. Limit 5 with 5
				// spawned gives 0 and disables it, limit 5 with 3 spawned gives 2 and keeps it on,
				// and limit 0 disables it.
				newValue = ( ( playerSpawner == null ) ? this._g.m_hordeSpawnersDisabled : ( (( ( ( ( playerSpawner.hordeLimit > 0 ) )?((double) (( playerSpawner.hordeLimit - playerSpawner.m_numSpawned )) ):((double) (0) ) )) ) == 0 ) );
				// Events go out only when the state changes, so repeated steps in the same state
				// queue nothing.
				if (( newValue != this._g.m_hordeSpawnersDisabled )){
					this._g.m_hordeSpawnersDisabled = newValue;
					global::haxe.root.Array<object> mobs = ((global::haxe.root.Array<object>) (this._g.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "spawner"}))) );
					string message = default(string);
					if (this._g.m_hordeSpawnersDisabled){
						message = "DisableZombieSpawn";
					}
					else {
						message = "EnableZombieSpawn";
					}
					
					{
						int i = 0;
						while (( i < mobs.length )){
							global::model.component.physics.PhysicsComponent mob = ((global::model.component.physics.PhysicsComponent) (mobs[i]) );
							++i;
							global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (mob.entity) );
							global::model.entity.ModelEntityEvent spawnEvent = ((global::model.entity.ModelEntityEvent) (new global::model.entity.ModelEntityEvent(message)) );
							spawnEvent.stamp = entity.updateStamp;
							spawnEvent.next = null;
							if (( entity.m_eventsTail == null )){
								entity.m_eventsHead = entity.m_eventsTail = spawnEvent;
							}
							else {
								entity.m_eventsTail.next = spawnEvent;
								entity.m_eventsTail = spawnEvent;
							}
							
						}
						
					}
					
				}
				
			}
			
			if (this._g.ftueController.shouldUpdateTooltip()){
				this._g.ftueController.updateTooltipTime();
			}
			
			global::haxe.lang.Null<bool> value = default(global::haxe.lang.Null<bool>);
			if (( global::model.system.CombatSystem.m_instance == null )){
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			// If the intro check fails, value stays at its default. A true result starts the game
			// timer with no explicit time. A Human game then starts waves, while a Zombie game
			// goes straight to onGameStarted.
			global::model.Result introResult = global::model.system.CombatSystem.m_instance.checkIntroComplete(this._g.gameMap);
			switch (introResult.index){
				case 0:
				{
					string description2 = ((string) (global::haxe.lang.Runtime.toString(introResult.@params[0])) );
					value = default(global::haxe.lang.Null<bool>);
					break;
				}
				
				
				case 1:
				{
					bool introComplete = ((bool) (global::haxe.lang.Runtime.toBool(introResult.@params[0])) );
					value = new global::haxe.lang.Null<bool>(introComplete, true);
					break;
				}
				
				
			}
			
			if (value.@value){
				this._g.gameMap.startGameTimer(default(global::haxe.lang.Null<double>));
				if (global::controller.gamemode.CombatGameMode.faction == global::model.Faction.Human){
					this._g.startWaves();
				}
				else {
					this._g.onGameStarted();
				}
				
			}
			
			// A failed completion check leaves completionInfo null, and the step then ends
			// after clearing the pending flag.
			global::model.system.CombatCompletionInfo completionInfo = default(global::model.system.CombatCompletionInfo);
			if (( global::model.system.CombatSystem.m_instance == null )){
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			global::model.Result completionResult = global::model.system.CombatSystem.m_instance.checkLevelComplete(this._g.gameMap, global::controller.gamemode.CombatGameMode.faction);
			switch (completionResult.index){
				case 0:
				{
					string description3 = ((string) (global::haxe.lang.Runtime.toString(completionResult.@params[0])) );
					completionInfo = default(global::model.system.CombatCompletionInfo);
					this._g.m_synchronizedUpdatePending = false;
					return default(object);
				}
				
				
				case 1:
				{
					global::model.system.CombatCompletionInfo info = ((global::model.system.CombatCompletionInfo) (completionResult.@params[0]) );
					completionInfo = info;
					break;
				}
				
				
			}
			
			// Any status other than Incomplete first runs worldController.consumeEvents. Victory
			// points are shown every step from the score total, and only then does levelComplete
			// run, with its last argument left null.
			if (!(( (object)completionInfo.status == (object)global::model.system.CompletionStatus.Incomplete ))){
				this._g.worldController.consumeEvents();
			}
			
			this._g.hud.setVPs(completionInfo.scores.total());
			if (!(( (object)completionInfo.status == (object)global::model.system.CompletionStatus.Incomplete ))){
				this._g.levelComplete(completionInfo.scores, completionInfo.status, default(global::haxe.lang.Null<bool>));
			}
			
			// The pending flag is cleared last, after every check in this step has run.
			this._g.m_synchronizedUpdatePending = false;
			return default(object);
		}
		
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Handles the Result of CombatSystem.handleStartWaves. An error logs a WARNING with the
	/// description and a location record naming startWaves, the class and the source file. Success
	/// sends CombatStartWaves to the server and then calls onGameStarted.
	/// </summary>
	public class CombatGameMode_startWaves_1210__Fun : Function{
		public    CombatGameMode_startWaves_1210__Fun(global::model.component.space.SpaceComponentMessage space, global::controller.gamemode.CombatGameMode _g) : base(1, 0){
			this.space = space;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result __fn_result_hx__ = ((global::model.Result) (((__fn_dyn1 == Runtime.undefined)?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1)) )) );
			switch (__fn_result_hx__.index){
				case 0:
				{
					string description = ((string) (global::haxe.lang.Runtime.toString(__fn_result_hx__.@params[0])) );
					object extra = default(object);
					global::haxe.lang.DynamicObject location = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startWaves", "controller.gamemode.CombatGameMode", "CombatGameMode.hx"}, new int[]{1981972957}, new double[]{((double) (1212) )});
					global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, description, extra, location);
					break;
				}
				
				
				case 1:
				{
					// space is the same SpaceComponentMessage that was passed to handleStartWaves,
					// and it is wrapped into the server request.
					global::model.network.ServerRequest request = ((global::model.network.ServerRequest) (global::model.network.ServerRequest.CombatStartWaves(this.space)) );
					if (( global::model.network.ServerDispatcher.m_instance == null )){
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					// ServerDispatcher is created on first use, and its second dispatch argument
					// is left null.
					global::model.network.ServerDispatcher.m_instance.dispatch(request, default(global::haxe.lang.Null<bool>));
					this._g.onGameStarted();
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public global::model.component.space.SpaceComponentMessage space;
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
	/// <summary>
	/// Starts waves by building a SpaceComponentMessage from the game map and handing it, with a
	/// response callback that captures it, to CombatSystem.handleStartWaves.
	/// </summary>
	public class CombatGameMode_startWaves_1207__Fun : Function{
		public    CombatGameMode_startWaves_1207__Fun(global::controller.gamemode.CombatGameMode _g) : base(0, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			global::model.component.space.SpaceComponentMessage response = ((global::model.component.space.SpaceComponentMessage) (global::model.component.space.SpaceComponentMessage.create(this._g.gameMap)) );
			global::haxe.lang.Function onResponse = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_startWaves_1210__Fun(response, this._g)) );
			if (( global::model.system.CombatSystem.m_instance == null )){
				global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
			}
			
			global::model.system.CombatSystem.m_instance.handleStartWaves(response, onResponse);
			return default(object);
		}
		
		
		public global::controller.gamemode.CombatGameMode _g;
		
	}
}


namespace controller.gamemode{
	/// <summary>
	/// Runs when the results mode completes. It pops UIManager's widgetHideSemaphore and, when
	/// ErrorGameMode.onResult accepts the result, destroys the blur camera object. blurCameraGO is
	/// a one-slot array shared by the completion callbacks, so it sees the object created later by
	/// CombatGameMode_levelComplete_1344__Fun_1.
	/// </summary>
	public class CombatGameMode_levelComplete_1374__Fun_4 : Function{
		public    CombatGameMode_levelComplete_1374__Fun_4(global::UnityEngine.GameObject[] blurCameraGO) : base(1, 0){
			this.blurCameraGO = blurCameraGO;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = ((global::model.Result) (((__fn_dyn1 == Runtime.undefined)?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1)) )) );
			if (( global::ui.UIManager.s_instance == null )){
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
			// Destroy runs only when onResult returns true and the slot holds an object.
			if (( ErrorGameMode.onResult(result) && ( !((( this.blurCameraGO[0] == default(global::UnityEngine.GameObject) ))) ) )){
				global::UnityEngine.Object.Destroy(this.blurCameraGO[0]);
			}
			
			return default(object);
		}
		
		
		public global::UnityEngine.GameObject[] blurCameraGO;
		
	}
	/// <summary>
	/// Runs as the update callback registered by CombatGameMode_levelComplete_1344__Fun_1. It pops
	/// UIManager's blur, unwinds the mode stack to the root mode, then pushes a ResultsGameMode.
	/// </summary>
	public class CombatGameMode_levelComplete_1362__Fun_4 : Function{
		public    CombatGameMode_levelComplete_1362__Fun_4(global::model.system.CompletionStatus status, global::model.component.mission.MissionScore scores, global::ngui.MissionEnd missionResults, global::model.component.mission.MissionComponent mission, global::haxe.root.Array<object> completedQuests, global::UnityEngine.GameObject[] blurCameraGO, global::controller.gamemode.CombatGameMode _g1) : base(0, 0){
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.completedQuests = completedQuests;
			this.blurCameraGO = blurCameraGO;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			if (( global::ui.UIManager.s_instance == null )){
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager.s_instance.blur.pop();
			global::model.component.space.SpaceComponentMessage response = ((global::model.component.space.SpaceComponentMessage) (global::model.component.space.SpaceComponentMessage.create(this._g1.gameMap)) );
			// The top of m_modeStack is its last element. Modes are popped one at a time until a
			// RootGameMode is on top, then the loop stops.
			while (true){
				GameMode currentMode = null;
				if (( GameModeController.s_instance == null )){
					GameModeController.s_instance = new GameModeController();
				}
				
				GameModeController instance = GameModeController.s_instance;
				int pos = ((int) (instance.m_modeStack.length) );
				if (pos > 0){
					currentMode = ((GameMode) (instance.m_modeStack[( pos - 1 )]) );
				}
				else {
					currentMode = null;
				}
				
				bool isRoot = false;
				if ((currentMode as RootGameMode) == default(RootGameMode)){
					isRoot = false;
				}
				else {
					isRoot = true;
				}
				
				if (( !(isRoot) )){
					if (( GameModeController.s_instance == null )){
						GameModeController.s_instance = new GameModeController();
					}
					
					GameModeController.s_instance.popMode();
				}
				else {
					break;
				}
				
			}
			
			global::model.component.mission.MissionScore finalScores = default(global::model.component.mission.MissionScore);
			// A Quit status swaps the mission scores for a new MissionScore, while any other
			// status shows the scores as passed in.
			if ((object)this.status == (object)global::model.system.CompletionStatus.Quit){
				finalScores = new global::model.component.mission.MissionScore();
			}
			else {
				finalScores = this.scores;
			}
			
			// The results mode gets the objective score from _g1 and the blur camera object from
			// the shared slot.
			ResultsGameMode game = new ResultsGameMode(finalScores, this.mission, this.missionResults, this._g1.m_objectiveScore, this.blurCameraGO[0], this.completedQuests);
			global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_levelComplete_1374__Fun_4(this.blurCameraGO)) );
			if (( GameModeController.s_instance == null )){
				GameModeController.s_instance = new GameModeController();
			}
			
			// The mode is pushed with a null second argument.
			// CombatGameMode_levelComplete_1374__Fun_4 runs when it reports a result.
			GameModeController.s_instance.pushMode(((GameMode) (game) ), null, onComplete);
			return default(object);
		}
		
		
		public global::model.system.CompletionStatus status;
		
		public global::model.component.mission.MissionScore scores;
		
		public global::ngui.MissionEnd missionResults;
		
		public global::model.component.mission.MissionComponent mission;
		
		public global::haxe.root.Array<object> completedQuests;
		
		public global::UnityEngine.GameObject[] blurCameraGO;
		
		public global::controller.gamemode.CombatGameMode _g1;
		
	}
	/// <summary>
	/// Receives a RenderTexture and sets up the blur camera. The camera object lasts across scene
	/// loads, draws the texture through PzBlurCopy and takes over from the disabled main camera. It
	/// then registers the mode-unwinding callback with MainObject.
	/// </summary>
	public class CombatGameMode_levelComplete_1344__Fun_1 : Function{
		public    CombatGameMode_levelComplete_1344__Fun_1(global::UnityEngine.RenderTexture[] texture, global::model.system.CompletionStatus status, global::model.component.mission.MissionScore scores, global::ngui.MissionEnd missionResults, global::model.component.mission.MissionComponent mission, global::UnityEngine.Camera mainCam, global::haxe.root.Array<object> completedQuests, global::UnityEngine.GameObject[] blurCameraGO, global::controller.gamemode.CombatGameMode _g1) : base(1, 0){
			this.texture = texture;
			this.status = status;
			this.scores = scores;
			this.missionResults = missionResults;
			this.mission = mission;
			this.mainCam = mainCam;
			this.completedQuests = completedQuests;
			this.blurCameraGO = blurCameraGO;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The texture and blurCameraGO arrays each hold one shared slot, so later callbacks
			// read what is stored here.
			texture[0] = ((global::UnityEngine.RenderTexture) (((__fn_dyn1 == Runtime.undefined)?((global::UnityEngine.RenderTexture) (((object) (__fn_float1)) )):((global::UnityEngine.RenderTexture) (__fn_dyn1)) )) );
			this.blurCameraGO[0] = new global::UnityEngine.GameObject("Blur Camera");
			global::UnityEngine.Object.DontDestroyOnLoad(this.blurCameraGO[0]);
			global::UnityEngine.Camera blurCam = ((global::UnityEngine.Camera) (global::hugs.GameObjectMethods.addTypedComponent<object>(this.blurCameraGO[0], typeof(global::UnityEngine.Camera))) );
			// A cullingMask of 0 means this camera draws no scene layers.
			blurCam.cullingMask = 0;
			((global::UnityEngine.Component) (blurCam) ).tag = "MainCamera";
			global::view.PzBlurCopy blur = ((global::view.PzBlurCopy) (global::hugs.GameObjectMethods.addTypedComponent<object>(this.blurCameraGO[0], typeof(global::view.PzBlurCopy))) );
			blur.material.mainTexture = ((global::UnityEngine.Texture) (this.texture[0]) );
			((global::UnityEngine.Behaviour) (this.mainCam) ).enabled = false;
			global::haxe.lang.Function update = ((global::haxe.lang.Function) (new global::controller.gamemode.CombatGameMode_levelComplete_1362__Fun_4(this.status, this.scores, this.missionResults, this.mission, this.completedQuests, this.blurCameraGO, this._g1)) );
			global::haxe.root.MainObject.instance.addUpdateCallback(update);
			return default(object);
		}
		
		
		public global::UnityEngine.RenderTexture[] texture;
		
		public global::model.system.CompletionStatus status;
		
		public global::model.component.mission.MissionScore scores;
		
		public global::ngui.MissionEnd missionResults;
		
		public global::model.component.mission.MissionComponent mission;
		
		public global::UnityEngine.Camera mainCam;
		
		public global::haxe.root.Array<object> completedQuests;
		
		public global::UnityEngine.GameObject[] blurCameraGO;
		
		public global::controller.gamemode.CombatGameMode _g1;
		
	}
	/// <summary>
	/// Second completion handler with the same steps as CombatGameMode_levelComplete_1374__Fun_4.
	/// It pops widgetHideSemaphore and destroys the shared blur camera object when
	/// ErrorGameMode.onResult returns true and the slot is set.
	/// </summary>
	public class CombatGameMode_levelComplete_1374__Fun_3 : Function{
		public    CombatGameMode_levelComplete_1374__Fun_3(global::UnityEngine.GameObject[] blurCameraGO) : base(1, 0){
			this.blurCameraGO = blurCameraGO;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = ((global::model.Result) (((__fn_dyn1 == Runtime.undefined)?((global::model.Result) (((object) (__fn_float1)) )):((global::model.Result) (__fn_dyn1)) )) );
			if (( global::ui.UIManager.s_instance == null )){
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
			if (( ErrorGameMode.onResult(result) && ( !((( this.blurCameraGO[0] == default(global::UnityEngine.GameObject) ))) ) )){
				global::UnityEngine.Object.Destroy(this.blurCameraGO[0]);
			}
			
			return default(object);
		}
		
		
		public global::UnityEngine.GameObject[] blurCameraGO;
		
	}
}
