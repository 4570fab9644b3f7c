/*
 * Handles the first continuation of a long-press-end event: it receives a Result and, on success,
 * checks that the current player is on the Zombie side before going on. Every path ends by calling
 * __return exactly once, either directly with Error or Success, or through the
 * CombatSystem_handleLongPressEnd_1107__Fun continuation handed to updateMapFromPlayer. The
 * one-element arrays result and mapComponent are shared with that continuation, so values it
 * writes are visible to the whole chain. When SpaceComponentMessage.get_shouldSimulate() is false,
 * no map update happens and the reply carries the unchanged result flag.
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
	/// Continuation invoked with a Result whose index 0 holds an error message and index 1 a
	/// Nothing value.
	/// </summary>
	public class CombatSystem_handleLongPressEnd_1098__Fun : Function
	{
		/// <summary>
		/// Captures the space message, the owning CombatSystem and the caller's callback; all three
		/// are passed on to the next continuation.
		/// </summary>
		public CombatSystem_handleLongPressEnd_1098__Fun(SpaceComponentMessage space, CombatSystem _g1, Function ___return) : base(1, 0)
		{
			this.space = space;
			this._g1 = _g1;
			this.__return = ___return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the argument arrives as Runtime.undefined it was sent in the numeric slot, so
			// the float is boxed and cast to Result instead.
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			Result this1 = __fn_dyn2;
			switch (this1.index)
			{
				// An upstream error is forwarded unchanged as a new Error carrying the same
				// message text.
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
					// The player is looked up globally through MissionSystem rather than from the
					// space message.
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
							// Any faction other than Zombie is rejected, so human players cannot
							// reach the spawner logic below.
							if (( playerComponent.faction != Faction.Zombie ))
							{
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error("Only expect LongPress events from Zombie players")) ));
							}
							else
							{
								// One-element array so the continuation can set the flag and the
								// caller can read it through the same reference.
								bool[] result = new bool[]{false};
								if (global::model.component.space.SpaceComponentMessage.get_shouldSimulate())
								{
									GameMapComponent[] mapComponent = new GameMapComponent[]{null};
									// Control passes to the continuation, which reports through
									// __return itself; nothing after this call in the branch
									// replies.
									this._g1.updateMapFromPlayer(playerComponent, this.space, new CombatSystem_handleLongPressEnd_1107__Fun(this.space, result, playerComponent, mapComponent, this._g1, this.__return));
								}
								else
								{
									if (result[0])
									{
										ServerRequest request = ServerRequest.CombatLongPressEnd(this.space);
										global::model.network.ServerDispatcher.get_instance().dispatch(request, new global::haxe.lang.Null<bool>(false, true));
									}
									
									// The boolean is boxed into Success so the callback receives a
									// plain object.
									this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Success(((object) (result[0]) ))) ));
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
		/// Space message passed through to the continuation and to any server request.
		/// </summary>
		public SpaceComponentMessage space;
		
		/// <summary>
		/// CombatSystem whose updateMapFromPlayer drives the next step.
		/// </summary>
		public CombatSystem _g1;
		
		/// <summary>
		/// Callback that receives the single final Result of the chain.
		/// </summary>
		public Function __return;
	}
}
