/*
 * Sends the player onto the world map with a preset action and advances the tutorial as soon as a
 * WorldMapGameMode is entered. The action is given to the constructor and kept in
 * m_overrideAction; start binds onGameModeEvent to the GameModeController signaler and end unbinds
 * it. On a game mode event with index 0 whose mode is a WorldMapGameMode, the handler passes the
 * stored action to overrideEnterAction and then calls advanceFTUE. createTabMode builds a
 * WorldMapGameMode from the same action.
 */
using System;
using haxe.lang;

namespace controller.gamemode.ftue{
	public class CompleteSoloPOIFTUEStep : controller.gamemode.ftue.MetaFTUEStep{
		public CompleteSoloPOIFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The action is stored without a check and later used by both onGameModeEvent and
		/// createTabMode.
		/// </summary>
		public CompleteSoloPOIFTUEStep(controller.gamemode.MetagameAction overrideAction)
		{
			unchecked 
			{
				controller.gamemode.ftue.CompleteSoloPOIFTUEStep.__hx_ctor_controller_gamemode_ftue_CompleteSoloPOIFTUEStep(this, overrideAction);
			}
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_CompleteSoloPOIFTUEStep(controller.gamemode.ftue.CompleteSoloPOIFTUEStep __temp_me113, controller.gamemode.MetagameAction overrideAction){
			__temp_me113.m_overrideAction = overrideAction;
		}
		
		
		public static object __hx_createEmpty(){
			unchecked 
			{
				return new controller.gamemode.ftue.CompleteSoloPOIFTUEStep(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr){
			unchecked 
			{
				// Takes the action from arr[0].
				return new controller.gamemode.ftue.CompleteSoloPOIFTUEStep(((controller.gamemode.MetagameAction) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// Reflection write for m_overrideAction, matched by its hash; every other field goes to
		/// the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked 
			{
				switch (hash)
				{
					case 755588596:
					{
						this.m_overrideAction = ((controller.gamemode.MetagameAction) (value) );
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
		/// m_overrideAction's hash returns the stored action itself; four method hashes return
		/// bound closures.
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
					
					
					case 755588596:
					{
						return this.m_overrideAction;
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
				// createTabMode, start and end all go through Runtime.slowCallField; only
				// onGameModeEvent is called directly, with dynargs[0] as its event.
				switch (hash)
				{
					case 5047259:
					case 67859554:
					case 689537212:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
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
		/// Adds m_overrideAction to the field-name list before the base class adds its own names.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr){
			unchecked 
			{
				baseArr.push("m_overrideAction");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// start does not check the current mode; the step can only advance from a later game mode
		/// event.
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
				
				haxe.lang.Function onGameModeEventName = new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
				controller.gamemode.GameModeController _g3 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g3 = controller.gamemode.GameModeController.s_instance;
				_g3.signaler.bind(onGameModeEventName);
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
				
				// A new Closure with the same name and hash as in start is passed to unbind.
				haxe.lang.Function onGameModeEventName = new haxe.lang.Closure(this, "onGameModeEvent", ((int) (644907718) ));
				controller.gamemode.GameModeController _g3 = null;
				if (( controller.gamemode.GameModeController.s_instance == null ))
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				_g3 = controller.gamemode.GameModeController.s_instance;
				_g3.signaler.unbind(onGameModeEventName);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Only index 0 is handled. A mode that is not a WorldMapGameMode leaves the step waiting;
		/// for a world map, the override is applied before advanceFTUE, so it is in place before
		/// the tutorial moves on.
		/// </summary>
		public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event){
			unchecked 
			{
				controller.gamemode.GameModeEvent _g1 = @event;
				switch (((int) (_g1.index) ))
				{
					case 0:
					{
						controller.gamemode.GameMode enteredMode = ((controller.gamemode.GameMode) (_g1.@params[0]) );
						if (( enteredMode is controller.gamemode.WorldMapGameMode ))
						{
							controller.gamemode.WorldMapGameMode worldMapMode = ((controller.gamemode.WorldMapGameMode) (enteredMode) );
							worldMapMode.overrideEnterAction(this.m_overrideAction);
							this.advanceFTUE();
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
		/// Both parameters are ignored: the tab mode is always a WorldMapGameMode built from
		/// m_overrideAction with false as the second argument.
		/// </summary>
		public override controller.gamemode.MetaTabGameMode createTabMode(controller.gamemode.MetagameAction returnType, bool returningFromMission){
			unchecked 
			{
				return new controller.gamemode.WorldMapGameMode(this.m_overrideAction, false);
			}
		}
		
		/// <summary>
		/// Set to false in the static constructor and shared by all instances; not read in this
		/// class.
		/// </summary>
		public static bool isInterruptible;
		public controller.gamemode.MetagameAction m_overrideAction;
		
		static CompleteSoloPOIFTUEStep()
		{
			isInterruptible = false;
		}
	}
}
