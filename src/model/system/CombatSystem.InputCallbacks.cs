/*
 * Implements the continuation callbacks that carry combat input through its checks: deploying a
 * unit from a tap, moving a human spawner's rally point, and starting horde waves, plus three
 * do-nothing callbacks that are cached and reused. Each class stores the context it needs in
 * fields and is invoked with the Result of an earlier step. An Error is passed on as an Error to
 * the stored __return callback, while a Success moves on to the next lookup. When
 * SpaceComponentMessage.get_shouldSimulate() is true, a handler first asks
 * CombatSystem.updateMapFromPlayer for the game map and resumes in a further continuation.
 * Otherwise it does only the local bookkeeping and, for deploy and rally taps, sends the server
 * request at once. Values that a later continuation must read or replace travel in one-element
 * arrays, and results are reported only through __return because every invoke method returns null.
 */
using System;

using haxe.lang;

namespace model.system {
	/// <summary>
	/// Continuation of a deploy tap. After the earlier step succeeds, it checks that unitID belongs
	/// to the player's current mission and finds the unit's entity among the mission's borrowed
	/// units or in the inventory. It then either defers the deployment to a map update or deploys
	/// the unit right away.
	/// </summary>
	public class CombatSystem_handleDeployTap_877__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// base(1, 0) declares a one-argument Haxe function. The fields keep the tap's unit, space,
		/// position and callbacks for when the function is invoked later.
		/// </summary>
		public CombatSystem_handleDeployTap_877__Fun(string unitID, global::model.component.space.SpaceComponentMessage space, global::math.Vec2D pos2D, global::model.system.DeployedUnitInfo client, global::model.system.CombatSystem _g3, global::haxe.lang.Function __return) : base(1, 0) {
			this.unitID = unitID;
			this.space = space;
			this.pos2D = pos2D;
			this.client = client;
			this._g3 = _g3;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A Haxe call passes its argument either in the dynamic slot or, when that slot holds
			// the undefined marker, in the float slot. This line recovers the Result from
			// whichever slot was used, and the other callbacks here open the same way.
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result previous = a;
				// Result index 0 is Error, with its message in params[0], and index 1 is Success,
				// with its value in params[0]. Every nested switch below follows this pattern and
				// passes an Error on to __return as an Error.
				switch (previous.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (previous.@params) )[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e));
						break;
					}
					
					
					case 1:
					{
						global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
						{
							// The player must be resolved first because the mission lookup below
							// is keyed by the PlayerComponent.
							global::model.system.MissionSystem missionSystem = global::model.system.MissionSystem.instance();
							global::model.Result result = missionSystem.getPlayer();
							switch (result.index) {
								case 0:
								{
									string e1 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result.@params) )[0]);
									this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e1));
									break;
								}
								
								
								case 1:
								{
									global::model.component.player.PlayerComponent pc = ((global::model.component.player.PlayerComponent) (( (global::haxe.root.Array<object>) (result.@params) )[0]) );
									playerComponent = pc;
									{
										global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
										{
											global::model.system.MissionSystem missionSystem1 = global::model.system.MissionSystem.instance();
											global::model.Result result1 = missionSystem1.getMissionFromPlayer(playerComponent);
											switch (result1.index) {
												case 0:
												{
													string e2 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result1.@params) )[0]);
													this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e2));
													break;
												}
												
												
												case 1:
												{
													global::model.component.mission.MissionComponent mc = ((global::model.component.mission.MissionComponent) (( (global::haxe.root.Array<object>) (result1.@params) )[0]) );
													missionComponent = mc;
													{
														// Borrowed units are tracked on the mission's own
														// entity, so that entity decides whether the unit
														// comes from the borrowed list or from the player's
														// inventory.
														global::model.component.mission.BorrowedUnitsComponent borrowedUnits = ((global::model.component.mission.BorrowedUnitsComponent) (missionComponent.entity.getComponent<global::model.component.mission.BorrowedUnitsComponent>(typeof(global::model.component.mission.BorrowedUnitsComponent))) );
														{
															bool isBorrowed = false;
															{
																// hasEntityInstanceID answers with a Result that
																// wraps a bool rather than a plain bool, so a failed
																// lookup can end the deploy with an Error.
																global::model.Result borrowedCheck = borrowedUnits.hasEntityInstanceID(this.unitID);
																switch (borrowedCheck.index) {
																	case 0:
																	{
																		string e3 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (borrowedCheck.@params) )[0]);
																		this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e3));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		bool b = global::haxe.lang.Runtime.toBool(( (global::haxe.root.Array<object>) (borrowedCheck.@params) )[0]);
																		isBorrowed = b;
																		// Even a borrowed unit must be a key in the
																		// mission's units map. Otherwise the deploy fails
																		// with a message naming it, e.g. "Cannot deploy
																		// unit. u42 not selected for current mission." for
																		// unitID u42.
																		if (!(missionComponent.units.exists(this.unitID))) {
																			this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot deploy unit. ", this.unitID), " not selected for current mission.")));
																		} else {
																			// A one-element array lets the continuation created
																			// below read the entity that is stored here after
																			// the lookup.
																			global::model.entity.ModelEntity[] unitEntity = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
																			if (isBorrowed) {
																				// Borrowed units are resolved through the
																				// borrowed-units component and not through the
																				// inventory.
																				global::model.Result borrowedLookup = borrowedUnits.getEntityByInstanceID(this.unitID);
																				switch (borrowedLookup.index) {
																					case 0:
																					{
																						string e4 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (borrowedLookup.@params) )[0]);
																						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e4));
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.entity.ModelEntity ent = ((global::model.entity.ModelEntity) (( (global::haxe.root.Array<object>) (borrowedLookup.@params) )[0]) );
																						unitEntity[0] = ent;
																						{
																							global::model.component.unit.UnitComponent unit = ((global::model.component.unit.UnitComponent) (unitEntity[0].getComponent<global::model.component.unit.UnitComponent>(typeof(global::model.component.unit.UnitComponent))) );
																							// The deploy info starts as DeployedUnitInfo(true,
																							// null, null) and is held in an array, so the
																							// simulated path's continuation shares the same slot
																							// that this path returns.
																							global::model.system.DeployedUnitInfo[] ret = new global::model.system.DeployedUnitInfo[]{new global::model.system.DeployedUnitInfo(true, null, null)};
																							// In simulation mode the map is refreshed first, and
																							// the borrowed path resumes in the _Fun_0
																							// continuation, which receives the unit, entity,
																							// mission and shared arrays.
																							if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate()) {
																								global::model.component.gamemap.GameMapComponent[] mapComponent = new global::model.component.gamemap.GameMapComponent[]{default(global::model.component.gamemap.GameMapComponent)};
																								this._g3.updateMapFromPlayer(playerComponent, this.space, new global::model.system.CombatSystem_handleDeployTap_903__Fun_0(this.unitID, unit, unitEntity, this.space, this.pos2D, playerComponent, missionComponent, mapComponent, ret, this.client, this._g3, this.__return));
																							} else {
																								double elapsed = default(double);
																								// Elapsed game time is counted from the mission's
																								// start. With gameStartTime 100 and simulatedTime
																								// 130 the elapsed value is 30. A start time of zero
																								// or less, meaning waves have not been started,
																								// gives 0.
																								if ((missionComponent.gameStartTime > 0)) {
																									elapsed = (this.space.simulatedTime - missionComponent.gameStartTime);
																								} else {
																									elapsed = 0;
																								}
																								{
																									global::model.system.MissionSystem missionSystem2 = global::model.system.MissionSystem.instance();
																									// deployUnit records the deployment with the mission
																									// system before anything is sent to the server, so a
																									// refusal there stops the tap with no request sent.
																									global::model.Result result2 = missionSystem2.deployUnit(this.unitID, elapsed);
																									switch (result2.index) {
																										case 0:
																										{
																											string e5 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result2.@params) )[0]);
																											this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e5));
																											break;
																										}
																										
																										
																										case 1:
																										{
																											// The server is told of the tap only after the local
																											// deploy succeeded, and the caller then gets the
																											// same DeployedUnitInfo that was sent.
																											global::model.network.ServerDispatcher.get_instance().dispatch(global::model.network.ServerRequest.CombatDeployTap(this.unitID, this.pos2D, ret[0], this.space), new global::haxe.lang.Null<bool>(false, true));
																											this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(ret[0]));
																											break;
																										}
																										
																										
																									}
																									
																								}
																								
																							}
																							
																						}
																						// Ends the borrowed-lookup success case. Every
																						// outcome has already been reported to __return or
																						// handed to the continuation.
																						break;
																					}
																					
																					
																				}
																				
																			} else {
																				// A unit that is not borrowed must be an item the
																				// player owns, so its entity is looked up in the
																				// inventory by instance ID.
																				global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.instance;
																				global::model.Result result3 = inventorySystem.getItemByInstanceID(this.unitID, null);
																				switch (result3.index) {
																					case 0:
																					{
																						string e6 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result3.@params) )[0]);
																						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e6));
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.entity.ModelEntity ent1 = ((global::model.entity.ModelEntity) (( (global::haxe.root.Array<object>) (result3.@params) )[0]) );
																						unitEntity[0] = ent1;
																						{
																							global::model.component.unit.UnitComponent unit1 = ((global::model.component.unit.UnitComponent) (unitEntity[0].getComponent<global::model.component.unit.UnitComponent>(typeof(global::model.component.unit.UnitComponent))) );
																							global::model.system.DeployedUnitInfo[] ret1 = new global::model.system.DeployedUnitInfo[]{new global::model.system.DeployedUnitInfo(true, null, null)};
																							// From here on the steps match the borrowed path,
																							// except that the continuation class is
																							// handleDeployTap_903__Fun instead of the _Fun_0
																							// variant.
																							if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate()) {
																								global::model.component.gamemap.GameMapComponent[] mapComponent1 = new global::model.component.gamemap.GameMapComponent[]{default(global::model.component.gamemap.GameMapComponent)};
																								this._g3.updateMapFromPlayer(playerComponent, this.space, new global::model.system.CombatSystem_handleDeployTap_903__Fun(this.unitID, unit1, unitEntity, this.space, this.pos2D, playerComponent, missionComponent, mapComponent1, ret1, this.client, this._g3, this.__return));
																							} else {
																								double elapsed1 = default(double);
																								// Same elapsed-time rule as the borrowed path: zero
																								// until the mission's gameStartTime has been set to
																								// a positive value.
																								if ((missionComponent.gameStartTime > 0)) {
																									elapsed1 = (this.space.simulatedTime - missionComponent.gameStartTime);
																								} else {
																									elapsed1 = 0;
																								}
																								{
																									global::model.system.MissionSystem missionSystem3 = global::model.system.MissionSystem.instance();
																									// The local deployment must succeed before the
																									// server request below is built.
																									global::model.Result result4 = missionSystem3.deployUnit(this.unitID, elapsed1);
																									switch (result4.index) {
																										case 0:
																										{
																											string e7 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result4.@params) )[0]);
																											this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e7));
																											break;
																										}
																										
																										
																										case 1:
																										{
																											// Sends the tap with the original tap position and
																											// the deploy info, then reports that same info as
																											// the Success value.
																											global::model.network.ServerDispatcher.get_instance().dispatch(global::model.network.ServerRequest.CombatDeployTap(this.unitID, this.pos2D, ret1[0], this.space), new global::haxe.lang.Null<bool>(false, true));
																											this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(ret1[0]));
																											break;
																										}
																										
																										
																									}
																									
																								}
																								
																							}
																							
																						}
																						break;
																					}
																					
																					
																				}
																				
																			}
																		}
																		break;
																	}
																	
																	
																}
																
															}
														}
													}
													break;
												}
												
												
											}
											
										}
									}
									break;
								}
								
								
							}
							
						}
						break;
					}
					
					
				}
				
			}
			// The return value is always null; callers learn the outcome only through __return.
			return default(object);
		}
		
		
		/// <summary>
		/// Instance ID of the unit being deployed. It is checked against the mission's units, the
		/// borrowed units and the inventory.
		/// </summary>
		public string unitID;
		
		/// <summary>
		/// Space whose simulatedTime gives the elapsed game time, and which is forwarded with the
		/// server request.
		/// </summary>
		public global::model.component.space.SpaceComponentMessage space;
		
		/// <summary>
		/// Tap position. This path forwards it unchanged to the continuation and to the server.
		/// </summary>
		public global::math.Vec2D pos2D;
		
		/// <summary>
		/// Passed through unchanged to the map-update continuation.
		/// </summary>
		public global::model.system.DeployedUnitInfo client;
		
		/// <summary>
		/// CombatSystem instance whose updateMapFromPlayer is called in simulation mode.
		/// </summary>
		public global::model.system.CombatSystem _g3;
		
		/// <summary>
		/// Callback that receives the final Result. In simulation mode it is handed on to the
		/// continuation, which reports instead.
		/// </summary>
		public global::haxe.lang.Function __return;
		
	}
}

namespace model.system {
	/// <summary>
	/// Callback that ignores its Result. A single shared instance serves as the completion callback
	/// when a rally tap saves a map snapshot.
	/// </summary>
	public class CombatSystem_handleRallyTap_988__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleRallyTap_988__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result is unwrapped as in the other callbacks but then discarded.
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			return default(object);
		}
		
		
		/// <summary>
		/// Created lazily on first use and reused for every later rally-tap snapshot save.
		/// </summary>
		public static global::model.system.CombatSystem_handleRallyTap_988__Fun __hx_current;
		
	}
}

namespace model.system {
	/// <summary>
	/// Rally-tap continuation that runs after the map update. It validates the tapped point against
	/// the spawner's rally radius and placement rules, clamps it if it is slightly outside, stores
	/// the point on the spawner, and reports Success(true) when the point was applied or
	/// Success(false) when it was rejected.
	/// </summary>
	public class CombatSystem_handleRallyTap_946__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleRallyTap_946__Fun(string spawnerIID, global::model.component.space.SpaceComponentMessage space, global::math.Vec2D[] pos2D1, global::model.component.player.PlayerComponent playerComponent, global::model.component.gamemap.GameMapComponent[] mapComponent, global::haxe.lang.Function __return) : base(1, 0) {
			this.spawnerIID = spawnerIID;
			this.space = space;
			this.pos2D1 = pos2D1;
			this.playerComponent = playerComponent;
			this.mapComponent = mapComponent;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Returns a Vec2D set to (x, y), reusing one popped from Vec2D.s_pool when the pool is
		/// non-empty and allocating one otherwise. The vector is flagged _weak and added to
		/// Vec2D.s_weaks, and both lists are created on first use.
		/// </summary>
		private static global::math.Vec2D weakCopy(double x, double y) {
			if (global::math.Vec2D.s_pool == null) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
			}
			global::math.Vec2D vec = default(global::math.Vec2D);
			// A pooled vector keeps old coordinates, so both fields are overwritten before use.
			if (global::math.Vec2D.s_pool.length > 0) {
				vec = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				vec._x = x;
				vec._y = y;
			} else {
				vec = new global::math.Vec2D(x, y);
			}
			// Each vector returned here is flagged weak and recorded in the shared s_weaks list,
			// whether it was pooled or newly allocated.
			vec._weak = true;
			if (global::math.Vec2D.s_weaks == null) {
				global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[0]);
			}
			global::math.Vec2D.s_weaks.push(vec);
			return vec;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result previous = a;
				switch (previous.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (previous.@params) )[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e));
						break;
					}
					
					
					case 1:
					{
						global::model.component.gamemap.GameMapComponent g = ((global::model.component.gamemap.GameMapComponent) (( (global::haxe.root.Array<object>) (previous.@params) )[0]) );
						// Stored in the shared array so every later step in this method reads the
						// refreshed map through mapComponent[0].
						this.mapComponent[0] = g;
						{
							global::model.entity.ModelEntity spawnerEntity = default(global::model.entity.ModelEntity);
							{
								// The spawner is resolved by instance ID on the refreshed map, so
								// a spawner missing from that map ends the tap with an Error.
								global::model.Result spawnerLookup = this.mapComponent[0].getEntityByInstanceID(this.spawnerIID);
								switch (spawnerLookup.index) {
									case 0:
									{
										string e1 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (spawnerLookup.@params) )[0]);
										this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e1));
										break;
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity ent = ((global::model.entity.ModelEntity) (( (global::haxe.root.Array<object>) (spawnerLookup.@params) )[0]) );
										spawnerEntity = ent;
										{
											global::model.component.physics.PhysicsComponent physComponent = ((global::model.component.physics.PhysicsComponent) (spawnerEntity.getComponent<global::model.component.physics.PhysicsComponent>(typeof(global::model.component.physics.PhysicsComponent))) );
											// The spawner's position comes from its physics body,
											// so a spawner without a PhysicsComponent ends the tap
											// with an Error.
											if ((physComponent == default(global::model.component.physics.PhysicsComponent))) {
												this.__return.__hx_invoke1_o(default(double), global::model.Result.Error("Spawner has no PhysicsComponent"));
											} else {
												global::model.component.spawn.HumanSpawnerComponent spawner = ((global::model.component.spawn.HumanSpawnerComponent) (spawnerEntity.getComponent<global::model.component.spawn.HumanSpawnerComponent>(typeof(global::model.component.spawn.HumanSpawnerComponent))) );
												if ((spawner == default(global::model.component.spawn.HumanSpawnerComponent))) {
													this.__return.__hx_invoke1_o(default(double), global::model.Result.Error("Spawner has no HumanSpawnerComponent"));
												} else {
													// Works on a copy of the tap position and subtracts
													// the spawner position in place, leaving the shared
													// pos2D1[0] unchanged while the offset is measured.
													global::math.Vec2D toRallyPoint = weakCopy(this.pos2D1[0]._x, this.pos2D1[0]._y);
													{
														global::math.Vec2D spawnerPos = physComponent.body.position;
														toRallyPoint._x -= spawnerPos._x;
														toRallyPoint._y -= spawnerPos._y;
														// Taps up to 12 units beyond the rally radius are
														// still accepted. With rallyPointRadius 100, minDist
														// is 112, and distances are compared squared to
														// avoid a square root.
														double minDist = (spawner.rallyPointRadius + 12);
														double distSq = ((toRallyPoint._x * toRallyPoint._x) + (toRallyPoint._y * toRallyPoint._y));
														// A tap farther out than minDist is rejected as
														// Success(false) rather than as an Error. For
														// example, a distance of 120 gives 14400 > 12544.
														if ((distSq > (minDist * minDist))) {
															this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(false));
														} else {
															// A tap between the radius and minDist is pulled
															// onto the circle. With radius 100 and distance 105,
															// scale is 100/105, so the new offset has length 100
															// in the same direction.
															if ((distSq > (spawner.rallyPointRadius * spawner.rallyPointRadius))) {
																double dist = global::System.Math.Sqrt(distSq);
																global::math.Vec2D newRallyPoint = weakCopy(toRallyPoint._x, toRallyPoint._y);
																{
																	// Scaling the offset by radius/dist sets its length
																	// to exactly the radius; dist is greater than the
																	// radius here, so it cannot be zero.
																	double scale = ( 1 / dist * spawner.rallyPointRadius );
																	newRallyPoint._x *= scale;
																	newRallyPoint._y *= scale;
																	global::math.Vec2D spawnerPos1 = physComponent.body.position;
																	newRallyPoint._x += spawnerPos1._x;
																	newRallyPoint._y += spawnerPos1._y;
																	// Replaces the shared tap position with the clamped
																	// point, so the placement check, setRallyPoint and
																	// the server request all use the clamped point.
																	this.pos2D1[0] = newRallyPoint;
																}
															}
															// The point must also be a valid spot for the
															// spawner's rallyPointTemplate entity. If it is not,
															// the tap is rejected as Success(false) with nothing
															// changed.
															if (!(this.mapComponent[0].getValidPlacementForEntity(spawner.rallyPointTemplate, null, this.pos2D1[0], default(global::haxe.lang.Null<bool>)))) {
																this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(false));
															} else {
																// Only after both checks pass is the rally point
																// written to the spawner.
																global::model.Result rallyResult = spawner.setRallyPoint(this.pos2D1[0]);
																switch (rallyResult.index) {
																	case 0:
																	{
																		string e2 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (rallyResult.@params) )[0]);
																		this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e2));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
																		{
																			global::model.system.MissionSystem missionSystem = global::model.system.MissionSystem.instance();
																			// The mission is needed only to attach the tracking
																			// event below to its entity.
																			global::model.Result result = missionSystem.getMissionFromPlayer(this.playerComponent);
																			switch (result.index) {
																				case 0:
																				{
																					string e3 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result.@params) )[0]);
																					this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e3));
																					break;
																				}
																				
																				
																				case 1:
																				{
																					global::model.component.mission.MissionComponent mc = ((global::model.component.mission.MissionComponent) (( (global::haxe.root.Array<object>) (result.@params) )[0]) );
																					missionComponent = mc;
																					// The time left is floored to a whole number, e.g.
																					// 37.8 becomes 37, before it goes into the tracking
																					// event.
																					int gameTimeLeft = ((int) (global::System.Math.Floor(this.mapComponent[0].getGameTimeLeft())) );
																					new global::model.service.tracking.CombatRallyPointTracker(missionComponent.entity, this.spawnerIID, gameTimeLeft).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
																					// Snapshot saving is optional and runs only when an
																					// IMapSnapshotService is registered, using the
																					// shared no-op callback as completion.
																					if (global::model.service.ServiceLocator.hasService<object>(typeof(global::model.db.IMapSnapshotService))) {
																						global::model.db.IMapSnapshotService snapshots = ((global::model.db.IMapSnapshotService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IMapSnapshotService))) );
																						if (global::model.system.CombatSystem_handleRallyTap_988__Fun.__hx_current == null) {
																							global::model.system.CombatSystem_handleRallyTap_988__Fun.__hx_current = new global::model.system.CombatSystem_handleRallyTap_988__Fun();
																						}
																						snapshots.saveFrame(this.mapComponent[0].entity, global::model.system.CombatSystem_handleRallyTap_988__Fun.__hx_current);
																					}
																					// The server receives the final, possibly clamped
																					// position, and the caller gets Success(true).
																					global::model.network.ServerDispatcher.get_instance().dispatch(global::model.network.ServerRequest.CombatRallyTap(this.spawnerIID, this.pos2D1[0], this.space), new global::haxe.lang.Null<bool>(false, true));
																					this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(true));
																					break;
																				}
																				
																				
																			}
																			
																		}
																		break;
																	}
																	
																	
																}
																
															}
															
														}
														
													}
													
												}
												
											}
											break;
										}
										
										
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
		
		
		/// <summary>
		/// Instance ID of the spawner whose rally point is moved.
		/// </summary>
		public string spawnerIID;
		
		public global::model.component.space.SpaceComponentMessage space;
		
		/// <summary>
		/// One-element array shared with the stage that created this continuation. Its element may
		/// be replaced with the clamped rally point.
		/// </summary>
		public global::math.Vec2D[] pos2D1;
		
		public global::model.component.player.PlayerComponent playerComponent;
		
		/// <summary>
		/// Filled from the previous Result with the refreshed map before any lookup uses it.
		/// </summary>
		public global::model.component.gamemap.GameMapComponent[] mapComponent;
		
		/// <summary>
		/// Receives Success(true) when the rally point was applied, Success(false) when the tap was
		/// rejected, or an Error.
		/// </summary>
		public global::haxe.lang.Function __return;
		
	}
}

namespace model.system {
	/// <summary>
	/// First stage of a rally tap. It resolves the player, allows the tap only for the Human
	/// faction, and then either continues after a map update or sends the tap to the server.
	/// </summary>
	public class CombatSystem_handleRallyTap_937__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleRallyTap_937__Fun(string spawnerIID, global::model.component.space.SpaceComponentMessage space, global::math.Vec2D[] pos2D1, global::model.system.CombatSystem _g1, global::haxe.lang.Function __return) : base(1, 0) {
			this.spawnerIID = spawnerIID;
			this.space = space;
			this.pos2D1 = pos2D1;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result previous = a;
				switch (previous.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (previous.@params) )[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e));
						break;
					}
					
					
					case 1:
					{
						global::model.component.player.PlayerComponent player = default(global::model.component.player.PlayerComponent);
						{
							global::model.system.MissionSystem missionSystem = global::model.system.MissionSystem.instance();
							global::model.Result result = missionSystem.getPlayer();
							switch (result.index) {
								case 0:
								{
									string e1 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result.@params) )[0]);
									this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e1));
									break;
								}
								
								
								case 1:
								{
									global::model.component.player.PlayerComponent pc = ((global::model.component.player.PlayerComponent) (( (global::haxe.root.Array<object>) (result.@params) )[0]) );
									player = pc;
									// Rally taps are allowed only for the Human faction; any other
									// faction gets an Error.
									if ((player.faction != global::model.Faction.Human)) {
										this.__return.__hx_invoke1_o(default(double), global::model.Result.Error("Rally taps only can happen in human gameplay"));
									} else {
										// In simulation mode the map is refreshed and the
										// rally-tap continuation above does the validation.
										if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate()) {
											global::model.component.gamemap.GameMapComponent[] mapComponent = new global::model.component.gamemap.GameMapComponent[]{default(global::model.component.gamemap.GameMapComponent)};
											this._g1.updateMapFromPlayer(player, this.space, new global::model.system.CombatSystem_handleRallyTap_946__Fun(this.spawnerIID, this.space, this.pos2D1, player, mapComponent, this.__return));
										} else {
											// Without simulation there is no local distance or
											// placement check; the unmodified tap position is sent
											// and Success(true) is reported at once.
											global::model.network.ServerDispatcher.get_instance().dispatch(global::model.network.ServerRequest.CombatRallyTap(this.spawnerIID, this.pos2D1[0], this.space), new global::haxe.lang.Null<bool>(false, true));
											this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(true));
										}
									}
									break;
								}
								
								
							}
							
						}
						break;
					}
					
					
				}
				
			}
			return default(object);
		}
		
		
		public string spawnerIID;
		
		public global::model.component.space.SpaceComponentMessage space;
		
		/// <summary>
		/// One-element array passed on to the rally-tap continuation, which may replace its
		/// element.
		/// </summary>
		public global::math.Vec2D[] pos2D1;
		
		/// <summary>
		/// CombatSystem instance whose updateMapFromPlayer is called in simulation mode.
		/// </summary>
		public global::model.system.CombatSystem _g1;
		
		public global::haxe.lang.Function __return;
		
	}
}

namespace model.system {
	/// <summary>
	/// Callback that ignores its Result. One cached instance is used as the completion callback
	/// when starting waves saves a map snapshot.
	/// </summary>
	public class CombatSystem_handleStartWaves_1013__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleStartWaves_1013__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			return default(object);
		}
		
		
		/// <summary>
		/// Created lazily and reused for every later start-waves snapshot save.
		/// </summary>
		public static global::model.system.CombatSystem_handleStartWaves_1013__Fun __hx_current;
		
	}
}

namespace model.system {
	/// <summary>
	/// Continuation of a start-waves request after the map update. It starts the waves on the
	/// refreshed map, then saves a snapshot, starts the game timer, records tracking and sets the
	/// mission start time.
	/// </summary>
	public class CombatSystem_handleStartWaves_1008__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleStartWaves_1008__Fun(global::model.component.space.SpaceComponentMessage space, global::model.component.mission.MissionComponent missionComponent, global::model.component.gamemap.GameMapComponent[] mapComponent, global::model.system.CombatSystem _g2, global::haxe.lang.Function __return) : base(1, 0) {
			this.space = space;
			this.missionComponent = missionComponent;
			this.mapComponent = mapComponent;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result previous = a;
				switch (previous.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (previous.@params) )[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e));
						break;
					}
					
					
					case 1:
					{
						global::model.component.gamemap.GameMapComponent g = ((global::model.component.gamemap.GameMapComponent) (( (global::haxe.root.Array<object>) (previous.@params) )[0]) );
						this.mapComponent[0] = g;
						{
							// If startWaves fails, its message is reported and none of the timer,
							// tracking or start-time changes below happen.
							global::model.Result waves = this._g2.startWaves(this.mapComponent[0]);
							switch (waves.index) {
								case 0:
								{
									string e1 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (waves.@params) )[0]);
									this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e1));
									break;
								}
								
								
								case 1:
								{
									// The snapshot, when a snapshot service exists, is saved
									// before the game timer is started below.
									if (global::model.service.ServiceLocator.hasService<object>(typeof(global::model.db.IMapSnapshotService))) {
										global::model.db.IMapSnapshotService snapshots = ((global::model.db.IMapSnapshotService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IMapSnapshotService))) );
										if (global::model.system.CombatSystem_handleStartWaves_1013__Fun.__hx_current == null) {
											global::model.system.CombatSystem_handleStartWaves_1013__Fun.__hx_current = new global::model.system.CombatSystem_handleStartWaves_1013__Fun();
										}
										snapshots.saveFrame(this.mapComponent[0].entity, global::model.system.CombatSystem_handleStartWaves_1013__Fun.__hx_current);
									}
									this.mapComponent[0].startGameTimer(default(global::haxe.lang.Null<double>));
									// Read after the timer has started, and floored to a whole
									// number for the tracking event.
									int gameTimeLeft = ((int) (global::System.Math.Floor(this.mapComponent[0].getGameTimeLeft())) );
									new global::model.service.tracking.CombatStartWavesTracker(this.missionComponent.entity, gameTimeLeft).dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
									// A negative gameStartTime means not yet started, so only the
									// first start is recorded. Deploy taps measure elapsed time
									// from this value.
									if ((this.missionComponent.gameStartTime < 0)) {
										this.missionComponent.gameStartTime = this.space.simulatedTime;
									}
									this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(true));
									break;
								}
								
								
							}
							
						}
						break;
					}
					
					
				}
				
			}
			return default(object);
		}
		
		
		public global::model.component.space.SpaceComponentMessage space;
		
		/// <summary>
		/// Mission whose entity is used for tracking and whose gameStartTime may be set.
		/// </summary>
		public global::model.component.mission.MissionComponent missionComponent;
		
		/// <summary>
		/// Filled from the previous Result with the refreshed map before startWaves uses it.
		/// </summary>
		public global::model.component.gamemap.GameMapComponent[] mapComponent;
		
		public global::model.system.CombatSystem _g2;
		
		public global::haxe.lang.Function __return;
		
	}
}

namespace model.system {
	/// <summary>
	/// First stage of a start-waves request. It resolves the player, requires the Human faction,
	/// looks up the mission, and then continues after a map update or only records the start time.
	/// </summary>
	public class CombatSystem_handleStartWaves_997__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleStartWaves_997__Fun(global::model.component.space.SpaceComponentMessage space, global::model.system.CombatSystem _g2, global::haxe.lang.Function __return) : base(1, 0) {
			this.space = space;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result previous = a;
				switch (previous.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (previous.@params) )[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e));
						break;
					}
					
					
					case 1:
					{
						global::model.component.player.PlayerComponent player = default(global::model.component.player.PlayerComponent);
						{
							global::model.system.MissionSystem missionSystem = global::model.system.MissionSystem.instance();
							global::model.Result result = missionSystem.getPlayer();
							switch (result.index) {
								case 0:
								{
									string e1 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result.@params) )[0]);
									this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e1));
									break;
								}
								
								
								case 1:
								{
									global::model.component.player.PlayerComponent pc = ((global::model.component.player.PlayerComponent) (( (global::haxe.root.Array<object>) (result.@params) )[0]) );
									player = pc;
									// Horde waves can be started only for the Human faction; any
									// other faction gets an Error.
									if ((player.faction != global::model.Faction.Human)) {
										this.__return.__hx_invoke1_o(default(double), global::model.Result.Error("Cannot start horde waves for non-human players"));
									} else {
										global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
										{
											global::model.system.MissionSystem missionSystem1 = global::model.system.MissionSystem.instance();
											global::model.Result result1 = missionSystem1.getMissionFromPlayer(player);
											switch (result1.index) {
												case 0:
												{
													string e2 = global::haxe.lang.Runtime.toString(( (global::haxe.root.Array<object>) (result1.@params) )[0]);
													this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(e2));
													break;
												}
												
												
												case 1:
												{
													global::model.component.mission.MissionComponent mc = ((global::model.component.mission.MissionComponent) (( (global::haxe.root.Array<object>) (result1.@params) )[0]) );
													missionComponent = mc;
													// In simulation mode the waves are started on a
													// refreshed map by the continuation above.
													if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate()) {
														global::model.component.gamemap.GameMapComponent[] mapComponent = new global::model.component.gamemap.GameMapComponent[]{default(global::model.component.gamemap.GameMapComponent)};
														this._g2.updateMapFromPlayer(player, this.space, new global::model.system.CombatSystem_handleStartWaves_1008__Fun(this.space, missionComponent, mapComponent, this._g2, this.__return));
													} else {
														// Without simulation this branch only records the
														// start time, if none is set yet, and reports
														// Success(true); it sends no server request.
														if ((missionComponent.gameStartTime < 0)) {
															missionComponent.gameStartTime = this.space.simulatedTime;
														}
														this.__return.__hx_invoke1_o(default(double), global::model.Result.Success(true));
													}
													break;
												}
												
												
											}
											
										}
									}
									break;
								}
								
								
							}
							
						}
						break;
					}
					
					
				}
				
			}
			return default(object);
		}
		
		
		public global::model.component.space.SpaceComponentMessage space;
		
		/// <summary>
		/// CombatSystem instance used for updateMapFromPlayer and, through the continuation, for
		/// startWaves.
		/// </summary>
		public global::model.system.CombatSystem _g2;
		
		public global::haxe.lang.Function __return;
		
	}
}

namespace model.system {
	/// <summary>
	/// Callback that ignores its Result, with one cached instance kept in __hx_current.
	/// </summary>
	public class CombatSystem_handleLongPress_1079__Fun : global::haxe.lang.Function {
		
		public CombatSystem_handleLongPress_1079__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) ((object) (__fn_float1) ) )) : ((global::model.Result) (__fn_dyn1) ) );
			return default(object);
		}
		
		
		public static global::model.system.CombatSystem_handleLongPress_1079__Fun __hx_current;
		
	}
}
