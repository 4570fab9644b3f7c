/*
 * Handles the first continuation of a long-press event for a Zombie player, with the press
 * position pos2d kept for later steps. On success it loads the player, rejects any non-Zombie
 * faction and then loads that player's mission, forwarding any lookup error to __return. It
 * creates a one-element DeployedHordeInfo box with started false. With simulation on, the box is
 * handed to CombatSystem_handleLongPress_1065__Fun, which may deploy a horde and replies itself.
 * Without simulation, it only starts the mission clock if it has not started and replies with the
 * box's current value.
 */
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
	/// <summary>
	/// Continuation called with a Result; index 0 holds an error message, index 1 a Nothing value.
	/// </summary>
	public class CombatSystem_handleLongPress_1053__Fun : Function
	{
		/// <summary>
		/// Captures the space message, press position, CombatSystem and final callback.
		/// </summary>
		public CombatSystem_handleLongPress_1053__Fun(SpaceComponentMessage space, math.Vec2D pos2d, CombatSystem _g2, Function ___return) : base(1, 0)
		{
			this.space = space;
			this.pos2d = pos2d;
			this._g2 = _g2;
			this.__return = ___return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined dynamic argument means the value came in the float slot; it is cast to
			// Result from there.
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result this1 = __fn_dyn2;
			switch (this1.index)
			{
				// Upstream failure is passed to __return as an Error with the same text.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(((object) (this1.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg)) ));
					break;
				}
				
				
				case 1:
				{
					Nothing __value = ((Nothing) (this1.@params[0]) );
					PlayerComponent playerComponent = default(PlayerComponent);
					Result __temp_star_1 = MissionSystem.getInstance().getPlayer();
					switch (__temp_star_1.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(((object) (__temp_star_1.@params[0]) ));
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg1)) ));
							break;
						}
						
						
						case 1:
						{
							PlayerComponent c = ((PlayerComponent) (__temp_star_1.@params[0]) );
							playerComponent = c;
							// Only Zombie players may long press; any other faction gets this
							// fixed error.
							if (( playerComponent.faction != Faction.Zombie ))
							{
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error("Only expect LongPress events from Zombie players")) ));
							}
							else
							{
								MissionComponent missionComponent = default(MissionComponent);
								// The mission is needed later to record gameStartTime once a horde
								// deploys.
								Result __temp_star_7 = MissionSystem.getInstance().getMissionFromPlayer(playerComponent);
								switch (__temp_star_7.index)
								{
									case 0:
									{
										string msg3 = global::haxe.lang.Runtime.toString(((object) (__temp_star_7.@params[0]) ));
										this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(msg3)) ));
										break;
									}
									
									
									case 1:
									{
										MissionComponent mission = ((MissionComponent) (__temp_star_7.@params[0]) );
										missionComponent = mission;
										// Starts as "not started" with a default instance ID; the
										// continuation replaces it when a horde actually deploys.
										DeployedHordeInfo[] result = new DeployedHordeInfo[]{new DeployedHordeInfo(false, ((string) (default(string)) ))};
										if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate())
										{
											GameMapComponent[] mapComponent = new GameMapComponent[]{null};
											// The continuation takes over replying; this branch
											// returns without calling __return.
											this._g2.updateMapFromPlayer(playerComponent, this.space, new CombatSystem_handleLongPress_1065__Fun(this.space, result, this.pos2d, missionComponent, mapComponent, this._g2, this.__return));
										}
										else
										{
											// A negative gameStartTime marks a mission whose clock
											// has not started; it is set once and never
											// overwritten here.
											if (( missionComponent.gameStartTime < 0 ))
											{
												missionComponent.gameStartTime = this.space.simulatedTime;
											}
											
											// A server request is sent only for a started
											// deployment.
											if (result[0].started)
											{
												ServerRequest request = ServerRequest.CombatLongPress(this.pos2d, result[0], this.space);
												global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(false, true));
											}
											
											// The DeployedHordeInfo itself is the success payload.
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Success(((object) (result[0]) ))) ));
										}
										
										break;
									}
									
									
								}
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public SpaceComponentMessage space;
		
		/// <summary>
		/// Press position in map coordinates, used for the body query and the server request.
		/// </summary>
		public math.Vec2D pos2d;
		
		/// <summary>
		/// CombatSystem providing updateMapFromPlayer.
		/// </summary>
		public CombatSystem _g2;
		
		public Function __return;
	}
}
