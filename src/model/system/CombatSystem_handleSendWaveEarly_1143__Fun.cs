/*
 * Sends a spawner's wave early after the map has been refreshed: it finds the spawner entity by
 * instance ID and reads its HordeSpawnerComponent. On the first send (forceSend false) it marks
 * the send as early when enough time is left, shifts the timers of the co-located spawners that
 * have not yet warned, and sets forceSend. A repeat call skips all timing changes and only saves
 * and dispatches again. It then saves a map snapshot when a snapshot service is registered and
 * dispatches CombatSendWaveEarly immediately. A missing entity yields Error, otherwise
 * Nothing.Success, passed to __return once.
 */
using System;
using haxe.lang;
using model.component;
using model.component.gamemap;
using model.component.mission;
using model.component.physics;
using model.component.player;
using model.component.space;
using model.component.spawn;
using model.db;
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system
{
	public class CombatSystem_handleSendWaveEarly_1143__Fun : Function
	{
		public CombatSystem_handleSendWaveEarly_1143__Fun(string spawnerIID, SpaceComponentMessage space, GameMapComponent[] mapComponent, Function ___return) : base(1, 0)
		{
			this.spawnerIID = spawnerIID;
			this.space = space;
			this.mapComponent = mapComponent;
			this.__return = ___return;
		}
		/// <summary>
		/// Returns null; results are delivered through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result __temp_star_8 = __fn_dyn2;
			switch (__temp_star_8.index)
			{
				// Map refresh failed; the error is forwarded and no spawner is changed.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(((object) (__temp_star_8.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg)) ));
					break;
				}
				
				
				case 1:
				{
					GameMapComponent mapComponent1 = ((GameMapComponent) (__temp_star_8.@params[0]) );
					// Shared box receives the refreshed map so later steps and the caller use the
					// same instance.
					this.mapComponent[0] = mapComponent1;
					ModelEntity spawnerToSend = default(ModelEntity);
					// Typed object because it may hold either an Error Result or Nothing.Success.
					object __temp_stmt1_1 = default(object);
					// An unknown instance ID gives Error and skips all timing changes and the
					// server request.
					Result __temp_star_10 = this.mapComponent[0].getEntityByInstanceID(this.spawnerIID);
					switch (__temp_star_10.index)
					{
						case 0:
						{
							string msg2 = global::haxe.lang.Runtime.toString(((object) (__temp_star_10.@params[0]) ));
							__temp_stmt1_1 = Result.Error(msg2);
							break;
						}
						
						
						case 1:
						{
							ModelEntity z = ((ModelEntity) (__temp_star_10.@params[0]) );
							spawnerToSend = z;
							HordeSpawnerComponent spawner = default(HordeSpawnerComponent);
							global::System.Type spawnerType = typeof(global::model.component.spawn.HordeSpawnerComponent);
							// Component map lookup first, falling back to getComponent_ when the
							// type is not a key.
							if (spawnerToSend.m_componentTypeMap.exists(spawnerType))
							{
								spawner = ((HordeSpawnerComponent) (((object) (spawnerToSend.m_componentTypeMap.@get(spawnerType).value) )) );
							}
							else
							{
								spawner = ((HordeSpawnerComponent) (spawnerToSend.getComponent_<object>(spawnerType)) );
							}
							
							// forceSend marks a spawner already sent early, so the timing changes
							// below happen only on the first send.
							if (! ( spawner.forceSend ))
							{
								PhysicsComponent spawnerPhysicsComponent = default(PhysicsComponent);
								global::System.Type physicsType = typeof(global::model.component.physics.PhysicsComponent);
								if (spawnerToSend.m_componentTypeMap.exists(physicsType))
								{
									spawnerPhysicsComponent = ((PhysicsComponent) (((object) (spawnerToSend.m_componentTypeMap.@get(physicsType).value) )) );
								}
								else
								{
									spawnerPhysicsComponent = ((PhysicsComponent) (spawnerToSend.getComponent_<object>(physicsType)) );
								}
								
								// Remaining time is captured once and used as the shift amount for
								// the matching spawners.
								double time = spawner.getTimeLeft();
								// Early counts as sentEarly only if at least a third of the
								// spawn-to-warn span remains: spawnTime 30 and warnTime 6 give a
								// threshold of 8, so 10 seconds left sets it and 5 does not.
								if (( spawner.getTimeLeft() >= ( ( spawner.spawnTime - spawner.warnTime ) / 3 ) ))
								{
									spawner.sentEarly = true;
								}
								
								// Gathers every object in both the spawner and zombie groups as
								// candidates that may share this spawner's spot.
								global::haxe.root.Array<object> matchingSpawners = this.mapComponent[0].objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{((object) ("spawner") ), ((object) ("zombie") )}));
								int __temp_c_jfld_13 = 0;
								while (( __temp_c_jfld_13 < matchingSpawners.length ))
								{
									PhysicsComponent pc = ((PhysicsComponent) (matchingSpawners[__temp_c_jfld_13]) );
									__temp_c_jfld_13++;
									HordeSpawnerComponent spawnerToCheck = default(HordeSpawnerComponent);
									ModelEntity checkedEntity = pc.entity;
									if (checkedEntity.m_componentTypeMap.exists(spawnerType))
									{
										spawnerToCheck = ((HordeSpawnerComponent) (((object) (checkedEntity.m_componentTypeMap.@get(spawnerType).value) )) );
									}
									else
									{
										spawnerToCheck = ((HordeSpawnerComponent) (checkedEntity.getComponent_<object>(spawnerType)) );
									}
									
									// Spawners count as the same only when their body x and y are
									// exactly equal, so the target itself also matches.
									bool isSameSpawner = ( ( spawnerPhysicsComponent.body.position._x == pc.body.position._x ) && ( spawnerPhysicsComponent.body.position._y == pc.body.position._y ) );
									// Spawners that have already warned keep their timers; the
									// others are shifted by the captured remaining time.
									if (( ! ( spawnerToCheck.hasSentWarning ) && isSameSpawner ))
									{
										spawnerToCheck.shiftTime(time);
									}
									
								}
								
								// Set after the loop so a later call for this spawner skips the
								// timing block.
								spawner.forceSend = true;
							}
							
							if (global::model.service.ServiceLocator.hasService<object>(typeof(global::model.db.IMapSnapshotService)))
							{
								IMapSnapshotService storage = ((IMapSnapshotService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IMapSnapshotService)))
								);
								ModelEntity entity = this.mapComponent[0].entity;
								// A shared no-op completion callback is created on first use; the
								// save outcome is ignored.
								if (( CombatSystem_handleSendWaveEarly_1169__Fun.__hx_current == null ))
								{
									CombatSystem_handleSendWaveEarly_1169__Fun.__hx_current = new CombatSystem_handleSendWaveEarly_1169__Fun();
								}
								
								storage.saveFrame(entity, CombatSystem_handleSendWaveEarly_1169__Fun.__hx_current);
							}
							
							// The request is sent on every successful lookup, including repeat
							// sends where forceSend was already true.
							ServerRequest request = ServerRequest.CombatSendWaveEarly(this.spawnerIID, this.space);
							bool dispatchImmediately = true;
							global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
							__temp_stmt1_1 = Nothing.Success;
							break;
						}
						
						
					}
					
					// One reply per refreshed map, carrying either the lookup Error or
					// Nothing.Success.
					this.__return.__hx_invoke1_o(((double) (0) ), __temp_stmt1_1);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public string spawnerIID;
		
		public SpaceComponentMessage space;
		
		/// <summary>
		/// Shared one-element box filled with the refreshed map component.
		/// </summary>
		public GameMapComponent[] mapComponent;
		
		public Function __return;
	}
}
