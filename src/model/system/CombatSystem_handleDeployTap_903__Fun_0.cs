/*
 * Map-loaded continuation of a deploy tap that spawns the chosen unit and, on a real deployment,
 * carries out the follow-up steps in a fixed order. First the spawned entity is resolved so
 * mission scoring can hear of it. Then a ClientOnly placement tracker goes out, an optional map
 * snapshot is saved, and SpawnAnyUnit and SpawnUnit progress events are queued on the map entity.
 * Finally MissionSystem records the deployment and a CombatDeployTap request goes to the server.
 * Any Error result stops the chain and reaches __return with its message, and a completed chain
 * returns the DeployedUnitInfo as Success. mapComponent and deployResult are one-element arrays
 * shared with the creator.
 */
using System;
using haxe.lang;
using haxe.root;
using math;
using model;
using model.component;
using model.component.dailyquest;
using model.component.gamemap;
using model.component.mission;
using model.component.player;
using model.component.space;
using model.component.space.body;
using model.component.spawn;
using model.component.unit;
using model.db;
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system {
	public class CombatSystem_handleDeployTap_903__Fun_0 : Function {
		public CombatSystem_handleDeployTap_903__Fun_0(string unitID, UnitComponent unitComponent, ModelEntity[] unit, SpaceComponentMessage space, Vec2D pos2D, PlayerComponent playerComponent, MissionComponent missionComponent, GameMapComponent[] mapComponent, DeployedUnitInfo[] deployResult, DeployedUnitInfo client, CombatSystem _g3, Function __return) : base(1, 0) {
			this.unitID = unitID;
			this.unitComponent = unitComponent;
			this.unit = unit;
			this.space = space;
			this.pos2D = pos2D;
			this.playerComponent = playerComponent;
			this.missionComponent = missionComponent;
			this.mapComponent = mapComponent;
			this.deployResult = deployResult;
			this.client = client;
			this._g3 = _g3;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result is taken from the object slot unless that holds the undefined marker, in
			// which case the float slot is cast instead.
			Result a = __fn_dyn1 == Runtime.undefined ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) );
			{
				// Case 0 forwards the load error and case 1 carries the GameMapComponent. Other
				// indices return without ever calling __return.
				switch (((int) (a.index) )) {
					case 0:
					{
						string msg = Runtime.toString(a.@params[0]);
						((Function) (__return) ).__hx_invoke1_o(((double) (0) ), Result.Error(((object) (msg) )));
						break;
					}
					
					
					case 1:
					{
						GameMapComponent loadedMap = ((GameMapComponent) (a.@params[0]) );
						// Storing the map in the shared array makes it the one instance read by
						// spawning, lookup, scoring, time and quest steps below.
						this.mapComponent[0] = loadedMap;
						// The unit is spawned for the player's faction at the tapped position,
						// with client passed through unchanged.
						Result spawnResult = this._g3.spawnEntity(this.unitComponent, ((PlayerComponent) (this.playerComponent) ).faction, ((GameMapComponent) (this.mapComponent[0]) ), this.pos2D, this.client);
						switch (((int) (spawnResult.index) )) {
							case 0:
							{
								string spawnError = Runtime.toString(spawnResult.@params[0]);
								((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Error(((object) (spawnError) )));
								break;
							}
							
							
							case 1:
							{
								DeployedUnitInfo success = ((DeployedUnitInfo) (spawnResult.@params[0]) );
								this.deployResult[0] = success;
								// When deployed is false, only a Success with the spawn info is
								// returned: no scoring, tracking, quest events, mission record or
								// server request happen.
								if (( ((DeployedUnitInfo) (this.deployResult[0]) ).deployed )) {
									ModelEntity spawnedEntity = default(ModelEntity);
									// The spawned instance ID is turned back into an entity. A
									// failed lookup is reported as Error, though the spawn itself
									// has already happened.
									Result entityResult = ((GameMapComponent) (this.mapComponent[0]) ).getEntityByInstanceID(((DeployedUnitInfo) (this.deployResult[0]) ).spawned);
									switch (((int) (entityResult.index) )) {
										case 0:
										{
											string entityError = Runtime.toString(entityResult.@params[0]);
											((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Error(((object) (entityError) )));
											break;
										}
										
										
										case 1:
										{
											ModelEntity foundEntity = ((ModelEntity) (entityResult.@params[0]) );
											spawnedEntity = foundEntity;
											ModelEntity scoringEntity = ((GameMapComponent) (this.mapComponent[0]) ).entity;
											IMissionScoringComponent scoring = null;
											// The scoring component sits on the map entity, not
											// the unit. It is called without a null check, so a
											// map entity lacking it cannot complete the deploy.
											if (scoringEntity.m_componentTypeMap.exists(typeof(IMissionScoringComponent))) {
												scoring = ((IMissionScoringComponent) (((object) (((ModelComponent) (scoringEntity.m_componentTypeMap.@get(typeof(IMissionScoringComponent)).value) )) )) );
											}
											else {
												scoring = ((IMissionScoringComponent) (scoringEntity.getComponent_<object>(typeof(IMissionScoringComponent))) );
											}
											
											scoring.onMissionPlacedUnit(this.unitComponent, ((ModelEntity) (spawnedEntity) ));
											int forCurrentGame = default(int);
											double gameTimeLeft = ((GameMapComponent) (this.mapComponent[0]) ).getGameTimeLeft();
											// The floor runs before the int cast so negative
											// values round down: 3.9 gives 3, and -1.2 gives -2.
											double flooredTimeLeft = global::System.Math.Floor(((double) (gameTimeLeft) ));
											forCurrentGame = ((int) (flooredTimeLeft) );
											// The tracker gets the unit's entity, the mission's
											// entity, the spawner that produced the unit and the
											// floored time left.
											CombatPlaceUnitTracker tracker = new CombatPlaceUnitTracker(((ModelEntity) (this.unitComponent.entity) ), ((ModelEntity) (this.missionComponent.entity) ), ((DeployedUnitInfo) (this.deployResult[0]) ).spawner, forCurrentGame);
											tracker.dispatch(TrackingFilter.ClientOnly, default(Null<double>), null, null);
											// The snapshot is skipped when no IMapSnapshotService
											// is registered. Its callback is a lazily made shared
											// instance that discards the result.
											if (ServiceLocator.hasService<object>(typeof(IMapSnapshotService))){
												if (CombatSystem_handleDeployTap_921__Fun_0.__hx_current == null) {
													CombatSystem_handleDeployTap_921__Fun_0.__hx_current = new CombatSystem_handleDeployTap_921__Fun_0();
												}
												
												((IMapSnapshotService) (((IMapSnapshotService) (ServiceLocator.getService<object>(typeof(IMapSnapshotService))) )) ).saveFrame(((ModelEntity) (((GameMapComponent) (this.mapComponent[0]) ).entity) ), CombatSystem_handleDeployTap_921__Fun_0.__hx_current);
											}
											
											ModelEntity anyUnitTarget = ((GameMapComponent) (this.mapComponent[0]) ).entity;
											// Appending to the map entity's event list: the event
											// takes the entity's updateStamp, and an empty list
											// (null tail) gets it as both head and tail. Otherwise
											// it is linked after the current tail, which then
											// moves to it.
											DailyQuestProgressEvent dailyQuestProgressEvent2 = new DailyQuestProgressEvent(DailyQuestType.SpawnAnyUnit, 1);
											dailyQuestProgressEvent2.stamp = ((ModelEntity) (anyUnitTarget) ).updateStamp;
											dailyQuestProgressEvent2.next = null;
											if (( ((ModelEntity) (anyUnitTarget) ).m_eventsTail == null )) {
												((ModelEntity) (anyUnitTarget) ).m_eventsHead = ((ModelEntity) (anyUnitTarget) ).m_eventsTail = dailyQuestProgressEvent2;
											}
											else {
												((ModelEntity) (anyUnitTarget) ).m_eventsTail.next = dailyQuestProgressEvent2;
												((ModelEntity) (anyUnitTarget) ).m_eventsTail = dailyQuestProgressEvent2;
											}
											
											// The SpawnUnit event is keyed by the template ID of
											// the entity in unit[0] and queued after the
											// SpawnAnyUnit event.
											Array<object> data1 = new Array<object>(new object[]{this.unit[0].templateID});
											ModelEntity unitTarget = ((GameMapComponent) (this.mapComponent[0]) ).entity;
											DailyQuestProgressEvent dailyQuestProgressEvent1 = new DailyQuestProgressEvent(DailyQuestType.SpawnUnit(data1), 1);
											dailyQuestProgressEvent1.stamp = ((ModelEntity) (unitTarget) ).updateStamp;
											dailyQuestProgressEvent1.next = null;
											if (( ((ModelEntity) (unitTarget) ).m_eventsTail == null )) {
												((ModelEntity) (unitTarget) ).m_eventsHead = ((ModelEntity) (unitTarget) ).m_eventsTail = dailyQuestProgressEvent1;
											}
											else {
												((ModelEntity) (unitTarget) ).m_eventsTail.next = dailyQuestProgressEvent1;
												((ModelEntity) (unitTarget) ).m_eventsTail = dailyQuestProgressEvent1;
											}
											
											double now;
											// The deploy time is relative to game start. For
											// example, simulatedTime 40 with gameStartTime 25
											// gives 15, and any gameStartTime not above 0 gives 0.
											if (( ((MissionComponent) (this.missionComponent) ).gameStartTime > 0 )) {
												now = ((SpaceComponentMessage) (this.space) ).simulatedTime - ((MissionComponent) (this.missionComponent) ).gameStartTime;
											}
											else {
												now = 0;
											}
											
											// A failure here returns Error after the unit is
											// spawned and the quest events are queued.
											Result deployUnitResult = MissionSystem.getInstance().deployUnit(this.unitID, ((double) (now) ));
											switch (((int) (deployUnitResult.index) )) {
												case 0:
												{
													string deployError = Runtime.toString(deployUnitResult.@params[0]);
													((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Error(((object) (deployError) )));
													break;
												}
												
												
												case 1:
												{
													// The server request goes out only when every
													// earlier step succeeded, and it reuses the same
													// unit ID, position, spawn info and space state.
													ServerRequest request = ServerRequest.CombatDeployTap(this.unitID, this.pos2D, ((DeployedUnitInfo) (this.deployResult[0]) ), this.space);
													ServerDispatcher dispatcher = ServerDispatcher.get_instance();
													dispatcher.dispatch(request, new Null<bool>(false, true));
													((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Success(((object) (this.deployResult[0])) ));
													break;
												}
												
												
												default:
												{
													break;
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
								else {
									((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Success(((object) (this.deployResult[0])) ));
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
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			return null;
		}
		
		
		public string unitID;
		
		public UnitComponent unitComponent;
		
		/// <summary>
		/// Slot 0 holds the unit entity whose templateID names the SpawnUnit quest.
		/// </summary>
		public ModelEntity[] unit;
		
		public SpaceComponentMessage space;
		
		public Vec2D pos2D;
		
		public PlayerComponent playerComponent;
		
		public MissionComponent missionComponent;
		
		public GameMapComponent[] mapComponent;
		
		public DeployedUnitInfo[] deployResult;
		
		public DeployedUnitInfo client;
		
		public CombatSystem _g3;
		
		/// <summary>
		/// Receives the final Result; at most one call per invocation.
		/// </summary>
		public Function __return;
	}
}
