/*
 * Describes a reward made of an XP range, optional guild XP, a player flag, quest references, a
 * unit level-up and a list of item entries, each with its own amount range. validate checks the
 * configuration and returns the first problem as text, or null. generate rolls XP and item amounts
 * with an RNG, scales them by a multiplier and collects them with the other parts into a
 * RewardsReturn. give runs generate and hands the result to the shared TreasureSystem, reporting
 * through a callback. isDeterministic and getDeterministicRewards deal only with the fixed parts
 * of a reward, and getDisplayData turns entries into per-item display records.
 */
namespace model.component.reward {
    /// <summary>
    /// One item line of a reward: the item template ID and an amount range from minAmount to
    /// maxAmount. validate and generate both reject an entry whose minAmount is above maxAmount or
    /// which has a negative bound.
    /// </summary>
    public class RewardEntry : global::haxe.lang.HxObject {
        public string itemID;
        
        public int minAmount;
        
        public int maxAmount;
        
        /// <summary>
        /// Skips __hx_ctor, so an instance built this way keeps the C# defaults: itemID null and
        /// both amounts 0. __hx_createEmpty uses this path.
        /// </summary>
        public RewardEntry(global::haxe.lang.EmptyObject empty) {
        }
        
        public RewardEntry() {
            unchecked {
                #line 169 "model/component/reward/RewardComponent.hx"
                global::model.component.reward.RewardEntry.__hx_ctor_model_component_reward_RewardEntry(this);
            }
            #line default
        }
        
        /// <summary>
        /// Sets both amounts to 0 and leaves itemID null. A fresh entry therefore passes the range
        /// checks in validate (0 is not above 0 and not negative), but it names no item.
        /// </summary>
        public static void __hx_ctor_model_component_reward_RewardEntry(global::model.component.reward.RewardEntry self) {
            unchecked {
                #line 163 "model/component/reward/RewardComponent.hx"
                self.maxAmount = default(int);
                #line 160 "model/component/reward/RewardComponent.hx"
                self.minAmount = default(int);
            }
            #line default
        }
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                return new global::model.component.reward.RewardEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Ignores arr and returns a default entry; the fields have to be set separately.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                return new global::model.component.reward.RewardEntry();
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric write path. The double is cast to int, which truncates toward zero, so 2.9
        /// becomes 2. itemID is not numeric and so has no case here; its hash and any unknown one
        /// go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 76424092:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        this.maxAmount = ((int) (value) );
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 776671498:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        this.minAmount = ((int) (value) );
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    default:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                #line 151 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Boxed write path for all three fields. Runtime.toInt and Runtime.toString convert the
        /// value, and the value as given, not the converted one, is returned to the caller.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 76424092:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        this.maxAmount = global::haxe.lang.Runtime.toInt(value);
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 776671498:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        this.minAmount = global::haxe.lang.Runtime.toInt(value);
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 151629742:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        this.itemID = global::haxe.lang.Runtime.toString(value);
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    default:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                #line 151 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Boxed read by name hash. The amounts come back boxed as int, itemID as its string, and
        /// unmatched hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 76424092:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return this.maxAmount;
                    }
                    
                    case 776671498:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return this.minAmount;
                    }
                    
                    case 151629742:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return ((object) (this.itemID) );
                    }
                    
                    default:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                #line 151 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric read path. It returns the two amounts widened to double; itemID and other hashes
        /// go to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 76424092:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return ((double) (this.maxAmount) );
                    }
                    
                    case 776671498:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return ((double) (this.minAmount) );
                    }
                    
                    default:
                    {
                        #line 151 "model/component/reward/RewardComponent.hx"
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                #line 151 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes the three field names before calling the base class, so this class's fields are
        /// listed first.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 151 "model/component/reward/RewardComponent.hx"
                baseArr.push("maxAmount");
                #line 151 "model/component/reward/RewardComponent.hx"
                baseArr.push("minAmount");
                #line 151 "model/component/reward/RewardComponent.hx"
                baseArr.push("itemID");
                #line 151 "model/component/reward/RewardComponent.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
    }
}


namespace model.component.reward {
    /// <summary>
    /// Reward configuration attached to an entity. Several error messages in validate and generate
    /// append the owning entity's templateID, which they read through this.entity.
    /// </summary>
    public class RewardComponent : global::model.component.ModelComponent {
        /// <summary>
        /// RewardEntry objects, kept in list order. The parameterless constructor sets this to an
        /// empty array; validate, generate, isDeterministic, getDeterministicRewards and
        /// getDisplayData all walk it front to back.
        /// </summary>
        public global::haxe.root.Array<object> rewardEntries;
        
        /// <summary>
        /// Lower XP bound. It starts at 0 with a value, and generate rolls XP only when it is above
        /// 0.
        /// </summary>
        public global::haxe.lang.Null<int> minXP;
        
        /// <summary>
        /// Upper XP bound; it starts at 0 with a value.
        /// </summary>
        public global::haxe.lang.Null<int> maxXP;
        
        public string playerFlag;
        
        public string quest;
        
        public string questTask;
        
        /// <summary>
        /// Has no default, so it has no value unless set. generate copies it only when it has a
        /// value, and it is not scaled by the multiplier there.
        /// </summary>
        public global::haxe.lang.Null<int> guildXP;
        
        public bool bypassPerk;
        
        /// <summary>
        /// Template ID of the unit to level. validate requires it to be set together with a
        /// positive unitLevel, or not at all.
        /// </summary>
        public string levelUnitID;
        
        /// <summary>
        /// Level given to the chosen unit. generate acts only when it is above 0 and levelUnitID is
        /// set; 0 means no level-up.
        /// </summary>
        public int unitLevel;
        
        /// <summary>
        /// Skips __hx_ctor, so rewardEntries stays null and minXP and maxXP carry no value, unlike
        /// the defaults set by the parameterless constructor.
        /// </summary>
        public RewardComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public RewardComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 35 "model/component/reward/RewardComponent.hx"
                global::model.component.reward.RewardComponent.__hx_ctor_model_component_reward_RewardComponent(this);
            }
            #line default
        }
        
        /// <summary>
        /// Runs the ModelComponent initializer first, then sets the defaults: an empty
        /// rewardEntries, minXP and maxXP at 0 with values, and bypassPerk false. guildXP, the four
        /// strings and unitLevel keep their C# defaults: no value, null and 0.
        /// </summary>
        public static new void __hx_ctor_model_component_reward_RewardComponent(global::model.component.reward.RewardComponent self) {
            unchecked {
                #line 43 "model/component/reward/RewardComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (self) ));
                #line 58 "model/component/reward/RewardComponent.hx"
                self.rewardEntries = new global::haxe.root.Array<object>(new object[]{});
                #line 74 "model/component/reward/RewardComponent.hx"
                self.minXP = new global::haxe.lang.Null<int>(0, true);
                #line 85 "model/component/reward/RewardComponent.hx"
                self.maxXP = new global::haxe.lang.Null<int>(0, true);
                #line 101 "model/component/reward/RewardComponent.hx"
                self.bypassPerk = false;
            }
            #line default
        }
        
        
        public new static int ___deflatable_version() {
            unchecked {
                #line 145 "model/component/reward/RewardComponent.hx"
                // Returns the constant 0; the new modifier hides the base class's version.
                return 0;
            }
            #line default
        }
        
        
        public new static object __hx_createEmpty() {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                return new global::model.component.reward.RewardComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                return new global::model.component.reward.RewardComponent();
            }
            #line default
        }
        
        
        /// <summary>
        /// On the numeric path only unitLevel is handled here, with the double truncated to int.
        /// The nullable XP fields and all other hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 1900420192:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.unitLevel = ((int) (value) );
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    default:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                #line 30 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Boxed write path for every configurable field. The nullable XP fields go through
        /// Null.ofDynamic, so they take their value from the boxed object, and rewardEntries is
        /// cast to an object array. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 1900420192:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.unitLevel = global::haxe.lang.Runtime.toInt(value);
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 714815491:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.levelUnitID = global::haxe.lang.Runtime.toString(value);
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 2141044534:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.bypassPerk = global::haxe.lang.Runtime.toBool(value);
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 1067852139:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.guildXP = global::haxe.lang.Null<object>.ofDynamic<int>(((object) (value) ));
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 636162119:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.questTask = global::haxe.lang.Runtime.toString(value);
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 1575652322:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.quest = global::haxe.lang.Runtime.toString(value);
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 645916589:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.playerFlag = global::haxe.lang.Runtime.toString(value);
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 52840604:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.maxXP = global::haxe.lang.Null<object>.ofDynamic<int>(((object) (value) ));
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 141059850:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.minXP = global::haxe.lang.Null<object>.ofDynamic<int>(((object) (value) ));
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    case 1371477409:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        this.rewardEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return value;
                    }
                    
                    default:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                #line 30 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        /// <summary>
        /// Method hashes return a Closure bound to this, so that method can be invoked later by
        /// name. Field hashes return the stored value; the nullable XP fields are boxed through
        /// toDynamic. Unmatched hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 1199540776:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getDeterministicRewards", 1199540776)) );
                    }
                    
                    case 1574700936:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "isDeterministic", 1574700936)) );
                    }
                    
                    case 838092950:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getDisplayData", 838092950)) );
                    }
                    
                    case 1147473361:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "give", 1147473361)) );
                    }
                    
                    case 1503813429:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "generate", 1503813429)) );
                    }
                    
                    case 82038934:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "validate", 82038934)) );
                    }
                    
                    case 1900420192:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return this.unitLevel;
                    }
                    
                    case 714815491:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((object) (this.levelUnitID) );
                    }
                    
                    case 2141044534:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return this.bypassPerk;
                    }
                    
                    case 1067852139:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return this.guildXP.toDynamic();
                    }
                    
                    case 636162119:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((object) (this.questTask) );
                    }
                    
                    case 1575652322:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((object) (this.quest) );
                    }
                    
                    case 645916589:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((object) (this.playerFlag) );
                    }
                    
                    case 52840604:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return this.maxXP.toDynamic();
                    }
                    
                    case 141059850:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return this.minXP.toDynamic();
                    }
                    
                    case 1371477409:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((object) (this.rewardEntries) );
                    }
                    
                    default:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                #line 30 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 1900420192:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return ((double) (this.unitLevel) );
                    }
                    
                    default:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                #line 30 "model/component/reward/RewardComponent.hx"
            }
            #line default
        }
        
        
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                switch (hash) {
                    case 1199540776:
                    {
                        #line 260 "model/component/reward/RewardComponent.hx"
                        return this.getDeterministicRewards(global::haxe.lang.Null<object>.ofDynamic<double>(((object) (dynargs[0]) )));
                    }
                    
                    case 1574700936:
                    {
                        #line 225 "model/component/reward/RewardComponent.hx"
                        return this.isDeterministic();
                    }
                    
                    case 838092950:
                    {
                        #line 188 "model/component/reward/RewardComponent.hx"
                        return this.getDisplayData();
                    }
                    
                    case 1147473361:
                    {
                        #line 112 "model/component/reward/RewardComponent.hx"
                        // give returns nothing, so this case breaks out of the switch instead of
                        // returning.
                        this.give(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::utils.RNG) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }
                    
                    case 1503813429:
                    {
                        #line 113 "model/component/reward/RewardComponent.hx"
                        return this.generate(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::utils.RNG) (dynargs[1]) ));
                    }
                    
                    case 82038934:
                    {
                        #line 105 "model/component/reward/RewardComponent.hx"
                        return this.validate();
                    }
                    
                    default:
                    {
                        #line 30 "model/component/reward/RewardComponent.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                #line 30 "model/component/reward/RewardComponent.hx"
            }
            #line default
            #line 30 "model/component/reward/RewardComponent.hx"
            // Reached only after the give case, so a dynamic call to give yields null.
            return default(object);
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 30 "model/component/reward/RewardComponent.hx"
                // Ten local field names go in ahead of the base class's names. The list matches
                // the ten hashes used by __hx_setField.
                baseArr.push("unitLevel");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("levelUnitID");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("bypassPerk");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("guildXP");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("questTask");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("quest");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("playerFlag");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("maxXP");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("minXP");
                #line 30 "model/component/reward/RewardComponent.hx"
                baseArr.push("rewardEntries");
                #line 30 "model/component/reward/RewardComponent.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        #line 43 "model/component/reward/RewardComponent.hx"
        /// <summary>
        /// Metadata keyed by hashes. Its inner keys are the same ten hashes that __hx_setField uses
        /// for the configurable fields, and every one of them maps to the same two-key entry.
        /// </summary>
        public static new object __meta__ = new global::haxe.lang.DynamicObject(new int[] {9342585}, new object[] {new global::haxe.lang.DynamicObject(new int[] {52840604, 141059850, 636162119, 645916589, 714815491, 1067852139, 1371477409, 1575652322, 1900420192, 2141044534}, new object[] {new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[] {510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
        
        /// <summary>
        /// Checks the configuration and returns a message for the first problem it finds, or null
        /// when none is found. The checks run in a fixed order, XP first, then guild XP, emptiness,
        /// each entry and finally the unit level pair, so a reward with several problems reports
        /// only the earliest.
        /// </summary>
        public virtual string validate() {
            unchecked {
                #line 107 "model/component/reward/RewardComponent.hx"
                // The XP range is checked only when both bounds have values. For example, minXP 30
                // with maxXP 20 fails here, while equal bounds pass.
                if ((((this.minXP.hasValue && this.maxXP.hasValue) && this.minXP.@value > this.maxXP.@value))) {
                    #line 108 "model/component/reward/RewardComponent.hx"
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinXP ", global::haxe.lang.Runtime.toString(this.minXP.toDynamic())), " must be less than MaxXP "), global::haxe.lang.Runtime.toString(this.maxXP.toDynamic()));
                }
                
                #line 110 "model/component/reward/RewardComponent.hx"
                // Either bound below zero fails, for example minXP -5 with maxXP 10. It is reached
                // only when the bounds are in order.
                if ((((this.minXP.hasValue && this.maxXP.hasValue) && ((this.minXP.@value < 0 || this.maxXP.@value < 0))))) {
                    #line 111 "model/component/reward/RewardComponent.hx"
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinXP ", global::haxe.lang.Runtime.toString(this.minXP.toDynamic())), " and MaxXP "), global::haxe.lang.Runtime.toString(this.maxXP.toDynamic())), " must be positive");
                }
                
                #line 114 "model/component/reward/RewardComponent.hx"
                // A guildXP without a value skips this check; any negative value fails.
                if ((this.guildXP.hasValue && this.guildXP.@value < 0)) {
                    #line 115 "model/component/reward/RewardComponent.hx"
                    return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("guildXP ", global::haxe.lang.Runtime.toString(this.guildXP.toDynamic())), " must be positive");
                }
                
                #line 117 "model/component/reward/RewardComponent.hx"
                // Catches a reward that would give nothing: no entries, both XP bounds present and
                // equal to 0, guildXP comparing equal to 0, no player flag, quest, quest task or
                // unit ID, and unitLevel 0. Every condition must hold; setting any one of these
                // fields gets past this check.
                if (((((((((((this.rewardEntries.length == 0 && this.minXP.hasValue) && this.maxXP.hasValue) && global::haxe.lang.Runtime.eq(this.minXP.toDynamic(), ((object) (0) ))) && global::haxe.lang.Runtime.eq(this.maxXP.toDynamic(), ((object) (0) ))) && global::haxe.lang.Runtime.eq(this.guildXP.toDynamic(), ((object) (0) ))) && global::haxe.lang.Runtime.eq(this.playerFlag, null)) && global::haxe.lang.Runtime.eq(this.quest, null)) && global::haxe.lang.Runtime.eq(this.questTask, null)) && global::haxe.lang.Runtime.eq(this.levelUnitID, null)) && (this.unitLevel == 0))) {
                    #line 125 "model/component/reward/RewardComponent.hx"
                    // The owning entity's templateID names which reward is empty.
                    return global::haxe.lang.Runtime.concat("Reward is empty: ", this.entity.templateID);
                }
                
                #line 128 "model/component/reward/RewardComponent.hx"
                {
                    #line 128 "model/component/reward/RewardComponent.hx"
                    int index = 0;
                    #line 128 "model/component/reward/RewardComponent.hx"
                    global::haxe.root.Array<object> entries = this.rewardEntries;
                    #line 128 "model/component/reward/RewardComponent.hx"
                    // Entries are checked in list order, and the first bad one ends validation
                    // with a message naming its itemID.
                    while ((index < entries.length)) {
                        #line 128 "model/component/reward/RewardComponent.hx"
                        global::model.component.reward.RewardEntry entry = ((global::model.component.reward.RewardEntry) (entries[index]) );
                        #line 128 "model/component/reward/RewardComponent.hx"
                         ++ index;
                        #line 129 "model/component/reward/RewardComponent.hx"
                        // minAmount 5 with maxAmount 3 fails; equal amounts are allowed.
                        if ((entry.minAmount > entry.maxAmount)) {
                            #line 130 "model/component/reward/RewardComponent.hx"
                            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinAmount ", global::haxe.lang.Runtime.toString(((object) (entry.minAmount) ))), " must be less than MaxAmount "), global::haxe.lang.Runtime.toString(((object) (entry.maxAmount) ))), " for item "), entry.itemID);
                        }
                        
                        #line 132 "model/component/reward/RewardComponent.hx"
                        // Negative amounts fail even when the range is in order, for example -2 to
                        // 4.
                        if (((entry.minAmount < 0 || entry.maxAmount < 0))) {
                            #line 133 "model/component/reward/RewardComponent.hx"
                            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinAmount ", global::haxe.lang.Runtime.toString(((object) (entry.minAmount) ))), " and MaxAmount "), global::haxe.lang.Runtime.toString(((object) (entry.maxAmount) ))), " must be positive for item "), entry.itemID);
                        }
                        
                    }
                    
                }
                
                #line 136 "model/component/reward/RewardComponent.hx"
                // A negative unitLevel fails on its own, before the pairing with levelUnitID is
                // checked.
                if ((this.unitLevel < 0)) {
                    #line 137 "model/component/reward/RewardComponent.hx"
                    return "unitLevel must be positive";
                }
                
                #line 139 "model/component/reward/RewardComponent.hx"
                // Both must be set or both empty. unitLevel 3 without levelUnitID fails, and so
                // does unitLevel 0 with an ID; unitLevel 0 with no ID, or a positive level with an
                // ID, passes.
                if (((this.unitLevel > 0 && global::haxe.lang.Runtime.eq(this.levelUnitID, null)) || (this.unitLevel == 0 && !global::haxe.lang.Runtime.eq(this.levelUnitID, null)))) {
                    #line 140 "model/component/reward/RewardComponent.hx"
                    return "levelUnitID and unitLevel are both required";
                }
                
                #line 143 "model/component/reward/RewardComponent.hx"
                // null signals that no problem was found.
                return null;
            }
            #line default
        }
        
        
        /// <summary>
        /// Builds a RewardsReturn by rolling amounts with rng and scaling them by mult. Nothing is
        /// applied here; give calls this and passes the result on to TreasureSystem. It returns
        /// Result.Error on a bad range or a failed lookup, otherwise Result.Success carrying the
        /// RewardsReturn.
        /// </summary>
        public virtual global::model.Result generate(double mult, global::utils.RNG rng) {
            unchecked {
                #line 149 "model/component/reward/RewardComponent.hx"
                // The RewardsReturn is filled step by step below: earned XP, player flags, guild
                // XP, bypassPerk, items and leveled units.
                global::model.system.RewardsReturn @return = new global::model.system.RewardsReturn(false);
                #line 151 "model/component/reward/RewardComponent.hx"
                // The XP range is checked again here, so generate fails with a message naming the
                // reward's templateID even when validate was never called.
                if ((this.minXP.@value > this.maxXP.@value)) {
                    #line 151 "model/component/reward/RewardComponent.hx"
                    return ((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinXP ", global::haxe.lang.Runtime.toString(this.minXP.toDynamic())), " must be less than MaxXP "), global::haxe.lang.Runtime.toString(this.maxXP.toDynamic())), " in reward: "), this.entity.templateID))) );
                }
                
                #line 151 "model/component/reward/RewardComponent.hx"
                if (((this.minXP.@value < 0 || this.maxXP.@value < 0))) {
                    #line 155 "model/component/reward/RewardComponent.hx"
                    return ((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinXP ", global::haxe.lang.Runtime.toString(this.minXP.toDynamic())), " and MaxXP "), global::haxe.lang.Runtime.toString(this.maxXP.toDynamic())), " must be positive in reward: "), this.entity.templateID))) );
                }
                
                #line 169 "model/component/reward/RewardComponent.hx"
                // XP is rolled only when minXP is above 0. A minXP of 0 leaves earnedXP untouched,
                // even if maxXP is larger.
                if ((this.minXP.@value > 0)) {
                    #line 170 "model/component/reward/RewardComponent.hx"
                    int finalAmount = default(int);
                    #line 172 "model/component/reward/RewardComponent.hx"
                    // Worked example: minXP 10, maxXP 20 and rng.random() returning 0.5 give ran =
                    // (int)(0.5 * 11) = 5 and finalAmount 15. A mult of 1.5 then gives (int)22.5 =
                    // 22, because each cast truncates.
                    int ran = ((int) ((rng.random() * ((this.maxXP.@value - this.minXP.@value) + 1))) );
                    #line 173 "model/component/reward/RewardComponent.hx"
                    finalAmount = ((int) (((int) ((ran + this.minXP.@value)) )) );
                    #line 174 "model/component/reward/RewardComponent.hx"
                    finalAmount = ((int) (((int) ((mult * ((double) (finalAmount) ))) )) );
                    #line 175 "model/component/reward/RewardComponent.hx"
                    @return.earnedXP = ((int) (finalAmount) );
                }
                
                #line 179 "model/component/reward/RewardComponent.hx"
                // A set playerFlag is pushed as a single entry into playerFlags; null adds
                // nothing.
                if ((!global::haxe.lang.Runtime.eq(this.playerFlag, null))) {
                    #line 180 "model/component/reward/RewardComponent.hx"
                    @return.playerFlags.push(((object) (this.playerFlag) ));
                }
                
                #line 183 "model/component/reward/RewardComponent.hx"
                // guildXP is copied only when it has a value, and it is not multiplied by mult.
                if (this.guildXP.hasValue) {
                    #line 184 "model/component/reward/RewardComponent.hx"
                    @return.guildXP = ((int) (this.guildXP.@value) );
                }
                
                #line 187 "model/component/reward/RewardComponent.hx"
                // bypassPerk is copied as is.
                @return.bypassPerk = ((bool) (this.bypassPerk) );
                #line 188 "model/component/reward/RewardComponent.hx"
                {
                    #line 188 "model/component/reward/RewardComponent.hx"
                    int index = 0;
                    #line 188 "model/component/reward/RewardComponent.hx"
                    // Each entry is range-checked, rolled, scaled and resolved to an entity in
                    // list order. An error on any entry returns at once, and everything gathered
                    // so far is dropped with the discarded RewardsReturn.
                    global::haxe.root.Array<object> entries = this.rewardEntries;
                    #line 188 "model/component/reward/RewardComponent.hx"
                    while ((index < entries.length)) {
                        #line 188 "model/component/reward/RewardComponent.hx"
                        global::model.component.reward.RewardEntry entry = ((global::model.component.reward.RewardEntry) (entries[index]) );
                        #line 188 "model/component/reward/RewardComponent.hx"
                         ++ index;
                        #line 189 "model/component/reward/RewardComponent.hx"
                        if ((entry.minAmount > entry.maxAmount)) {
                            #line 191 "model/component/reward/RewardComponent.hx"
                            return ((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinAmount ", global::haxe.lang.Runtime.toString(((object) (entry.minAmount) ))), " must be less than MaxAmount "), global::haxe.lang.Runtime.toString(((object) (entry.maxAmount) ))), " for item "), entry.itemID), " in reward: "), this.entity.templateID))) );
                        }
                        
                        #line 192 "model/component/reward/RewardComponent.hx"
                        if (((entry.minAmount < 0 || entry.maxAmount < 0))) {
                            #line 195 "model/component/reward/RewardComponent.hx"
                            return ((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("MinAmount ", global::haxe.lang.Runtime.toString(((object) (entry.minAmount) ))), " and MaxAmount "), global::haxe.lang.Runtime.toString(((object) (entry.maxAmount) ))), " must be positive for item "), entry.itemID), " in reward: "), this.entity.templateID))) );
                        }
                        
                        #line 196 "model/component/reward/RewardComponent.hx"
                        int amount = default(int);
                        #line 198 "model/component/reward/RewardComponent.hx"
                        // Same roll as for XP: minAmount 2, maxAmount 4 and rng.random() 0.4 give
                        // ran = (int)(0.4 * 3) = 1 and an amount of 3 before scaling.
                        int ran = ((int) ((rng.random() * ((entry.maxAmount - entry.minAmount) + 1))) );
                        #line 199 "model/component/reward/RewardComponent.hx"
                        amount = ((int) (((int) ((ran + entry.minAmount)) )) );
                        #line 200 "model/component/reward/RewardComponent.hx"
                        // Item amounts are scaled through FixedPointMath.multiplyToInt with 100000
                        // as its third argument, whereas XP uses a plain double multiply and cast.
                        amount = ((int) (global::utils.FixedPointMath.multiplyToInt(amount, mult, ((int) (100000) ))) );
                        #line 201 "model/component/reward/RewardComponent.hx"
                        global::model.entity.ModelEntity entity = null;
                        #line 202 "model/component/reward/RewardComponent.hx"
                        // Creates a new entity from the item template ID. An error from createByID
                        // becomes the error of generate.
                        global::model.Result getResults = global::model.entity.ModelEntity.createByID(entry.itemID, null, default(global::haxe.root.Array));
                        #line 202 "model/component/reward/RewardComponent.hx"
                        // Case 0 carries an error string and case 1 the created entity.
                        switch (getResults.index) {
                            case 0:
                            {
                                #line 202 "model/component/reward/RewardComponent.hx"
                                string e = global::haxe.lang.Runtime.toString(getResults.@params[0]);
                                #line 204 "model/component/reward/RewardComponent.hx"
                                return ((global::model.Result) (global::model.Result.Error(e)) );
                            }
                            
                            case 1:
                            {
                                #line 202 "model/component/reward/RewardComponent.hx"
                                global::model.entity.ModelEntity itemEntity = ((global::model.entity.ModelEntity) (getResults.@params[0]) );
                                #line 202 "model/component/reward/RewardComponent.hx"
                                entity = itemEntity;
                                #line 202 "model/component/reward/RewardComponent.hx"
                                break;
                            }
                            
                        }
                        
                        #line 205 "model/component/reward/RewardComponent.hx"
                        // The rolled and scaled amount is passed as both amount arguments of the
                        // item entry.
                        @return.items.push(new global::model.system.RewardsReturnItemEntry(((global::model.entity.ModelEntity) (entity) ), ((int) (amount) ), ((int) (amount) )));
                    }
                    
                }
                
                #line 208 "model/component/reward/RewardComponent.hx"
                // Levels a unit only when levelUnitID is set and unitLevel is above 0.
                if (((!global::haxe.lang.Runtime.eq(this.levelUnitID, null) && this.unitLevel > 0))) {
                    #line 209 "model/component/reward/RewardComponent.hx"
                    global::haxe.root.Array<object> units = null;
                    #line 210 "model/component/reward/RewardComponent.hx"
                    // InventorySystem is created on first use and shared through its static
                    // m_instance.
                    if ((global::model.system.InventorySystem.m_instance == null)) {
                        #line 210 "model/component/reward/RewardComponent.hx"
                        global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                    }
                    
                    #line 211 "model/component/reward/RewardComponent.hx"
                    global::model.system.InventorySystem system = global::model.system.InventorySystem.m_instance;
                    #line 212 "model/component/reward/RewardComponent.hx"
                    // Fetches the units that share the levelUnitID template, passing
                    // default(InventoryOwner) as the owner; a failed lookup becomes the error of
                    // generate.
                    global::model.Result getResults1 = system.getItemsByTemplateID(this.levelUnitID, default(global::model.system.InventoryOwner));
                    #line 212 "model/component/reward/RewardComponent.hx"
                    switch (getResults1.index) {
                        case 0:
                        {
                            #line 212 "model/component/reward/RewardComponent.hx"
                            string e1 = global::haxe.lang.Runtime.toString(getResults1.@params[0]);
                            #line 214 "model/component/reward/RewardComponent.hx"
                            return ((global::model.Result) (global::model.Result.Error(e1)) );
                        }
                        
                        case 1:
                        {
                            #line 212 "model/component/reward/RewardComponent.hx"
                            global::haxe.root.Array<object> unitEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (getResults1.@params[0]) ))) );
                            #line 212 "model/component/reward/RewardComponent.hx"
                            units = unitEntries;
                            #line 212 "model/component/reward/RewardComponent.hx"
                            break;
                        }
                        
                    }
                    
                    #line 215 "model/component/reward/RewardComponent.hx"
                    // When no matching unit exists, no unit is leveled and no error is raised.
                    if ((units.length > 0)) {
                        #line 216 "model/component/reward/RewardComponent.hx"
                        global::haxe.root.Array<object> sortedUnits = units;
                        #line 216 "model/component/reward/RewardComponent.hx"
                        // The comparator is created once, kept in its static __hx_current and
                        // reused by later calls.
                        global::model.component.reward.RewardComponent_generate_168__Fun comparator = null;
                        #line 216 "model/component/reward/RewardComponent.hx"
                        if ((global::model.component.reward.RewardComponent_generate_168__Fun.__hx_current != null)) {
                            #line 216 "model/component/reward/RewardComponent.hx"
                            comparator = global::model.component.reward.RewardComponent_generate_168__Fun.__hx_current;
                        }
                        else {
                            #line 216 "model/component/reward/RewardComponent.hx"
                            comparator = new global::model.component.reward.RewardComponent_generate_168__Fun();
                            #line 216 "model/component/reward/RewardComponent.hx"
                            global::model.component.reward.RewardComponent_generate_168__Fun.__hx_current = comparator;
                        }
                        
                        #line 216 "model/component/reward/RewardComponent.hx"
                        // sortedUnits and units are the same array, so this sort reorders units in
                        // place. units[0] is then the unit with the smallest instanceID under
                        // Reflect.compare, whatever order the inventory returned.
                        sortedUnits.sort(((global::haxe.lang.Function) (comparator) ));
                        #line 217 "model/component/reward/RewardComponent.hx"
                        global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[0]) );
                        #line 218 "model/component/reward/RewardComponent.hx"
                        // Records the chosen unit's instanceID together with unitLevel in one
                        // dynamic object.
                        @return.leveledUnits.push(new global::haxe.lang.DynamicObject(new int[]{1670689631}, new object[]{unit.instanceID}, new int[]{363682052}, new double[]{((double) (this.unitLevel) )}));
                    }
                    
                }
                
                #line 220 "model/component/reward/RewardComponent.hx"
                // Success carries the filled RewardsReturn.
                return ((global::model.Result) (global::model.Result.Success(@return)) );
            }
            #line default
        }
        
        
        /// <summary>
        /// Runs generate and then has TreasureSystem.apply the result. __return is the callback. If
        /// generate fails, the callback is called here with 0.0 and the Result.Error. If it
        /// succeeds, the callback is handed to apply together with the RewardsReturn and
        /// default(InventoryOwner), so the success outcome is reported by apply.
        /// </summary>
        public virtual void give(double mult, global::utils.RNG rng, global::haxe.lang.Function __return) {
            unchecked {
                #line 112 "model/component/reward/RewardComponent.hx"
                global::model.system.RewardsReturn result = default(global::model.system.RewardsReturn);
                #line 113 "model/component/reward/RewardComponent.hx"
                global::model.Result getResults = this.generate(mult, rng);
                #line 113 "model/component/reward/RewardComponent.hx"
                switch (getResults.index) {
                    case 0:
                    {
                        #line 113 "model/component/reward/RewardComponent.hx"
                        string e = global::haxe.lang.Runtime.toString(getResults.@params[0]);
                        #line 113 "model/component/reward/RewardComponent.hx"
                        // On the error path the callback receives 0.0 as its first argument and
                        // the error Result as its second.
                        __return.__hx_invoke1_o(0.0, global::model.Result.Error(e));
                        #line 134 "lib/utils/Utils.hx"
                        return;
                    }
                    
                    case 1:
                    {
                        #line 113 "model/component/reward/RewardComponent.hx"
                        global::model.system.RewardsReturn giveRewardResults = ((global::model.system.RewardsReturn) (getResults.@params[0]) );
                        #line 113 "model/component/reward/RewardComponent.hx"
                        result = giveRewardResults;
                        #line 120 "model/component/reward/RewardComponent.hx"
                        // TreasureSystem is created on first use and shared through its static
                        // m_instance.
                        if ((global::model.system.TreasureSystem.m_instance == null)) {
                            #line 120 "model/component/reward/RewardComponent.hx"
                            global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
                        }
                        
                        #line 121 "model/component/reward/RewardComponent.hx"
                        global::model.system.TreasureSystem system = global::model.system.TreasureSystem.m_instance;
                        #line 122 "model/component/reward/RewardComponent.hx"
                        system.apply(result, default(global::model.system.InventoryOwner), __return);
                        #line 123 "model/component/reward/RewardComponent.hx"
                        break;
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Builds one display record per reward entry, in list order. Each item is looked up as its
        /// template's singleton entity rather than created anew as in generate. Any failed lookup,
        /// or an item with neither icon, returns Result.Error for the whole call; otherwise Success
        /// carries the array of records.
        /// </summary>
        public virtual global::model.Result getDisplayData() {
            unchecked {
                #line 190 "model/component/reward/RewardComponent.hx"
                global::haxe.root.Array<object> entries = new global::haxe.root.Array<object>(new object[]{});
                #line 193 "model/component/reward/RewardComponent.hx"
                {
                    #line 193 "model/component/reward/RewardComponent.hx"
                    int index = 0;
                    #line 193 "model/component/reward/RewardComponent.hx"
                    global::haxe.root.Array<object> rewards = this.rewardEntries;
                    #line 193 "model/component/reward/RewardComponent.hx"
                    while ((index < rewards.length)) {
                        #line 193 "model/component/reward/RewardComponent.hx"
                        global::model.component.reward.RewardEntry reward = ((global::model.component.reward.RewardEntry) (rewards[index]) );
                        #line 193 "model/component/reward/RewardComponent.hx"
                         ++ index;
                        #line 194 "model/component/reward/RewardComponent.hx"
                        global::model.entity.ModelEntity entity = null;
                        #line 195 "model/component/reward/RewardComponent.hx"
                        // getSingleton looks the entity up by itemID. Case 0 carries the error,
                        // which ends the whole call.
                        global::model.Result getResults = global::model.entity.ModelEntity.getSingleton(reward.itemID, null);
                        #line 195 "model/component/reward/RewardComponent.hx"
                        switch (getResults.index) {
                            case 0:
                            {
                                #line 195 "model/component/reward/RewardComponent.hx"
                                string e = global::haxe.lang.Runtime.toString(getResults.@params[0]);
                                #line 197 "model/component/reward/RewardComponent.hx"
                                return ((global::model.Result) (global::model.Result.Error(e)) );
                            }
                            
                            case 1:
                            {
                                #line 195 "model/component/reward/RewardComponent.hx"
                                global::model.entity.ModelEntity itemEntity = ((global::model.entity.ModelEntity) (getResults.@params[0]) );
                                #line 195 "model/component/reward/RewardComponent.hx"
                                entity = itemEntity;
                                #line 195 "model/component/reward/RewardComponent.hx"
                                break;
                            }
                            
                        }
                        
                        #line 199 "model/component/reward/RewardComponent.hx"
                        global::model.component.item.ItemComponent item = null;
                        #line 199 "model/component/reward/RewardComponent.hx"
                        // The entity's m_componentTypeMap is tried first, and getComponent_ is
                        // called only when the type is not in the map.
                        global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
                        #line 199 "model/component/reward/RewardComponent.hx"
                        if (entity.m_componentTypeMap.exists(itemType)) {
                            #line 199 "model/component/reward/RewardComponent.hx"
                            item = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(itemType).@value) )) )) );
                        }
                        else {
                            #line 199 "model/component/reward/RewardComponent.hx"
                            item = ((global::model.component.item.ItemComponent) (entity.getComponent_<object>(itemType)) );
                        }
                        
                        #line 200 "model/component/reward/RewardComponent.hx"
                        // An item needs at least an icon or a rewardIcon. With both null the whole
                        // call fails with a message naming the itemID.
                        if ((global::haxe.lang.Runtime.eq(item.icon, null) && global::haxe.lang.Runtime.eq(item.rewardIcon, null))) {
                            #line 202 "model/component/reward/RewardComponent.hx"
                            return ((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("No icon or reward icon defined for ", reward.itemID))) );
                        }
                        
                        #line 204 "model/component/reward/RewardComponent.hx"
                        // The reward icon is picked in this order: a PackComponent's rewardIcon
                        // first, then the item's own rewardIcon, then its slot icon.
                        string rewardIcon = null;
                        #line 206 "model/component/reward/RewardComponent.hx"
                        if (entity.hasComponent(typeof(global::model.component.pack.PackComponent))) {
                            #line 208 "model/component/reward/RewardComponent.hx"
                            global::model.component.pack.PackComponent pack = null;
                            #line 208 "model/component/reward/RewardComponent.hx"
                            global::System.Type packType = typeof(global::model.component.pack.PackComponent);
                            #line 208 "model/component/reward/RewardComponent.hx"
                            // PackComponent is looked up the same way: the cached map first, then
                            // getComponent_.
                            if (entity.m_componentTypeMap.exists(packType)) {
                                #line 208 "model/component/reward/RewardComponent.hx"
                                pack = ((global::model.component.pack.PackComponent) (((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(packType).@value) )) )) );
                            }
                            else {
                                #line 208 "model/component/reward/RewardComponent.hx"
                                pack = ((global::model.component.pack.PackComponent) (entity.getComponent_<object>(packType)) );
                            }
                            
                            #line 209 "model/component/reward/RewardComponent.hx"
                            rewardIcon = ((string) (pack.rewardIcon) );
                        }
                        else {
                            #line 211 "model/component/reward/RewardComponent.hx"
                            if ((!global::haxe.lang.Runtime.eq(item.rewardIcon, null))) {
                                #line 213 "model/component/reward/RewardComponent.hx"
                                rewardIcon = ((string) (item.rewardIcon) );
                            }
                            else {
                                #line 217 "model/component/reward/RewardComponent.hx"
                                // Concatenating with an empty string turns the slot icon into a
                                // string.
                                rewardIcon = global::haxe.lang.Runtime.concat("", item.getSlotIcon());
                            }
                            
                        }
                        
                        #line 220 "model/component/reward/RewardComponent.hx"
                        // The card icon is always taken from getCardIcon and turned into a string
                        // the same way.
                        string icon = global::haxe.lang.Runtime.concat("", item.getCardIcon());
                        #line 223 "model/component/reward/RewardComponent.hx"
                        int rarity = ((int) (item.rarity) );
                        #line 224 "model/component/reward/RewardComponent.hx"
                        // Items whose rarity equals RARITY_HERO get forceReveal set to true.
                        bool forceReveal = (rarity == global::model.component.item.ItemComponent.RARITY_HERO);
                        #line 225 "model/component/reward/RewardComponent.hx"
                        int min = 0;
                        #line 227 "model/component/reward/RewardComponent.hx"
                        // An exact amount of one is shown with min -1. So min 1, max 1 gives min
                        // -1 and max 1, while min 2, max 5 keeps min 2 and max 5; min 3, max 3
                        // also keeps 3.
                        if ((reward.minAmount == 1 && reward.maxAmount == 1)) {
                            #line 229 "model/component/reward/RewardComponent.hx"
                            min = -1;
                        }
                        else {
                            #line 231 "model/component/reward/RewardComponent.hx"
                            min = reward.minAmount;
                        }
                        
                        #line 233 "model/component/reward/RewardComponent.hx"
                        int max = reward.maxAmount;
                        #line 235 "model/component/reward/RewardComponent.hx"
                        string reference = reward.itemID;
                        #line 236 "model/component/reward/RewardComponent.hx"
                        // Each record carries the itemID as reference, the card icon, the reward
                        // icon, forceReveal, min, max and rarity, together with fields taken from
                        // the item.
                        entries.push(new global::haxe.lang.DynamicObject(new int[]{1010707093, 1102716368, 1169352569, 1651637508}, new object[]{reference, icon, rewardIcon, forceReveal}, new int[]{375770554, 976735275, 1224700491, 1426264536, 1595738364}, new double[]{((double) (min) ), ((double) (rarity) ), ((double) (item.name) ), ((double) (max) ), ((double) (item.description) )}));
                    }
                    
                }
                
                #line 241 "model/component/reward/RewardComponent.hx"
                return ((global::model.Result) (global::model.Result.Success(entries)) );
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns true when no ranged value is left. XP counts as fixed when minXP is 0 or below,
        /// or when minXP equals maxXP, and every entry must have minAmount equal to maxAmount. With
        /// minXP 0 and an empty entry list, the result is true.
        /// </summary>
        public virtual bool isDeterministic() {
            unchecked {
                #line 227 "model/component/reward/RewardComponent.hx"
                // minXP 10 with maxXP 20 returns false right away. minXP 10 with maxXP 10, or
                // minXP 0 with any maxXP, goes on to the entries.
                if (((this.minXP.@value > 0 && !global::haxe.lang.Runtime.eq(this.minXP.toDynamic(), this.maxXP.toDynamic())))) {
                    #line 229 "model/component/reward/RewardComponent.hx"
                    return false;
                }
                
                #line 232 "model/component/reward/RewardComponent.hx"
                {
                    #line 232 "model/component/reward/RewardComponent.hx"
                    int index = 0;
                    #line 232 "model/component/reward/RewardComponent.hx"
                    global::haxe.root.Array<object> entries = this.rewardEntries;
                    #line 232 "model/component/reward/RewardComponent.hx"
                    while ((index < entries.length)) {
                        #line 232 "model/component/reward/RewardComponent.hx"
                        global::model.component.reward.RewardEntry entry = ((global::model.component.reward.RewardEntry) (entries[index]) );
                        #line 232 "model/component/reward/RewardComponent.hx"
                         ++ index;
                        #line 234 "model/component/reward/RewardComponent.hx"
                        // The first entry with a range returns false; later entries are not looked
                        // at.
                        if ((entry.maxAmount != entry.minAmount)) {
                            #line 234 "model/component/reward/RewardComponent.hx"
                            return false;
                        }
                        
                    }
                    
                }
                
                #line 237 "model/component/reward/RewardComponent.hx"
                return true;
            }
            #line default
        }
        
        
        /// <summary>
        /// Builds a RewardsReturn from only the fixed parts of the reward, without an RNG, each
        /// scaled by the multiplier. It takes XP whose bounds are equal and above 0, guild XP, and
        /// entries whose minAmount equals maxAmount. Ranged entries are skipped, not rejected, so a
        /// partly ranged reward still yields its fixed items.
        /// </summary>
        public virtual global::model.Result getDeterministicRewards(global::haxe.lang.Null<double> multiplier) {
            unchecked {
                #line 267 "model/component/reward/RewardComponent.hx"
                // A missing multiplier means 1.0.
                double m = ((!multiplier.hasValue) ? ( 1.0 ) : ( multiplier.@value ));
                #line 270 "model/component/reward/RewardComponent.hx"
                global::model.system.RewardsReturn @return = new global::model.system.RewardsReturn(false);
                #line 274 "model/component/reward/RewardComponent.hx"
                // XP counts only when both bounds are equal and above 0. With both at 50 and m
                // 2.0, earnedXP is (int)100.0 = 100.
                if (((global::haxe.lang.Runtime.eq(this.minXP.toDynamic(), this.maxXP.toDynamic()) && this.minXP.@value > 0))) {
                    #line 276 "model/component/reward/RewardComponent.hx"
                    @return.earnedXP = ((int) (((int) ((m * this.minXP.@value)) )) );
                }
                
                #line 279 "model/component/reward/RewardComponent.hx"
                // guildXP is scaled by m and written with no hasValue test; for example 25 with m
                // 2.0 gives 50.
                @return.guildXP = ((int) (((int) ((m * this.guildXP.@value)) )) );
                #line 281 "model/component/reward/RewardComponent.hx"
                {
                    #line 281 "model/component/reward/RewardComponent.hx"
                    int index = 0;
                    #line 281 "model/component/reward/RewardComponent.hx"
                    global::haxe.root.Array<object> entries = this.rewardEntries;
                    #line 281 "model/component/reward/RewardComponent.hx"
                    while ((index < entries.length)) {
                        #line 281 "model/component/reward/RewardComponent.hx"
                        global::model.component.reward.RewardEntry entry = ((global::model.component.reward.RewardEntry) (entries[index]) );
                        #line 281 "model/component/reward/RewardComponent.hx"
                         ++ index;
                        #line 283 "model/component/reward/RewardComponent.hx"
                        // Entries with a range or a negative minAmount are skipped. A fixed entry
                        // of 3 with m 1.5 gives (int)4.5 = 4, because the cast truncates.
                        if (((entry.minAmount != entry.maxAmount || entry.minAmount < 0))) {
                            #line 284 "model/component/reward/RewardComponent.hx"
                            continue;
                        }
                        
                        #line 285 "model/component/reward/RewardComponent.hx"
                        int amount = ((int) (((int) ((m * entry.minAmount)) )) );
                        #line 286 "model/component/reward/RewardComponent.hx"
                        // addRewardItemFromID resolves the itemID and adds the item to the return;
                        // its error ends the call with that error.
                        global::model.Result rewardGotten = @return.addRewardItemFromID(entry.itemID, new global::haxe.lang.Null<int>(amount, true));
                        #line 286 "model/component/reward/RewardComponent.hx"
                        switch (rewardGotten.index) {
                            case 0:
                            {
                                #line 286 "model/component/reward/RewardComponent.hx"
                                string e = global::haxe.lang.Runtime.toString(rewardGotten.@params[0]);
                                #line 287 "model/component/reward/RewardComponent.hx"
                                return ((global::model.Result) (global::model.Result.Error(e)) );
                            }
                            
                            case 1:
                            {
                                #line 288 "model/component/reward/RewardComponent.hx"
                                break;
                            }
                            
                        }
                        
                    }
                    
                }
                
                #line 291 "model/component/reward/RewardComponent.hx"
                return ((global::model.Result) (global::model.Result.Success(@return)) );
            }
            #line default
        }
        
    }
}
