/*
 * Builds the chat line announcing that a raid tier was unlocked at a world location, from a
 * location id string and an int tier, and tags it as a system message. getMessage does two
 * singleton lookups, one for the locale component and one for the world location keyed by
 * worldLocationID. It then maps the tier to a string id through
 * RaidMessageHelper.difficultToStringID and formats the guild_activity_raid_tier_unlocked template
 * with the location name and tier text, both translated. Objects come from the constructor,
 * __hx_create with a two-slot array, or __hx_createEmpty plus hash-keyed __hx_setField; the
 * accessor hashes and __hx_getFields names must match the two fields.
 */
namespace model.chat {
    public class RaidTierUnlockedMessageData : SystemMessageData {
        /// <summary>
        /// Used as the singleton key for the WorldLocationComponent lookup in getMessage, not shown
        /// in the text itself.
        /// </summary>
        public string worldLocationID;
        
        /// <summary>
        /// Turned into a string id by RaidMessageHelper.difficultToStringID before it appears in
        /// the message.
        /// </summary>
        public int tier;
        
        /// <summary>
        /// Skips setup, leaving worldLocationID null and tier 0 until fields are set;
        /// __hx_createEmpty goes through here.
        /// </summary>
        public RaidTierUnlockedMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Delegates to the static initializer so every construction path assigns fields the same
        /// way.
        /// </summary>
        public RaidTierUnlockedMessageData(string worldLocationID, int tier) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 16 "src/model/chat/RaidTierUnlockedMessageData.hx"
                model.chat.RaidTierUnlockedMessageData.__hx_ctor_model_chat_RaidTierUnlockedMessageData(this, worldLocationID, tier);
            }
            #line default
        }
        
        
        /// <summary>
        /// The SystemMessageData initializer runs first with a null Null&lt;double&gt;, then
        /// worldLocationID and tier are assigned.
        /// </summary>
        public static void __hx_ctor_model_chat_RaidTierUnlockedMessageData(model.chat.RaidTierUnlockedMessageData __temp_me285, string worldLocationID, int tier) {
            unchecked {
                #line 16 "src/model/chat/RaidTierUnlockedMessageData.hx"
                model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((model.chat.SystemMessageData) (__temp_me285) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ));
                #line 17 "src/model/chat/RaidTierUnlockedMessageData.hx"
                __temp_me285.worldLocationID = worldLocationID;
                #line 18 "src/model/chat/RaidTierUnlockedMessageData.hx"
                __temp_me285.tier = tier;
            }
            #line default
        }
        
        
        /// <summary>
        /// Stored-data version 0 for this type, with no upgrade routine paired to it.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                return 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Produces an instance with no field assignment, for loaders that set fields by name
        /// afterwards.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 16 "src/model/chat/RaidTierUnlockedMessageData.hx"
                return new model.chat.RaidTierUnlockedMessageData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Slot 0 becomes worldLocationID via Runtime.toString and slot 1 becomes tier via
        /// Runtime.toInt, matching constructor order; ["loc", 3] gives worldLocationID "loc" and
        /// tier 3.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                #line 16 "src/model/chat/RaidTierUnlockedMessageData.hx"
                return new model.chat.RaidTierUnlockedMessageData(haxe.lang.Runtime.toString(arr[0]), ((int) (haxe.lang.Runtime.toInt(arr[1])) ));
            }
            #line default
        }

        public override model.service.chat.ChatMessageType getType() {
            unchecked {
                #line 21 "src/model/chat/RaidTierUnlockedMessageData.hx"
                return model.service.chat.ChatMessageType.SystemMessage;
            }
            #line default
        }
        
        
        /// <summary>
        /// Needs both lookups to succeed before formatting: the locale supplies the template and
        /// the tier mapping, and the world location supplies the name id.
        /// </summary>
        public override string getMessage() {
            unchecked {
                #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
                #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                // Result index 0 carries an error string and index 1 the component, both in
                // @params[0].
                model.Result _g = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                // Case 1 stores the LocaleComponent that is later passed to difficultToStringID
                // and read for the template.
                switch (_g.index) {
                    case 0:
                    {
                        #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        string error = haxe.lang.Runtime.toString(_g.@params[0]);
                        #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        {
                            #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                            locale = null;
                        }
                        
                        #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        break;
                    }
                    
                    
                    case 1:
                    {
                        #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
                        #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        locale = locale1;
                        #line 23 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        break;
                    }
                    
                    
                }
                
                #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                model.component.world.WorldLocationComponent worldLocation = default(model.component.world.WorldLocationComponent);
                #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                // The world location is found by using worldLocationID as the singleton key. If
                // nothing is registered under that ID, there is no message to tell: the text is
                // empty.
                model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<object>(this.worldLocationID, null, typeof(model.component.world.WorldLocationComponent));
                #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                switch (_g1.index) {
                    case 0:
                    {
                        #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        string error1 = haxe.lang.Runtime.toString(_g1.@params[0]);
                        #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        {
                            #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                            return string.Empty;
                        }
                    }
                    
                    
                    case 1:
                    {
                        #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        // The located component supplies name, which is passed on as a
                        // translatable id rather than as literal text.
                        model.component.world.WorldLocationComponent worldLocation1 = ((model.component.world.WorldLocationComponent) (_g1.@params[0]) );
                        #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        worldLocation = worldLocation1;
                        #line 24 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        break;
                    }
                    
                    
                }
                
                #line 25 "src/model/chat/RaidTierUnlockedMessageData.hx"
                // The helper gets the locale as well as the tier and returns an int id, which goes
                // through Translated in the same way as the location name.
                int tierString = RaidMessageHelper.difficultToStringID(locale, this.tier);
                #line 27 "src/model/chat/RaidTierUnlockedMessageData.hx"
                // Parameter order is location first, tier second, both as Translated ids with null
                // argument lists. For tier 3, the second parameter is whatever id
                // difficultToStringID returns for 3.
                return utils.LocaleUtils.translate(locale.guild_activity_raid_tier_unlocked, new haxe.root.Array<object>(new object[]{utils.StringParams.Translated(worldLocation.name, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) )), utils.StringParams.Translated(tierString, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ))}));
            }
            #line default
        }
        
        
        /// <summary>
        /// Double-valued write for tier only, truncated toward zero by the cast, so 2.9 stores 2.
        /// worldLocationID and all other hashes go to the base setter.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                int __temp_hash398 = hash;
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                if (( __temp_hash398 == 1291633954 )) {
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    this.tier = ((int) (value) );
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    return value;
                }
                else {
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Hash-keyed write: tier through Runtime.toInt, worldLocationID through Runtime.toString.
        /// Each case returns the raw input value, and unmatched hashes go to SystemMessageData.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                switch (hash) {
                    case 1291633954:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        this.tier = ((int) (haxe.lang.Runtime.toInt(value)) );
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return value;
                    }
                    
                    
                    case 1519508034:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        this.worldLocationID = haxe.lang.Runtime.toString(value);
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Method hashes return a Closure over this instance for getType or getMessage; field
        /// hashes return tier (boxed) or worldLocationID; the rest are resolved by the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                switch (hash) {
                    case 529244784:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return new haxe.lang.Closure(this, "getType", 529244784);
                    }
                    
                    
                    case 1769126865:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return new haxe.lang.Closure(this, "getMessage", 1769126865);
                    }
                    
                    
                    case 1291633954:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return this.tier;
                    }
                    
                    
                    case 1519508034:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return this.worldLocationID;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Answers the tier hash with the int widened to double, 3 giving 3.0; other hashes go to
        /// the base getter.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                int __temp_hash399 = hash;
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                if (( __temp_hash399 == 1291633954 )) {
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    return ((double) (this.tier) );
                }
                else {
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes tier and worldLocationID ahead of the base class's names in the caller's array.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                {
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    baseArr.push("tier");
                    #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                    baseArr.push("worldLocationID");
                }
                
                #line 2 "src/model/chat/RaidTierUnlockedMessageData.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}

#line default
