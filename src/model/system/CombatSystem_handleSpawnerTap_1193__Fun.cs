/*
 * Deploys one unit from the player's horde spawner at a tapped spawner entity once the map has
 * been refreshed. It finds the player's spawner and the tapped entity by spawnerIID, and returns
 * Error if either lookup fails. If the spawner is idle and has spawns left, it sets the spawn
 * location to the tapped entity, spawns exactly one, and records a started DeployedHordeInfo. It
 * then saves a map snapshot, starts the game timer and sets the mission start time if unset. A
 * started result is sent to the server as CombatSpawnerTap, and the shared result box's value is
 * returned as Success, with one reply through __return.
 */
using System;
using haxe.lang;
using model.component;
using model.component.gamemap;
using model.component.mission;
using model.component.physics;
using model.component.player;
using model.component.position;
using model.component.space;
using model.component.spawn;
using model.db;
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system
{
	public class CombatSystem_handleSpawnerTap_1193__Fun : Function
	{
		public CombatSystem_handleSpawnerTap_1193__Fun(string spawnerIID, SpaceComponentMessage space, DeployedHordeInfo[] result, math.Vec2D pos2d, MissionComponent missionComponent, GameMapComponent[] mapComponent, CombatSystem _g2, Function ___return) : base(1, 0)
		{
			this.spawnerIID = spawnerIID;
			this.space = space;
			this.result = result;
			this.pos2d = pos2d;
			this.missionComponent = missionComponent;
			this.mapComponent = mapComponent;
			this._g2 = _g2;
			this.__return = ___return;
		}
		/// <summary>
		/// Returns null; the outcome is delivered through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result __temp_star_6 = __fn_dyn2;
			switch (__temp_star_6.index)
			{
				// Map refresh failed; the error is passed on and nothing spawns.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(((object) (__temp_star_6.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg)) ));
					break;
				}
				
				
				case 1:
				{
					GameMapComponent mapComponent1 = ((GameMapComponent) (__temp_star_6.@params[0]) );
					// Stored in the shared box so the rest of the chain sees the refreshed map.
					this.mapComponent[0] = mapComponent1;
					HordeSpawnerComponent spawner = default(HordeSpawnerComponent);
					Result __temp_stmt1_1 = default(Result);
					// The spawner doing the work is the player's, not the tapped entity; the
					// tapped entity only supplies the location.
					Result __temp_star_8 = this._g2.getPlayerSpawner(this.mapComponent[0]);
					switch (__temp_star_8.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(((object) (__temp_star_8.@params[0]) ));
							__temp_stmt1_1 = Result.Error(msg1);
							break;
						}
						
						
						case 1:
						{
							HordeSpawnerComponent c = ((HordeSpawnerComponent) (__temp_star_8.@params[0]) );
							spawner = c;
							ModelEntity spawnerEntity = default(ModelEntity);
							Result __temp_stmt2_2 = default(Result);
							// An instance ID missing from the map yields Error before any spawn.
							Result __temp_star_11 = this.mapComponent[0].getEntityByInstanceID(this.spawnerIID);
							switch (__temp_star_11.index)
							{
								case 0:
								{
									string msg2 = global::haxe.lang.Runtime.toString(((object) (__temp_star_11.@params[0]) ));
									__temp_stmt2_2 = Result.Error(msg2);
									break;
								}
								
								
								case 1:
								{
									ModelEntity entity = ((ModelEntity) (__temp_star_11.@params[0]) );
									spawnerEntity = entity;
									// A spawner that is already spawning is left alone and
									// result[0] keeps whatever it already held.
									if (! ( spawner.isSpawning ))
									{
										double limit = default(double);
										double numAvailable = default(double);
										// A hordeLimit of zero or less means no capacity, so
										// nothing spawns.
										if (( spawner.hordeLimit > 0 ))
										{
											limit = ( ( double) (spawner.hordeLimit) );
										}
										else
										{
											limit = 0;
										}
										
										if (( limit > 0 ))
										{
											// For example, hordeLimit 4 with 4 already spawned
											// leaves 0 and no unit is added.
											numAvailable = ( limit - ( ( double) (spawner.m_numSpawned) ) );
										}
										else
										{
											numAvailable = 0;
										}
										
										if (( numAvailable > 0 ))
										{
											IPositionComponent positionComponent = default(IPositionComponent);
											global::System.Type positionType = typeof(global::model.component.position.IPositionComponent);
											// Component map lookup first, falling back to
											// getComponent_ when the type is not a key.
											if (spawnerEntity.m_componentTypeMap.exists(positionType))
											{
												positionComponent = ((IPositionComponent) (((object) (spawnerEntity.m_componentTypeMap.@get(positionType).value) )) );
											}
											else
											{
												positionComponent = ((IPositionComponent) (spawnerEntity.getComponent_<object>(positionType)) );
											}
											
											// Location is set before spawning so the single unit
											// appears at the tapped entity.
											spawner.setSpawnLocation(positionComponent.get_position(), spawnerEntity.instanceID);
											// Spawns a single unit instead of activating
											// continuous spawning as the long-press path does.
											spawner.spawnNumber(1);
											// Writes into the shared box so the caller sees the
											// started deployment.
											this.result[0] = new DeployedHordeInfo(true, spawnerEntity.instanceID);
											if (global::model.service.ServiceLocator.hasService<object>(typeof(global::model.db.IMapSnapshotService)))
											{
												IMapSnapshotService storage = ((IMapSnapshotService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IMapSnapshotService)))
												);
												ModelEntity entity1 = this.mapComponent[0].entity;
												// Shared no-op completion callback, created on first
												// use; the save result is ignored.
												if (( CombatSystem_handleSpawnerTap_1205__Fun.__hx_current == null ))
												{
													CombatSystem_handleSpawnerTap_1205__Fun.__hx_current = new CombatSystem_handleSpawnerTap_1205__Fun();
												}
												
												storage.saveFrame(entity1, CombatSystem_handleSpawnerTap_1205__Fun.__hx_current);
											}
											
											// Starts the game timer on a successful tap, with a
											// default duration argument.
											this.mapComponent[0].startGameTimer(default(global::haxe.lang.Null<double>));
											// A negative start time means the mission clock has
											// not started; later taps keep the first value.
											if (( this.missionComponent.gameStartTime < 0 ))
											{
												this.missionComponent.gameStartTime = this.space.simulatedTime;
											}
											
										}
										
									}
									
									// Only a started deployment is reported to the server,
									// together with the tap position and the spawner ID.
									if (this.result[0].started)
									{
										ServerRequest request = ServerRequest.CombatSpawnerTap(this.spawnerIID, this.pos2d, this.result[0], this.space);
										global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(false, true));
									}
									
									// Success is returned even when nothing spawned; callers check
									// result[0].started.
									__temp_stmt2_2 = Result.Success(((object) (this.result[0]) ));
									break;
								}
								
								
							}
							
							// The entity-lookup outcome becomes the outcome of the spawner branch.
							__temp_stmt1_1 = __temp_stmt2_2;
							break;
						}
						
						
					}
					
					// Single reply for every path after a successful map refresh.
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (__temp_stmt1_1) ));
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Instance ID of the tapped spawner entity.
		/// </summary>
		public string spawnerIID;
		
		public SpaceComponentMessage space;
		
		/// <summary>
		/// Shared one-element box holding the deployment outcome.
		/// </summary>
		public DeployedHordeInfo[] result;
		
		public math.Vec2D pos2d;
		
		public MissionComponent missionComponent;
		
		/// <summary>
		/// Shared one-element box filled with the refreshed map component.
		/// </summary>
		public GameMapComponent[] mapComponent;
		
		public CombatSystem _g2;
		
		public Function __return;
	}
}
