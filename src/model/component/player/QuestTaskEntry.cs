/*
 * Records quest progress as a quest ID plus an integer task position that starts at 0. It
 * implements Deflatable with format version 1, and _upgrade_version drops a "state" field from
 * older data. The __hx_ members route dynamic reads and writes of the two fields, with separate
 * double-valued paths for taskIndex.
 */
namespace model.component.player {
    using System;
    
    
    public class QuestTaskEntry : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::serialization.Deflatable {
        
        public static object __meta__;
        
        public string questID;
        
        /// <summary>
        /// Set to 0 by the constructor; writes through the double path truncate, so 2.7 becomes 2.
        /// </summary>
        public int taskIndex;
        
        public QuestTaskEntry(global::haxe.lang.EmptyObject empty) {
        }
        
        public QuestTaskEntry(string questID) {
            global::model.component.player.QuestTaskEntry.__hx_ctor_model_component_player_QuestTaskEntry(this, questID);
        }
        
        static QuestTaskEntry() {
            // The version entry holds 1, matching ___deflatable_version.
            object versionMeta = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{});
            global::model.component.player.QuestTaskEntry.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{versionMeta}, new int[]{}, new double[]{});
        }
        
        public static void __hx_ctor_model_component_player_QuestTaskEntry(global::model.component.player.QuestTaskEntry __temp_me570, string questID) {
            __temp_me570.questID = questID;
            __temp_me570.taskIndex = 0;
        }
        
        /// <summary>
        /// Version 0 data loses its "state" entry; fieldsMap is edited in place and instance is not
        /// used.
        /// </summary>
        public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap) {
            if (( version < 1 )) {
                fieldsMap.@remove("state");
            }
        }
        
        public static int ___deflatable_version() {
            return 1;
        }
        
        public static object __hx_createEmpty() {
            return new global::model.component.player.QuestTaskEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
        }
        
        /// <summary>
        /// arr[0] becomes the questID through Runtime.toString, and taskIndex restarts at 0.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.player.QuestTaskEntry(global::haxe.lang.Runtime.toString(arr[0]));
        }
        
        /// <summary>
        /// Numeric write path for taskIndex: the double is cast to int, which truncates toward
        /// zero; other hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            int __temp_hash363 = hash;
            if (( __temp_hash363 == 152490381 )) {
                this.taskIndex = ((int) (value) );
                return value;
            }
            else {
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
        }
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 152490381:
                {
                    this.taskIndex = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 378472509:
                {
                    this.questID = global::haxe.lang.Runtime.toString(value);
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
                case 152490381:
                {
                    return this.taskIndex;
                }
                
                
                case 378472509:
                {
                    return this.questID;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        /// <summary>
        /// Numeric read path; taskIndex widens to double without loss.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            int __temp_hash364 = hash;
            if (( __temp_hash364 == 152490381 )) {
                return this.taskIndex;
            }
            else {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
        }
        
        /// <summary>
        /// Adds both field names ahead of the names collected by the base class.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("taskIndex");
            baseArr.push("questID");
            base.__hx_getFields(baseArr);
        }
    }
}
