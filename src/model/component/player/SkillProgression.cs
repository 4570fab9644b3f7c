/*
 * Tracks one skill's level and research state: whether research is running, when it started, and
 * an override flag. The constructor clears both flags, while level and researchStartTime keep
 * their C# default of 0. The __hx_ members give dynamic access to all four fields, with separate
 * double-valued paths for the two numeric ones.
 */
namespace model.component.player {
    using System;
    
    
    public sealed class SkillProgression : global::haxe.lang.HxObject {
        
        /// <summary>
        /// Written through __hx_setField_f as an int cast of the double, so 3.9 becomes 3.
        /// </summary>
        public int level;
        
        public bool researching;
        
        /// <summary>
        /// Kept as a double on both dynamic paths, so the numeric read and write lose no precision.
        /// </summary>
        public double researchStartTime;
        
        public bool researchCompleteOverride;
        
        /// <summary>
        /// Leaves every field at its C# default, which for these fields matches what the normal
        /// constructor sets.
        /// </summary>
        public SkillProgression(global::haxe.lang.EmptyObject empty) {
        }
        
        public SkillProgression() {
            global::model.component.player.SkillProgression.__hx_ctor_model_component_player_SkillProgression(this);
        }
        
        /// <summary>
        /// Sets both flags to false explicitly; level and researchStartTime are not assigned and
        /// remain 0.
        /// </summary>
        public static void __hx_ctor_model_component_player_SkillProgression(global::model.component.player.SkillProgression __temp_me572) {
            __temp_me572.researchCompleteOverride = false;
            __temp_me572.researching = false;
        }
        
        public static object __hx_createEmpty() {
            return new global::model.component.player.SkillProgression(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
        }
        
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.player.SkillProgression();
        }
        
        /// <summary>
        /// Numeric write path: only researchStartTime and level have double forms, so the two bools
        /// fall through to the base class here.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1932793524:
                {
                    this.researchStartTime = value;
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
        }
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 531205536:
                {
                    this.researchCompleteOverride = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1932793524:
                {
                    this.researchStartTime = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                
                case 802229351:
                {
                    this.researching = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
        }
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 531205536:
                {
                    return this.researchCompleteOverride;
                }
                
                
                case 1932793524:
                {
                    return this.researchStartTime;
                }
                
                
                case 802229351:
                {
                    return this.researching;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        /// <summary>
        /// Numeric read path for the two number fields; level widens to double without loss.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1932793524:
                {
                    return this.researchStartTime;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
        }
        
        /// <summary>
        /// Adds all four field names ahead of the names collected by the base class.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("researchCompleteOverride");
            baseArr.push("researchStartTime");
            baseArr.push("researching");
            baseArr.push("level");
            base.__hx_getFields(baseArr);
        }
    }
}
