/*
 * Produces the chat line for a guild currency purchase: it keeps who bought and an int id for what
 * was bought, and reports itself as a system message. Text is made on demand in getMessage, which
 * fetches the "locale" singleton component and formats its guild_activity_guild_currency_buy
 * template with the name and the translated id. Objects come from the constructor, from
 * __hx_create with a two-slot array, or from __hx_createEmpty and then hash-keyed __hx_setField
 * calls. The hash cases in the reflective accessors and the names pushed in __hx_getFields must
 * track the two fields, or lookups pass on to SystemMessageData.
 */
namespace model.chat {
    public class GuildCurrencyBuyMessageData : SystemMessageData {
        /// <summary>
        /// Inserted into the message unchanged, as a plain string parameter.
        /// </summary>
        public string playerName;
        
        /// <summary>
        /// An int despite the name; getMessage treats it as an id to translate through
        /// StringParams.Translated, not as text or a count.
        /// </summary>
        public int itemName;
        
        /// <summary>
        /// Runs no setup of its own, so playerName stays null and itemName stays 0 until set later;
        /// this is the path __hx_createEmpty takes.
        /// </summary>
        public GuildCurrencyBuyMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Delegates to the static initializer, which keeps construction logic in one place shared
        /// with any caller that initializes an existing instance.
        /// </summary>
        public GuildCurrencyBuyMessageData(string playerName, int itemName) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 15 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                model.chat.GuildCurrencyBuyMessageData.__hx_ctor_model_chat_GuildCurrencyBuyMessageData(this, playerName, itemName);
            }
            #line default
        }
        
        
        /// <summary>
        /// Order matters here: the SystemMessageData initializer runs first, given a null
        /// Null&lt;double&gt;, and the playerName and itemName assignments follow it.
        /// </summary>
        public static void __hx_ctor_model_chat_GuildCurrencyBuyMessageData(model.chat.GuildCurrencyBuyMessageData __temp_me291, string playerName, int itemName) {
            unchecked {
                #line 15 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((model.chat.SystemMessageData) (__temp_me291) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ));
                #line 16 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                __temp_me291.playerName = playerName;
                #line 17 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                __temp_me291.itemName = itemName;
            }
            #line default
        }
        
        
        /// <summary>
        /// Version 0 of the stored layout for this type; it has no paired upgrade routine, unlike
        /// GuildGiveMessageData at version 1.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                return 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Creates the object through the EmptyObject constructor, skipping field assignment, so a
        /// loader can fill fields by name afterwards.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 15 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                return new model.chat.GuildCurrencyBuyMessageData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Maps the array positionally onto the constructor: slot 0 is converted with
        /// Runtime.toString into playerName, slot 1 with Runtime.toInt into itemName. An input of
        /// ["p", 12] yields playerName "p" and itemName 12; the order of the slots has to match.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                #line 15 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                return new model.chat.GuildCurrencyBuyMessageData(haxe.lang.Runtime.toString(arr[0]), ((int) (haxe.lang.Runtime.toInt(arr[1])) ));
            }
            #line default
        }

        public override model.service.chat.ChatMessageType getType() {
            unchecked {
                #line 20 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                return model.service.chat.ChatMessageType.SystemMessage;
            }
            #line default
        }
        
        
        /// <summary>
        /// Resolves the LocaleComponent from the "locale" singleton and then formats its
        /// guild_activity_guild_currency_buy template through LocaleUtils.translate.
        /// </summary>
        public override string getMessage() {
            unchecked {
                #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
                #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                // The lookup returns a Result, not the component; the index field picks the case,
                // and @params[0] holds the error text or the component.
                model.Result _g = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                // Case 0 carries an error message; case 1 carries the LocaleComponent that the
                // translate call below reads.
                switch (_g.index) {
                    case 0:
                    {
                        #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        string error = haxe.lang.Runtime.toString(_g.@params[0]);
                        #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        {
                            #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                            locale = null;
                        }
                        
                        #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        break;
                    }
                    
                    
                    case 1:
                    {
                        #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
                        #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        locale = locale1;
                        #line 21 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        break;
                    }
                    
                    
                }
                
                #line 22 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                // Builds the parameter array in order: the player name as raw text, then itemName
                // as a Translated id with a null argument list. With playerName "p" and itemName
                // 12, the template receives "p" and the translation of id 12.
                return utils.LocaleUtils.translate(locale.guild_activity_guild_currency_buy, new haxe.root.Array<object>(new object[]{utils.StringParams.String(this.playerName), utils.StringParams.Translated(this.itemName, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ))}));
            }
            #line default
        }
        
        
        /// <summary>
        /// Handles double-valued writes for itemName alone, truncating toward zero with the int
        /// cast, so 12.8 stores 12. Hashes for any other field, playerName included, go to the base
        /// setter.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                int __temp_hash396 = hash;
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                if (( __temp_hash396 == 637266174 )) {
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    this.itemName = ((int) (value) );
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    return value;
                }
                else {
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Hash-keyed write: the playerName case converts with Runtime.toString, the itemName case
        /// with Runtime.toInt. Each returns the unconverted input value, and unmatched hashes go to
        /// SystemMessageData.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                switch (hash) {
                    case 734088780:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        this.playerName = haxe.lang.Runtime.toString(value);
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return value;
                    }
                    
                    
                    case 637266174:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        this.itemName = ((int) (haxe.lang.Runtime.toInt(value)) );
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Hash-keyed read. Method hashes yield a new Closure over this object naming getType or
        /// getMessage; field hashes yield the current playerName or boxed itemName; the rest are
        /// resolved by the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                switch (hash) {
                    case 529244784:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return new haxe.lang.Closure(this, "getType", 529244784);
                    }
                    
                    
                    case 1769126865:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return new haxe.lang.Closure(this, "getMessage", 1769126865);
                    }
                    
                    
                    case 734088780:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return this.playerName;
                    }
                    
                    
                    case 637266174:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return this.itemName;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns itemName widened to double when its hash is asked for, so 12 becomes 12.0; other
        /// hashes go to the base getter.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                int __temp_hash397 = hash;
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                if (( __temp_hash397 == 637266174 )) {
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    return ((double) (this.itemName) );
                }
                else {
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes itemName and playerName before calling the base class, so this type's field names
        /// sit ahead of the inherited ones in the caller's array.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                {
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    baseArr.push("itemName");
                    #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                    baseArr.push("playerName");
                }
                
                #line 2 "src/model/chat/GuildCurrencyBuyMessageData.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}

#line default
