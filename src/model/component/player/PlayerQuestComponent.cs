/*
 * Holds a player's quest state: a map of quests keyed by quest ID, starting quest IDs for the
 * human and zombie sides, and a random number generator. Stored data passes through
 * _upgrade_version, which rebuilds the quests map for version 0 data and adds a freshly seeded rng
 * for anything older than version 2. That matches the version 2 reported by ___deflatable_version
 * and recorded in the static metadata. onInit seeds the rng for a new component, and the __hx_
 * members expose the four fields to dynamic access by hash.
 */
namespace model.component.player {
    using System;
    
    
    public sealed class PlayerQuestComponent : global::model.component.ModelComponent {
        
        /// <summary>
        /// Built by the static constructor from two parts: a version entry holding 2, and a
        /// per-field entry whose keys are the same hashes __hx_setField uses for
        /// startingQuestZombie and startingQuestHuman.
        /// </summary>
        public static object __meta__;
        public string startingQuestHuman;
        public string startingQuestZombie;
        /// <summary>
        /// Keyed by quest ID; after a version 0 upgrade every value is null.
        /// </summary>
        public global::haxe.ds.StringMap<object> quests;
        /// <summary>
        /// Created in onInit for new components and in _upgrade_version for data below version 2,
        /// seeded with Std.random(2147483647), which yields 0 through 2147483646.
        /// </summary>
        public global::utils.RNG rng;
        public PlayerQuestComponent(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PlayerQuestComponent() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.component.player.PlayerQuestComponent.__hx_ctor_model_component_player_PlayerQuestComponent(this);
        }
        
        /// <summary>
        /// The two field-metadata entries are built the same way, each with one key and a null
        /// value, one for each starting-quest field.
        /// </summary>
        static PlayerQuestComponent() {
            object versionMeta = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{2})}, new int[]{}, new double[]{});
            object fieldsMeta = null;
            object humanQuestMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
            object zombieQuestMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
            fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{1288562504, 2042666059}, new object[]{zombieQuestMeta, humanQuestMeta}, new int[]{}, new double[]{});
            global::model.component.player.PlayerQuestComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{versionMeta, fieldsMeta}, new int[]{}, new double[]{});
        }
        
        /// <summary>
        /// Runs the ModelComponent setup, then creates an empty quests map; rng and both starting
        /// quest IDs stay unset until onInit or a field write.
        /// </summary>
        public static void __hx_ctor_model_component_player_PlayerQuestComponent(global::model.component.player.PlayerQuestComponent __temp_me571) {
            global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me571);
            __temp_me571.quests = new global::haxe.ds.StringMap<object>();
        }
        
        /// <summary>
        /// Edits fieldsMap in place and never touches instance. The version checks are cumulative:
        /// version 0 data gets both steps, version 1 data only the rng step, and version 2 data
        /// neither.
        /// </summary>
        public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap) {
            if (( version < 1 )) {
                global::haxe.ds.StringMap<object> newQuests = new global::haxe.ds.StringMap<object>();
                // The old quests value is reached through dynamic get and exists calls, and only
                // the presence of two keys is examined; nothing else carries over.
                object _this = global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, new global::haxe.root.Array<object>(new object[]{"quests"}));
                global::haxe.root.Array<object> goalQuests_Human = new global::haxe.root.Array<object>(new object[]{});
                {
                    // If the human finish quest is present, the six qst_h_boss_zeta IDs are
                    // chosen. Otherwise the zombie finish quest selects the six
                    // qst_z_boss_zombiwitz IDs. With neither present, the list stays empty and the
                    // new map is empty.
                    bool _this1 = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (_this) ), "exists", 1071652316, new global::haxe.root.Array<object>(new object[]{"qst_h_boss_destrucktor_manila_finish"})));
                    if (_this1) {
                        goalQuests_Human = new global::haxe.root.Array<object>(new object[]{"qst_h_boss_zeta_1", "qst_h_boss_zeta_2", "qst_h_boss_zeta_3", "qst_h_boss_zeta_4", "qst_h_boss_zeta_5", "qst_h_boss_zeta_6"});
                    }
                    else {
                        if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (_this) ), "exists", 1071652316, new global::haxe.root.Array<object>(new object[]{"qst_z_boss_aftershock_manila_finish"})))) {
                            goalQuests_Human = new global::haxe.root.Array<object>(new object[]{"qst_z_boss_zombiwitz_1", "qst_z_boss_zombiwitz_2", "qst_z_boss_zombiwitz_3", "qst_z_boss_zombiwitz_4", "qst_z_boss_zombiwitz_5", "qst_z_boss_zombiwitz_6"});
                        }
                        
                    }
                    
                }
                {
                    int _g = 0;
                    while (( _g < goalQuests_Human.length )) {
                        string quest = global::haxe.lang.Runtime.toString(goalQuests_Human[_g]);
                        _g = (_g + 1);
                        // Each chosen ID maps to a null value.
                        newQuests.@set(quest, default(object));
                    }
                    
                }
                // The rebuilt map replaces the old quests entry, so any old key not chosen above
                // is dropped.
                global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{"quests", ((object) (newQuests) )}));
            }
            
            if (( version < 2 )) {
                object newRng = new global::utils.RNG(global::haxe.root.Std.random(2147483647));
                global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{"rng", newRng}));
            }
            
        }
        
        public static int ___deflatable_version() {
            return 2;
        }
        
        public static object __hx_createEmpty() {
            return new global::model.component.player.PlayerQuestComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
        }
        
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.player.PlayerQuestComponent();
        }
        
        public override global::model.Result onInit() {
            {
                global::model.Result _g = base.onInit();
                switch (_g.index) {
                    case 0:
                    {
                        string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(e);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            // Reached only when base.onInit succeeds; a base error returns before the rng exists.
            this.rng = new global::utils.RNG(global::haxe.root.Std.random(2147483647));
            return global::model.Nothing.Success;
        }
        
        public override global::model.Result onAwaken() {
            {
                global::model.Result _g = base.onAwaken();
                switch (_g.index) {
                    case 0:
                    {
                        string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(e);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            // Looks up the entity's PlayerComponent, checking the entity's type-keyed map before
            // calling getComponent_.
            global::model.component.player.PlayerComponent pc = null;
            {
                global::model.entity.ModelEntity this1 = this.entity;
                global::System.Type t = typeof(global::model.component.player.PlayerComponent);
                global::model.component.player.PlayerComponent __temp_stmt365 = default(global::model.component.player.PlayerComponent);
                global::System.Type key = t;
                if (this1.m_componentTypeMap.exists(key)) {
                    __temp_stmt365 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value)) ));
                }
                else {
                    __temp_stmt365 = ((global::model.component.player.PlayerComponent) (this1.getComponent_<object>(t)) );
                }
                pc = __temp_stmt365;
            }
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Dynamic writes for the four fields: quests goes through
        /// StringMap&lt;object&gt;.__hx_cast, the starting IDs through Runtime.toString, and rng is
        /// a direct cast.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 5693739:
                {
                    this.rng = ((global::utils.RNG) (value) );
                    return value;
                }
                
                
                case 1330633297:
                {
                    this.quests = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                
                case 1288562504:
                {
                    this.startingQuestZombie = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 2042666059:
                {
                    this.startingQuestHuman = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
        }
        
        /// <summary>
        /// Method hashes return closures bound to this instance for onAwaken and onInit; field
        /// hashes return the current values.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1835612744:
                {
                    return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
                }
                
                
                case 1749369807:
                {
                    return new global::haxe.lang.Closure(this, "onInit", 1749369807);
                }
                
                
                case 5693739:
                {
                    return this.rng;
                }
                
                
                case 1330633297:
                {
                    return this.quests;
                }
                
                
                case 1288562504:
                {
                    return this.startingQuestZombie;
                }
                
                
                case 2042666059:
                {
                    return this.startingQuestHuman;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("rng");
            baseArr.push("quests");
            baseArr.push("startingQuestZombie");
            baseArr.push("startingQuestHuman");
            base.__hx_getFields(baseArr);
        }
    }
}
