/*
 * Builds the chat text for a guild purchase from a player name and an int id, and tags it as a
 * system message. getMessage looks up the shared locale component and fills its
 * guild_activity_guild_buy template with the name and the translated id. Instances are made three
 * ways: the two-argument constructor, __hx_create from a positional array, or __hx_createEmpty
 * followed by __hx_setField writes keyed by hash. The hash switches in the getters and setters,
 * and the name list in __hx_getFields, have to match the two fields, or reflective access falls
 * through to SystemMessageData.
 */
namespace model.chat {
    public class GuildBuyMessageData : SystemMessageData {
        /// <summary>
        /// Goes into the message as literal text, with no translation step.
        /// </summary>
        public string playerName;
        
        /// <summary>
        /// Although named like text, this is an int; getMessage wraps it in
        /// StringParams.Translated, so it acts as a localization id rather than a displayed number.
        /// </summary>
        public int itemName;
        
        /// <summary>
        /// Leaves playerName null and itemName 0 by C# field defaults; __hx_createEmpty relies on
        /// this so fields can be filled in afterwards through __hx_setField.
        /// </summary>
        public GuildBuyMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Hands all field setup to the static initializer below, so this constructor and any
        /// direct caller of that initializer set the fields the same way.
        /// </summary>
        public GuildBuyMessageData(string playerName, int itemName) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 15 "src/model/chat/GuildBuyMessageData.hx"
                model.chat.GuildBuyMessageData.__hx_ctor_model_chat_GuildBuyMessageData(this, playerName, itemName);
            }
            #line default
        }
        
        
        /// <summary>
        /// Calls the SystemMessageData initializer first, with a null Null&lt;double&gt;, and only
        /// then assigns the two fields, so the base part is set up before this class writes its own
        /// values.
        /// </summary>
        public static void __hx_ctor_model_chat_GuildBuyMessageData(model.chat.GuildBuyMessageData __temp_me289, string playerName, int itemName) {
            unchecked {
                #line 15 "src/model/chat/GuildBuyMessageData.hx"
                model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((model.chat.SystemMessageData) (__temp_me289) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ));
                #line 16 "src/model/chat/GuildBuyMessageData.hx"
                __temp_me289.playerName = playerName;
                #line 17 "src/model/chat/GuildBuyMessageData.hx"
                __temp_me289.itemName = itemName;
            }
            #line default
        }
        
        
        /// <summary>
        /// Reports 0 as the stored-data version for this type; GuildGiveMessageData, by contrast,
        /// reports 1 and pairs it with an _upgrade_version step.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                return 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Gives a blank instance without running the field-assigning initializer, for callers that
        /// set fields one by one afterwards.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 15 "src/model/chat/GuildBuyMessageData.hx"
                return new model.chat.GuildBuyMessageData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Reads arguments by position in constructor order: arr[0] goes through Runtime.toString
        /// into playerName and arr[1] through Runtime.toInt into itemName. For arr = ["p", 7] the
        /// result has playerName "p" and itemName 7.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                #line 15 "src/model/chat/GuildBuyMessageData.hx"
                return new model.chat.GuildBuyMessageData(haxe.lang.Runtime.toString(arr[0]), ((int) (haxe.lang.Runtime.toInt(arr[1])) ));
            }
            #line default
        }

        public override model.service.chat.ChatMessageType getType() {
            unchecked {
                #line 20 "src/model/chat/GuildBuyMessageData.hx"
                return model.service.chat.ChatMessageType.SystemMessage;
            }
            #line default
        }
        
        
        /// <summary>
        /// Does two steps: it fetches the LocaleComponent registered under "locale", then passes
        /// its guild_activity_guild_buy entry to LocaleUtils.translate.
        /// </summary>
        public override string getMessage() {
            unchecked {
                #line 21 "src/model/chat/GuildBuyMessageData.hx"
                model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
                #line 21 "src/model/chat/GuildBuyMessageData.hx"
                // getSingletonComponent returns a Result rather than the component; its index
                // tells which case it holds, and @params[0] carries that case's payload.
                model.Result _g = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                #line 21 "src/model/chat/GuildBuyMessageData.hx"
                // Index 0 is the error case, with a message in @params[0]; index 1 is the success
                // case, with the LocaleComponent in @params[0].
                switch (_g.index) {
                    case 0:
                    {
                        #line 21 "src/model/chat/GuildBuyMessageData.hx"
                        string error = haxe.lang.Runtime.toString(_g.@params[0]);
                        #line 21 "src/model/chat/GuildBuyMessageData.hx"
                        {
                            #line 21 "src/model/chat/GuildBuyMessageData.hx"
                            locale = null;
                        }
                        
                        #line 21 "src/model/chat/GuildBuyMessageData.hx"
                        break;
                    }
                    
                    
                    case 1:
                    {
                        #line 21 "src/model/chat/GuildBuyMessageData.hx"
                        model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
                        #line 21 "src/model/chat/GuildBuyMessageData.hx"
                        locale = locale1;
                        #line 21 "src/model/chat/GuildBuyMessageData.hx"
                        break;
                    }
                    
                    
                }
                
                #line 22 "src/model/chat/GuildBuyMessageData.hx"
                // The parameters go in a fixed order: the player name as literal text first, then
                // itemName wrapped with Translated and a null argument list. For playerName "p"
                // and itemName 7, translate gets the template with "p" as text and id 7 to be
                // translated.
                return utils.LocaleUtils.translate(locale.guild_activity_guild_buy, new haxe.root.Array<object>(new object[]{utils.StringParams.String(this.playerName), utils.StringParams.Translated(this.itemName, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ))}));
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric setter for values that arrive as a double. Only the itemName hash is handled
        /// here; the cast truncates toward zero, so 3.9 stores 3 and -3.9 stores -3. All other
        /// hashes, playerName's among them, go to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                int __temp_hash392 = hash;
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                if (( __temp_hash392 == 637266174 )) {
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    this.itemName = ((int) (value) );
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    return value;
                }
                else {
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Writes a field chosen by its name hash: playerName through Runtime.toString, itemName
        /// through Runtime.toInt. It returns the value as passed in, not the converted one. Unknown
        /// hashes fall through to SystemMessageData so that its fields still resolve.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                switch (hash) {
                    case 734088780:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        this.playerName = haxe.lang.Runtime.toString(value);
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return value;
                    }
                    
                    
                    case 637266174:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        this.itemName = ((int) (haxe.lang.Runtime.toInt(value)) );
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reads a member by hash. The getType and getMessage hashes return a Closure bound to this
        /// instance so the call can be made later; the field hashes return the stored values, with
        /// itemName boxed as an int.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                switch (hash) {
                    case 529244784:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return new haxe.lang.Closure(this, "getType", 529244784);
                    }
                    
                    
                    case 1769126865:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return new haxe.lang.Closure(this, "getMessage", 1769126865);
                    }
                    
                    
                    case 734088780:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return this.playerName;
                    }
                    
                    
                    case 637266174:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return this.itemName;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildBuyMessageData.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Double read for itemName only, widening the int, so 7 comes back as 7.0; any other hash
        /// is answered by the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                int __temp_hash393 = hash;
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                if (( __temp_hash393 == 637266174 )) {
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    return ((double) (this.itemName) );
                }
                else {
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Appends this class's field names to the caller's array before the base class adds its
        /// own, so the list reads itemName, playerName, then the base names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                {
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    baseArr.push("itemName");
                    #line 2 "src/model/chat/GuildBuyMessageData.hx"
                    baseArr.push("playerName");
                }
                
                #line 2 "src/model/chat/GuildBuyMessageData.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}

#line default
