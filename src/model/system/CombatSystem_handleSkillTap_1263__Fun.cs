/*
 * Continues a simulated skill tap once the map has been updated from the player. The updated
 * GameMapComponent is stored in the shared mapCom slot. Then a chain of steps runs in fixed order:
 * the skill's SkillComponent lookup, a placement check at the tap position, the skill's mission
 * data for its level, and the SkillAdvancementComponent that turns that level into an entity ID
 * and parameters. The entity is created on the map at the tap and each PlacedSkillComponent on it
 * is started. After that, a usage tracker is sent, the skill is marked activated and a
 * CombatSkillTap request goes to the server. The first Error at any step ends the chain and is
 * forwarded; a refused position yields Success(false).
 */
using haxe.root;

namespace model.system {
    public class CombatSystem_handleSkillTap_1263__Fun : haxe.lang.Function {
        public    CombatSystem_handleSkillTap_1263__Fun(model.component.space.SpaceComponentMessage space, string skillID, math.Vec2D pos2d, model.component.mission.MissionComponent missionComponent, model.component.gamemap.GameMapComponent[] mapCom, double gameTime, CombatSystem _g2, haxe.lang.Function __return) : base(1, 0) {
            this.space = space;
            this.skillID = skillID;
            this.pos2d = pos2d;
            this.missionComponent = missionComponent;
            this.mapCom = mapCom;
            this.gameTime = gameTime;
            this._g2 = _g2;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Result arrives in the object slot, or boxed in the double slot when the object
            // slot is undefined.
            Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
            
            switch (a.index) {
                case 0:
                {
                    // A failed map update aborts before any skill lookup.
                    string msg = haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg) )));
                    break;
                }
                
                
                case 1:
                {
                    model.component.gamemap.GameMapComponent gameMapComponent1 = ((model.component.gamemap.GameMapComponent) (a.@params[0]) );
                    
                    // Writing into mapCom[0] makes the updated map visible through the array
                    // shared with the caller that allocated it. Every later map access in this
                    // method reads from this slot.
                    this.mapCom[0] = gameMapComponent1;
                    
                    model.component.skill.SkillComponent skillComponent = default(model.component.skill.SkillComponent);
                    // The SkillComponent is looked up as a singleton keyed by the skill ID. A
                    // failed lookup ends the tap with an Error before any placement check.
                    Result _g = model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.skillID) ), null, typeof(model.component.skill.SkillComponent));
                    switch (_g.index) {
                        case 0:
                        {
                            // Each Error below is rebuilt from its params[0] text, so only the
                            // message reaches the continuation.
                            string msg1 = haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                            __return.__hx_invoke1_o(0d, Result.Error(((string) (msg1) )));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            skillComponent = ((model.component.skill.SkillComponent) (_g.@params[0]) );
                            
                            bool ready = default(bool);
                            // The check takes the tap position, skill ID and the map just stored.
                            // An Error means the check itself failed, while a false value means
                            // placement is refused.
                            Result _g1 = this._g2.canUseSkillAtPosition(((math.Vec2D) (this.pos2d) ), ((string) (this.skillID) ), ((model.component.gamemap.GameMapComponent) (this.mapCom[0]) ));
                            switch (_g1.index) {
                                case 0:
                                {
                                    string msg2 = haxe.lang.Runtime.toString(((object) (_g1.@params[0]) ));
                                    __return.__hx_invoke1_o(0d, Result.Error(((string) (msg2) )));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    bool ready1 = ((bool) (haxe.lang.Runtime.toBool(_g1.@params[0])) );
                                    
                                    ready = ready1;
                                    
                                    // A refused position is not an error: the caller gets
                                    // Success(false) and nothing is created.
                                    if ((!(ready))) {
                                        __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (false) )) ));
                                    }
                                    else {
                                        // data and the other outer locals are assigned only inside
                                        // the success cases, so each is meaningful only on the
                                        // branch that set it.
                                        object data = null;
                                        Result _g2 = default(Result);{
                                            if (model.system.SkillSystem.m_instance == null) {
                                                model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                                            }
                                            
                                            // Mission data is an untyped object whose level field
                                            // selects which activated entity and parameters the
                                            // advancement component returns.
                                            _g2 = model.system.SkillSystem.m_instance.getSkillMissionData(((string) (this.skillID) ));
                                        }
                                        
                                        switch (_g2.index) {
                                            case 0:
                                            {
                                                string msg3 = haxe.lang.Runtime.toString(((object) (_g2.@params[0]) ));
                                                __return.__hx_invoke1_o(0d, Result.Error(((string) (msg3) )));
                                                break;
                                            }
                                            
                                            
                                            case 1:
                                            {
                                                object data1 = ((object) (_g2.@params[0]) );
                                                
                                                data = data1;
                                                // level is read dynamically and cast to int. For
                                                // example, data with level 3 makes the two calls
                                                // below ask for the level-3 entity ID and
                                                // parameters.
                                                int skillLevel = ((int) (((int) (haxe.lang.Runtime.getField_f(data, "level", 1919096196, true)) )) );
                                                
                                                model.component.skill.SkillAdvancementComponent skillAdvancementComponent = default(model.component.skill.SkillAdvancementComponent);
                                                // Advancement data is a separate singleton keyed by
                                                // the same skill ID.
                                                Result _g21 = model.entity.ModelEntity.getSingletonComponent<object>(((string) (this.skillID) ), null, typeof(model.component.skill.SkillAdvancementComponent));
                                                switch (_g21.index) {
                                                    case 0:
                                                    {
                                                        string msg4 = haxe.lang.Runtime.toString(((object) (_g21.@params[0]) ));
                                                        __return.__hx_invoke1_o(0d, Result.Error(((string) (msg4) )));
                                                        break;
                                                    }
                                                    
                                                    
                                                    case 1:
                                                    {
                                                        skillAdvancementComponent = ((model.component.skill.SkillAdvancementComponent) (_g21.@params[0]) );
                                                        
                                                        string activatableSkillID = default(string);
                                                        // Both advancement lookups use the same skillLevel,
                                                        // so the entity ID and its parameters always belong
                                                        // to one level.
                                                        Result _g3 = skillAdvancementComponent.getActivatedSkillEntity(((int) (skillLevel) ));
                                                        switch (_g3.index) {
                                                            case 0:
                                                            {
                                                                string msg5 = haxe.lang.Runtime.toString(((object) (_g3.@params[0]) ));
                                                                __return.__hx_invoke1_o(0d, Result.Error(((string) (msg5) )));
                                                                break;
                                                            }
                                                            
                                                            
                                                            case 1:
                                                            {
                                                                string activatableSkillID1 = ((string) (haxe.lang.Runtime.toString(_g3.@params[0])) );
                                                                
                                                                activatableSkillID = activatableSkillID1;
                                                                
                                                                haxe.ds.StringMap skillParams = default(haxe.ds.StringMap);
                                                                // The parameters come as a StringMap and are passed
                                                                // unchanged to entity creation.
                                                                Result _g4 = skillAdvancementComponent.getActivatedSkillParams(((int) (skillLevel) ));
                                                                switch (_g4.index) {
                                                                    case 0:
                                                                    {
                                                                        string msg6 = haxe.lang.Runtime.toString(((object) (_g4.@params[0]) ));
                                                                        __return.__hx_invoke1_o(0d, Result.Error(((string) (msg6) )));
                                                                        break;
                                                                    }
                                                                    
                                                                    
                                                                    case 1:
                                                                    {
                                                                        haxe.ds.StringMap skillEntityData = ((haxe.ds.StringMap) (_g4.@params[0]) );
                                                                        
                                                                        skillParams = skillEntityData;
                                                                        
                                                                        model.entity.ModelEntity skillEntity = default(model.entity.ModelEntity);
                                                                        // Creation happens only after every lookup above has
                                                                        // succeeded, so a failed lookup leaves the map
                                                                        // unchanged. The entity is placed at the tap
                                                                        // position with the level's ID and parameters.
                                                                        Result _g5 = this.mapCom[0].createAndAddEntityAt(((string) (activatableSkillID) ), ((haxe.ds.StringMap) (skillParams) ), ((string) (null) ), ((math.Vec2D) (this.pos2d) ), ((double) (0) ));
                                                                        switch (_g5.index) {
                                                                            case 0:
                                                                            {
                                                                                string msg7 = haxe.lang.Runtime.toString(((object) (_g5.@params[0]) ));
                                                                                __return.__hx_invoke1_o(0d, Result.Error(((string) (msg7) )));
                                                                                break;
                                                                            }
                                                                            
                                                                            
                                                                            case 1:
                                                                            {
                                                                                // The created entity is used here only to start its
                                                                                // placed-skill components.
                                                                                model.entity.ModelEntity skillEntity1 = ((model.entity.ModelEntity) (_g5.@params[0]) );
                                                                                
                                                                                skillEntity = skillEntity1;
                                                                                
                                                                                {
                                                                                    // Each PlacedSkillComponent on the new entity is
                                                                                    // started in array order; components of other types
                                                                                    // are not touched.
                                                                                    haxe.root.Array<object> _g51 = ((haxe.root.Array<object>) (skillEntity.getComponentsOfType<object>(typeof(model.component.skill.PlacedSkillComponent))) );
                                                                                    int _g6 = 0;
                                                                                    while ((_g6 < _g51.length)) {
                                                                                        model.component.skill.PlacedSkillComponent behaviour = ((model.component.skill.PlacedSkillComponent) (_g51[_g6]) );
                                                                                        _g6 = (_g6 + 1);
                                                                                        
                                                                                        {
                                                                                            // onStart returns a Result. Success needs no action
                                                                                            // and the loop moves on to the next component.
                                                                                            Result _g7 = behaviour.onStart();
                                                                                            switch (_g7.index) {
                                                                                                case 0:
                                                                                                {
                                                                                                    string msg8 = haxe.lang.Runtime.toString(((object) (_g7.@params[0]) ));
                                                                                                    {
                                                                                                        __return.__hx_invoke1_o(0d, Result.Error(((string) (msg8) )));
                                                                                                    }
                                                                                                    
                                                                                                    // A plain break would leave only the switch and keep
                                                                                                    // looping. Tracking, activation and the server
                                                                                                    // request would then run, and __return would be
                                                                                                    // called a second time. Returning ends the whole
                                                                                                    // invocation after the single Error report.
                                                                                                    // Components already started are not undone here.
                                                                                                    return null;
                                                                                                }
                                                                                                
                                                                                                
                                                                                                case 1:
                                                                                                {
                                                                                                    
                                                                                                    
                                                                                                    
                                                                                                }
                                                                                                    break;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                                
                                                                                // Time left is floored to a whole number for
                                                                                // tracking. For example, 42.9 becomes 42, and -0.5
                                                                                // becomes -1 because Floor rounds down.
                                                                                int gameTimeLeftSec = 0;
                                                                                // Time left is read from the updated map in
                                                                                // mapCom[0], not from the mission component.
                                                                                double _g71 = this.mapCom[0].getGameTimeLeft();
                                                                                double _g72 = global::System.Math.Floor(((double) (_g71) ));
                                                                                gameTimeLeftSec = ((int) (_g72) );
                                                                                {
                                                                                    // The tracker gets the mission's entity, the skill
                                                                                    // ID and the floored time left. It is sent with the
                                                                                    // ClientOnly filter and no optional values.
                                                                                    model.service.tracking.CombatUseSkillTracker skillTracker = new model.service.tracking.CombatUseSkillTracker(this.missionComponent.entity, ((string) (this.skillID) ), ((int) (gameTimeLeftSec) ));
                                                                                    // The tracker is dispatched before activation, so a
                                                                                    // usage record goes out even if onSkillActivated
                                                                                    // then returns an Error.
                                                                                    skillTracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
                                                                                }
                                                                                
                                                                                Result _g8 = default(Result);{
                                                                                    if (model.system.SkillSystem.m_instance == null) {
                                                                                        model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                                                                                    }
                                                                                    
                                                                                    // Activation uses the gameTime captured before the
                                                                                    // map update, so it matches the time the readiness
                                                                                    // check used.
                                                                                    _g8 = model.system.SkillSystem.m_instance.onSkillActivated(((string) (this.skillID) ), ((double) (this.gameTime) ));
                                                                                }
                                                                                
                                                                                // An Error from activation is forwarded and no
                                                                                // server request is sent.
                                                                                switch (_g8.index) {
                                                                                    case 0:
                                                                                    {
                                                                                        string msg8 = haxe.lang.Runtime.toString(((object) (_g8.@params[0]) ));
                                                                                        __return.__hx_invoke1_o(0d, Result.Error(((string) (msg8) )));
                                                                                        break;
                                                                                    }
                                                                                    
                                                                                    
                                                                                    case 1:
                                                                                    {
                                                                                        
                                                                                        
                                                                                        // The request is the same CombatSkillTap used on the
                                                                                        // non-simulated path, built from position, skill ID
                                                                                        // and space.
                                                                                        model.network.ServerRequest req = model.network.ServerRequest.CombatSkillTap(((math.Vec2D) (this.pos2d) ), ((string) (this.skillID) ), ((model.component.space.SpaceComponentMessage) (this.space) ));
                                                                                        {
                                                                                            if (model.network.ServerDispatcher.m_instance == null) {
                                                                                                model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
                                                                                            }
                                                                                            
                                                                                            // dispatch gets an explicit false wrapped as a
                                                                                            // Null<bool> that holds a value.
                                                                                            model.network.ServerDispatcher.m_instance.dispatch(req, new haxe.lang.Null<bool>(false, true));
                                                                                        }
                                                                                        
                                                                                        // Success(true) means the entity was placed,
                                                                                        // started, tracked, activated and sent.
                                                                                        __return.__hx_invoke1_o(0d, Result.Success(((object) ((bool) (true) )) ));
                                                                                    }
                                                                                        break;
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
                                                        
                                                    }
                                                        break;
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
                    
                }
                    break;
            }
            return null;
        }
        
        /// <summary>
        /// Carries the simulated time and is sent again in the server request.
        /// </summary>
        public model.component.space.SpaceComponentMessage space;
        
        public string skillID;
        
        public math.Vec2D pos2d;
        
        /// <summary>
        /// Mission whose entity is passed to the usage tracker.
        /// </summary>
        public model.component.mission.MissionComponent missionComponent;
        
        /// <summary>
        /// One-element array shared with the caller; slot 0 stays empty until this continuation
        /// stores the updated map.
        /// </summary>
        public model.component.gamemap.GameMapComponent[] mapCom;
        
        /// <summary>
        /// Game time computed by the caller as simulatedTime minus gameStartTime, used for
        /// activation.
        /// </summary>
        public double gameTime;
        
        /// <summary>
        /// CombatSystem that performs the placement check.
        /// </summary>
        public CombatSystem _g2;
        
        /// <summary>
        /// Continuation that receives an Error, Success(false) for a refused position, or
        /// Success(true).
        /// </summary>
        public haxe.lang.Function __return;
    }
}
