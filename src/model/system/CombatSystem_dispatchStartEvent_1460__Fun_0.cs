/*
 * Starts combat after an earlier step returns a Result. A failure is forwarded as an Error with
 * the same message. Success stores the map and mission instance IDs on the player component, gets
 * the mission's maximum score from the owning CombatSystem, and passes it to the map's
 * IMissionScoringComponent through onMissionStart. CombatStart with the mission and map is
 * dispatched, then Success(true) is reported, only when that scoring call succeeds; its Error goes
 * to the continuation instead.
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_dispatchStartEvent_1460__Fun_0 : haxe.lang.Function {
        public    CombatSystem_dispatchStartEvent_1460__Fun_0(model.component.player.PlayerComponent playerComponent, model.component.mission.MissionComponent missionComponent, model.entity.ModelEntity mission, model.entity.ModelEntity map, CombatSystem _g1, haxe.lang.Function __return) : base(1, 0) {
            this.playerComponent = playerComponent;
            this.missionComponent = missionComponent;
            this.mission = mission;
            this.map = map;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument may arrive boxed in the double slot when the object slot is undefined;
            // either way it is cast to Result.
            Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
            
            Result _g = a;
            switch (_g.index) {
                case 0:
                {
                    // A failed prior step ends here without touching the player component.
                    string msg = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg) )));
                    break;
                }
                
                
                case 1:
                {
                    
                    
                    // Both IDs are set before the scoring call and are not cleared if it fails, so
                    // the player keeps pointing at this map and mission.
                    this.playerComponent.currentMapID = ((string) (this.map.instanceID) );
                    this.playerComponent.set_currentMissionID(((string) (this.mission.instanceID) ));
                    // The score comes from the captured CombatSystem, read through the field even
                    // though a local named _g1 is declared below.
                    int maxScore = ((int) (this._g1.getMissionMaxScore(((model.component.mission.MissionComponent) (this.missionComponent) ))) );
                    
                    model.component.mission.IMissionScoringComponent scoringComponent = default(model.component.mission.IMissionScoringComponent);
                    global::System.Type scoringType = typeof(model.component.mission.IMissionScoringComponent);
                    // A cached entry in m_componentTypeMap wins; getComponent_ is consulted only
                    // when no entry exists for the scoring interface type.
                    if (this.map.m_componentTypeMap.exists(scoringType)) {
                        scoringComponent = ((model.component.mission.IMissionScoringComponent) (((object) (this.map.m_componentTypeMap.@get(scoringType).value) )) );
                    }
                    else {
                        scoringComponent = ((model.component.mission.IMissionScoringComponent) (this.map.getComponent_<object>(scoringType)) );
                    }
                    
                    // onMissionStart receives the maximum score; its Error stops the start before
                    // any event is dispatched.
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
                            
                            
                            // CombatStart goes out before the continuation is told of success, so
                            // listeners run first.
                            this._g1.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.CombatEvent.CombatStart(((model.entity.ModelEntity) (this.mission) ), ((model.entity.ModelEntity) (this.map) )), true), null);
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
        /// Map entity supplying the current map ID and the scoring component.
        /// </summary>
        public model.entity.ModelEntity map;
        
        /// <summary>
        /// CombatSystem providing the maximum score and the signaler.
        /// </summary>
        public CombatSystem _g1;
        
        /// <summary>
        /// Continuation that receives the final Error or Success(true).
        /// </summary>
        public haxe.lang.Function __return;
    }
}
