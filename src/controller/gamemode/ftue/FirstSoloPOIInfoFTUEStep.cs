/*
 * Holds the player on a POI info popup for a solo POI until the popup reports the step as done,
 * then advances the FTUE. start binds onGameModeEvent to the GameModeController signaler and runs
 * update once. Each game mode event with variant index 1 reruns update, and end unbinds the
 * handler. update looks only at the top of the mode stack: when that mode is a modal popup showing
 * POIInfo whose POI has a SoloPOIComponent, it gives the popup onDone as its done callback and
 * sets the PointToGoal state. onDone is the one method here that calls advanceFTUE.
 */
using System;
using haxe.lang;
using model;
using model.component;
using model.component.poi;
using model.system.@event;
using ngui;
using ngui.poi;
using UnityEngine;
using utils;

namespace controller.gamemode.ftue
{
	public class FirstSoloPOIInfoFTUEStep : MetaFTUEStep
	{
		
		/// <summary>
		/// Builds an instance without running the constructor helper; __hx_createEmpty uses this
		/// path.
		/// </summary>
		public FirstSoloPOIInfoFTUEStep(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public FirstSoloPOIInfoFTUEStep()
		{
			FirstSoloPOIInfoFTUEStep.__hx_ctor_controller_gamemode_ftue_FirstSoloPOIInfoFTUEStep(this);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_FirstSoloPOIInfoFTUEStep(FirstSoloPOIInfoFTUEStep __temp_me121)
		{
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new FirstSoloPOIInfoFTUEStep(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// Ignores the argument array and builds the step through the public constructor.
			return new FirstSoloPOIInfoFTUEStep();
		}
		
		
		static FirstSoloPOIInfoFTUEStep()
		{
			// Runs once before the class is first used, so isInterruptible is false from the
			// start.
			FirstSoloPOIInfoFTUEStep.isInterruptible = false;
		}
		
        /// <summary>
        /// The handler is bound only after base start succeeds. update then runs at once, so a
        /// popup that is already open gets its state without waiting for a mode event.
        /// </summary>
        public override Result start()
        {
            {
                Result _g = base.start();
                switch (_g.index)
                {
                    case 0:
                    {
                        string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0])));
                        return Result.Error(msg);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _ = ((Nothing) (_g.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            haxe.lang.Function onGameModeEventHandler = new Closure(this, "onGameModeEvent", 644907718);
            GameModeController gameModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            gameModeController = GameModeController.s_instance;
            gameModeController.signaler.bind(onGameModeEventHandler);
            {
                Result _g1 = this.update();
                switch (_g1.index)
                {
                    case 0:
                    {
                        string msg1 = global::haxe.lang.Runtime.toString(((object) (_g1.@params[0])));
                        return Result.Error(msg1);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _1 = ((Nothing) (_g1.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            return Nothing.Success;
        }
        
        
        /// <summary>
        /// Unbinds with a new Closure built from the same target, name and hash as in start. Unlike
        /// start, it makes no change to the popup's FTUE state.
        /// </summary>
        public override Result end()
        {
            {
                Result _g = base.end();
                switch (_g.index)
                {
                    case 0:
                    {
                        string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0])));
                        return Result.Error(msg);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _ = ((Nothing) (_g.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            haxe.lang.Function onGameModeEventHandler = new Closure(this, "onGameModeEvent", 644907718);
            GameModeController gameModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            gameModeController = GameModeController.s_instance;
            gameModeController.signaler.unbind(onGameModeEventHandler);
            return Nothing.Success;
        }
        
		
        /// <summary>
        /// Only variant index 1 reruns update. Errors from update are dropped because the handler
        /// returns void.
        /// </summary>
        public virtual void onGameModeEvent(GameModeEvent @event)
        {
            if (( @event.index == 1 ))
            {
                {
                    Result _g = this.update();
                    switch (_g.index)
                    {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            Nothing _ = ((Nothing) (_g.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns success whether or not a matching popup was found; only a failed
        /// setFTUEStepState produces an error.
        /// </summary>
        public virtual Result update()
        {
            GameMode currentMode = null;
            GameModeController gameModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            gameModeController = GameModeController.s_instance;
            // The current mode is the last entry of m_modeStack. An empty stack gives null, which
            // fails the type test below, so nothing changes.
            int idx = gameModeController.m_modeStack.length;
            if (( idx > 0 ))
            {
                currentMode = ((GameMode) (gameModeController.m_modeStack[(idx - 1)]));
            }
            else
            {
                currentMode = default(GameMode);
            }
            
            if (( ((object) (currentMode)) is ModalPopupGameMode ))
            {
                ModalPopupGameMode ppg = ((ModalPopupGameMode) (((object) (currentMode))));
                if (( ((object) (ppg.ui)) is POIInfo ))
                {
                    POIInfo poiinfo = ((POIInfo) (((object) (ppg.ui))));
                    model.entity.ModelEntity poi = poiinfo.getPOI();
                    System.Type soloPOIType = typeof(SoloPOIComponent);
                    SoloPOIComponent soloPOI = null;
                    // The POI's component map is checked first. Only on a miss does getComponent_
                    // look the component up, and a POI without a SoloPOIComponent leaves the popup
                    // untouched.
                    if (poi.m_componentTypeMap.exists(soloPOIType))
                    {
                        soloPOI = ((SoloPOIComponent) (((object) (((ModelComponent) (poi.m_componentTypeMap.@get(soloPOIType).value))))));
                    }
                    else
                    {
                        soloPOI = ((SoloPOIComponent) (poi.getComponent_<object>(soloPOIType)));
                    }
                    
                    if (soloPOI != null)
                    {
                        // The done callback is registered before the state changes. Each rerun of
                        // update registers a fresh Closure and sets PointToGoal again.
                        poiinfo.setFTUEStepDoneCallback(new Closure(this, "onDone", 1693972801));
                        Result _g = poiinfo.setFTUEStepState(SoloPOIInfoFTUEState.PointToGoal);
                        switch (_g.index)
                        {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0])));
                                return Result.Error(msg);
                            }
                            
                            
                            case 1:
                            {
                                Nothing _1 = ((Nothing) (_g.@params[0]));
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                }
                
            }
            
            return Nothing.Success;
        }
        
        
        /// <summary>
        /// Adds onDone, with hash 1693972801, to the methods resolvable by hash; it matches the
        /// Closure handed to POIInfo in update.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1693972801:
                {
                    return new Closure(this, "onDone", 1693972801);
                }
                
                
                case 117802505:
                {
                    return new Closure(this, "update", 117802505);
                }
                
                
                case 644907718:
                {
                    return new Closure(this, "onGameModeEvent", 644907718);
                }
                
                
                case 5047259:
                {
                    return new Closure(this, "end", 5047259);
                }
                
                
                case 67859554:
                {
                    return new Closure(this, "start", 67859554);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Only start and end go through slowCallField. onDone and update return their Result
        /// directly, and the event handler falls through to return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 5047259:
                case 67859554:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 1693972801:
                {
                    return this.onDone();
                }
                
                
                case 117802505:
                {
                    return this.update();
                }
                
                
                case 644907718:
                {
                    this.onGameModeEvent(((GameModeEvent) (dynargs[0])));
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Advances the FTUE without checking any popup state and then returns success.
        /// </summary>
        public virtual Result onDone()
        {
            this.advanceFTUE();
            return Nothing.Success;
        }
        
		
		/// <summary>
		/// Static, so a single value is shared by every instance of this step; the static
		/// constructor sets it to false.
		/// </summary>
		public static bool isInterruptible;
    }
}
