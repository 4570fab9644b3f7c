/*
 * Continuation of a deploy tap that runs once the game map has loaded. It spawns the unit with
 * CombatSystem.spawnEntity. Only when the unit was actually deployed does it resolve the spawned
 * entity, notify mission scoring, send client-only placement tracking, save a map snapshot if that
 * service exists, queue two daily-quest progress events on the map entity, record the deployment
 * with MissionSystem and dispatch a CombatDeployTap server request. Each Error result along the
 * way is forwarded to __return with its message; otherwise __return gets the DeployedUnitInfo as
 * Success. The one-element arrays unit, mapComponent1 and deployResult1 are shared with the
 * creator.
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
	public class CombatSystem_handleDeployTap_903__Fun : Function {
		public CombatSystem_handleDeployTap_903__Fun(string unitID, UnitComponent unitComponent1, ModelEntity[] unit, SpaceComponentMessage space, Vec2D pos2D, PlayerComponent playerComponent, MissionComponent missionComponent, GameMapComponent[] mapComponent1, DeployedUnitInfo[] deployResult1, DeployedUnitInfo client, CombatSystem _g3, Function __return) : base(1, 0) {
			this.unitID = unitID;
			this.unitComponent1 = unitComponent1;
			this.unit = unit;
			this.space = space;
			this.pos2D = pos2D;
			this.playerComponent = playerComponent;
			this.missionComponent = missionComponent;
			this.mapComponent1 = mapComponent1;
			this.deployResult1 = deployResult1;
			this.client = client;
			this._g3 = _g3;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives as a dynamic object, or through the float slot when the object
			// slot holds the undefined marker; both paths cast to Result.
			Result a = __fn_dyn1 == Runtime.undefined ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) );
			{
				// Index 0 carries an error message and index 1 the loaded map. Any other index
				// does nothing, and __return is then never called.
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
						// Writing slot 0 of the shared array lets the creator and every later step
						// read the same map.
						this.mapComponent1[0] = loadedMap;
						Result spawnResult = this._g3.spawnEntity(this.unitComponent1, ((PlayerComponent) (this.playerComponent) ).faction, ((GameMapComponent) (this.mapComponent1[0]) ), this.pos2D, this.client);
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
								this.deployResult1[0] = success;
								// A spawn that did not deploy skips scoring, tracking, quest
								// events, the mission record and the server request, and is still
								// returned as Success.
								if (( ((DeployedUnitInfo) (this.deployResult1[0]) ).deployed )) {
									ModelEntity spawnedEntity = default(ModelEntity);
									// The instance ID in spawned is resolved back to an entity on
									// the map. If that lookup fails, the whole tap is reported as
									// an Error although spawnEntity already succeeded.
									Result entityResult = ((GameMapComponent) (this.mapComponent1[0]) ).getEntityByInstanceID(((DeployedUnitInfo) (this.deployResult1[0]) ).spawned);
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
											ModelEntity scoringEntity = ((GameMapComponent) (this.mapComponent1[0]) ).entity;
											IMissionScoringComponent scoring = null;
											// Scoring lives on the map entity and is found through
											// the type map or else getComponent_. The result is
											// used with no null check, so the component must be
											// present.
											if (scoringEntity.m_componentTypeMap.exists(typeof(IMissionScoringComponent))) {
												scoring = ((IMissionScoringComponent) (((object) (((ModelComponent) (scoringEntity.m_componentTypeMap.@get(typeof(IMissionScoringComponent)).value) )) )) );
											}
											else {
												scoring = ((IMissionScoringComponent) (scoringEntity.getComponent_<object>(typeof(IMissionScoringComponent))) );
											}
											
											scoring.onMissionPlacedUnit(this.unitComponent1, ((ModelEntity) (spawnedEntity) ));
											int forCurrentGame = default(int);
											double gameTimeLeft = ((GameMapComponent) (this.mapComponent1[0]) ).getGameTimeLeft();
											// Time left is floored before the int cast. 12.7
											// becomes 12, while -0.5 becomes -1 rather than the 0
											// a plain cast would give.
											double flooredTimeLeft = global::System.Math.Floor(((double) (gameTimeLeft) ));
											forCurrentGame = ((int) (flooredTimeLeft) );
											CombatPlaceUnitTracker tracker = new CombatPlaceUnitTracker(((ModelEntity) (this.unitComponent1.entity) ), ((ModelEntity) (this.missionComponent.entity) ), ((DeployedUnitInfo) (this.deployResult1[0]) ).spawner, forCurrentGame);
											tracker.dispatch(TrackingFilter.ClientOnly, default(Null<double>), null, null);
											// The snapshot is optional. Its callback is one lazily
											// created shared instance that ignores the Result it
											// receives.
											if (ServiceLocator.hasService<object>(typeof(IMapSnapshotService))){
												if (CombatSystem_handleDeployTap_921__Fun.__hx_current == null) {
													CombatSystem_handleDeployTap_921__Fun.__hx_current = new CombatSystem_handleDeployTap_921__Fun();
												}
												
												((IMapSnapshotService) (((IMapSnapshotService) (ServiceLocator.getService<object>(typeof(IMapSnapshotService))) )) ).saveFrame(((ModelEntity) (((GameMapComponent) (this.mapComponent1[0]) ).entity) ), CombatSystem_handleDeployTap_921__Fun.__hx_current);
											}
											
											ModelEntity anyUnitTarget = ((GameMapComponent) (this.mapComponent1[0]) ).entity;
											// Each progress event is appended to the map entity's
											// singly linked event queue. It is stamped with the
											// entity's updateStamp and its next is cleared. It is
											// then linked after the tail, or made both head and
											// tail when the queue is empty.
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
											
											// The second event counts this particular unit, keyed
											// by the template ID of the entity in unit[0], and is
											// queued behind the SpawnAnyUnit event.
											Array<object> data1 = new Array<object>(new object[]{this.unit[0].templateID});
											ModelEntity unitTarget = ((GameMapComponent) (this.mapComponent1[0]) ).entity;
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
											// Time is measured from game start: simulatedTime 95
											// with gameStartTime 30 gives 65. A gameStartTime of 0
											// or less is treated as not started, which gives 0.
											if (( ((MissionComponent) (this.missionComponent) ).gameStartTime > 0 )) {
												now = ((SpaceComponentMessage) (this.space) ).simulatedTime - ((MissionComponent) (this.missionComponent) ).gameStartTime;
											}
											else {
												now = 0;
											}
											
											// An Error from MissionSystem becomes the tap's result
											// even though the unit is already spawned and both
											// quest events are already queued.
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
													// The server hears about the tap only after every
													// local step has succeeded, with the same unit ID,
													// position, spawn info and space state.
													ServerRequest request = ServerRequest.CombatDeployTap(this.unitID, this.pos2D, ((DeployedUnitInfo) (this.deployResult1[0]) ), this.space);
													ServerDispatcher dispatcher = ServerDispatcher.get_instance();
													dispatcher.dispatch(request, new Null<bool>(false, true));
													((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Success(((object) (this.deployResult1[0])) ));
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
									((Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), Result.Success(((object) (this.deployResult1[0])) ));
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
		
		public UnitComponent unitComponent1;
		
		/// <summary>
		/// Slot 0 holds the unit entity whose templateID keys the SpawnUnit quest event.
		/// </summary>
		public ModelEntity[] unit;
		
		public SpaceComponentMessage space;
		
		public Vec2D pos2D;
		
		public PlayerComponent playerComponent;
		
		public MissionComponent missionComponent;
		
		public GameMapComponent[] mapComponent1;
		
		public DeployedUnitInfo[] deployResult1;
		
		public DeployedUnitInfo client;
		
		public CombatSystem _g3;
		
		/// <summary>
		/// Receives the outcome; each invocation calls it at most once.
		/// </summary>
		public Function __return;
	}
}
