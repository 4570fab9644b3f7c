/*
 * Completes a combat start once a prior step reports its Result. On success, it records the map
 * and mission instance IDs on the player component and asks the owning CombatSystem for the
 * mission's maximum score. It then hands that score to the map's IMissionScoringComponent.
 * CombatStart is dispatched with the mission and map only when onMissionStart succeeds, followed
 * by Success(true). Any Error along the way is forwarded to the stored continuation instead.
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_dispatchStartEvent_1460__Fun : haxe.lang.Function {
        public    CombatSystem_dispatchStartEvent_1460__Fun(model.component.player.PlayerComponent playerComponent, model.component.mission.MissionComponent missionComponent, model.entity.ModelEntity mission, model.entity.ModelEntity map1, CombatSystem _g1, haxe.lang.Function __return) : base(1, 0) {
            this.playerComponent = playerComponent;
            this.missionComponent = missionComponent;
            this.mission = mission;
            this.map1 = map1;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Reads the Result from the object slot, or from the boxed double slot when the object
            // slot is undefined.
            Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
            
            Result _g = a;
            switch (_g.index) {
                case 0:
                {
                    // An upstream failure stops the start before any player state is written; only
                    // its message text is rewrapped.
                    string msg = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg) )));
                    break;
                }
                
                
                case 1:
                {
                    
                    
                    // The player IDs are written before scoring starts, so they remain set even
                    // when onMissionStart later returns an Error.
                    this.playerComponent.currentMapID = ((string) (this.map1.instanceID) );
                    this.playerComponent.set_currentMissionID(((string) (this.mission.instanceID) ));
                    // The maximum score is derived by the CombatSystem from the mission component
                    // and passed unchanged to the scoring component.
                    int maxScore = ((int) (this._g1.getMissionMaxScore(((model.component.mission.MissionComponent) (this.missionComponent) ))) );
                    
                    model.component.mission.IMissionScoringComponent scoringComponent = default(model.component.mission.IMissionScoringComponent);
                    global::System.Type scoringType = typeof(model.component.mission.IMissionScoringComponent);
                    // The component type map is checked first and its entry's value is used
                    // directly; getComponent_ is only the fallback when the type has no entry.
                    if (this.map1.m_componentTypeMap.exists(scoringType)) {
                        scoringComponent = ((model.component.mission.IMissionScoringComponent) (((object) (this.map1.m_componentTypeMap.@get(scoringType).value) )) );
                    }
                    else {
                        scoringComponent = ((model.component.mission.IMissionScoringComponent) (this.map1.getComponent_<object>(scoringType)) );
                    }
                    
                    // This local _g1 holds the scoring Result, while this._g1 below still names
                    // the captured CombatSystem field, so renaming either one needs care.
                    Result _g1 = scoringComponent.onMissionStart(((int) (maxScore) ));
                    switch (_g1.index) {
                        case 0:
                        {
                            string msg1 = haxe.lang.Runtime.toString(((object) (_g1.@params[0]) ));
                            __return.__hx_invoke1_o(0d, Result.Error(((string) (msg1) )));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            
                            
                            // The event is wrapped in a Null<object> built with true, meaning it
                            // holds a value; listeners get the mission and the map together.
                            this._g1.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.CombatEvent.CombatStart(((model.entity.ModelEntity) (this.mission) ), ((model.entity.ModelEntity) (this.map1) )), true), null);
                            __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (true) )) ));
                        }
                            break;
                    }
                    
                }
                    break;
            }
            return null;
        }
        
        public model.component.player.PlayerComponent playerComponent;
        
        public model.component.mission.MissionComponent missionComponent;
        
        public model.entity.ModelEntity mission;
        
        /// <summary>
        /// Map entity whose instance ID becomes the player's current map and whose scoring
        /// component receives the maximum score.
        /// </summary>
        public model.entity.ModelEntity map1;
        
        /// <summary>
        /// CombatSystem supplying getMissionMaxScore and the signaler used for CombatStart.
        /// </summary>
        public CombatSystem _g1;
        
        /// <summary>
        /// Continuation that receives the final Error or Success(true).
        /// </summary>
        public haxe.lang.Function __return;
    }
}
