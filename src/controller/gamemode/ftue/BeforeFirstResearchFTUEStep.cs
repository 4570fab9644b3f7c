/*
 * Holds the tutorial at this step until the player has unlocked the flare skill for their faction,
 * and advances as soon as that skill is found unlocked. start runs the base step, binds
 * onPlayerEvent to the PlayerSystem signaler and onGameModeEvent to the GameModeController
 * signaler, then calls update once, so a condition already met on entry advances at once. After
 * that, each bound handler reruns update only for an event whose index is 1. While the skill is
 * still locked, update puts the current MetaGameMode HUD into a DisableTabs state; end unbinds
 * both handlers and sets that HUD back to Default. The PlayerSystem, SkillSystem and
 * GameModeController singletons are each created on first use if absent.
 */
using System;
using haxe.lang;
using ngui;

namespace controller.gamemode.ftue{
	public class BeforeFirstResearchFTUEStep : controller.gamemode.ftue.MetaFTUEStep{
		/// <summary>
		/// Constructor that takes the runtime's empty marker: it does not run
		/// __hx_ctor_controller_gamemode_ftue_BeforeFirstResearchFTUEStep, so no step-specific
		/// setup happens. __hx_createEmpty builds instances through it.
		/// </summary>
		public BeforeFirstResearchFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public BeforeFirstResearchFTUEStep()
		{
			unchecked 
			{
				controller.gamemode.ftue.BeforeFirstResearchFTUEStep.__hx_ctor_controller_gamemode_ftue_BeforeFirstResearchFTUEStep(this);
			}
		}
		
		
		/// <summary>
		/// Empty because this step keeps no instance state; everything update needs is read from
		/// singletons each time it runs.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_ftue_BeforeFirstResearchFTUEStep(controller.gamemode.ftue.BeforeFirstResearchFTUEStep __temp_me111){
		}
		
		
		public static object __hx_createEmpty(){
			unchecked 
			{
				// The runtime's reflection uses this to build an instance without running the
				// normal constructor body.
				return new controller.gamemode.ftue.BeforeFirstResearchFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr){
			unchecked 
			{
				// The argument array is ignored, since the normal constructor takes no parameters.
				return new controller.gamemode.ftue.BeforeFirstResearchFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Each case returns a haxe.lang.Closure bound to this instance for one of the five methods
		/// declared here, matched by the hash passed to that Closure. Any other hash, including
		/// fields of MetaFTUEStep, falls through to the base lookup.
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
					
					
					case 644907718:
					{
						return new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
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
				// Dynamic call dispatch. start and end go through Runtime.slowCallField, update is
				// called directly and its Result returned, and the two event handlers take their
				// event from dynargs[0] and end with null because they return void.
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
					
					
					case 644907718:
					{
						this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
						break;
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
		/// Order matters here. base.start runs first, and its error ends start before any listener
		/// is bound. The handlers are bound next, and only then does update run, so a step whose
		/// condition is already met advances without waiting for an event.
		/// </summary>
		public override model.Result start(){
			unchecked 
			{
				model.Result _g = base.start();
				// Result index 0 carries an error message that is re-wrapped in a new Result.Error
				// and returned; index 1 is success carrying Nothing, and execution simply
				// continues.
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
				
				// end passes unbind a new Closure with this same target, method name and hash,
				// rather than keeping this instance.
				haxe.lang.Function onPlayerEventName = new haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
				model.system.PlayerSystem playerSystem = null;
				// PlayerSystem is a lazily created singleton; this null check creates it on first
				// access so bind is never called on null.
				if (( model.system.PlayerSystem.m_instance == null ))
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerSystem.signaler.bind(onPlayerEventName);
				haxe.lang.Function onGameModeEventName = new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
				controller.gamemode.GameModeController _g3 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g3 = controller.gamemode.GameModeController.s_instance;
				_g3.signaler.bind(onGameModeEventName);
				// If this first update fails, start returns its error while both handlers stay
				// bound; end is what unbinds them.
				model.Result _g13 = this.update();
				switch (((int) (_g13.index) ))
				{
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(_g13.@params[0]);
						return model.Result.Error(msg1);
					}
					
					
					case 1:
					{
						model.Nothing _g14 = ((model.Nothing) (_g13.@params[0]) );
						model.Nothing _g15 = ((model.Nothing) (_g13.@params[0]) );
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
		
		
		/// <summary>
		/// Reverses start: base.end first, then both handlers are unbound, then the HUD that update
		/// may have restricted is put back.
		/// </summary>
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
				
				haxe.lang.Function onPlayerEventName = new haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
				model.system.PlayerSystem playerSystem = null;
				if (( model.system.PlayerSystem.m_instance == null ))
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerSystem.signaler.unbind(onPlayerEventName);
				haxe.lang.Function onGameModeEventName = new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
				controller.gamemode.GameModeController _g3 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g3 = controller.gamemode.GameModeController.s_instance;
				_g3.signaler.unbind(onGameModeEventName);
				// getCurrentModeOfType can give null when no MetaGameMode is current; the cast
				// keeps null, the HUD reset is skipped, and end still returns success.
				global::System.Type cl = typeof(controller.gamemode.MetaGameMode);
				controller.gamemode.GameModeController _g4 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g4 = controller.gamemode.GameModeController.s_instance;
				object metaGameModeRef = _g4.getCurrentModeOfType<object>(cl);
				controller.gamemode.MetaGameMode metaGameMode = ((controller.gamemode.MetaGameMode) (metaGameModeRef) );
				if (( metaGameMode != null ))
				{
					// Default replaces the DisableTabs state that update applies while the skill
					// is locked.
					model.Result _g5 = metaGameMode.hud.setHUDState(ngui.MetagameHUDState.Default);
					switch (((int) (_g5.index) ))
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
							return model.Result.Error(msg1);
						}
						
						
						case 1:
						{
							model.Nothing _g6 = ((model.Nothing) (_g5.@params[0]) );
							model.Nothing _g7 = ((model.Nothing) (_g5.@params[0]) );
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Only an event with index 1 reruns update; every other index is ignored. The handler
		/// returns void, so an error from update is only turned into a string in the local msg.
		/// </summary>
		public virtual void onPlayerEvent(model.system.@event.PlayerEvent @event){
			unchecked 
			{
				model.system.@event.PlayerEvent _g12 = @event;
				switch (((int) (_g12.index) ))
				{
					case 1:
					{
						model.Result _g11 = this.update();
						object msg = null;
						switch (((int) (_g11.index) ))
						{
							case 0:
							{
								msg = ((object) (global::haxe.lang.Runtime.toString(_g11.@params[0])) );
								break;
							}
							
							
							case 1:
							{
								model.Nothing _g21 = ((model.Nothing) (_g11.@params[0]) );
								model.Nothing ___ = ((model.Nothing) (_g11.@params[0]) );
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
		/// Same shape as onPlayerEvent for GameModeController events: index 1 reruns update, and
		/// every other index is ignored.
		/// </summary>
		public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event){
			unchecked 
			{
				controller.gamemode.GameModeEvent _g21 = @event;
				switch (((int) (_g21.index) ))
				{
					case 1:
					{
						model.Result _g20 = this.update();
						object msg = null;
						switch (((int) (_g20.index) ))
						{
							case 0:
							{
								msg = ((object) (global::haxe.lang.Runtime.toString(_g20.@params[0])) );
								break;
							}
							
							
							case 1:
							{
								model.Nothing _g31 = ((model.Nothing) (_g20.@params[0]) );
								model.Nothing ___1 = ((model.Nothing) (_g20.@params[0]) );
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
		/// Decides whether this step is done. It reads the player's faction, picks the flare skill
		/// id for that faction, and asks SkillSystem whether the skill is unlocked. Unlocked means
		/// advanceFTUE and success; locked means the HUD stays restricted and success is returned,
		/// so the step waits for the next event.
		/// </summary>
		public virtual model.Result update(){
			unchecked 
			{
				// Human is the fallback used if getFaction returns a Result that is neither error
				// nor success.
				model.Faction faction = model.Faction.Human;
				model.system.PlayerSystem _g = null;
				if (( model.system.PlayerSystem.m_instance == null ))
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				_g = model.system.PlayerSystem.m_instance;
				model.Result _g1 = _g.getFaction();
				switch (((int) (_g1.index) ))
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return model.Result.Error(msg);
					}
					
					
					case 1:
					{
						// The success payload is converted with Runtime.toInt and then cast to the
						// Faction enum.
						model.Faction _f = ((model.Faction) (((int) (global::haxe.lang.Runtime.toInt(_g1.@params[0])) )) );
						faction = _f;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				string chooseCommanderSkillType = null;
				// Example: faction Human gives "sk_h_flare"; any other faction gives "sk_z_flare".
				if (( ((int) (faction) ) == ((int) (model.Faction.Human) ) ))
				{
					chooseCommanderSkillType = "sk_h_flare";
				}
				else
				{
					chooseCommanderSkillType = "sk_z_flare";
				}
				
				// Stays false unless isSkillUnlocked succeeds with true, so an unexpected Result
				// index counts as locked.
				bool skillUnlocked = false;
				model.system.SkillSystem _g2 = null;
				if (( model.system.SkillSystem.m_instance == null ))
				{
					model.system.SkillSystem.m_instance = new model.system.SkillSystem();
				}
				
				_g2 = model.system.SkillSystem.m_instance;
				model.Result _g3 = _g2.isSkillUnlocked(chooseCommanderSkillType);
				switch (((int) (_g3.index) ))
				{
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
						return model.Result.Error(msg1);
					}
					
					
					case 1:
					{
						bool _g4 = global::haxe.lang.Runtime.toBool(_g3.@params[0]);
						skillUnlocked = _g4;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// On this path the HUD is not touched; end is where this class sets it back to
				// Default.
				if (skillUnlocked)
				{
					this.advanceFTUE();
					return model.Nothing.Success;
				}
				
				global::System.Type cl = typeof(controller.gamemode.MetaGameMode);
				controller.gamemode.GameModeController _g5 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g5 = controller.gamemode.GameModeController.s_instance;
				object metaGameModeRef = _g5.getCurrentModeOfType<object>(cl);
				controller.gamemode.MetaGameMode metaGameMode = ((controller.gamemode.MetaGameMode) (metaGameModeRef) );
				// With no MetaGameMode current, the HUD change is skipped and the step still
				// returns success, waiting for a later event.
				if (( metaGameMode != null ))
				{
					// DisableTabs gets an array holding only the value 5; this state stays until
					// end sets Default.
					model.Result _g6 = metaGameMode.hud.setHUDState(ngui.MetagameHUDState.DisableTabs(new global::haxe.root.Array<int>(new int[]{5})));
					switch (((int) (_g6.index) ))
					{
						case 0:
						{
							string msg2 = global::haxe.lang.Runtime.toString(_g6.@params[0]);
							return model.Result.Error(msg2);
						}
						
						
						case 1:
						{
							model.Nothing _g7 = ((model.Nothing) (_g6.@params[0]) );
							model.Nothing ___ = ((model.Nothing) (_g6.@params[0]) );
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		/// <summary>
		/// Class-wide flag, set to true in the static constructor and shared by every instance;
		/// nothing in this class reads it.
		/// </summary>
		public static bool isInterruptible;
		
		static BeforeFirstResearchFTUEStep()
		{
			isInterruptible = true;
		}
	}
}
