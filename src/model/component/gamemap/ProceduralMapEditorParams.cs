/*
 * Holds a flat record of parameters with no behavior beyond defaults and dynamic field access. The
 * fields cover encounter-set arrays and their constraint arrays, forced encounters, a generator
 * name, skeletons, a unit-level range, goal, defense and wave counts, per-wave spawn bounds, decor
 * zones, four buffer widths, spawners, flags and a difficulty. The parameterless constructor
 * applies a fixed set of defaults through the static helper. The EmptyObject constructor leaves
 * every field at its CLR default. Dynamic access dispatches on an integer key per field: the int
 * fields have double fast paths, all 26 fields are reachable through the object paths, and
 * __hx_getFields reports their names.
 */
namespace model.component.gamemap {
    public class ProceduralMapEditorParams : haxe.lang.HxObject {
        
        /// <summary>
        /// Leaves every field at its CLR default, which differs from the parameterless defaults.
        /// Difficulty reads 0 instead of -1, the four buffers read 0 instead of 15, and spawners
        /// and flags are null instead of empty arrays.
        /// </summary>
        public ProceduralMapEditorParams(haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Runs the static helper. Fields it does not touch, such as the encounter sets,
        /// mapGenerator and the unit levels, stay null or 0.
        /// </summary>
        public ProceduralMapEditorParams() {
            model.component.gamemap.ProceduralMapEditorParams.__hx_ctor_model_component_gamemap_ProceduralMapEditorParams(this);
        }
        
        
        /// <summary>
        /// Static, so it can initialize any instance passed in. It assigns 15 of the 26 fields and
        /// leaves the other eleven untouched.
        /// </summary>
        public static void __hx_ctor_model_component_gamemap_ProceduralMapEditorParams(model.component.gamemap.ProceduralMapEditorParams __temp_me480) {
            unchecked {
                // Nothing here checks these values against each other. minSpawnsPerWave and
                // maxSpawnsPerWave stay null even though numOffenseWaves is 3, so any per-wave
                // lookup must handle a null array.
                __temp_me480.maxDecorZones = ((int) (10) );
                __temp_me480.numGoalPoints = ((int) (1) );
                __temp_me480.numOffenseWaves = ((int) (3) );
                __temp_me480.minDefensePoints = ((int) (1) );
                __temp_me480.maxDefensePoints = ((int) (12) );
                // These four arrays are explicitly null, unlike spawners and flags below. Readers
                // must null-check them, but can iterate spawners and flags straight away.
                __temp_me480.minSpawnsPerWave = ((haxe.root.Array<int>) (default(haxe.root.Array<int>)) );
                __temp_me480.maxSpawnsPerWave = ((haxe.root.Array<int>) (default(haxe.root.Array<int>)) );
                __temp_me480.forcedGameplayEncounters = ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) );
                __temp_me480.forcedDecorEncounters = ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) );
                // Each side gets the same 15-cell default. The four values are independent fields
                // and can be set separately.
                __temp_me480.bufferCellsLeft = ((int) (15) );
                __temp_me480.bufferCellsRight = ((int) (15) );
                __temp_me480.bufferCellsTop = ((int) (15) );
                __temp_me480.bufferCellsBottom = ((int) (15) );
                // A default difficulty of -1. Because the EmptyObject path leaves 0 here instead,
                // this field differs between the two construction paths.
                __temp_me480.difficulty = ((int) (-1) );
                // A fresh empty array per instance, so two default-constructed objects never share
                // a spawners or flags list.
                __temp_me480.spawners = new haxe.root.Array<object>(new object[]{});
                __temp_me480.flags = new haxe.root.Array<object>(new object[]{});
            }
            #line default
        }
        
        
        /// <summary>
        /// Builds through the EmptyObject constructor, so all fields hold CLR defaults rather than
        /// the values set by the static helper.
        /// </summary>
        public new static object __hx_createEmpty() {
            unchecked {
                return new model.component.gamemap.ProceduralMapEditorParams(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Ignores arr entirely and returns a default-constructed instance; no values from the
        /// array are applied.
        /// </summary>
        public new static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new model.component.gamemap.ProceduralMapEditorParams();
            }
            #line default
        }
        
        
        /// <summary>
        /// No constructor sets this field, so it is null until assigned. The same holds for
        /// decorEncounterSets, skeletons, decorZones, decorZoneOccupancyTypes and both constraint
        /// arrays.
        /// </summary>
        public haxe.root.Array<object> gameplayEncounterSets;
        
        public haxe.root.Array<object> decorEncounterSets;
        
        /// <summary>
        /// Null under both constructors. When set through __hx_setField, the value passes through
        /// Runtime.toString rather than a cast.
        /// </summary>
        public string mapGenerator;
        
        public haxe.root.Array<object> skeletons;
        
        /// <summary>
        /// minUnitLevel and maxUnitLevel both start at 0 under either constructor, and no ordering
        /// between them is enforced here.
        /// </summary>
        public int minUnitLevel;
        
        public int maxUnitLevel;
        
        public int numGoalPoints;
        
        /// <summary>
        /// Defaults to 1 for the minimum and 12 for the maximum under the parameterless
        /// constructor; nothing keeps the minimum at or below the maximum.
        /// </summary>
        public int minDefensePoints;
        
        public int maxDefensePoints;
        
        public haxe.root.Array<object> decorZones;
        
        /// <summary>
        /// The only array with a specific non-primitive element type. The object setter re-types
        /// incoming arrays with __hx_cast&lt;model.mapgen.Occupancy&gt;.
        /// </summary>
        public haxe.root.Array<model.mapgen.Occupancy> decorZoneOccupancyTypes;
        
        public int numOffenseWaves;
        
        /// <summary>
        /// Typed Array&lt;int&gt;, so the object setter converts incoming arrays with
        /// __hx_cast&lt;int&gt;. The double setter has no case for it because it is not a number.
        /// </summary>
        public haxe.root.Array<int> minSpawnsPerWave;
        
        public haxe.root.Array<int> maxSpawnsPerWave;
        
        /// <summary>
        /// Defaults to 10 under the parameterless constructor and 0 under the EmptyObject one.
        /// </summary>
        public int maxDecorZones;
        
        public int bufferCellsLeft;
        
        public int bufferCellsRight;
        
        public int bufferCellsTop;
        
        public int bufferCellsBottom;
        
        /// <summary>
        /// An empty array, not null, after the parameterless constructor. Its element type is
        /// object and is not checked here.
        /// </summary>
        public haxe.root.Array<object> spawners;
        
        public haxe.root.Array<object> forcedGameplayEncounters;
        
        public haxe.root.Array<object> forcedDecorEncounters;
        
        /// <summary>
        /// Held as Array&lt;object&gt;; nothing in this class checks element types or links entries
        /// to gameplayEncounterSets by index. decorEncounterSetConstraints below is handled the
        /// same way.
        /// </summary>
        public haxe.root.Array<object> gameplayEncounterSetConstraints;
        
        public haxe.root.Array<object> decorEncounterSetConstraints;
        
        /// <summary>
        /// Like spawners, an empty array rather than null after the parameterless constructor.
        /// </summary>
        public haxe.root.Array<object> flags;
        
        public int difficulty;
        
        /// <summary>
        /// Double fast path for the 12 int fields only. Each value is truncated toward zero by the
        /// cast, so a difficulty of -1.7 stores -1, and the untouched double is returned. Array and
        /// string keys have no case here and go to the base implementation.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1200508475:
                    {
                        this.difficulty = ((int) (value) );
                        return value;
                    }
                    
                    case 1657005372:
                    {
                        this.bufferCellsBottom = ((int) (value) );
                        return value;
                    }
                    
                    case 1230683044:
                    {
                        this.bufferCellsTop = ((int) (value) );
                        return value;
                    }
                    
                    case 930153131:
                    {
                        this.bufferCellsRight = ((int) (value) );
                        return value;
                    }
                    
                    case 1622679576:
                    {
                        this.bufferCellsLeft = ((int) (value) );
                        return value;
                    }
                    
                    case 680065766:
                    {
                        this.maxDecorZones = ((int) (value) );
                        return value;
                    }
                    
                    case 639094646:
                    {
                        this.numOffenseWaves = ((int) (value) );
                        return value;
                    }
                    
                    case 450788991:
                    {
                        this.maxDefensePoints = ((int) (value) );
                        return value;
                    }
                    
                    case 670448337:
                    {
                        this.minDefensePoints = ((int) (value) );
                        return value;
                    }
                    
                    case 304633212:
                    {
                        this.numGoalPoints = ((int) (value) );
                        return value;
                    }
                    
                    case 147422492:
                    {
                        this.maxUnitLevel = ((int) (value) );
                        return value;
                    }
                    
                    case 215230574:
                    {
                        this.minUnitLevel = ((int) (value) );
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, ((int) (hash) ), value, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Object path covering all 26 fields. Ints go through Runtime.toInt, mapGenerator through
        /// Runtime.toString, and each array is cast to haxe.root.Array and then re-typed by
        /// __hx_cast to the field's element type. As in the double path, the incoming value is
        /// returned, not the stored one.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1200508475:
                    {
                        this.difficulty = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 42740551:
                    {
                        // A non-null value that is not a haxe.root.Array makes this cast throw
                        // InvalidCastException. The same applies to every array case below.
                        this.flags = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 2021777186:
                    {
                        this.decorEncounterSetConstraints = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 1747336129:
                    {
                        this.gameplayEncounterSetConstraints = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 1309313804:
                    {
                        this.forcedDecorEncounters = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 2025706591:
                    {
                        this.forcedGameplayEncounters = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 2036121611:
                    {
                        this.spawners = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 1657005372:
                    {
                        this.bufferCellsBottom = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 1230683044:
                    {
                        this.bufferCellsTop = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 930153131:
                    {
                        this.bufferCellsRight = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 1622679576:
                    {
                        this.bufferCellsLeft = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 680065766:
                    {
                        this.maxDecorZones = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 801359098:
                    {
                        // Re-typed with int elements rather than object, matching the field's
                        // Array<int> type; minSpawnsPerWave below does the same.
                        this.maxSpawnsPerWave = ((haxe.root.Array<int>) (((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 1021018444:
                    {
                        this.minSpawnsPerWave = ((haxe.root.Array<int>) (((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 639094646:
                    {
                        this.numOffenseWaves = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 596962941:
                    {
                        // Re-typed to Occupancy elements, the only case here whose element type is
                        // neither object nor int.
                        this.decorZoneOccupancyTypes = ((haxe.root.Array<model.mapgen.Occupancy>) (((haxe.root.Array<model.mapgen.Occupancy>) (haxe.root.Array<object>.__hx_cast<model.mapgen.Occupancy>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 756528930:
                    {
                        this.decorZones = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 450788991:
                    {
                        this.maxDefensePoints = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 670448337:
                    {
                        this.minDefensePoints = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 304633212:
                    {
                        this.numGoalPoints = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 147422492:
                    {
                        this.maxUnitLevel = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 215230574:
                    {
                        this.minUnitLevel = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 897884678:
                    {
                        this.skeletons = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 698391063:
                    {
                        // The only string field. It uses a runtime conversion rather than a cast,
                        // unlike the other reference-typed fields.
                        this.mapGenerator = ((string) (haxe.lang.Runtime.toString(value)) );
                        return value;
                    }
                    
                    case 2134114111:
                    {
                        this.decorEncounterSets = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    case 1315450654:
                    {
                        this.gameplayEncounterSets = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    // Unknown keys, and keys for fields declared higher in the hierarchy, are
                    // handled by the base class.
                    default:
                    {
                        return base.__hx_setField(@field, ((int) (hash) ), value, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns ints boxed, and returns arrays and the string by reference. A caller that
        /// mutates a returned array changes this object's data.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1200508475:
                    {
                        // Boxing gives a fresh object per read, so changing the returned value
                        // does not alter difficulty.
                        return ((object) (this.difficulty) );
                    }
                    
                    case 42740551:
                    {
                        return this.flags;
                    }
                    
                    case 2021777186:
                    {
                        return this.decorEncounterSetConstraints;
                    }
                    
                    case 1747336129:
                    {
                        return this.gameplayEncounterSetConstraints;
                    }
                    
                    case 1309313804:
                    {
                        return this.forcedDecorEncounters;
                    }
                    
                    case 2025706591:
                    {
                        return this.forcedGameplayEncounters;
                    }
                    
                    case 2036121611:
                    {
                        return this.spawners;
                    }
                    
                    case 1657005372:
                    {
                        return ((object) (this.bufferCellsBottom) );
                    }
                    
                    case 1230683044:
                    {
                        return ((object) (this.bufferCellsTop) );
                    }
                    
                    case 930153131:
                    {
                        return ((object) (this.bufferCellsRight) );
                    }
                    
                    case 1622679576:
                    {
                        return ((object) (this.bufferCellsLeft) );
                    }
                    
                    case 680065766:
                    {
                        return ((object) (this.maxDecorZones) );
                    }
                    
                    case 801359098:
                    {
                        return this.maxSpawnsPerWave;
                    }
                    
                    case 1021018444:
                    {
                        return this.minSpawnsPerWave;
                    }
                    
                    case 639094646:
                    {
                        return ((object) (this.numOffenseWaves) );
                    }
                    
                    case 596962941:
                    {
                        return this.decorZoneOccupancyTypes;
                    }
                    
                    case 756528930:
                    {
                        return this.decorZones;
                    }
                    
                    case 450788991:
                    {
                        return ((object) (this.maxDefensePoints) );
                    }
                    
                    case 670448337:
                    {
                        return ((object) (this.minDefensePoints) );
                    }
                    
                    case 304633212:
                    {
                        return ((object) (this.numGoalPoints) );
                    }
                    
                    case 147422492:
                    {
                        return ((object) (this.maxUnitLevel) );
                    }
                    
                    case 215230574:
                    {
                        return ((object) (this.minUnitLevel) );
                    }
                    
                    case 897884678:
                    {
                        return this.skeletons;
                    }
                    
                    case 698391063:
                    {
                        return this.mapGenerator;
                    }
                    
                    case 2134114111:
                    {
                        return this.decorEncounterSets;
                    }
                    
                    case 1315450654:
                    {
                        return this.gameplayEncounterSets;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(@field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Only the 12 int fields have a double read path, and each widens exactly, so a
        /// bufferCellsLeft of 15 returns 15.0. Array and string keys fall to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1200508475:
                    {
                        return ((double) (this.difficulty) );
                    }
                    
                    case 1657005372:
                    {
                        return ((double) (this.bufferCellsBottom) );
                    }
                    
                    case 1230683044:
                    {
                        return ((double) (this.bufferCellsTop) );
                    }
                    
                    case 930153131:
                    {
                        return ((double) (this.bufferCellsRight) );
                    }
                    
                    case 1622679576:
                    {
                        return ((double) (this.bufferCellsLeft) );
                    }
                    
                    case 680065766:
                    {
                        return ((double) (this.maxDecorZones) );
                    }
                    
                    case 639094646:
                    {
                        return ((double) (this.numOffenseWaves) );
                    }
                    
                    case 450788991:
                    {
                        return ((double) (this.maxDefensePoints) );
                    }
                    
                    case 670448337:
                    {
                        return ((double) (this.minDefensePoints) );
                    }
                    
                    case 304633212:
                    {
                        return ((double) (this.numGoalPoints) );
                    }
                    
                    case 147422492:
                    {
                        return ((double) (this.maxUnitLevel) );
                    }
                    
                    case 215230574:
                    {
                        return ((double) (this.minUnitLevel) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, ((int) (hash) ), throwErrors, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes all 26 names, this class's first and the base class's after. The order is the
        /// reverse of the field declarations, so difficulty comes first and gameplayEncounterSets
        /// last.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("difficulty");
                baseArr.push("flags");
                baseArr.push("decorEncounterSetConstraints");
                baseArr.push("gameplayEncounterSetConstraints");
                baseArr.push("forcedDecorEncounters");
                baseArr.push("forcedGameplayEncounters");
                baseArr.push("spawners");
                baseArr.push("bufferCellsBottom");
                baseArr.push("bufferCellsTop");
                baseArr.push("bufferCellsRight");
                baseArr.push("bufferCellsLeft");
                baseArr.push("maxDecorZones");
                baseArr.push("maxSpawnsPerWave");
                baseArr.push("minSpawnsPerWave");
                baseArr.push("numOffenseWaves");
                baseArr.push("decorZoneOccupancyTypes");
                baseArr.push("decorZones");
                baseArr.push("maxDefensePoints");
                baseArr.push("minDefensePoints");
                baseArr.push("numGoalPoints");
                baseArr.push("maxUnitLevel");
                baseArr.push("minUnitLevel");
                baseArr.push("skeletons");
                baseArr.push("mapGenerator");
                baseArr.push("decorEncounterSets");
                baseArr.push("gameplayEncounterSets");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
    }
}
