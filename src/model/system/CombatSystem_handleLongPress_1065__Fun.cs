/*
 * Deploys a zombie horde at a long-pressed point once the map has been refreshed. It finds the
 * player's spawner and the physics bodies near pos2d, keeping only those that belong to both the
 * zombie and spawner collision groups. If at least one such body exists, the spawner is idle and
 * it still has spawns left, it activates the spawner at the first matching body's position. It
 * then records a started DeployedHordeInfo, saves a map snapshot when possible, starts the game
 * timer and sets the mission start time if unset. A started result is also sent to the server as
 * CombatLongPress, and the box's value is returned as Success. Lookup errors become Error, and
 * there is one reply per call.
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
	public class CombatSystem_handleLongPress_1065__Fun : Function
	{
		public CombatSystem_handleLongPress_1065__Fun(SpaceComponentMessage space, DeployedHordeInfo[] result, math.Vec2D pos2d, MissionComponent missionComponent, GameMapComponent[] mapComponent, CombatSystem _g2, Function ___return) : base(1, 0)
		{
			this.space = space;
			this.result = result;
			this.pos2d = pos2d;
			this.missionComponent = missionComponent;
			this.mapComponent = mapComponent;
			this._g2 = _g2;
			this.__return = ___return;
		}
		/// <summary>
		/// Returns null; the outcome goes only through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result __temp_star_2 = __fn_dyn2;
			switch (__temp_star_2.index)
			{
				// Map update failed, so the error is forwarded and nothing is deployed.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(((object) (__temp_star_2.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg)) ));
					break;
				}
				
				
				case 1:
				{
					GameMapComponent mapComponent1 = ((GameMapComponent) (__temp_star_2.@params[0]) );
					// Stored in the shared box so the whole chain sees the refreshed map.
					this.mapComponent[0] = mapComponent1;
					HordeSpawnerComponent spawner = default(HordeSpawnerComponent);
					Result __temp_stmt1_1 = default(Result);
					// Failure to find the player's spawner is recorded and falls through to the
					// one __return call.
					Result __temp_star_4 = this._g2.getPlayerSpawner(this.mapComponent[0]);
					switch (__temp_star_4.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(((object) (__temp_star_4.@params[0]) ));
							__temp_stmt1_1 = Result.Error(msg1);
							break;
						}
						
						
						case 1:
						{
							HordeSpawnerComponent c = ((HordeSpawnerComponent) (__temp_star_4.@params[0]) );
							spawner = c;
							// Mask combining the zombie and spawner bits; a body must carry both
							// to be a deploy point.
							long zombieOrSpawnerMask = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{((object) ("zombie") ), ((object) ("spawner") )}));
							global::haxe.root.Array<object> bodies = default(global::haxe.root.Array<object>);
							// The query uses the combined mask, so bodies carrying only some of
							// the bits can come back and are filtered below.
							bodies = this.mapComponent[0].getBodiesInCircle(pos2d, 2, zombieOrSpawnerMask, ((long) (0) ));
							int __temp_c_jfld_25 = 0;
							// In-place filter that removes by swapping with the last element, so
							// the order of kept bodies is not preserved.
							while (( __temp_c_jfld_25 < bodies.length ))
							{
								PhysicsComponent pc = ((PhysicsComponent) (bodies[__temp_c_jfld_25]) );
								// A body is kept only if its collisionGroup contains every bit of
								// the mask, not just one of them.
								if (( ( ( (long) (pc.body.collisionGroup) ) & zombieOrSpawnerMask ) != zombieOrSpawnerMask ))
								{
									// The last body is popped and moved into the current slot; the
									// index is not advanced so the moved body is checked next. For
									// [A,B,C] with B rejected, C is popped and the list becomes
									// [A,C], then C is checked at index 1.
									PhysicsComponent __temp_g_2 = ((PhysicsComponent) (bodies.pop().value) );
									// When the rejected body was itself the last one, pop already
									// removed it and the slot equals the new length, so nothing is
									// written back.
									if (( __temp_c_jfld_25 != bodies.length ))
									{
										bodies[__temp_c_jfld_25] = ((object) (__temp_g_2) );
									}
									
								}
								else
								{
									__temp_c_jfld_25++;
								}
								
							}
							
							// Deployment needs a matching body and an idle spawner; otherwise
							// result[0] stays not started.
							if (( ( bodies.length > 0 ) && ! ( spawner.isSpawning ) ))
							{
								double limit = default(double);
								double numAvailable = default(double);
								// A hordeLimit of zero or less gives no capacity at all, not
								// unlimited spawns.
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
									// For example, hordeLimit 5 with 3 already spawned gives 2
									// available; with 5 spawned it gives 0 and nothing deploys.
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
									// After the filter, bodies[0] is the first kept body; its
									// entity supplies both the position and the instance ID.
									ModelEntity bodyEntity = ( (PhysicsComponent) (bodies[0]) ).entity;
									// Fast lookup in the entity's component map first, falling
									// back to getComponent_ when the type is not a key.
									if (bodyEntity.m_componentTypeMap.exists(positionType))
									{
										positionComponent = ((IPositionComponent) (((object) (bodyEntity.m_componentTypeMap.@get(positionType).value) )) );
									}
									else
									{
										positionComponent = ((IPositionComponent) (bodyEntity.getComponent_<object>(positionType)) );
									}
									
									// The spawn location must be set before activate so the horde
									// starts from the chosen body.
									spawner.setSpawnLocation(positionComponent.get_position(), ( (PhysicsComponent) (bodies[0]) ).entity.instanceID);
									spawner.activate(default(global::haxe.lang.Null<bool>));
									// Records the deployment with the instance ID of the body the
									// horde starts from.
									result[0] = new DeployedHordeInfo(true, ( (PhysicsComponent) (bodies[0]) ).entity.instanceID);
									if (global::model.service.ServiceLocator.hasService<object>(typeof(global::model.db.IMapSnapshotService)))
									{
										IMapSnapshotService storage = ((IMapSnapshotService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IMapSnapshotService)))
										);
										ModelEntity entity = this.mapComponent[0].entity;
										// A shared no-op completion callback is created on first
										// use; the save result is ignored.
										if (( CombatSystem_handleLongPress_1079__Fun.__hx_current == null ))
										{
											CombatSystem_handleLongPress_1079__Fun.__hx_current = new CombatSystem_handleLongPress_1079__Fun();
										}
										
										storage.saveFrame(entity, CombatSystem_handleLongPress_1079__Fun.__hx_current);
									}
									
									// The game timer starts on the first successful deployment,
									// with a default duration argument.
									this.mapComponent[0].startGameTimer(default(global::haxe.lang.Null<double>));
									// Only a negative gameStartTime is replaced, so later
									// deployments keep the first start time.
									if (( this.missionComponent.gameStartTime < 0 ))
									{
										this.missionComponent.gameStartTime = this.space.simulatedTime;
									}
									
								}
								
							}
							
							// The server request uses the original press position, not the body's
							// position.
							if (result[0].started)
							{
								ServerRequest request = ServerRequest.CombatLongPress(pos2d, result[0], this.space);
								global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(false, true));
							}
							
							// Success is returned even when nothing deployed; callers tell the
							// cases apart by result[0].started.
							__temp_stmt1_1 = Result.Success(((object) (result[0]) ));
							break;
						}
						
						
					}
					
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (__temp_stmt1_1) ));
					break;
				}
				
				
			}
			
			return null;
		}
		
		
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
