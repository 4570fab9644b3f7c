/*
 * Represents a guild activity entry saying that a raid tier was completed at a world location,
 * stored as a location ID and a tier number. getMessage looks up two singleton components: the one
 * under the fixed "locale" key and the one under the stored location ID. It then fills the
 * guild_activity_raid_tier_complete template with the location's name and a difficulty string ID
 * that RaidMessageHelper picks for the tier. Construction passes no time to the base. The field
 * accessors read and write tier both as an object and as a double, and worldLocationID only as an
 * object.
 */
namespace model.chat {
    public class RaidTierCompleteMessageData : SystemMessageData {
        public string worldLocationID;
        public int tier;
        /// <summary>
        /// Skips all setup: worldLocationID stays null and tier stays 0 until written through
        /// __hx_setField or __hx_setField_f.
        /// </summary>
        public RaidTierCompleteMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public RaidTierCompleteMessageData(string worldLocationID, int tier) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                {
                    global::model.chat.RaidTierCompleteMessageData.__hx_ctor_model_chat_RaidTierCompleteMessageData(this, worldLocationID, tier);
                }
            }
        }
        public static void __hx_ctor_model_chat_RaidTierCompleteMessageData(global::model.chat.RaidTierCompleteMessageData __temp_me284, string worldLocationID, int tier) {
            unchecked {
                // A default Null<double> has no value, so the base gets no time at all, whereas
                // MOTDMessageData always passes a concrete time (-1 when none is given).
                global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((global::model.chat.SystemMessageData)(__temp_me284)), default(global::haxe.lang.Null<double>));
                __temp_me284.worldLocationID = worldLocationID;
                __temp_me284.tier = ((int)(tier));
            }
        }
        public static int ___deflatable_version() {
            unchecked {
                {
                    return 0;
                }
            }
        }
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.chat.RaidTierCompleteMessageData(((global::haxe.lang.EmptyObject)(global::haxe.lang.EmptyObject.EMPTY)));
            }
        }
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                // Expects the array as [worldLocationID, tier], with tier converted through
                // Runtime.toInt, so a boxed double such as 3.0 still gives 3.
                return new global::model.chat.RaidTierCompleteMessageData(global::haxe.lang.Runtime.toString(arr[0]), ((int)(global::haxe.lang.Runtime.toInt(arr[1]))));
            }
        }
        public override global::model.service.chat.ChatMessageType getType() {
            unchecked {
                // Reports the generic SystemMessage type; the kind of event is known only from the
                // class and its template text.
                return global::model.service.chat.ChatMessageType.SystemMessage;
            }
        }
        public override string getMessage() {
            unchecked {
                global::model.component.locale.LocaleComponent localeComponent = default(global::model.component.locale.LocaleComponent);
                global::model.Result result_299_49 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                // A Result with index 0 carries an error string in params[0], and index 1 carries
                // the found component. On the error branch localeComponent is set to null, and the
                // method goes on to the location lookup.
                switch (((int)(result_299_49.index))) {
                    case 0:
                    {
                        string localeError = global::haxe.lang.Runtime.toString(result_299_49.@params[0]);
                        localeComponent = default(global::model.component.locale.LocaleComponent);
                        break;
                    }
                    
                    case 1:
                    {
                        object localeFound = ((object)(((object)(result_299_49.@params[0]))));
                        global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent)(localeFound));
                        localeComponent = component;
                        break;
                    }
                    
                }
                
                global::model.component.world.WorldLocationComponent worldLocationComponent = default(global::model.component.world.WorldLocationComponent);
                // Unlike the locale lookup, the key here is the instance's own worldLocationID, so
                // each location is found as its own singleton component.
                global::model.Result result_302_71 = global::model.entity.ModelEntity.getSingletonComponent<object>(this.worldLocationID, null, typeof(global::model.component.world.WorldLocationComponent));
                switch (((int)(result_302_71.index))) {
                    case 0:
                    {
                        string locationError = global::haxe.lang.Runtime.toString(result_302_71.@params[0]);
                        // A location that is not there (e.g. one gone from the data) leaves no
                        // message to tell: an empty text.
                        return global::System.String.Empty;
                    }
                    
                    case 1:
                    {
                        object locationFound = ((object)(((object)(result_302_71.@params[0]))));
                        global::model.component.world.WorldLocationComponent component1 = ((global::model.component.world.WorldLocationComponent)(locationFound));
                        worldLocationComponent = component1;
                        break;
                    }
                    
                }
                
                // The template gets two parameters in array order, both marked Translated: first
                // the location's name, then the string ID from
                // RaidMessageHelper.difficultToStringID for this.tier. For example, tier 2 at a
                // found location produces the template filled with that location's translated name
                // and the translated text for whatever ID the helper returns for 2.
                return global::utils.LocaleUtils.translate(localeComponent.guild_activity_raid_tier_complete, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(worldLocationComponent.name, default(global::haxe.root.Array<object>)), global::utils.StringParams.Translated(global::model.chat.RaidMessageHelper.difficultToStringID(localeComponent, this.tier), default(global::haxe.root.Array<object>))}));
            }
        }
        /// <summary>
        /// This is the numeric write path. The double is cast straight to int, so 2.9 is stored as
        /// tier 2 while the original 2.9 is returned.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                int __temp_hash43 = hash;
                if (__temp_hash43 == 1291633954) {
                    this.tier = ((int)(value));
                    return value;
                }
                else {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }
        }
        /// <summary>
        /// This object write path converts tier with Runtime.toInt and worldLocationID with
        /// Runtime.toString. Any other hash goes on to SystemMessageData.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                int __temp_hash44 = hash;
                if (__temp_hash44 == 1291633954) {
                    this.tier = ((int)(global::haxe.lang.Runtime.toInt(value)));
                    return value;
                }
                else if (__temp_hash44 == 1519508034) {
                    this.worldLocationID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                else {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
        }
        /// <summary>
        /// Method names return bound Closures. The two data fields return their current values,
        /// with tier boxed as an object.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                int __temp_hash45 = hash;
                if (__temp_hash45 == 1769126865) {
                    return ((object)(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getMessage"), ((int)(1769126865)))));
                }
                else if (__temp_hash45 == 529244784) {
                    return ((object)(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getType"), ((int)(529244784)))));
                }
                else if (__temp_hash45 == 1291633954) {
                    return ((object)(this.tier));
                }
                else if (__temp_hash45 == 1519508034) {
                    return ((object)(this.worldLocationID));
                }
                else {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }
        /// <summary>
        /// Only tier has a numeric read; it is widened to double, so tier 3 reads as 3.0. Other
        /// keys, including worldLocationID, go to the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                int __temp_hash46 = hash;
                if (__temp_hash46 == 1291633954) {
                    return ((double)(this.tier));
                }
                else {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
        }
        /// <summary>
        /// Pushes tier, then worldLocationID, then lets the base append its own names after them.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("tier");
                baseArr.push("worldLocationID");
                base.__hx_getFields(baseArr);
            }
        }
    }
}
