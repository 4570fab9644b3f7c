/*
 * Models guild advancement: per-level entries with XP thresholds and faction perk lists, a
 * component that tracks a guild's XP and maps it to a level, and a per-member record holding a
 * rank. Levels are resolved by scanning levelEntries in order and taking the last entry whose
 * xpRequired the XP reaches, so every level lookup depends on the entries being in ascending
 * xpRequired order, which validate checks along with maxLevel. Apart from construction and the
 * reflection setters, addXP is the only method here that changes xp; it records each addition in a
 * DailyAccumulator and caps xp at the threshold of entry maxLevel - 1. The version and upgrade
 * hooks let older saved GuildMemberInfo data drop a field that no longer exists.
 */
namespace model.component.guild {
    /// <summary>
    /// One guild level: its number, the total XP needed to reach it, and separate perk lists for
    /// humans and zombies.
    /// </summary>
    public class GuildLevelEntry : haxe.lang.HxObject {
        
        public GuildLevelEntry(haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Stores the given arrays as they are; nothing is checked or copied.
        /// </summary>
        public GuildLevelEntry(int level, int xpRequired, haxe.root.Array<object> humanPerks, haxe.root.Array<object> zombiePerks) {
            model.component.guild.GuildLevelEntry.__hx_ctor_model_component_guild_GuildLevelEntry(this, level, xpRequired, humanPerks, zombiePerks);
        }
        
        
        public static void __hx_ctor_model_component_guild_GuildLevelEntry(model.component.guild.GuildLevelEntry __temp_me484, int level, int xpRequired, haxe.root.Array<object> humanPerks, haxe.root.Array<object> zombiePerks) {
            __temp_me484.level = level;
            __temp_me484.xpRequired = xpRequired;
            __temp_me484.humanPerks = humanPerks;
            __temp_me484.zombiePerks = zombiePerks;
        }
        
        
        public static object __hx_createEmpty() {
            return new model.component.guild.GuildLevelEntry(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        public static object __hx_create(haxe.root.Array arr) {
            // Rebuilds an entry from an argument array in constructor order: level, xpRequired,
            // humanPerks, zombiePerks.
            return new model.component.guild.GuildLevelEntry(global::haxe.lang.Runtime.toInt(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]), global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[2]) )), global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) )));
        }
        
        
        /// <summary>
        /// Picks the perk list for a faction, returning null for any faction other than Human or
        /// Zombie.
        /// </summary>
        public virtual haxe.root.Array<object> getPerks(model.Faction faction) {
            switch (faction) {
                case model.Faction.Human:
                {
                    return this.humanPerks;
                }
                
                
                case model.Faction.Zombie:
                {
                    return this.zombiePerks;
                }
                
                
                default:
                {
                    return default(haxe.root.Array<object>);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric setter for the two int fields, truncating the double; other hashes go to the
        /// base object.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 2023386743:
                {
                    this.xpRequired = ((int) (value) );
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object setter; the perk arrays are cast to object arrays, and the int fields go through
        /// Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1138980415:
                {
                    this.zombiePerks = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
                    return value;
                }
                
                
                case 1897646808:
                {
                    this.humanPerks = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
                    return value;
                }
                
                
                case 2023386743:
                {
                    this.xpRequired = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The getPerks hash returns a Closure bound to this entry; field hashes return their
        /// current values.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 533820239:
                {
                    return new haxe.lang.Closure(this, "getPerks", 533820239);
                }
                
                
                case 1138980415:
                {
                    return this.zombiePerks;
                }
                
                
                case 1897646808:
                {
                    return this.humanPerks;
                }
                
                
                case 2023386743:
                {
                    return this.xpRequired;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 2023386743:
                {
                    return ((double) (this.xpRequired) );
                }
                
                
                case 1919096196:
                {
                    return ((double) (this.level) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            // getPerks takes its faction from dynargs[0], which must be a boxed int because it is
            // unboxed before the enum cast.
            if (( hash == 533820239 )) {
                return this.getPerks(((model.Faction) (((int) (dynargs[0]) )) ));
            }
            
            return base.__hx_invokeField(@field, hash, dynargs);
        }
        
        
        /// <summary>
        /// Pushes the four field names before the base object adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("zombiePerks");
            baseArr.push("humanPerks");
            baseArr.push("xpRequired");
            baseArr.push("level");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        public int level;
        
        public int xpRequired;
        
        public haxe.root.Array<object> humanPerks;
        
        public haxe.root.Array<object> zombiePerks;
        
    }
    
    
    /// <summary>
    /// Tracks a guild's XP against an ordered table of level entries, capped at the threshold of
    /// entry maxLevel - 1.
    /// </summary>
    public class GuildAdvancementComponent : model.component.ModelComponent {
        
        public GuildAdvancementComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public GuildAdvancementComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            model.component.guild.GuildAdvancementComponent.__hx_ctor_model_component_guild_GuildAdvancementComponent(this);
        }
        
        
        /// <summary>
        /// Base component setup runs first; xp then starts at 0 with a fresh accumulator, while
        /// levelEntries and maxLevel are left to be filled in by field name.
        /// </summary>
        public static void __hx_ctor_model_component_guild_GuildAdvancementComponent(model.component.guild.GuildAdvancementComponent __temp_me485) {
            model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me485);
            {
                __temp_me485.xp = 0;
            }
            
            {
                __temp_me485.xpAccumulator = new utils.DailyAccumulator();
            }
            
        }
        
        
        public static int ___deflatable_version() {
            return 0;
        }
        
        
        public static object __hx_createEmpty() {
            return new model.component.guild.GuildAdvancementComponent(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        /// <summary>
        /// The argument array is not read; every instance starts from the parameterless
        /// constructor.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new model.component.guild.GuildAdvancementComponent();
        }
        
        
        /// <summary>
        /// Returns null when the table is usable, or a message for the first problem found.
        /// </summary>
        public virtual string validate() {
            if (( this.levelEntries == null )) {
                return "No level entries found for guild";
            }
            
            if (( this.levelEntries.length == 0 )) {
                return "No level entries found for guild";
            }
            
            // Starting at 0 means a first entry with negative xpRequired is rejected.
            int prevXP = 0;
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.levelEntries;
                while (( _g < _g1.length )) {
                    model.component.guild.GuildLevelEntry e = ((model.component.guild.GuildLevelEntry) (_g1[_g]) );
                    _g = (_g + 1);
                    // Equal thresholds pass and only a drop fails: thresholds 0, 100, 80 fail on
                    // the third entry with "Previous XP 100 is greater than xp (80) for guild
                    // level" followed by that entry's level.
                    if (( prevXP > e.xpRequired )) {
                        return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Previous XP ", global::haxe.lang.Runtime.toString(prevXP)), " is greater than xp ("), global::haxe.lang.Runtime.toString(e.xpRequired)), ") for guild level "), global::haxe.lang.Runtime.toString(e.level));
                    }
                    
                    prevXP = e.xpRequired;
                    // Each entry's level must not exceed maxLevel; levels are not checked for
                    // order or gaps.
                    if (( e.level > this.maxLevel )) {
                        return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Guild Level ", global::haxe.lang.Runtime.toString(e.level)), " is higher than max level "), global::haxe.lang.Runtime.toString(this.maxLevel));
                    }
                    
                }
                
            }
            
            return default(string);
        }
        
        
        public virtual int getXP() {
            return this.xp;
        }
        
        
        /// <summary>
        /// Rejects negative amounts and allows zero; on success returns the new, capped xp.
        /// </summary>
        public virtual model.Result addXP(int amount) {
            if (( amount < 0 )) {
                return model.Result.Error("Cannot add negative XP to guild");
            }
            
            // The full amount is recorded, including any part the cap below discards.
            this.xpAccumulator.addAmount(utils.DateUtils.now(), amount, 7);
            // Caps at the xpRequired of entry maxLevel - 1 (levels counted from 1): with xp 950,
            // amount 100 and a cap of 1000, xp becomes 1000.
            double newXP = ((double) (global::System.Math.Min(((double) (( this.xp + amount )) ), ((double) (((model.component.guild.GuildLevelEntry) (this.levelEntries[( this.maxLevel - 1 )]) ).xpRequired) ))) );
            this.xp = ((int) (newXP) );
            return model.Result.Success(this.xp);
        }
        
        
        /// <summary>
        /// Level of the entry matching the current xp.
        /// </summary>
        public virtual int getLevel() {
            return this.getEntry().level;
        }
        
        
        public virtual int getLevelForXP(int xp) {
            return this.getEntryForXP(xp).level;
        }
        
        
        /// <summary>
        /// XP earned since reaching the current level: with thresholds 0, 100, 250 and xp 120 this
        /// is 120 - 100 = 20.
        /// </summary>
        public virtual int getXPForCurrentLevel() {
            return ( this.xp - this.getEntry().xpRequired );
        }
        
        
        /// <summary>
        /// Width of the band between the threshold just reached and the next one, not the XP still
        /// missing: thresholds 0, 100, 250 and xp 120 give 250 - 100 = 150.
        /// </summary>
        public virtual int getXPRequiredForNextLevel() {
            int lastXPRequired = 0;
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.levelEntries;
                while (( _g < _g1.length )) {
                    model.component.guild.GuildLevelEntry le = ((model.component.guild.GuildLevelEntry) (_g1[_g]) );
                    _g = (_g + 1);
                    // The first threshold strictly above xp ends the scan; if xp is below the
                    // first threshold, the gap is measured from 0.
                    if (( le.xpRequired > this.xp )) {
                        return ( le.xpRequired - lastXPRequired );
                    }
                    
                    lastXPRequired = le.xpRequired;
                }
                
            }
            
            // Reached when xp is at or above every threshold, meaning no further level exists.
            return 0;
        }
        
        
        /// <summary>
        /// Levels count from 1, so level n reads entry n - 1 by position, not by matching the
        /// entry's level field.
        /// </summary>
        public virtual haxe.root.Array<object> getPerksForLevel(model.Faction faction, int level) {
            int index = ( level - 1 );
            if (( ( index >= 0 ) && ( index < this.levelEntries.length ) )) {
                return ((model.component.guild.GuildLevelEntry) (this.levelEntries[index]) ).getPerks(faction);
            }
            
            // An out-of-range level gets a new empty array rather than null; an in-range entry can
            // still return null for a faction with no list.
            return new global::haxe.root.Array<object>();
        }
        
        
        public virtual model.component.guild.GuildLevelEntry getEntry() {
            // Entry matching the current xp, used by the level and within-level XP getters.
            return this.getEntryForXP(this.xp);
        }
        
        
        /// <summary>
        /// Starts from the first entry so XP below every threshold still maps to level one's entry:
        /// thresholds 0, 100, 250 and xp 120 select the 100 entry.
        /// </summary>
        public virtual model.component.guild.GuildLevelEntry getEntryForXP(int xp) {
            model.component.guild.GuildLevelEntry entry = ((model.component.guild.GuildLevelEntry) (this.levelEntries[0]) );
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.levelEntries;
                while (( _g < _g1.length )) {
                    model.component.guild.GuildLevelEntry e = ((model.component.guild.GuildLevelEntry) (_g1[_g]) );
                    _g = (_g + 1);
                    // The break on the first threshold above xp relies on ascending thresholds; an
                    // unsorted table would stop early.
                    if (( xp >= e.xpRequired )) {
                        entry = e;
                    }
                    else {
                        break;
                    }
                    
                }
                
            }
            
            return entry;
        }
        
        
        /// <summary>
        /// Adds the current level, the raw xp and the accumulator's totals under the "xpD7" key,
        /// using the same window value of 7 that addXP records with.
        /// </summary>
        public override model.db.Metadata getMetadata(model.db.Metadata metadata) {
            metadata.addInt("level", this.getLevel());
            metadata.addInt("xp", this.xp);
            this.xpAccumulator.recordTotals(utils.DateUtils.now(), 7, "xpD7", metadata);
            return metadata;
        }
        
        
        /// <summary>
        /// Numeric setter for xp and maxLevel, truncating the double; setting xp here skips both
        /// the cap and the accumulator.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 26872:
                {
                    this.xp = ((int) (value) );
                    return value;
                }
                
                
                case 478177344:
                {
                    this.maxLevel = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object setter; levelEntries is cast to an object array, and the accumulator must already
        /// be a DailyAccumulator.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 785099566:
                {
                    this.xpAccumulator = ((utils.DailyAccumulator) (value) );
                    return value;
                }
                
                
                case 26872:
                {
                    this.xp = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 1477228588:
                {
                    this.levelEntries = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
                    return value;
                }
                
                
                case 478177344:
                {
                    this.maxLevel = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Method hashes return a Closure bound to this component, field hashes return current
        /// values, and anything else goes to the base component.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1712171557:
                {
                    return new haxe.lang.Closure(this, "getMetadata", 1712171557);
                }
                
                
                case 1172971173:
                {
                    return new haxe.lang.Closure(this, "getEntryForXP", 1172971173);
                }
                
                
                case 1348306940:
                {
                    return new haxe.lang.Closure(this, "getEntry", 1348306940);
                }
                
                
                case 693449770:
                {
                    return new haxe.lang.Closure(this, "getPerksForLevel", 693449770);
                }
                
                
                case 1059632501:
                {
                    return new haxe.lang.Closure(this, "getXPRequiredForNextLevel", 1059632501);
                }
                
                
                case 2147123142:
                {
                    return new haxe.lang.Closure(this, "getXPForCurrentLevel", 2147123142);
                }
                
                
                case 1084285011:
                {
                    return new haxe.lang.Closure(this, "getLevelForXP", 1084285011);
                }
                
                
                case 1379542286:
                {
                    return new haxe.lang.Closure(this, "getLevel", 1379542286);
                }
                
                
                case 474204505:
                {
                    return new haxe.lang.Closure(this, "addXP", 474204505);
                }
                
                
                case 291544846:
                {
                    return new haxe.lang.Closure(this, "getXP", 291544846);
                }
                
                
                case 82038934:
                {
                    return new haxe.lang.Closure(this, "validate", 82038934);
                }
                
                
                case 785099566:
                {
                    return this.xpAccumulator;
                }
                
                
                case 26872:
                {
                    return this.xp;
                }
                
                
                case 1477228588:
                {
                    return this.levelEntries;
                }
                
                
                case 478177344:
                {
                    return this.maxLevel;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric getter widens xp and maxLevel to double; other fields are only reachable through
        /// the object getter.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 26872:
                {
                    return ((double) (this.xp) );
                }
                
                
                case 478177344:
                {
                    return ((double) (this.maxLevel) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Each method is called directly with its arguments converted from dynargs, except
        /// getMetadata, which goes through slowCallField to resolve it by name.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 82038934:
                {
                    return this.validate();
                }
                
                
                case 291544846:
                {
                    return this.getXP();
                }
                
                
                case 474204505:
                {
                    return this.addXP(global::haxe.lang.Runtime.toInt(dynargs[0]));
                }
                
                
                case 1379542286:
                {
                    return this.getLevel();
                }
                
                
                case 1084285011:
                {
                    return this.getLevelForXP(global::haxe.lang.Runtime.toInt(dynargs[0]));
                }
                
                
                case 2147123142:
                {
                    return this.getXPForCurrentLevel();
                }
                
                
                case 1059632501:
                {
                    return this.getXPRequiredForNextLevel();
                }
                
                
                case 693449770:
                {
                    // Faction must arrive as a boxed int because it is unboxed before the enum
                    // cast, while level goes through Runtime.toInt.
                    return this.getPerksForLevel(((model.Faction) (((int) (dynargs[0]) )) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
                }
                
                
                case 1348306940:
                {
                    return this.getEntry();
                }
                
                
                case 1172971173:
                {
                    return this.getEntryForXP(global::haxe.lang.Runtime.toInt(dynargs[0]));
                }
                
                
                case 1712171557:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Pushes the four field names before the base component adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("xpAccumulator");
            baseArr.push("xp");
            baseArr.push("levelEntries");
            baseArr.push("maxLevel");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        public static object __meta__;
        /// <summary>
        /// Builds the static metadata: maxLevel and levelEntries each get an entry holding "param".
        /// </summary>
        static GuildAdvancementComponent() {
            object __temp_meta363 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"param"}, new int[]{}, new double[]{});
            object __temp_meta364 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"param"}, new int[]{}, new double[]{});
            object __temp_meta365 = new haxe.lang.DynamicObject(new int[]{478177344, 1477228588}, new object[]{__temp_meta364, __temp_meta363}, new int[]{}, new double[]{});
            global::model.component.guild.GuildAdvancementComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_meta365}, new int[]{}, new double[]{});
        }
        
        
        /// <summary>
        /// Highest level allowed in the table and the entry index that caps xp in addXP.
        /// </summary>
        public int maxLevel;
        
        /// <summary>
        /// Level entries in ascending xpRequired order; most lookups index it from 0, and no method
        /// here checks whether it is null or empty before reading.
        /// </summary>
        public haxe.root.Array<object> levelEntries;
        
        public int xp;
        
        public utils.DailyAccumulator xpAccumulator;
        
    }
    
    
    /// <summary>
    /// Per-member guild data holding a rank; it is serializable and has version and upgrade hooks.
    /// </summary>
    public class GuildMemberInfo : haxe.lang.HxObject, haxe.lang.IHxObject, serialization.Deflatable {
        
        public GuildMemberInfo(haxe.lang.EmptyObject empty) {
        }
        
        
        public GuildMemberInfo(model.component.guild.GuildRank rank) {
            model.component.guild.GuildMemberInfo.__hx_ctor_model_component_guild_GuildMemberInfo(this, rank);
        }
        
        
        public static void __hx_ctor_model_component_guild_GuildMemberInfo(model.component.guild.GuildMemberInfo __temp_me486, model.component.guild.GuildRank rank) {
            __temp_me486.rank = rank;
        }
        
        
        /// <summary>
        /// Data saved before version 1 has its borrowableUnit entry removed from the fields map, so
        /// that value is never applied to the current type.
        /// </summary>
        public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap) {
            if (( version < 1 )) {
                fieldsMap.remove("borrowableUnit");
            }
            
        }
        
        
        public static int ___deflatable_version() {
            // Current stored-data version; raising it without handling the older version in
            // _upgrade_version would let older data through unchanged.
            return 1;
        }
        
        
        public static object __hx_createEmpty() {
            return new model.component.guild.GuildMemberInfo(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        public static object __hx_create(haxe.root.Array arr) {
            // Rank comes from arr[0], which must be a boxed int because it is unboxed before the
            // enum cast.
            return new model.component.guild.GuildMemberInfo(((model.component.guild.GuildRank) (((int) (arr[0]) )) ));
        }
        
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            // Only the rank hash is handled here; every other field name goes to the base object.
            if (( hash == 1269058988 )) {
                this.rank = ((model.component.guild.GuildRank) (((int) (value) )) );
                return value;
            }
            
            return base.__hx_setField(@field, hash, value, handleProperties);
        }
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            if (( hash == 1269058988 )) {
                return this.rank;
            }
            
            return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
        }
        
        
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("rank");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        public static object __meta__;
        /// <summary>
        /// Builds the static metadata: the class gets a single entry whose value is an array
        /// holding 1.
        /// </summary>
        static GuildMemberInfo() {
            object __temp_meta406 = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{});
            global::model.component.guild.GuildMemberInfo.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta406}, new int[]{}, new double[]{});
        }
        
        
        public model.component.guild.GuildRank rank;
        
    }
    
}
