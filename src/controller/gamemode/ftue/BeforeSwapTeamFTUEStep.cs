/*
 * Advances the tutorial once the player holds more than seven units and
 * SwapTeamFTUEStep.hasRequiredUnit reports a suitable unit. start runs the base step, binds
 * onPlayerEvent to the PlayerSystem signaler and calls update once, so a player who already
 * qualifies moves on at once; end runs the base step and unbinds the handler. Between the two,
 * each player event whose index is 1 reruns update. No HUD or UI state is changed by this step.
 */
using System;
using haxe.lang;
using ngui;

namespace controller.gamemode.ftue{
	public class BeforeSwapTeamFTUEStep : controller.gamemode.ftue.MetaFTUEStep{
		public BeforeSwapTeamFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public BeforeSwapTeamFTUEStep()
		{
			unchecked 
			{
				controller.gamemode.ftue.BeforeSwapTeamFTUEStep.__hx_ctor_controller_gamemode_ftue_BeforeSwapTeamFTUEStep(this);
			}
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_BeforeSwapTeamFTUEStep(controller.gamemode.ftue.BeforeSwapTeamFTUEStep __temp_me112){
		}
		
		
		public static object __hx_createEmpty(){
			unchecked 
			{
				return new controller.gamemode.ftue.BeforeSwapTeamFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr){
			unchecked 
			{
				return new controller.gamemode.ftue.BeforeSwapTeamFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Bound closures for update, onPlayerEvent, end and start, matched by the hash each
		/// Closure is built with; other hashes go to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked 
			{
				switch (hash)
				{
					case 117802505:
					{
						return new haxe.lang.Closure(this, "update", ((int) (117802505) ));
					}
					
					
					case 1603111450:
					{
						return new haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
					}
					
					
					case 5047259:
					{
						return new haxe.lang.Closure(this, "end", ((int) (5047259) ));
					}
					
					
					case 67859554:
					{
						return new haxe.lang.Closure(this, "start", ((int) (67859554) ));
					}
					
					
					default:
					{
						return base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs){
			unchecked 
			{
				// start and end are routed through Runtime.slowCallField, update returns its
				// Result directly, and onPlayerEvent takes dynargs[0] and yields null.
				switch (hash)
				{
					case 5047259:
					case 67859554:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 117802505:
					{
						return this.update();
					}
					
					
					case 1603111450:
					{
						this.onPlayerEvent(((model.system.@event.PlayerEvent) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, ((int) (hash) ), dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// base.start must succeed before the handler is bound. If the first update then fails, its
		/// error is returned while onPlayerEvent stays bound until end.
		/// </summary>
		public override model.Result start(){
			unchecked 
			{
				model.Result _g = base.start();
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case 1:
					{
						model.Nothing _g1 = ((model.Nothing) (_g.@params[0]) );
						model.Nothing _g2 = ((model.Nothing) (_g.@params[0]) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// end builds a new Closure with this same target, name and hash to pass to unbind.
				haxe.lang.Function onPlayerEventName = new haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
				model.system.PlayerSystem playerSystem = null;
				if (( model.system.PlayerSystem.m_instance == null ))
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerSystem.signaler.bind(onPlayerEventName);
				model.Result _g4 = this.update();
				switch (((int) (_g4.index) ))
				{
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
						return model.Result.Error(msg1);
					}
					
					
					case 1:
					{
						model.Nothing _g5 = ((model.Nothing) (_g4.@params[0]) );
						model.Nothing _g6 = ((model.Nothing) (_g4.@params[0]) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		public override model.Result end(){
			unchecked 
			{
				model.Result _g = base.end();
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case 1:
					{
						model.Nothing _g1 = ((model.Nothing) (_g.@params[0]) );
						model.Nothing _g2 = ((model.Nothing) (_g.@params[0]) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// PlayerSystem is created here if absent, so unbind always has an instance to be
				// called on.
				haxe.lang.Function onPlayerEventName = new haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
				model.system.PlayerSystem playerSystem = null;
				if (( model.system.PlayerSystem.m_instance == null ))
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerSystem.signaler.unbind(onPlayerEventName);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reruns update for index 1 only. Because the handler returns void, an error from update
		/// goes no further than the string kept in the local msg.
		/// </summary>
		public virtual void onPlayerEvent(model.system.@event.PlayerEvent @event){
			unchecked 
			{
				model.system.@event.PlayerEvent _g3 = @event;
				switch (((int) (_g3.index) ))
				{
					case 1:
					{
						model.Result _g2 = this.update();
						object msg = null;
						switch (((int) (_g2.index) ))
						{
							case 0:
							{
								msg = ((object) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
								break;
							}
							
							
							case 1:
							{
								model.Nothing _g11 = ((model.Nothing) (_g2.@params[0]) );
								model.Nothing ___ = ((model.Nothing) (_g2.@params[0]) );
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
		}
		
		
		/// <summary>
		/// Reads the unit count from InventorySystem and, only above seven units, asks
		/// SwapTeamFTUEStep.hasRequiredUnit; both must pass for advanceFTUE. Every non-error path
		/// returns success, so a step that is not ready simply waits for another event.
		/// </summary>
		public virtual model.Result update(){
			unchecked 
			{
				// Stays 0 if the Result is neither error nor success, which makes the count check
				// below fail.
				int unitCount = 0;
				model.system.InventorySystem _g = null;
				if (( model.system.InventorySystem.m_instance == null ))
				{
					model.system.InventorySystem.m_instance = new model.system.InventorySystem();
				}
				
				_g = model.system.InventorySystem.m_instance;
				// default(InventoryOwner) is passed as the owner; an error from getAmountByType
				// becomes this step's error.
				model.Result _g1 = _g.getAmountByType(model.system.InventoryType.Unit, default(model.system.InventoryOwner));
				switch (((int) (_g1.index) ))
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case 1:
					{
						int _g11 = global::haxe.lang.Runtime.toInt(_g1.@params[0]);
						unitCount = _g11;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Strictly greater than 7: a count of 7 returns success without advancing, while a
				// count of 8 goes on to the unit check.
				if (( unitCount > 7 ))
				{
					bool hasGoodUnitToSwap = false;
					// Called as a static method of another step class; its error is returned, and
					// its success payload is read as a bool.
					model.Result _g2 = controller.gamemode.ftue.SwapTeamFTUEStep.hasRequiredUnit();
					switch (((int) (_g2.index) ))
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							return model.Result.Error(msg1);
						}
						
						
						case 1:
						{
							bool _g3 = global::haxe.lang.Runtime.toBool(_g2.@params[0]);
							hasGoodUnitToSwap = _g3;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// Example: 8 units with hasRequiredUnit true advances; 8 units with false
					// returns success and waits for another player event.
					if (hasGoodUnitToSwap)
					{
						this.advanceFTUE();
						return model.Nothing.Success;
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		/// <summary>
		/// Set to true in the static constructor and shared by all instances; not read in this
		/// class.
		/// </summary>
		public static bool isInterruptible;
		
		static BeforeSwapTeamFTUEStep()
		{
			isInterruptible = true;
		}
	}
}
