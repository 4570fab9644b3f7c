/*
 * Handles the first continuation of a send-wave-early request for the spawner identified by
 * spawnerIID. On success it loads the player and accepts only the Human faction, forwarding lookup
 * errors to __return. With simulation on, the shared map box and callback go to
 * CombatSystem_handleSendWaveEarly_1143__Fun, which changes spawner timing and replies. Without
 * simulation, it dispatches the CombatSendWaveEarly request and replies Nothing.Success at once,
 * without waiting for any server answer.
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
	/// Continuation called with a Result whose index 1 holds a Nothing value.
	/// </summary>
	public class CombatSystem_handleSendWaveEarly_1133__Fun : Function
	{
		/// <summary>
		/// Captures the target spawner's instance ID, the space message, CombatSystem and final
		/// callback.
		/// </summary>
		public CombatSystem_handleSendWaveEarly_1133__Fun(string spawnerIID, SpaceComponentMessage space, CombatSystem _g1, Function ___return) : base(1, 0)
		{
			this.spawnerIID = spawnerIID;
			this.space = space;
			this._g1 = _g1;
			this.__return = ___return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined dynamic argument means the Result arrived in the float slot.
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result this1 = __fn_dyn2;
			switch (this1.index)
			{
				case 0:
				{
					// An upstream error is forwarded with its message text.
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
							// Only Human players may send a wave early; Zombie players get this
							// fixed error.
							if (( playerComponent.faction != Faction.Human ))
							{
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error("Only expect SendWaveEarly events from Human players")) ));
							}
							else
							{
								if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate())
								{
									GameMapComponent[] mapComponent = new GameMapComponent[]{null};
									// The continuation takes over replying once the map is
									// refreshed.
									this._g1.updateMapFromPlayer(playerComponent, this.space, new CombatSystem_handleSendWaveEarly_1143__Fun(this.spawnerIID, this.space, mapComponent, this.__return));
								}
								else
								{
									ServerRequest request = ServerRequest.CombatSendWaveEarly(this.spawnerIID, this.space);
									// A true value is passed for immediate dispatch, unlike the
									// long-press paths, which pass false.
									bool dispatchImmediately = true;
									global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
									this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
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
		
		
		/// <summary>
		/// Instance ID of the spawner whose wave should be sent early.
		/// </summary>
		public string spawnerIID;
		
		public SpaceComponentMessage space;
		
		public CombatSystem _g1;
		
		public Function __return;
	}
}
