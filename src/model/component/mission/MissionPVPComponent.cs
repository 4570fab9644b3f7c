/*
 * Holds the data of a PVP mission: the opponent's league, rank and arena points, the player's own
 * rank and points, revenge and NPC flags, the units taking part, a guild name, player info and a
 * stamina cost. Normal construction runs a static initializer that marks both ranks as -1 and sets
 * the cost to 1, but the EmptyObject path skips it. Awakening first awakens the base component and
 * then each unit in order, stopping at the first error. Runtime reflection reads and writes the
 * fields through hash-keyed switches, and _upgrade_version converts stored opponentLeague values
 * from data older than version 1.
 */
namespace model.component.mission {
	
    public class MissionPVPComponent : model.component.ModelComponent {
        /// <summary>
        /// Shared initializer behind the public constructor. The ranks go to -1 before the base
        /// initializer runs and pvpStaminaCost goes to 1 after it, so a freshly built component
        /// reports no rank and a cost of one.
        /// </summary>
        public static void __hx_ctor_model_component_mission_MissionPVPComponent(model.component.mission.MissionPVPComponent __temp_me522)
        {
            __temp_me522.opponentRank = -1;
            __temp_me522.playerRank = -1;
            global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (__temp_me522) ));
            __temp_me522.pvpStaminaCost = 1;
        }
        
        /// <summary>
        /// Skips every initializer, leaving playerRank, opponentRank and pvpStaminaCost at 0 rather
        /// than -1 and 1 until something assigns them.
        /// </summary>
        public MissionPVPComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public MissionPVPComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.component.mission.MissionPVPComponent.__hx_ctor_model_component_mission_MissionPVPComponent(this);
        }
        
        /// <summary>
        /// For stored data with a version below 1, reads opponentLeague from the field map and
        /// writes back Std.string of it. A non-string value such as the number 3 therefore becomes
        /// "3" before it reaches the string field, and data at version 1 or later is left as it is.
        /// </summary>
        public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap) {
            if ((version < 1)) {
                object leagueField = global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{"opponentLeague"})) ));
                global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{"opponentLeague", global::haxe.root.Std.@string(leagueField)})) ));
            }
            
        }
        
        /// <summary>
        /// Version reported for this type's stored data; _upgrade_version converts only data older
        /// than version 1.
        /// </summary>
        public static int ___deflatable_version() {
            return 1;
        }
        
        /// <summary>
        /// Builds an instance through the EmptyObject constructor, so no initializer runs and every
        /// field holds its C# default.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::model.component.mission.MissionPVPComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        /// <summary>
        /// Ignores the argument array and runs the full constructor, so the ranks start at -1 and
        /// the cost at 1.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.mission.MissionPVPComponent();
        }
        
        
        /// <summary>
        /// Awakens the base component first, and if that fails, returns its error without touching
        /// any unit.
        /// </summary>
        public override global::model.Result onAwaken() {
            {
                global::model.Result result = base.onAwaken();
                global::model.Result __tmp__switch__Result1216 = ((global::model.Result) (result) );
                switch (__tmp__switch__Result1216.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(((object) (((global::haxe.lang.ParamEnum) (__tmp__switch__Result1216)) .@params[0])));
                        return global::model.Result.Error(error);
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing _ = ((global::model.Nothing) (((global::haxe.lang.ParamEnum) (__tmp__switch__Result1216)) .@params[0]) );
                        break;
                    }
                    
                    
                }
                
            }
            // A null units array means there is nothing more to awaken, and the method succeeds.
            if ((this.units != null)) {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.units) );
                    while ((_g < _g1.length)) {
                        // Each element is cast to ModelEntity, so an element of any other type
                        // throws here instead of producing an Error result.
                        global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (_g1[_g]) );
                        _g = (_g + 1);
                        {
                            // Each unit's awaken result is checked with the same index switch as
                            // the base result: 0 is an error carrying its message, and 1 is a
                            // success with nothing to keep.
                            global::model.Result result1 = unit.awaken(false);
                            {
                                global::model.Result __tmp__switch__Result2217 = ((global::model.Result) (result1) );
                                switch (__tmp__switch__Result2217.index) {
                                    case 0:
                                    {
                                        string error1 = global::haxe.lang.Runtime.toString(((object) (((global::haxe.lang.ParamEnum) (__tmp__switch__Result2217)) .@params[0])));
                                        // The first unit that fails ends the loop and the caller
                                        // gets that unit's error message. Units before it stay
                                        // awakened, and later ones are never awakened.
                                        return global::model.Result.Error(error1);
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        global::model.Nothing _1 = ((global::model.Nothing) (((global::haxe.lang.ParamEnum) (__tmp__switch__Result2217)) .@params[0]) );
                                        break;
                                    }
                                    
                                    
                                }
                                
                            }
                        }
                        
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Numeric setter for the int fields only. The double is truncated by the cast, so 2.9
        /// stores 2 while the original 2.9 is returned. Unmatched hashes, including those of
        /// non-numeric fields, go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 249084525:
                {
                    this.opponentArenaPoints = ((int) (value) );
                    return value;
                }
                
                
                case 1919927785:
                {
                    this.opponentRank = ((int) (value) );
                    return value;
                }
                
                
                case 711202601:
                {
                    this.playerArenaPoints = ((int) (value) );
                    return value;
                }
                
                
                case 778447277:
                {
                    this.playerRank = ((int) (value) );
                    return value;
                }
                
                
                case 1479038354:
                {
                    this.pvpStaminaCost = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object setter covering all eleven fields. Strings, ints and bools go through the runtime
        /// converters and units goes through the array cast. playerInfo uses a plain cast that
        /// throws if the value is another type. The value passed in is returned as given, not the
        /// converted one.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 557289772:
                {
                    this.opponentLeague = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 249084525:
                {
                    this.opponentArenaPoints = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 1919927785:
                {
                    this.opponentRank = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 711202601:
                {
                    this.playerArenaPoints = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 778447277:
                {
                    this.playerRank = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 519545568:
                {
                    this.isRevenge = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1095886871:
                {
                    this.isNPC = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 652700015:
                {
                    this.units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 133346718:
                {
                    this.guildName = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 679285871:
                {
                    this.playerInfo = ((global::model.PlayerInfo) (value) );
                    return value;
                }
                
                
                case 1479038354:
                {
                    this.pvpStaminaCost = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Besides the eleven fields, answers the onAwaken hash with a new Closure bound to this
        /// instance, so each lookup creates a fresh callable object. Value-type fields are returned
        /// boxed.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1835612744:
                {
                    return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
                }
                
                
                case 557289772:
                {
                    return this.opponentLeague;
                }
                
                
                case 249084525:
                {
                    return this.opponentArenaPoints;
                }
                
                
                case 1919927785:
                {
                    return this.opponentRank;
                }
                
                
                case 711202601:
                {
                    return this.playerArenaPoints;
                }
                
                
                case 778447277:
                {
                    return this.playerRank;
                }
                
                
                case 519545568:
                {
                    return this.isRevenge;
                }
                
                
                case 1095886871:
                {
                    return this.isNPC;
                }
                
                
                case 652700015:
                {
                    return this.units;
                }
                
                
                case 133346718:
                {
                    return this.guildName;
                }
                
                
                case 679285871:
                {
                    return this.playerInfo;
                }
                
                
                case 1479038354:
                {
                    return this.pvpStaminaCost;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Double-valued read of the five int fields; each is widened without loss, and other
        /// hashes fall to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 249084525:
                {
                    return this.opponentArenaPoints;
                }
                
                
                case 1919927785:
                {
                    return this.opponentRank;
                }
                
                
                case 711202601:
                {
                    return this.playerArenaPoints;
                }
                
                
                case 778447277:
                {
                    return this.playerRank;
                }
                
                
                case 1479038354:
                {
                    return this.pvpStaminaCost;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Appends this class's field names before the base class adds its own; the names match the
        /// eleven fields handled by __hx_setField and __hx_getField.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("opponentLeague");
            baseArr.push("opponentArenaPoints");
            baseArr.push("opponentRank");
            baseArr.push("playerArenaPoints");
            baseArr.push("playerRank");
            baseArr.push("isRevenge");
            baseArr.push("isNPC");
            baseArr.push("units");
            baseArr.push("guildName");
            baseArr.push("playerInfo");
            baseArr.push("pvpStaminaCost");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Set to 1 by the initializer; zero after the EmptyObject constructor.
        /// </summary>
        public int pvpStaminaCost;
        
        
        public global::model.PlayerInfo playerInfo;
        
        
        public string guildName;
        
        
        /// <summary>
        /// Untyped array whose elements onAwaken treats as ModelEntity; the type metadata attaches
        /// an entry holding "client" to it.
        /// </summary>
        public global::haxe.root.Array<object> units;
        
        
        public bool isNPC;
        
        
        public bool isRevenge;
        
        
        /// <summary>
        /// -1 after normal construction, until a rank is assigned.
        /// </summary>
        public int playerRank;
        
        
        public int playerArenaPoints;
        
        
        /// <summary>
        /// Starts at -1 like playerRank.
        /// </summary>
        public int opponentRank;
        
        
        public int opponentArenaPoints;
        
        
        /// <summary>
        /// Kept as a string; older stored data is converted by _upgrade_version.
        /// </summary>
        public string opponentLeague;
        
        
        /// <summary>
        /// Static metadata object built once in the static constructor below.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Builds __meta__ as nested DynamicObjects. One entry holds a type-level object containing
        /// the array [1]. The other holds a per-field object keyed by the same hashes the accessors
        /// use for units and pvpStaminaCost. The units entry holds an array with "client", and the
        /// pvpStaminaCost entry has two keys, both null.
        /// </summary>
        static MissionPVPComponent() {
            object typeMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{})) );
            object staminaCostMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
            object unitsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{new global::haxe.root.Array<object>(new object[]{"client"})}, new int[]{}, new double[]{})) );
            object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{652700015, 1479038354}, new object[]{unitsMeta, staminaCostMeta}, new int[]{}, new double[]{})) );
            global::model.component.mission.MissionPVPComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{typeMeta, fieldsMeta}, new int[]{}, new double[]{})) );
        }
        
	}
	
	
}
