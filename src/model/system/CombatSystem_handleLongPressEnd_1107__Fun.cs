/*
 * Completes a long-press-end once the map has been refreshed: it stores the map in the shared box,
 * finds the player's horde spawner and stops it if it is spawning. A stop sets the shared result
 * flag to true, and only then is a CombatLongPressEnd request sent to the server. Between those
 * steps it saves a map snapshot when an IMapSnapshotService is registered and sends a
 * CombatSpawnDronesTracker event with the whole seconds of game time left. Errors from the map,
 * spawner or mission lookup become an Error Result. The outcome is collected in one variable and
 * handed to __return once at the end.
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
	public class CombatSystem_handleLongPressEnd_1107__Fun : Function
	{
		public CombatSystem_handleLongPressEnd_1107__Fun(SpaceComponentMessage space, bool[] result, PlayerComponent playerComponent, GameMapComponent[] mapComponent, CombatSystem _g1, Function ___return) : base(1, 0)
		{
			this.space = space;
			this.result = result;
			this.playerComponent = playerComponent;
			this.mapComponent = mapComponent;
			this._g1 = _g1;
			this.__return = ___return;
		}
		/// <summary>
		/// Returns null; the real outcome travels only through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result __temp_star_3 = __fn_dyn2;
			switch (__temp_star_3.index)
			{
				// Map update failed: the message is forwarded and the spawner is never touched.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(((object) (__temp_star_3.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg)) ));
					break;
				}
				
				
				case 1:
				{
					GameMapComponent mapComponent1 = ((GameMapComponent) (__temp_star_3.@params[0]) );
					// Written into the shared box so the caller's reference sees the same map.
					this.mapComponent[0] = mapComponent1;
					HordeSpawnerComponent spawner = default(HordeSpawnerComponent);
					Result __temp_stmt1_1 = default(Result);
					// A failed spawner lookup is recorded as Error and falls through to the single
					// __return call below.
					Result __temp_star_5 = this._g1.getPlayerSpawner(this.mapComponent[0]);
					switch (__temp_star_5.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(((object) (__temp_star_5.@params[0]) ));
							__temp_stmt1_1 = Result.Error(msg1);
							break;
						}
						
						
						case 1:
						{
							HordeSpawnerComponent c = ((HordeSpawnerComponent) (__temp_star_5.@params[0]) );
							spawner = c;
							// Only a spawner that is currently spawning is stopped; an idle one
							// leaves result[0] false, and that skips the server request.
							if (spawner.isSpawning)
							{
								spawner.deactivate();
								this.result[0] = true;
							}
							
							// Snapshot saving is optional and skipped when no IMapSnapshotService
							// is registered.
							if (global::model.service.ServiceLocator.hasService<object>(typeof(global::model.db.IMapSnapshotService)))
							{
								IMapSnapshotService storage = ((IMapSnapshotService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IMapSnapshotService)))
								);
								ModelEntity entity = this.mapComponent[0].entity;
								// One shared no-op callback instance is created on first use and
								// reused on every save.
								if (( CombatSystem_handleLongPressEnd_1115__Fun.__hx_current == null ))
								{
									CombatSystem_handleLongPressEnd_1115__Fun.__hx_current = new CombatSystem_handleLongPressEnd_1115__Fun();
								}
								
								// saveFrame is given a callback that ignores its Result, so the
								// flow never waits on or reacts to the save.
								storage.saveFrame(entity, CombatSystem_handleLongPressEnd_1115__Fun.__hx_current);
							}
							
							int time = 0;
							double timeLeft = this.mapComponent[0].getGameTimeLeft();
							// Floor before the int cast, so 12.7 seconds left gives 12, and a
							// negative -2.3 gives -3 rather than -2.
							double timeLeftInt = global::System.Math.Floor(timeLeft);
							time = ( (int) (timeLeftInt) );
							MissionComponent missionComponent = default(MissionComponent);
							Result __temp_stmt2_2 = default(Result);
							// Mission is looked up after the spawner was already deactivated, so a
							// failure here still leaves the spawner stopped.
							Result __temp_star_9 = MissionSystem.getInstance().getMissionFromPlayer(this.playerComponent);
							switch (__temp_star_9.index)
							{
								case 0:
								{
									string msg2 = global::haxe.lang.Runtime.toString(((object) (__temp_star_9.@params[0]) ));
									__temp_stmt2_2 = Result.Error(msg2);
									break;
								}
								
								
								case 1:
								{
									MissionComponent mission = ((MissionComponent) (__temp_star_9.@params[0]) );
									missionComponent = mission;
									// The tracking event is sent whether or not anything was
									// deactivated and is filtered to client only.
									new CombatSpawnDronesTracker(missionComponent.entity, spawner, time).dispatch(TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
									// The server is told only when this call stopped a running
									// spawner.
									if (this.result[0])
									{
										ServerRequest request = ServerRequest.CombatLongPressEnd(this.space);
										global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(false, true));
									}
									
									// Success carries the boxed boolean saying whether a spawner
									// was stopped.
									__temp_stmt2_2 = Result.Success(((object) (this.result[0]) ));
									break;
								}
								
								
							}
							
							// The mission outcome becomes the overall outcome of the spawner
							// branch.
							__temp_stmt1_1 = __temp_stmt2_2;
							break;
						}
						
						
					}
					
					// Exactly one reply per successful map update, whichever inner branch set the
					// value.
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (__temp_stmt1_1) ));
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public SpaceComponentMessage space;
		
		/// <summary>
		/// Shared one-element flag set to true when a spawner was deactivated.
		/// </summary>
		public bool[] result;
		
		public PlayerComponent playerComponent;
		
		/// <summary>
		/// Shared one-element box filled with the map component from updateMapFromPlayer.
		/// </summary>
		public GameMapComponent[] mapComponent;
		
		public CombatSystem _g1;
		
		public Function __return;
	}
}
