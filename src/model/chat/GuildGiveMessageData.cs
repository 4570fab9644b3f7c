/*
 * Builds the chat line for a guild item handout: it stores the giver's name, an int id for the
 * item, the first recipient's name and an array of recipient ids. getMessage picks a
 * single-recipient or many-recipient template from the locale component depending on whether
 * firstRecipientName is set. Stored data carries a version: ___deflatable_version reports 1, and
 * _upgrade_version rewrites a field map from a lower version by renaming recipientName to
 * firstRecipientName. Instances come from the constructor, __hx_create with a four-slot array, or
 * __hx_createEmpty plus hash-keyed __hx_setField; __hx_invokeField also exposes getRecipientsIDs
 * by hash.
 */
namespace model.chat {
    public class GuildGiveMessageData : SystemMessageData {
        /// <summary>
        /// Filled once by the static constructor with a nested DynamicObject; nothing in this class
        /// reads it.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Put into the message as literal text, with no translation step.
        /// </summary>
        public string playerName;
        
        /// <summary>
        /// An int used as a localization id: getMessage passes it through StringParams.Translated.
        /// </summary>
        public int itemName;
        
        /// <summary>
        /// Chooses the template: null or empty gives the many-recipient text, anything else the
        /// one-recipient text that also shows this name.
        /// </summary>
        public string firstRecipientName;
        
        /// <summary>
        /// May be null; getRecipientsIDs replaces a null with a new empty array for callers.
        /// </summary>
        public haxe.root.Array<object> recipientsIDs;
        
        /// <summary>
        /// Runs no setup, so the fields keep C# defaults (null strings and array, itemName 0) until
        /// set by __hx_setField; __hx_createEmpty uses this path.
        /// </summary>
        public GuildGiveMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// All four arguments go straight to the static initializer, which keeps this path and a
        /// direct initializer call equivalent.
        /// </summary>
        public GuildGiveMessageData(string playerName, int itemName, string firstRecipientName, haxe.root.Array<object> recipientsIDs) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 20 "src/model/chat/GuildGiveMessageData.hx"
                model.chat.GuildGiveMessageData.__hx_ctor_model_chat_GuildGiveMessageData(this, playerName, itemName, firstRecipientName, recipientsIDs);
            }
            #line default
        }

        /// <summary>
        /// Runs once before first use of the type and builds __meta__ from hash-keyed DynamicObject
        /// entries, the outer one wrapping the inner object made just before it.
        /// </summary>
        static GuildGiveMessageData() {
            unchecked {
                #line 6 "src/model/chat/GuildGiveMessageData.hx"
                object tmp = ((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{}) ));
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                model.chat.GuildGiveMessageData.__meta__ = ((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[]{}, new double[]{}) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// The SystemMessageData initializer runs first with a null Null&lt;double&gt;; the four
        /// fields are assigned only after it, in declaration order. recipientsIDs keeps the array
        /// reference it is given.
        /// </summary>
        public static void __hx_ctor_model_chat_GuildGiveMessageData(model.chat.GuildGiveMessageData __temp_me290, string playerName, int itemName, string firstRecipientName, haxe.root.Array<object> recipientsIDs) {
            unchecked {
                #line 20 "src/model/chat/GuildGiveMessageData.hx"
                model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((model.chat.SystemMessageData) (__temp_me290) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ));
                #line 21 "src/model/chat/GuildGiveMessageData.hx"
                __temp_me290.playerName = playerName;
                #line 22 "src/model/chat/GuildGiveMessageData.hx"
                __temp_me290.itemName = itemName;
                #line 23 "src/model/chat/GuildGiveMessageData.hx"
                __temp_me290.firstRecipientName = firstRecipientName;
                #line 24 "src/model/chat/GuildGiveMessageData.hx"
                __temp_me290.recipientsIDs = recipientsIDs;
            }
            #line default
        }
        
        
        /// <summary>
        /// Upgrades a field map read from older stored data before it is applied. Only versions
        /// below 1 are changed; a map at version 1 is left as is.
        /// </summary>
        public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap) {
            unchecked {
                #line 8 "src/model/chat/GuildGiveMessageData.hx"
                // Version 0 maps used recipientName for what is now firstRecipientName.
                if ((version < 1)) {
                    #line 10 "src/model/chat/GuildGiveMessageData.hx"
                    // Reads the old value through a dynamic call to the map's get; if
                    // recipientName is absent, the value passed on is whatever get returns for a
                    // missing key.
                    object nameValue = haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"recipientName"})) ));
                    #line 11 "src/model/chat/GuildGiveMessageData.hx"
                    // Stores the value under the new key. For a version 0 map holding
                    // recipientName = "r", this produces firstRecipientName = "r".
                    haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"firstRecipientName", nameValue})) ));
                    #line 13 "src/model/chat/GuildGiveMessageData.hx"
                    // Removing the old key after copying leaves only firstRecipientName, so the
                    // map ends up with the same names as a version 1 map.
                    fieldsMap.remove("recipientName");
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Current stored-data version; _upgrade_version checks against this same number with
        /// version &lt; 1.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                return 1;
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns an instance that skipped field assignment, so fields can be set afterwards by
        /// name.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 20 "src/model/chat/GuildGiveMessageData.hx"
                return new model.chat.GuildGiveMessageData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Slots map to constructor parameters by position: 0 to playerName via Runtime.toString, 1
        /// to itemName via Runtime.toInt, 2 to firstRecipientName via Runtime.toString, and 3 cast
        /// to a typed Array&lt;object&gt; for recipientsIDs. The array must follow this order.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                #line 20 "src/model/chat/GuildGiveMessageData.hx"
                return new model.chat.GuildGiveMessageData(haxe.lang.Runtime.toString(arr[0]), ((int) (haxe.lang.Runtime.toInt(arr[1])) ), haxe.lang.Runtime.toString(arr[2]), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) ))) ));
            }
            #line default
        }

        public override model.service.chat.ChatMessageType getType() {
            unchecked {
                #line 29 "src/model/chat/GuildGiveMessageData.hx"
                return model.service.chat.ChatMessageType.SystemMessage;
            }
            #line default
        }
        
        
        /// <summary>
        /// Fetches the locale component, then chooses between two templates based on
        /// firstRecipientName and formats the chosen one with LocaleUtils.translate.
        /// </summary>
        public override string getMessage() {
            unchecked {
                #line 30 "src/model/chat/GuildGiveMessageData.hx"
                model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
                #line 30 "src/model/chat/GuildGiveMessageData.hx"
                // getSingletonComponent hands back a Result; its index selects the case and
                // @params[0] carries the error text or the component.
                model.Result _g = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                #line 30 "src/model/chat/GuildGiveMessageData.hx"
                // Index 0 is the error case; index 1 carries the LocaleComponent used by both
                // branches below.
                switch (_g.index) {
                    case 0:
                    {
                        #line 30 "src/model/chat/GuildGiveMessageData.hx"
                        string error = haxe.lang.Runtime.toString(_g.@params[0]);
                        #line 30 "src/model/chat/GuildGiveMessageData.hx"
                        {
                            #line 30 "src/model/chat/GuildGiveMessageData.hx"
                            locale = null;
                        }
                        
                        #line 30 "src/model/chat/GuildGiveMessageData.hx"
                        break;
                    }
                    
                    
                    case 1:
                    {
                        #line 30 "src/model/chat/GuildGiveMessageData.hx"
                        model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
                        #line 30 "src/model/chat/GuildGiveMessageData.hx"
                        locale = locale1;
                        #line 30 "src/model/chat/GuildGiveMessageData.hx"
                        break;
                    }
                    
                    
                }
                
                #line 31 "src/model/chat/GuildGiveMessageData.hx"
                // An empty string counts the same as null here, so firstRecipientName = "" also
                // selects the many-recipient template.
                if (utils.StringUtils.isNullOrEmpty(this.firstRecipientName)) {
                    #line 32 "src/model/chat/GuildGiveMessageData.hx"
                    // Two parameters only: the giver's name as text, then itemName as a Translated
                    // id. With playerName "p", itemName 5 and no first recipient, the
                    // guild_give_many template receives "p" and id 5.
                    return utils.LocaleUtils.translate(locale.guild_activity_guild_give_many, new haxe.root.Array<object>(new object[]{utils.StringParams.String(this.playerName), utils.StringParams.Translated(this.itemName, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ))}));
                }
                else {
                    #line 34 "src/model/chat/GuildGiveMessageData.hx"
                    // Three parameters in order: giver name, translated item id, then the
                    // recipient name as text. With "p", 5 and firstRecipientName "r", the
                    // guild_give_one template receives "p", id 5 and "r".
                    return utils.LocaleUtils.translate(locale.guild_activity_guild_give_one, new haxe.root.Array<object>(new object[]{utils.StringParams.String(this.playerName), utils.StringParams.Translated(this.itemName, ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) )), utils.StringParams.String(this.firstRecipientName)}));
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Never returns null to the caller: it gives the stored array, or an empty one when the
        /// field is null.
        /// </summary>
        public virtual haxe.root.Array<object> getRecipientsIDs() {
            unchecked {
                #line 37 "src/model/chat/GuildGiveMessageData.hx"
                // When the field is set, the stored array itself is returned, so changes a caller
                // makes to it show up in this object.
                if ((this.recipientsIDs != default(haxe.root.Array<object>))) {
                    #line 38 "src/model/chat/GuildGiveMessageData.hx"
                    return this.recipientsIDs;
                }
                
                #line 40 "src/model/chat/GuildGiveMessageData.hx"
                // A fresh array is made on each call; adding to it leaves recipientsIDs null.
                return new haxe.root.Array<object>(new object[]{});
            }
            #line default
        }
        
        
        /// <summary>
        /// Double-valued write for itemName only; the int cast truncates toward zero, so 5.7 stores
        /// 5. Every other hash goes to the base setter.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                int __temp_hash394 = hash;
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                if (( __temp_hash394 == 637266174 )) {
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    this.itemName = ((int) (value) );
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    return value;
                }
                else {
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Hash-keyed write for all four fields. Strings pass through Runtime.toString, itemName
        /// through Runtime.toInt, and recipientsIDs through Array.__hx_cast to a typed array. Each
        /// case returns the unconverted input, and unknown hashes go to SystemMessageData.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                switch (hash) {
                    case 1846248958:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        this.recipientsIDs = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return value;
                    }
                    
                    
                    case 2121299060:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        this.firstRecipientName = haxe.lang.Runtime.toString(value);
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return value;
                    }
                    
                    
                    case 637266174:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        this.itemName = ((int) (haxe.lang.Runtime.toInt(value)) );
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return value;
                    }
                    
                    
                    case 734088780:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        this.playerName = haxe.lang.Runtime.toString(value);
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Hash-keyed read: the three method hashes give a Closure bound to this instance, the four
        /// field hashes give the stored values, and any other hash is left to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                switch (hash) {
                    case 529244784:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return new haxe.lang.Closure(this, "getType", 529244784);
                    }
                    
                    
                    // Exposes getRecipientsIDs as a callable value, so dynamic callers get the
                    // null-to-empty handling and not the raw field.
                    case 1479290760:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return new haxe.lang.Closure(this, "getRecipientsIDs", 1479290760);
                    }
                    
                    
                    case 1769126865:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return new haxe.lang.Closure(this, "getMessage", 1769126865);
                    }
                    
                    
                    case 1846248958:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return this.recipientsIDs;
                    }
                    
                    
                    case 2121299060:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return this.firstRecipientName;
                    }
                    
                    
                    case 637266174:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return this.itemName;
                    }
                    
                    
                    case 734088780:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return this.playerName;
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns itemName widened to double for its hash, so 5 gives 5.0; the base handles other
        /// hashes.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                int __temp_hash395 = hash;
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                if (( __temp_hash395 == 637266174 )) {
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    return ((double) (this.itemName) );
                }
                else {
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Invokes a method named by hash with dynamic arguments. getType and getMessage go through
        /// Runtime.slowCallField by name, getRecipientsIDs is called directly with dynargs ignored,
        /// and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                switch (hash) {
                    case 529244784:
                    case 1769126865:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return global::haxe.lang.Runtime.slowCallField(((object) (this) ), @field, dynargs);
                    }
                    
                    
                    case 1479290760:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return this.getRecipientsIDs();
                    }
                    
                    
                    default:
                    {
                        #line 2 "src/model/chat/GuildGiveMessageData.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Appends the four field names in reverse declaration order, then lets the base class add
        /// its own after them.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                {
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    baseArr.push("recipientsIDs");
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    baseArr.push("firstRecipientName");
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    baseArr.push("itemName");
                    #line 2 "src/model/chat/GuildGiveMessageData.hx"
                    baseArr.push("playerName");
                }
                
                #line 2 "src/model/chat/GuildGiveMessageData.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}

#line default
