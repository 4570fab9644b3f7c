/*
 * Entity event with the name "MissionScoring" that carries a number of points, the
 * MissionScoreReason behind them and whether the objective was reached. It is built through a
 * shared initializer, and it can also be created from an argument array or left empty. Its three
 * fields are exposed to runtime reflection through hash-keyed get and set switches.
 */
namespace model.component.mission {
	
    public class MissionScoringEvent : global::model.entity.ModelEntityEvent {
        /// <summary>
        /// Runs the base initializer with the fixed event name first, then stores the three values
        /// as given. Points are not checked, so zero or negative values pass through.
        /// </summary>
        public static void __hx_ctor_model_component_mission_MissionScoringEvent(global::model.component.mission.MissionScoringEvent __temp_me523, int points, global::model.component.mission.MissionScoreReason reason, bool objectiveReached)
        {
            {
                global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((global::model.entity.ModelEntityEvent) (__temp_me523) ), ((string) ("MissionScoring") ));
                __temp_me523.reason = ((global::model.component.mission.MissionScoreReason) (reason) );
            }
            
            __temp_me523.points = points;
            __temp_me523.objectiveReached = objectiveReached;
        }
        
        
        /// <summary>
        /// Leaves points at 0, reason null and objectiveReached false until they are set directly
        /// or through __hx_setField.
        /// </summary>
        public MissionScoringEvent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public MissionScoringEvent(int points, global::model.component.mission.MissionScoreReason reason, bool objectiveReached) : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.component.mission.MissionScoringEvent.__hx_ctor_model_component_mission_MissionScoringEvent(this, points, reason, objectiveReached);
        }
        
        public static object __hx_createEmpty() {
            return new global::model.component.mission.MissionScoringEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        /// <summary>
        /// Expects arr as [points, reason, objectiveReached]. Element 0 goes through Runtime.toInt,
        /// element 1 is cast to MissionScoreReason and throws if it is another type, and element 2
        /// goes through Runtime.toBool.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.mission.MissionScoringEvent(((int) (global::haxe.lang.Runtime.toInt(((object) (arr[0])))) ), ((global::model.component.mission.MissionScoreReason) (((global::model.component.mission.MissionScoreReason) (arr[1]))) ), ((bool) (global::haxe.lang.Runtime.toBool(((object) (arr[2])))) ));
        }
        
        
        /// <summary>
        /// Only points is numeric. The cast truncates, so 12.8 stores 12 while 12.8 is returned,
        /// and any other hash goes to the base event.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1999508003:
                {
                    this.points = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Handles all three fields. reason is a plain cast, so a value of another type throws,
        /// while points and objectiveReached are converted by the runtime.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1392295193:
                {
                    this.objectiveReached = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1999508003:
                {
                    this.points = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 2090667972:
                {
                    this.reason = ((global::model.component.mission.MissionScoreReason) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns the three fields, with points and objectiveReached boxed; other hashes are
        /// resolved by the base event.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1392295193:
                {
                    return this.objectiveReached;
                }
                
                
                case 1999508003:
                {
                    return this.points;
                }
                
                
                case 2090667972:
                {
                    return this.reason;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Points are widened to double for numeric reads.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1999508003:
                {
                    return this.points;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Adds the three names ahead of those the base event appends.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("objectiveReached");
            baseArr.push("points");
            baseArr.push("reason");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Why the points were given; may be null on an instance from the empty constructor.
        /// </summary>
        public global::model.component.mission.MissionScoreReason reason;
        
        public int points;
        
        public bool objectiveReached;
        
    }
}
