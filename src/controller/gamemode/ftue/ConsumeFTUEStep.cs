/*
 * Guides the player into the team tab and advances the tutorial once a UnitManagement popup is the
 * top game mode. If the Consume_Popup tooltip has already been shown, start advances through
 * rootGameMode at once and binds nothing. Otherwise it binds onGameModeEvent, clears
 * m_enteredTeamTab and calls update, which the handler also reruns when modes are entered.
 * m_enteredTeamTab is the state shared between update and the handler: update sets it when it
 * forces the team tab into ForceConsume and locks the HUD, and the handler clears it when a team
 * tab is being left. end unbinds the handler and puts the HUD and any current team tab back to
 * their default states.
 */
using System;
using haxe.lang;
using ngui;

namespace controller.gamemode.ftue{
	public class ConsumeFTUEStep : controller.gamemode.ftue.MetaFTUEStep{
		public ConsumeFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public ConsumeFTUEStep()
		{
			unchecked 
			{
				controller.gamemode.ftue.ConsumeFTUEStep.__hx_ctor_controller_gamemode_ftue_ConsumeFTUEStep(this);
			}
		}
		
		
		/// <summary>
		/// m_enteredTeamTab starts false. The empty-marker constructor skips this line, leaving the
		/// C# default, which is also false.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_ftue_ConsumeFTUEStep(controller.gamemode.ftue.ConsumeFTUEStep __temp_me114){
			__temp_me114.m_enteredTeamTab = false;
		}
		
		
		public static object __hx_createEmpty(){
			unchecked 
			{
				return new controller.gamemode.ftue.ConsumeFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr){
			unchecked 
			{
				// The argument array is ignored.
				return new controller.gamemode.ftue.ConsumeFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Reflection write for m_enteredTeamTab, converting the value with Runtime.toBool; other
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked 
			{
				switch (hash)
				{
					case 1574239699:
					{
						this.m_enteredTeamTab = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, ((int) (hash) ), value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the flag's current value for its hash and a bound closure for each of six
		/// methods; unknown hashes go to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked 
			{
				switch (hash)
				{
					case 689537212:
					{
						return new haxe.lang.Closure(this, "createTabMode", ((int) (689537212) ));
					}
					
					
					case 339928332:
					{
						return new haxe.lang.Closure(this, "showingUnitManagement", ((int) (339928332) ));
					}
					
					
					case 117802505:
					{
						return new haxe.lang.Closure(this, "update", ((int) (117802505) ));
					}
					
					
					case 644907718:
					{
						return new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
					}
					
					
					case 5047259:
					{
						return new haxe.lang.Closure(this, "end", ((int) (5047259) ));
					}
					
					
					case 67859554:
					{
						return new haxe.lang.Closure(this, "start", ((int) (67859554) ));
					}
					
					
					case 1574239699:
					{
						return this.m_enteredTeamTab;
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
				// showingUnitManagement's bool result is boxed to object, update returns its
				// Result, onGameModeEvent ends with null, and start, end and createTabMode use
				// Runtime.slowCallField.
				switch (hash)
				{
					case 5047259:
					case 67859554:
					case 689537212:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 339928332:
					{
						return ((object) (this.showingUnitManagement(((controller.gamemode.GameMode) (dynargs[0]) ))) );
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
					
					
					default:
					{
						return base.__hx_invokeField(field, ((int) (hash) ), dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists m_enteredTeamTab before the base class adds its own field names.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr){
			unchecked 
			{
				baseArr.push("m_enteredTeamTab");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// base.start runs first, and its error stops start before the tooltip check.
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
				
				bool tooltipShown = false;
				model.system.PlayerSystem _g3 = null;
				if (( model.system.PlayerSystem.m_instance == null ))
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				_g3 = model.system.PlayerSystem.m_instance;
				// An error while reading the tooltip flag is returned from start, with nothing
				// bound yet.
				model.Result _g4 = _g3.getFTUETooltipShown(model.component.player.FTUETooltipType.Consume_Popup);
				switch (((int) (_g4.index) ))
				{
					case 0:
					{
						string msg1 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
						return model.Result.Error(msg1);
					}
					
					
					case 1:
					{
						bool _g5 = global::haxe.lang.Runtime.toBool(_g4.@params[0]);
						tooltipShown = _g5;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Tooltip already shown: the step is skipped by advancing through rootGameMode and
				// returning at once, so onGameModeEvent is never bound on this path.
				if (tooltipShown)
				{
					model.Result _g6 = this.rootGameMode.advanceFTUE();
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
							model.Nothing _g8 = ((model.Nothing) (_g6.@params[0]) );
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					return model.Nothing.Success;
				}
				else
				{
					haxe.lang.Function onGameModeEventName = new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
					controller.gamemode.GameModeController _g9 = null;
					if (( controller.gamemode.GameModeController.s_instance == null ))
					{
						controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
					}
					
					_g9 = controller.gamemode.GameModeController.s_instance;
					_g9.signaler.bind(onGameModeEventName);
					// Cleared before update, so the first check can apply ForceConsume and the HUD
					// lock if a team tab is already on top.
					this.m_enteredTeamTab = false;
					// If update fails, start returns its error with the handler already bound; end
					// unbinds it.
					model.Result _g10 = this.update();
					switch (((int) (_g10.index) ))
					{
						case 0:
						{
							string msg3 = global::haxe.lang.Runtime.toString(_g10.@params[0]);
							return model.Result.Error(msg3);
						}
						
						
						case 1:
						{
							model.Nothing _g11 = ((model.Nothing) (_g10.@params[0]) );
							model.Nothing _g12 = ((model.Nothing) (_g10.@params[0]) );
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
		}
		
		
		/// <summary>
		/// Undoes what update may have set: unbind the handler, set the MetaGameMode HUD back to
		/// Default when one is current, then reset the team tab.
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
				
				haxe.lang.Function onGameModeEventName = new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
				controller.gamemode.GameModeController _g3 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g3 = controller.gamemode.GameModeController.s_instance;
				_g3.signaler.unbind(onGameModeEventName);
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
				
				// The team tab is reached through the tab mode's tabUI field, read with
				// Runtime.getField; only a TeamTab is reset, so any other tab in the current
				// MetaTabGameMode is left as it is.
				global::System.Type cl1 = typeof(controller.gamemode.MetaTabGameMode<object>);
				controller.gamemode.GameModeController _g8 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g8 = controller.gamemode.GameModeController.s_instance;
				object tabGameModeRef = _g8.getCurrentModeOfType<object>(cl1);
				controller.gamemode.MetaTabGameMode tabGameMode = ((controller.gamemode.MetaTabGameMode) (tabGameModeRef) );
				if (( ( tabGameMode != null ) && ( global::haxe.lang.Runtime.getField(tabGameMode, "tabUI", 182690793, true) is ngui.TeamTab ) ))
				{
					ngui.TeamTab teamTabUI = ((ngui.TeamTab) (global::haxe.lang.Runtime.getField(tabGameMode, "tabUI", 182690793, true)) );
					teamTabUI.setState(ngui.TeamTabState.Default);
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event){
			unchecked 
			{
				controller.gamemode.GameModeEvent _g1 = @event;
				switch (((int) (_g1.index) ))
				{
					// Index 1 is AfterEnter and carries the mode just entered; re-checking here
					// catches the popup or tab that is now on top of the stack.
					case 1:
					{
						controller.gamemode.GameMode enteredMode = ((controller.gamemode.GameMode) (_g1.@params[0]) );
						model.Result _g = this.update();
						controller.gamemode.ErrorGameMode.onResult(_g);
						break;
					}
					
					
					// Index 2 is BeforeLeave: a team tab about to be left clears the flag so the
					// next update applies ForceConsume and the HUD lock again.
					case 2:
					{
						controller.gamemode.GameMode leavingMode = ((controller.gamemode.GameMode) (_g1.@params[0]) );
						ngui.TeamTab teamTab = ((ngui.TeamTab) (this.getTabUIFromMode<object>(leavingMode, typeof(ngui.TeamTab))) );
						if (( teamTab != null ))
						{
							this.m_enteredTeamTab = false;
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
		/// Reads the top of the GameModeController mode stack and picks one of three outcomes. A
		/// ModalPopupGameMode showing UnitManagement advances the step; otherwise, the first time a
		/// team tab is found on top, it applies ForceConsume and locks the HUD; in every other case
		/// nothing changes. Every non-error path returns success.
		/// </summary>
		public virtual model.Result update(){
			unchecked 
			{
				controller.gamemode.GameMode topMode = null;
				controller.gamemode.GameModeController _g = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g = controller.gamemode.GameModeController.s_instance;
				// The top mode is the last element of m_modeStack; an empty stack gives null,
				// which fails both type tests below.
				int _g1 = _g.m_modeStack.length;
				if (( _g1 > 0 ))
				{
					topMode = ((controller.gamemode.GameMode) (_g.m_modeStack[( _g1 - 1 )]) );
				}
				else
				{
					topMode = null;
				}
				
				// Same test as showingUnitManagement, applied to topMode.
				if (( ( topMode is controller.gamemode.ModalPopupGameMode ) && ( ((controller.gamemode.ModalPopupGameMode) (topMode)).ui is ngui.UnitManagement ) ))
				{
					this.advanceFTUE();
				}
				else if (( ! (this.m_enteredTeamTab) ))
				{
					ngui.TeamTab teamTab = ((ngui.TeamTab) (this.getTabUIFromMode<object>(topMode, typeof(ngui.TeamTab))) );
					// A null result leaves the flag and the UI unchanged.
					if (( teamTab != null ))
					{
						// The flag is set before the UI calls, so if setHUDState then fails, the
						// flag stays true and the error is returned.
						this.m_enteredTeamTab = true;
						teamTab.setState(ngui.TeamTabState.ForceConsume);
						global::System.Type cl = typeof(controller.gamemode.MetaGameMode);
						controller.gamemode.GameModeController _g2 = null;
						if (( controller.gamemode.GameModeController.s_instance == null ))
						{
							controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
						}
						
						_g2 = controller.gamemode.GameModeController.s_instance;
						object metaGameModeRef = _g2.getCurrentModeOfType<object>(cl);
						controller.gamemode.MetaGameMode metaGameMode = ((controller.gamemode.MetaGameMode) (metaGameModeRef) );
						// LockSelect stays in place while ForceConsume is on; end sets the HUD
						// back to Default.
						model.Result _g3 = metaGameMode.hud.setHUDState(ngui.MetagameHUDState.LockSelect);
						switch (((int) (_g3.index) ))
						{
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(_g3.@params[0]);
								return model.Result.Error(msg);
							}
							
							
							case 1:
							{
								model.Nothing _g4 = ((model.Nothing) (_g3.@params[0]) );
								model.Nothing _g5 = ((model.Nothing) (_g3.@params[0]) );
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
				
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// True only for a ModalPopupGameMode whose ui is a UnitManagement; null or any other mode
		/// gives false.
		/// </summary>
		public bool showingUnitManagement(controller.gamemode.GameMode mode){
			unchecked 
			{
				return ( ( mode is controller.gamemode.ModalPopupGameMode ) && ( ((controller.gamemode.ModalPopupGameMode) (mode)).ui is ngui.UnitManagement ) );
			}
		}
		
		
		/// <summary>
		/// Both parameters are ignored: the tab mode is always a TeamPageGameMode built with the
		/// default MetaTabData value.
		/// </summary>
		public override controller.gamemode.MetaTabGameMode createTabMode(controller.gamemode.MetagameAction returnType, bool returningFromMission){
			unchecked 
			{
				return new controller.gamemode.TeamPageGameMode(((ngui.MetaTabData) (default(ngui.MetaTabData)) ));
			}
		}
		
		/// <summary>
		/// Set to true in the static constructor and shared by all instances; not read in this
		/// class.
		/// </summary>
		public static bool isInterruptible;
		/// <summary>
		/// True from the moment update forces the team tab until the handler sees a team tab being
		/// left or start clears it.
		/// </summary>
		public bool m_enteredTeamTab;
		
		static ConsumeFTUEStep()
		{
			isInterruptible = true;
		}
	}
}
