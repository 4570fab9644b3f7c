/*
 * Handles a spawner tap after an earlier step returns a Result, and accepts it only from
 * Zombie-faction players. It loads the player and the player's mission from the MissionSystem
 * singleton. It then creates a one-element DeployedHordeInfo array starting from (false, null).
 * With simulation on, the map is updated from the player, and
 * CombatSystem_handleSpawnerTap_1193__Fun continues with the shared horde info and map slot.
 * Otherwise the game clock is started if needed, a CombatSpawnerTap request is sent only when the
 * horde info reports started, and the horde info is returned as the Success value.
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_handleSpawnerTap_1181__Fun : haxe.lang.Function {
        public    CombatSystem_handleSpawnerTap_1181__Fun(string spawnerIID, model.component.space.SpaceComponentMessage space, math.Vec2D pos2d, CombatSystem _g2, haxe.lang.Function __return) : base(1, 0) {
            this.spawnerIID = spawnerIID;
            this.space = space;
            this.pos2d = pos2d;
            this._g2 = _g2;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Result is read from the object slot, or from the boxed double slot when the
            // object slot is undefined.
            Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
            
            Result _g = a;
            switch (_g.index) {
                case 0:
                {
                    // An upstream failure ends the tap with an Error carrying the same message.
                    string msg = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg) )));
                    break;
                }
                
                
                case 1:
                {
                    model.component.player.PlayerComponent player = default(model.component.player.PlayerComponent);
                    Result _g1 = default(Result);{
                        if (model.system.MissionSystem.m_instance == null) {
                            model.system.MissionSystem.m_instance = new model.system.MissionSystem();
                        }
                        
                        _g1 = model.system.MissionSystem.m_instance.getPlayer();
                    }
                    
                    switch (_g1.index) {
                        case 0:
                        {
                            string msg1 = haxe.lang.Runtime.toString(((object) (_g1.@params[0]) ));
                            __return.__hx_invoke1_o(0d, Result.Error(((string) (msg1) )));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            player = ((model.component.player.PlayerComponent) (_g1.@params[0]) );
                            
                            // Taps from any other faction end in Error before the mission is
                            // looked up.
                            if ((player.faction != Faction.Zombie)) {
                                __return.__hx_invoke1_o(0d, Result.Error("Only expect SpawnerTap events from Zombie players"));
                            }
                            else {
                                model.component.mission.MissionComponent missionComponent = default(model.component.mission.MissionComponent);
                                Result _g11 = default(Result);{
                                    if (model.system.MissionSystem.m_instance == null) {
                                        model.system.MissionSystem.m_instance = new model.system.MissionSystem();
                                    }
                                    
                                    _g11 = model.system.MissionSystem.m_instance.getMissionFromPlayer(((model.component.player.PlayerComponent) (player) ));
                                }
                                
                                switch (_g11.index) {
                                    case 0:
                                    {
                                        string msg2 = haxe.lang.Runtime.toString(((object) (_g11.@params[0]) ));
                                        __return.__hx_invoke1_o(0d, Result.Error(((string) (msg2) )));
                                        break;
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        missionComponent = ((model.component.mission.MissionComponent) (_g11.@params[0]) );
                                        
                                        // The horde info lives in a one-element array so that this
                                        // method and the continuation on the simulated path share
                                        // one slot. It starts from false with a null string.
                                        DeployedHordeInfo[] hordeInfo = new DeployedHordeInfo[]{new DeployedHordeInfo(false, ((string) (null) ))};
                                        if (model.component.space.SpaceComponentMessage.get_shouldSimulate()) {
                                            // mapCom is left empty here for the continuation to
                                            // fill with the updated map.
                                            model.component.gamemap.GameMapComponent[] mapCom = new model.component.gamemap.GameMapComponent[1];
                                            _g2.updateMapFromPlayer(((model.component.player.PlayerComponent) (player) ), ((model.component.space.SpaceComponentMessage) (this.space) ), new CombatSystem_handleSpawnerTap_1193__Fun(spawnerIID, space, hordeInfo, pos2d, missionComponent, mapCom, _g2, __return));
                                        }
                                        else {
                                            // A negative gameStartTime marks a game not yet
                                            // started, so the first spawner tap on this path sets
                                            // the start to the current simulated time and later
                                            // taps keep it. For example, with a start of -1 and
                                            // simulatedTime 12.0, the start becomes 12.0.
                                            if ((missionComponent.gameStartTime < 0)) {
                                                missionComponent.gameStartTime = this.space.simulatedTime;
                                            }
                                            
                                            // The request is sent only when hordeInfo[0].started
                                            // is true; either way the tap returns Success.
                                            if (hordeInfo[0].started) {
                                                model.network.ServerRequest req = model.network.ServerRequest.CombatSpawnerTap(((string) (this.spawnerIID) ), ((math.Vec2D) (this.pos2d) ), hordeInfo[0], ((model.component.space.SpaceComponentMessage) (this.space) ));
                                                {
                                                    if (model.network.ServerDispatcher.m_instance == null) {
                                                        model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
                                                    }
                                                    
                                                    // dispatch gets an explicit false wrapped as a
                                                    // Null<bool> that holds a value.
                                                    model.network.ServerDispatcher.m_instance.dispatch(req, new haxe.lang.Null<bool>(false, true));
                                                }
                                            }
                                            
                                            // Success here carries the DeployedHordeInfo itself
                                            // rather than a bool.
                                            __return.__hx_invoke1_o(0d, Result.Success(((object) (hordeInfo[0]) )));
                                        }
                                        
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
            return null;
        }
        /// <summary>
        /// Identifies the tapped spawner; it is sent in the CombatSpawnerTap request and passed to
        /// the continuation.
        /// </summary>
        public string spawnerIID;
        
        /// <summary>
        /// Supplies simulatedTime for the game start and goes into the request.
        /// </summary>
        public model.component.space.SpaceComponentMessage space;
        
        public math.Vec2D pos2d;
        
        /// <summary>
        /// CombatSystem whose updateMapFromPlayer drives the simulated path.
        /// </summary>
        public CombatSystem _g2;
        
        /// <summary>
        /// Continuation that receives an Error or a Success holding the horde info.
        /// </summary>
        public haxe.lang.Function __return;
    }
}
