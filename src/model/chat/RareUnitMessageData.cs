/*
 * Represents a guild activity entry announcing that a player obtained a high-rarity unit, stored
 * as a player name and a rarity number. getMessage fetches the "locale" singleton and chooses a
 * template by rarity: 4 gives the epic template, 5 legendary and 7 mythic. The player name is
 * inserted as a plain string, and any other rarity yields an empty string. Construction passes no
 * time to the SystemMessageData base. The field accessors read and write rarity both as an object
 * and as a double, and playerName only as an object.
 */
namespace model.chat {
    public class RareUnitMessageData : SystemMessageData {
        public string playerName;
        public int rarity;
        /// <summary>
        /// Skips all setup: playerName stays null and rarity stays 0 until written through the
        /// field setters.
        /// </summary>
        public RareUnitMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public RareUnitMessageData(string playerName, int rarity) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                {
                    global::model.chat.RareUnitMessageData.__hx_ctor_model_chat_RareUnitMessageData(this, playerName, rarity);
                }
            }
        }
        public static void __hx_ctor_model_chat_RareUnitMessageData(global::model.chat.RareUnitMessageData __temp_me286, string playerName, int rarity) {
            unchecked {
                // Gives the base a Null<double> with no value, the same as
                // RaidTierCompleteMessageData.
                global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((global::model.chat.SystemMessageData)(__temp_me286)), default(global::haxe.lang.Null<double>));
                __temp_me286.playerName = playerName;
                __temp_me286.rarity = ((int)(rarity));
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
                return new global::model.chat.RareUnitMessageData(((global::haxe.lang.EmptyObject)(global::haxe.lang.EmptyObject.EMPTY)));
            }
        }
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                // Expects the array as [playerName, rarity], with rarity converted through
                // Runtime.toInt.
                return new global::model.chat.RareUnitMessageData(global::haxe.lang.Runtime.toString(arr[0]), ((int)(global::haxe.lang.Runtime.toInt(arr[1]))));
            }
        }
        public override global::model.service.chat.ChatMessageType getType() {
            unchecked {
                return global::model.service.chat.ChatMessageType.SystemMessage;
            }
        }
        public override string getMessage() {
            unchecked {
                global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
                // Follows the same Result handling as the raid message. Index 0 leaves locale
                // null, and index 1 casts params[0] to LocaleComponent.
                global::model.Result result_313_39 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                switch (((int)(result_313_39.index))) {
                    case 0:
                    {
                        string localeError = global::haxe.lang.Runtime.toString(result_313_39.@params[0]);
                        locale = default(global::model.component.locale.LocaleComponent);
                        break;
                    }
                    
                    case 1:
                    {
                        object localeFound = ((object)(((object)(result_313_39.@params[0]))));
                        global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent)(localeFound));
                        locale = component;
                        break;
                    }
                    
                }
                
                // Only three rarity values have a template, and they are not consecutive. For
                // example, rarity 5 returns the legendary text with the player's name, while
                // rarity 6, or anything below 4, falls to the default branch and returns an empty
                // string.
                int rarityValue = this.rarity;
                switch (((int)(rarityValue))) {
                    case 4:
                    {
                        // StringParams.String inserts playerName as it stands, whereas the raid
                        // message marks its parameters as Translated.
                        return global::utils.LocaleUtils.translate(locale.guild_activity_unit_epic, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName)}));
                    }
                    
                    case 5:
                    {
                        return global::utils.LocaleUtils.translate(locale.guild_activity_unit_legendary, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName)}));
                    }
                    
                    case 7:
                    {
                        return global::utils.LocaleUtils.translate(locale.guild_activity_unit_mythic, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.playerName)}));
                    }
                    
                    default:
                    {
                        return global::System.String.Empty;
                    }
                    
                }
            }
        }
        /// <summary>
        /// This is the numeric write path. The double is truncated by the int cast, so 5.7 is
        /// stored as rarity 5, which then selects the legendary template.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                int __temp_hash54 = hash;
                if (__temp_hash54 == 976735275) {
                    this.rarity = ((int)(value));
                    return value;
                }
                else {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }
        }
        /// <summary>
        /// Writes playerName through Runtime.toString and rarity through Runtime.toInt. Each branch
        /// returns the value it was given, and every other hash goes to the base.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                int __temp_hash55 = hash;
                if (__temp_hash55 == 734088780) {
                    this.playerName = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                else if (__temp_hash55 == 976735275) {
                    this.rarity = ((int)(global::haxe.lang.Runtime.toInt(value)));
                    return value;
                }
                else {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
        }
        /// <summary>
        /// Method names return Closures bound to this instance. The two data fields return their
        /// current values, with rarity boxed as an object.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                int __temp_hash56 = hash;
                if (__temp_hash56 == 1769126865) {
                    return ((object)(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getMessage"), ((int)(1769126865)))));
                }
                else if (__temp_hash56 == 529244784) {
                    return ((object)(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getType"), ((int)(529244784)))));
                }
                else if (__temp_hash56 == 976735275) {
                    return ((object)(this.rarity));
                }
                else if (__temp_hash56 == 734088780) {
                    return ((object)(this.playerName));
                }
                else {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }
        /// <summary>
        /// Only rarity has a numeric read; it is widened to double, so rarity 7 reads as 7.0.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                int __temp_hash57 = hash;
                if (__temp_hash57 == 976735275) {
                    return ((double)(this.rarity));
                }
                else {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
        }
        /// <summary>
        /// Pushes rarity, then playerName, then lets the base append its own field names after
        /// them.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("rarity");
                baseArr.push("playerName");
                base.__hx_getFields(baseArr);
            }
        }
    }
}
