/*
 * Handles a skill tap after an earlier step returns a Result. It fetches the player and that
 * player's mission from the MissionSystem singleton, rejects the tap until the mission's game has
 * started, and asks the SkillSystem whether the skill is ready at the current game time. A ready
 * skill follows one of two paths. When shouldSimulate is set, the map is updated from the player
 * and the rest is handed to CombatSystem_handleSkillTap_1263__Fun. Otherwise the skill is marked
 * activated here and a CombatSkillTap request goes to the ServerDispatcher. Failures return Error,
 * a skill that is not ready returns Success(false), and a completed tap returns Success(true).
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_handleSkillTap_1245__Fun : haxe.lang.Function {
        public    CombatSystem_handleSkillTap_1245__Fun(model.component.space.SpaceComponentMessage space, string skillID, math.Vec2D pos2d, CombatSystem _g2, haxe.lang.Function __return) : base(1, 0) {
            this.space = space;
            this.skillID = skillID;
            this.pos2d = pos2d;
            this._g2 = _g2;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Result is taken from the object slot, or from the boxed double slot when the
            // object slot is undefined.
            Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
            
            Result _g = a;
            switch (_g.index) {
                case 0:
                {
                    // An upstream failure stops the tap; the continuation receives a new Error
                    // carrying the same message text.
                    string msg = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg) )));
                    break;
                }
                
                
                case 1:
                {
                    
                    
                    model.component.player.PlayerComponent player = default(model.component.player.PlayerComponent);
                    Result _g1 = default(Result);{
                        // MissionSystem is created on first use. The same lazy check is repeated
                        // before each singleton access below, so each lookup works even if nothing
                        // created the instance beforehand.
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
                            
                            model.component.mission.MissionComponent missionComponent = default(model.component.mission.MissionComponent);
                            Result _g11 = default(Result);{
                                if (model.system.MissionSystem.m_instance == null) {
                                    model.system.MissionSystem.m_instance = new model.system.MissionSystem();
                                }
                                
                                // The mission is found through the player, so a failed player
                                // lookup returns an Error before this runs.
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
                                    
                                    // A negative gameStartTime marks a game that has not started.
                                    // Such taps end in Error, not Success(false).
                                    if ((missionComponent.gameStartTime < 0)) {
                                        __return.__hx_invoke1_o(0d, Result.Error("Can\'t use skill, game hasn\'t started yet!"));
                                    }
                                    else {
                                        // Game time is simulated time measured from the game
                                        // start. For example, simulatedTime 130.5 with
                                        // gameStartTime 100 gives 30.5.
                                        double gameTime = ((double) (( space.simulatedTime - missionComponent.gameStartTime )) );
                                        
                                        bool ready = default(bool);{
                                            if (model.system.SkillSystem.m_instance == null) {
                                                model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                                            }
                                            
                                            // Readiness is judged from the skill ID, this mission
                                            // component and the derived game time, not from the
                                            // raw simulated time.
                                            ready = ((bool) (model.system.SkillSystem.m_instance.isReadyToActivate(((string) (this.skillID) ), ((model.component.mission.MissionComponent) (missionComponent) ), ((double) (gameTime) ))) );
                                        }
                                        
                                        // A skill that is not ready is a normal outcome. It is
                                        // reported as Success(false) so callers can tell it apart
                                        // from an Error.
                                        if ((!(ready))) {
                                            __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (false) )) ));
                                        }
                                        else {
                                            // With simulation on, the map is refreshed before
                                            // placement. mapCom is a one-slot array that the
                                            // continuation fills with the updated
                                            // GameMapComponent. The already computed gameTime is
                                            // passed along, so activation uses the same time as
                                            // the readiness check.
                                            if (model.component.space.SpaceComponentMessage.get_shouldSimulate()) {
                                                model.component.gamemap.GameMapComponent[] mapCom = new model.component.gamemap.GameMapComponent[1];
                                                this._g2.updateMapFromPlayer(((model.component.player.PlayerComponent) (player) ), ((model.component.space.SpaceComponentMessage) (this.space) ), new CombatSystem_handleSkillTap_1263__Fun(space, skillID, pos2d, missionComponent, mapCom, gameTime, this._g2, __return));
                                            }
                                            else {
                                                
                                                // Without simulation no map is touched; the
                                                // activation is recorded locally before the tap is
                                                // forwarded.
                                                Result _g3 = default(Result);{
                                                    if (model.system.SkillSystem.m_instance == null) {
                                                        model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                                                    }
                                                    
                                                    _g3 = model.system.SkillSystem.m_instance.onSkillActivated(((string) (this.skillID) ), ((double) (gameTime) ));
                                                }
                                                
                                                switch (_g3.index) {
                                                    case 0:
                                                    {
                                                        string msg3 = haxe.lang.Runtime.toString(((object) (_g3.@params[0]) ));
                                                        __return.__hx_invoke1_o(0d, Result.Error(((string) (msg3) )));
                                                        break;
                                                    }
                                                    
                                                    
                                                    case 1:
                                                    {
                                                        
                                                        
                                                        // The request carries the tap position, skill ID and
                                                        // space. The false given to dispatch is a Null<bool>
                                                        // that holds a value, not an absent one.
                                                        model.network.ServerRequest req = model.network.ServerRequest.CombatSkillTap(((math.Vec2D) (this.pos2d) ), ((string) (this.skillID) ), ((model.component.space.SpaceComponentMessage) (this.space) ));
                                                        {
                                                            if (model.network.ServerDispatcher.m_instance == null) {
                                                                model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
                                                            }
                                                            
                                                            model.network.ServerDispatcher.m_instance.dispatch(req, new haxe.lang.Null<bool>(false, true));
                                                        }
                                                        
                                                        // Success(true) is reported right after dispatch;
                                                        // dispatch takes no callback here.
                                                        __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (true) )) ));
                                                    }
                                                        break;
                                                }
                                                
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                    break;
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
        /// Message supplying simulatedTime for game time and passed into the request.
        /// </summary>
        public model.component.space.SpaceComponentMessage space;
        
        public string skillID;
        
        public math.Vec2D pos2d;
        
        /// <summary>
        /// CombatSystem whose updateMapFromPlayer drives the simulated path.
        /// </summary>
        public CombatSystem _g2;
        
        /// <summary>
        /// Continuation that receives the final Error or a Success carrying a bool.
        /// </summary>
        public haxe.lang.Function __return;
    }
}
