/*
 * Answers raid questions for the signed-in player's guild and sends new raid requests. Each public
 * wrapper finds the guild through getPlayerGuild and passes it to a ForGuild variant that reads
 * the guild's GuildPOIProgressionComponent. Most of those variants first confirm the stored raid
 * ID through checkRaidStillActive, which compares victory points with the template threshold and
 * elapsed time with the duration plus any extension. Every lookup returns a model.Result, and each
 * caller unwraps it by switching on its index: index 0 holds an error message that is passed up
 * unchanged, and index 1 holds the value. Other systems are reached through static m_instance
 * slots, each created the first time it is needed.
 */
namespace model.system {
    /// <summary>
    /// RaidSystem keeps no per-instance raid state. Every answer is rebuilt at call time from
    /// components on the guild, player and raid template entities, so two calls a moment apart can
    /// disagree as the clock moves. It also implements dynamic member lookup through __hx_getField
    /// and __hx_invokeField at the end of the class.
    /// </summary>
    public class RaidSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
        /// <summary>
        /// Constructor used with the EmptyObject marker. It hands the marker to the base class and
        /// skips __hx_ctor_model_system_RaidSystem, so __hx_createEmpty can build a bare instance
        /// without running construction logic.
        /// </summary>
        public RaidSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Regular constructor. It runs the static construction helper, which has an empty body, so
        /// the object is complete once the base constructor returns.
        /// </summary>
        public RaidSystem() {
            global::model.system.RaidSystem.__hx_ctor_model_system_RaidSystem(this);
        }
        
        public static void __hx_ctor_model_system_RaidSystem(global::model.system.RaidSystem __temp_me988) {
        }
        
        /// <summary>
        /// Factory that builds an instance through the EmptyObject constructor, without the
        /// construction helper.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::model.system.RaidSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
        }
        
        /// <summary>
        /// Factory that ignores arr and builds the instance through the parameterless constructor.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new global::model.system.RaidSystem();
        }
        
        /// <summary>
        /// Static slot for a shared instance. It follows the same pattern this class uses when it
        /// reads WorldSystem, PlayerSystem, GuildSystem and ServerDispatcher: a null slot is filled
        /// with a new instance before use.
        /// </summary>
        public static global::model.system.RaidSystem m_instance;
        
        /// <summary>
        /// Returns the running raid's ID for the player's guild. A player without a guild gets
        /// Success(null), the same answer as a guild with no running raid. getActiveRaidDuration
        /// and getActiveRaidDifficulty return an error in that case instead.
        /// </summary>
        public virtual global::model.Result getActiveRaidID() {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                // Standard Result unwrap used all through this class. For index 0, params[0] is
                // turned into a string message and re-wrapped as a new Error, so the caller sees
                // the original text. For index 1, params[0] is cast to the expected type. Any
                // other index leaves the local at its initial value.
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // getPlayerGuild returns Success(null) when the player component has no guildID, and
            // that case arrives here.
            if (guild == null) {
                return global::model.Result.Success(null);
            }
            
            return this.getActiveRaidIDForGuild(guild);
        }
        
        
        /// <summary>
        /// Returns the full allowed length of the guild's running raid in milliseconds. Not being
        /// in a guild is an error here, not a null success.
        /// </summary>
        public virtual global::model.Result getActiveRaidDuration() {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // A player outside a guild gets the literal message "not in guild" rather than a null
            // duration.
            if (guild == null) {
                return global::model.Result.Error("not in guild");
            }
            
            return this.getActiveRaidDurationForGuild(guild);
        }
        
        
        /// <summary>
        /// Returns the world location ID where the guild's running raid takes place, or
        /// Success(null) when there is no guild or no running raid.
        /// </summary>
        public virtual global::model.Result getActiveRaidPOI() {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            if (guild == null) {
                return global::model.Result.Success(null);
            }
            
            return this.getActiveRaidPOIForGuild(guild);
        }
        
        
        /// <summary>
        /// Returns the running raid's difficulty as an index into the raid location's template
        /// list. Having no guild is reported as an error.
        /// </summary>
        public virtual global::model.Result getActiveRaidDifficulty() {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The difficulty lookup has no empty value, so a missing guild stops here with an
            // error.
            if (guild == null) {
                return global::model.Result.Error("not in guild");
            }
            
            return this.getActiveRaidDifficultyForGuild(guild);
        }
        
        
        /// <summary>
        /// Returns the template entity of the guild's running raid, or Success(null) when the
        /// player has no guild or the guild has no live raid.
        /// </summary>
        public virtual global::model.Result getActiveRaid() {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            if (guild == null) {
                return global::model.Result.Success(null);
            }
            
            return this.getActiveRaidForGuild(guild);
        }
        
        
        /// <summary>
        /// The stored activeRaidID is not trusted on its own. The ID can still be set after the
        /// raid has been won or has run out of time, so checkRaidStillActive makes the final
        /// decision. A guild that never had a raid and a guild whose raid has ended both get
        /// Success(null).
        /// </summary>
        public virtual global::model.Result getActiveRaidIDForGuild(global::model.entity.ModelEntity guild) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // Comparing with default(string) is a null test. A null ID means no raid is recorded,
            // which is reported as an empty success, not an error.
            if (object.Equals(raidProgression.activeRaidID, default(string))) {
                return global::model.Result.Success(null);
            }
            
            bool stillActive = false;
            {
                // The guild's own stored ID is passed back in, so the ID-match step inside
                // checkRaidStillActive always passes here. The outcome then depends only on
                // victory points and time.
                global::model.Result _g = this.checkRaidStillActive(guild, raidProgression.activeRaidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        bool still_active = ((bool) (global::haxe.lang.Runtime.toBool(_g.@params[0])) );
                        stillActive = still_active;
                        break;
                    }
                    
                    
                }
                
            }
            
            // A finished raid is reported exactly like no raid, so callers cannot tell "never
            // started" from "ended" with this method.
            if ( !(stillActive) ) {
                return global::model.Result.Success(null);
            }
            
            // The success value is the raw activeRaidID string, which other methods use as the key
            // into the progression component's per-raid data.
            return global::model.Result.Success(raidProgression.activeRaidID);
        }
        
        
        /// <summary>
        /// Allowed raid length in milliseconds: the template duration in minutes times 60 times
        /// 1000, plus the progress record's extensionMs. For example, a 45-minute template gives
        /// 2,700,000, and an extension of 600,000 brings it to 3,300,000.
        /// </summary>
        public virtual global::model.Result getActiveRaidDurationForGuild(global::model.entity.ModelEntity guild) {
            global::model.entity.ModelEntity activeRaid = null;
            {
                // Going through getActiveRaidForGuild means a raid that has already ended yields
                // the "No active raid" error below, not a stale duration.
                global::model.Result _g = this.getActiveRaidForGuild(guild);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity raid = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        activeRaid = raid;
                        break;
                    }
                    
                    
                }
                
            }
            
            // A null entity covers both the no-raid and the ended-raid cases, because
            // getActiveRaidForGuild returns Success(null) for both.
            if (activeRaid == null) {
                return global::model.Result.Error("No active raid");
            }
            
            // The duration comes from the template entity returned above, while the extension
            // comes from the guild's progress record. Both are needed for the total.
            global::model.component.poi.RaidComponent raidTemplate = global::model.component.poi.RaidComponent.getComponentFromEntity(activeRaid);
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // The raid passed the still-active check, yet there is no progress record to read the
            // extension from. The method returns an error rather than dereferencing null.
            if (raidProgression.get_activeRaidProgress() == null) {
                return global::model.Result.Error("Raid is active but no progress??");
            }
            
            double raidProgressOffsetMs = raidProgression.get_activeRaidProgress().extensionMs;
            // checkRaidStillActive uses the same minutes-to-milliseconds formula plus extension.
            // If one changes without the other, the reported duration and the active check drift
            // apart.
            double ret = (((raidTemplate.duration * 60)) * 1000);
            ret = (ret + raidProgressOffsetMs);
            return global::model.Result.Success(ret);
        }
        
        
        /// <summary>
        /// Gives the location ID stored in the active progress record, after the same null-ID and
        /// still-active checks as getActiveRaidIDForGuild.
        /// </summary>
        public virtual global::model.Result getActiveRaidPOIForGuild(global::model.entity.ModelEntity guild) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // No recorded raid gives an empty success, matching the ID and entity variants.
            if (object.Equals(raidProgression.activeRaidID, default(string))) {
                return global::model.Result.Success(null);
            }
            
            bool stillActive = false;
            {
                global::model.Result _g = this.checkRaidStillActive(guild, raidProgression.activeRaidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        bool still_active = ((bool) (global::haxe.lang.Runtime.toBool(_g.@params[0])) );
                        stillActive = still_active;
                        break;
                    }
                    
                    
                }
                
            }
            
            // A raid that has been won or has timed out also gives Success(null).
            if ( !(stillActive) ) {
                return global::model.Result.Success(null);
            }
            
            // poiID is a world location ID. getActiveRaidDifficultyForGuild passes this same value
            // to WorldSystem.getWorldLocation to find the location entity.
            return global::model.Result.Success(raidProgression.get_activeRaidProgress().poiID);
        }
        
        
        /// <summary>
        /// Works out which difficulty the guild is running by finding the running template's
        /// position in the raid location's template list. Unlike the ID and POI variants, no raid
        /// and an ended raid are both errors here.
        /// </summary>
        public virtual global::model.Result getActiveRaidDifficultyForGuild(global::model.entity.ModelEntity guild) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // A difficulty has no meaningful empty value, so a null stored ID is reported as "No
            // active raid".
            if (object.Equals(raidProgression.activeRaidID, default(string))) {
                return global::model.Result.Error("No active raid");
            }
            
            bool stillActive = false;
            {
                global::model.Result _g = this.checkRaidStillActive(guild, raidProgression.activeRaidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        bool still_active = ((bool) (global::haxe.lang.Runtime.toBool(_g.@params[0])) );
                        stillActive = still_active;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Same message as the null-ID case, so callers see one error for both "never started"
            // and "finished".
            if ( !(stillActive) ) {
                return global::model.Result.Error("No active raid");
            }
            
            global::model.entity.ModelEntity raidPOI = null;
            // The location ID comes from the active progress record. The raid template ID is read
            // from the same record further down.
            string raidPOIIID = raidProgression.get_activeRaidProgress().poiID;
            // The shared WorldSystem is created here if it does not exist yet. This class repeats
            // the same null check before every WorldSystem, PlayerSystem, GuildSystem and
            // ServerDispatcher access.
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.system.WorldSystem _g2 = global::model.system.WorldSystem.m_instance;
            {
                global::model.Result _g3 = _g2.getWorldLocation(raidPOIIID);
                switch (((int) (_g3.index) )) {
                    case 0:
                    {
                        string message2 = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
                        return global::model.Result.Error(message2);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
                        raidPOI = entity;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The location's RaidPOIComponent lists its raid templates in difficulty order, and
            // the position in that list is the difficulty value. For example, with raids [easy,
            // normal, hard] and the running template normal, the result is 1.
            global::model.component.poi.RaidPOIComponent raidLocationTemplate = global::model.component.poi.RaidPOIComponent.getComponentFromEntity(raidPOI);
            // The default Null<int> leaves indexOf's start position unset, so the search starts at
            // the beginning. If a template appears twice, the first position wins.
            int difficultyIndex = raidLocationTemplate.raids.indexOf(raidProgression.get_activeRaidProgress().raidTemplate, default(global::haxe.lang.Null<int>));
            // indexOf returns -1 when the running template is not in this location's list. The
            // error message names the template ID.
            if (difficultyIndex < 0) {
                return global::model.Result.Error(global::haxe.lang.Runtime.concat("No difficulty for ", raidProgression.get_activeRaidProgress().raidTemplate));
            }
            
            return global::model.Result.Success(difficultyIndex);
        }
        
        
        /// <summary>
        /// Resolves the running raid's template entity through ModelEntity.getSingleton, using the
        /// template ID from the active progress record. Success(null) means no raid is recorded or
        /// the recorded raid has ended.
        /// </summary>
        public virtual global::model.Result getActiveRaidForGuild(global::model.entity.ModelEntity guild) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // No recorded raid gives an empty success, not an error.
            if (object.Equals(raidProgression.activeRaidID, default(string))) {
                return global::model.Result.Success(null);
            }
            
            bool stillActive = false;
            {
                global::model.Result _g = this.checkRaidStillActive(guild, raidProgression.activeRaidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        bool still_active = ((bool) (global::haxe.lang.Runtime.toBool(_g.@params[0])) );
                        stillActive = still_active;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The raid was won or timed out, which is reported the same as no raid.
            if ( !(stillActive) ) {
                return global::model.Result.Success(null);
            }
            
            // The Result from getSingleton is returned as-is, including any error it carries.
            return global::model.entity.ModelEntity.getSingleton(raidProgression.get_activeRaidProgress().raidTemplate, default(string));
        }
        
        
        /// <summary>
        /// Finds the RaidComponent of the template that a raid location uses at a given tier. It
        /// only reads location and template data, so it answers for any tier whether or not the
        /// guild has unlocked it or is running a raid.
        /// </summary>
        public virtual global::model.Result getDataForRaid(string locationIID, int tier) {
            global::model.entity.ModelEntity poi = null;
            // The shared WorldSystem is created on demand before the location lookup.
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.system.WorldSystem _g = global::model.system.WorldSystem.m_instance;
            {
                global::model.Result _g2 = _g.getWorldLocation(locationIID);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
                        poi = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // A null component means the location exists but is not a raid location. That is
            // reported as an error, not a null value.
            global::model.component.poi.RaidPOIComponent poiComponent = global::model.component.poi.RaidPOIComponent.getComponentFromEntity(poi);
            if (poiComponent == null) {
                return global::model.Result.Error("Location is not a raid");
            }
            
            string raid = null;
            {
                // getTemplateForDifficulty decides which tier values are valid. An out-of-range
                // tier comes back as its error and is passed on.
                global::model.Result _g2 = poiComponent.getTemplateForDifficulty(tier);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        string thing = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        raid = thing;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The success value is the RaidComponent taken from the singleton entity for that
            // template ID. The Result is returned without unwrapping.
            return global::model.entity.ModelEntity.getSingletonComponent<object>(raid, default(string), typeof(global::model.component.poi.RaidComponent));
        }
        
        
        /// <summary>
        /// Decides in three steps whether raidID is still live for the guild. First, it must equal
        /// the guild's activeRaidID. Second, victory points must be below the template threshold.
        /// Third, time must remain. For example, with a 30-minute template, 1,800,000 ms plus a
        /// 300,000 extension gives 2,100,000; started 1,000,000 ms ago, 1,100,000 remain, so the
        /// result is true.
        /// </summary>
        public virtual global::model.Result checkRaidStillActive(global::model.entity.ModelEntity guild, string raidID) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // An ID that is not the current one is reported as inactive, not as an error. Older
            // raid IDs therefore read as finished.
            if ( ! (object.Equals(raidProgression.activeRaidID, raidID))) {
                return global::model.Result.Success(false);
            }
            
            // The active progress record holds victory points, extension and template ID. It is
            // assumed to be present once the IDs match.
            global::model.component.guild.GuildPOIProgression activeProgression = raidProgression.get_activeRaidProgress();
            global::model.component.poi.RaidComponent raidTemplate = null;
            {
                // The template's RaidComponent supplies the threshold and duration. A failed
                // lookup is passed up as an error.
                global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(activeProgression.raidTemplate, default(string), typeof(global::model.component.poi.RaidComponent));
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.poi.RaidComponent component = ((global::model.component.poi.RaidComponent) (_g.@params[0]) );
                        raidTemplate = component;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Reaching the threshold ends the raid immediately, whatever time is left. With
            // threshold 1000, exactly 1000 points already gives false.
            if ( ! (( ((double) (activeProgression.victoryPoints) ) < ((double) (raidTemplate.threshold) ) ))) {
                return global::model.Result.Success(false);
            }
            
            // Allowed time is duration minutes × 60 × 1000 plus extensionMs, the same formula as
            // getActiveRaidDurationForGuild.
            double raidProgressOffsetMs = activeProgression.extensionMs;
            double ret = (((raidTemplate.duration * 60)) * 1000);
            ret = (ret + raidProgressOffsetMs);
            double raidStartTime = 0;
            {
                // The start time is looked up by raid ID in the progression component. A missing
                // entry is passed up as an error.
                global::model.Result _g = raidProgression.getStartTime(raidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        double result = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[0])) );
                        raidStartTime = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Remaining time is allowed time minus time elapsed since the start. With allowed
            // 2,100,000 and a start 2,200,000 ms ago, the result is -100,000.
            double raidRemainingDuration = ((double) (ret - ((global::utils.DateUtils.now() - raidStartTime))) );
            // Zero counts as ended, so a raid is live only while strictly positive time remains.
            if ( ((double) (raidRemainingDuration) ) <= ((double) (0) ) ) {
                return global::model.Result.Success(false);
            }
            
            return global::model.Result.Success(true);
        }
        
        
        /// <summary>
        /// Returns the highest unlocked difficulty the player's guild has at a raid location. The
        /// guild check below reports players outside a guild as an error.
        /// </summary>
        public virtual global::model.Result getRaidDifficultyUnlocked(string poiID) {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Unlocked difficulty needs a guild, so no guild is an error here.
            if (guild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            return this.getRaidDifficultyUnlockedForGuild(guild, poiID);
        }
        
        
        /// <summary>
        /// Unlock progress is looked up by the location's templateID, not by the location ID passed
        /// in. Every location built from the same template therefore shares one unlock value for
        /// the guild.
        /// </summary>
        public virtual global::model.Result getRaidDifficultyUnlockedForGuild(global::model.entity.ModelEntity guild, string poiID) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            global::model.entity.ModelEntity poiLocation = null;
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.system.WorldSystem _g = global::model.system.WorldSystem.m_instance;
            {
                // The location entity is needed only to read its templateID. A lookup failure is
                // returned as the location system's error.
                global::model.Result _g2 = _g.getWorldLocation(poiID);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
                        poiLocation = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // getUnlockedDifficulty returns a plain value, so it is wrapped in Success with no
            // error path of its own.
            return global::model.Result.Success(raidProgression.getUnlockedDifficulty(poiLocation.templateID));
        }
        
        
        /// <summary>
        /// Returns the milliseconds until the guild may run this location and difficulty again, or
        /// 0 once the cooldown is over. The time since the last completion of that template and
        /// difficulty is compared with the template's cooldownDurationMinutes.
        /// </summary>
        public virtual global::model.Result getRaidCooldownRemaining(string poiID, int difficulty) {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Cooldowns belong to a guild, so a player outside one gets an error.
            if (guild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // When a raid ID is recorded, the still-active check runs first, and any error it
            // reports is returned before the cooldown is computed.
            if ( ! (object.Equals(raidProgression.activeRaidID, default(string)))) {
                {
                    global::model.Result _g = this.checkRaidStillActive(guild, raidProgression.activeRaidID);
                    switch (((int) (_g.index) )) {
                        case 0:
                        {
                            string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                            return global::model.Result.Error(message);
                        }
                        
                        
                        case 1:
                        {
                            break;
                        }
                        
                        
                    }
                    
                }
                
            }
            
            global::model.entity.ModelEntity poiLocation = null;
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.system.WorldSystem _g1 = global::model.system.WorldSystem.m_instance;
            {
                global::model.Result _g2 = _g1.getWorldLocation(poiID);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message1 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message1);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result1 = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
                        poiLocation = result1;
                        break;
                    }
                    
                    
                }
                
            }
            
            global::model.component.poi.RaidPOIComponent raidComponent = global::model.component.poi.RaidPOIComponent.getComponentFromEntity(poiLocation);
            // Both timestamps are in the same units that DateUtils.now returns. The cooldown
            // figure below assumes milliseconds.
            double now = global::utils.DateUtils.now();
            // Completion time is looked up by the location's templateID and the requested
            // difficulty, so each difficulty has its own cooldown.
            double lastCompletion = raidProgression.getLastCompletionTime(poiLocation.templateID, difficulty);
            // Elapsed time since the last completion at this template and difficulty.
            double elapsedSinceCompletion = (now - lastCompletion);
            string raid = null;
            {
                // The difficulty is turned into a raid template ID, because the cooldown length is
                // stored on the raid template, not on the location.
                global::model.Result _g2 = raidComponent.getTemplateForDifficulty(difficulty);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message2 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message2);
                    }
                    
                    
                    case 1:
                    {
                        string result2 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        raid = result2;
                        break;
                    }
                    
                    
                }
                
            }
            
            global::model.component.poi.RaidComponent raidTemplate = null;
            {
                // The RaidComponent of that template supplies cooldownDurationMinutes. A lookup
                // failure is passed up.
                global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>(raid, default(string), typeof(global::model.component.poi.RaidComponent));
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message3 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message3);
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.poi.RaidComponent result3 = ((global::model.component.poi.RaidComponent) (_g2.@params[0]) );
                        raidTemplate = result3;
                        break;
                    }
                    
                    
                }
                
            }
            
            double cooldownRemaining = 0;
            // The cooldown in minutes is converted to milliseconds and the elapsed time is
            // subtracted. For example, 60 minutes is 3,600,000; after 1,000,000 ms elapsed,
            // 2,600,000 remain.
            double cooldownMS = ((double) ((((((raidTemplate.cooldownDurationMinutes * 60)) * 1000)) - elapsedSinceCompletion)) );
            // A negative remainder means the cooldown passed some time ago. For example, 3,600,000
            // minus 4,000,000 is -400,000, which becomes 0, so callers never see a negative value.
            if (0 > cooldownMS) {
                cooldownRemaining = 0;
            }
            else {
                cooldownRemaining = cooldownMS;
            }
            
            return global::model.Result.Success(cooldownRemaining);
        }
        
        
        /// <summary>
        /// Asks the server to start a raid at poiID with the given difficulty and reports the
        /// outcome through the __return callback, not a return value. Each branch below calls
        /// __return exactly once. An error at any step stops the chain. A guild that already has a
        /// live raid, or a player who asked less than an hour ago, gets Nothing.Success without
        /// anything being sent.
        /// </summary>
        public virtual void requestRaid(string poiID, int difficulty, global::haxe.lang.Function __return) {
            if (global::model.system.PlayerSystem.m_instance == null) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
            string playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
            global::model.entity.ModelEntity raidLocation = null;
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.system.WorldSystem _g1 = global::model.system.WorldSystem.m_instance;
            {
                // Resolving the location comes first. If it fails, the error goes to the callback
                // and none of the guild checks run.
                global::model.Result _g2 = _g1.getWorldLocation(poiID);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        __return.__hx_invoke1_o(0d, global::model.Result.Error(message));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
                        raidLocation = result;
                        global::model.entity.ModelEntity guild = null;
                        {
                            // The guild lookup is nested inside the location success case, so each
                            // later step runs only after every earlier one has succeeded.
                            global::model.Result _g3 = this.getPlayerGuild();
                            switch (((int) (_g3.index) )) {
                                case 0:
                                {
                                    string message1 = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
                                    __return.__hx_invoke1_o(0d, global::model.Result.Error(message1));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    global::model.entity.ModelEntity result1 = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
                                    guild = result1;
                                    // A missing guild is reported through the callback as an
                                    // error, not as an empty success.
                                    if (guild == null) {
                                        __return.__hx_invoke1_o(0d, global::model.Result.Error("Player is not in a guild"));
                                    }
                                    else {
                                        global::model.component.poi.RaidPOIComponent poiData = global::model.component.poi.RaidPOIComponent.getComponentFromEntity(raidLocation);
                                        // A location without a RaidPOIComponent is not a raid. The
                                        // message includes the poiID that was asked for.
                                        if (poiData == null) {
                                            __return.__hx_invoke1_o(0d, global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("poi ", poiID), " is not a raid")));
                                        }
                                        else {
                                            {
                                                // Resolving the template for the difficulty checks
                                                // that the difficulty exists at this location before
                                                // anything is sent.
                                                global::model.Result _g4 = poiData.getTemplateForDifficulty(difficulty);
                                                switch (((int) (_g4.index) )) {
                                                    case 0:
                                                    {
                                                        string message2 = ((string) (global::haxe.lang.Runtime.toString(_g4.@params[0])) );
                                                        __return.__hx_invoke1_o(0d, global::model.Result.Error(message2));
                                                        break;
                                                    }
                                                    
                                                    
                                                    case 1:
                                                    {
                                                        string result2 = ((string) (global::haxe.lang.Runtime.toString(_g4.@params[0])) );
                                                        string raid = result2;
                                                        {
                                                            // This check uses the still-active test, so a stored
                                                            // ID for a raid that has ended does not block a new
                                                            // request.
                                                            global::model.Result _g5 = this.getActiveRaidIDForGuild(guild);
                                                            switch (((int) (_g5.index) )) {
                                                                case 0:
                                                                {
                                                                    string message3 = ((string) (global::haxe.lang.Runtime.toString(_g5.@params[0])) );
                                                                    __return.__hx_invoke1_o(0d, global::model.Result.Error(message3));
                                                                    break;
                                                                }
                                                                
                                                                
                                                                case 1:
                                                                {
                                                                    string result3 = ((string) (global::haxe.lang.Runtime.toString(_g5.@params[0])) );
                                                                    // A non-null ID means a raid is already running. The
                                                                    // callback gets Nothing.Success and no request is
                                                                    // sent.
                                                                    if ( ! (object.Equals(result3, default(string)))) {
                                                                        __return.__hx_invoke1_o(0d, global::model.Nothing.Success);
                                                                    }
                                                                    else {
                                                                        bool canSendRequest = false;
                                                                        {
                                                                            // canSendRaidRequest enforces a one-hour gap between
                                                                            // this player's requests.
                                                                            global::model.Result _g6 = this.canSendRaidRequest();
                                                                            switch (((int) (_g6.index) )) {
                                                                                case 0:
                                                                                {
                                                                                    string message4 = ((string) (global::haxe.lang.Runtime.toString(_g6.@params[0])) );
                                                                                    __return.__hx_invoke1_o(0d, global::model.Result.Error(message4));
                                                                                    break;
                                                                                }
                                                                                
                                                                                
                                                                                case 1:
                                                                                {
                                                                                    bool can_send_request = ((bool) (global::haxe.lang.Runtime.toBool(_g6.@params[0])) );
                                                                                    canSendRequest = can_send_request;
                                                                                    // A request that is too soon also reports
                                                                                    // Nothing.Success, the same as a request that was
                                                                                    // actually sent.
                                                                                    if ( ! (canSendRequest)) {
                                                                                        __return.__hx_invoke1_o(0d, global::model.Nothing.Success);
                                                                                    }
                                                                                    else {
                                                                                        {
                                                                                            global::model.entity.ModelEntity player = null;
                                                                                            global::model.Result _g7 = null;
                                                                                            if (global::model.system.PlayerSystem.m_instance == null) {
                                                                                                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                                                                                            }
                                                                                            
                                                                                            // The player entity is fetched again so that its
                                                                                            // PlayerComponent can record when the request was
                                                                                            // made.
                                                                                            _g7 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                                                                                            switch (((int) (_g7.index) )) {
                                                                                                case 0:
                                                                                                {
                                                                                                    string message5 = ((string) (global::haxe.lang.Runtime.toString(_g7.@params[0])) );
                                                                                                    __return.__hx_invoke1_o(0d, global::model.Result.Error(message5));
                                                                                                    break;
                                                                                                }
                                                                                                
                                                                                                
                                                                                                case 1:
                                                                                                {
                                                                                                    global::model.entity.ModelEntity result4 = ((global::model.entity.ModelEntity) (_g7.@params[0]) );
                                                                                                    player = result4;
                                                                                                    global::model.component.player.PlayerComponent playerComponent = global::model.component.player.PlayerComponent.getComponentFromEntity(player);
                                                                                                    // The timestamp is stored before the request is
                                                                                                    // dispatched. That starts the one-hour window that
                                                                                                    // canSendRaidRequest checks on the next attempt.
                                                                                                    playerComponent.lastRaidRequest = new global::haxe.lang.Null<double>(global::utils.DateUtils.now(), true);
                                                                                                    // The request carries the location ID as passed in
                                                                                                    // and the difficulty index.
                                                                                                    global::model.network.ServerRequest request = global::model.network.ServerRequest.GuildRaidRequest(poiID, difficulty);
                                                                                                    bool dispatchImmediately = true;
                                                                                                    // The shared ServerDispatcher is created here if it
                                                                                                    // does not exist yet, before the request is handed
                                                                                                    // to it.
                                                                                                    if (global::model.network.ServerDispatcher.m_instance == null) {
                                                                                                        global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
                                                                                                    }
                                                                                                    
                                                                                                    // The request is queued to go out on the next update.
                                                                                                    global::model.network.ServerDispatcher.m_instance.dispatch(request, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
                                                                                                    // The tracker is built with the location entity and
                                                                                                    // the guild's guildID from its GuildComponent.
                                                                                                    global::model.component.guild.GuildComponent guildComponent = global::model.component.guild.GuildComponent.getComponentFromEntity(guild);
                                                                                                    global::model.service.tracking.RequestRaidMissionTracker tracker = new global::model.service.tracking.RequestRaidMissionTracker(raidLocation, guildComponent.guildID);
                                                                                                    // ClientOrServer is the tracking filter. The
                                                                                                    // remaining tracker arguments are left at their
                                                                                                    // defaults.
                                                                                                    tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
                                                                                                    // Success here means only that the request was
                                                                                                    // handed to the dispatcher. It says nothing about
                                                                                                    // the server's response.
                                                                                                    __return.__hx_invoke1_o(0d, global::model.Nothing.Success);
                                                                                                    break;
                                                                                                }
                                                                                                
                                                                                                
                                                                                            }
                                                                                            
                                                                                        }
                                                                                        
                                                                                    }
                                                                                    
                                                                                    break;
                                                                                }
                                                                                
                                                                                
                                                                            }
                                                                            
                                                                        }
                                                                        
                                                                    }
                                                                    
                                                                    break;
                                                                }
                                                                
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                        break;
                                                    }
                                                    
                                                    
                                                }
                                                
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                    break;
                                }
                                
                                
                            }
                            
                        }
                        
                        break;
                    }
                    
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns true only when three things hold. The player ranks at least Officer in the
        /// guild, as decided by checkRank. raidID is the guild's live raid. The time left is no
        /// more than one extension length from the template.
        /// </summary>
        public virtual global::model.Result canExtendRaid(string raidID) {
            if (global::model.system.PlayerSystem.m_instance == null) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
            string playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g1 = this.getPlayerGuild();
                switch (((int) (_g1.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            if (guild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            global::model.component.guild.GuildComponent guildComponent = global::model.component.guild.GuildComponent.getComponentFromEntity(guild);
            // Failing the rank check returns false, not an error, so callers can treat it as
            // "cannot extend". What the third argument to checkRank controls is decided inside
            // checkRank.
            if ( ! (guildComponent.checkRank(playerID, global::model.component.guild.GuildRank.Officer, new global::haxe.lang.Null<bool>(true, true)))) {
                return global::model.Result.Success(false);
            }
            
            string currentRaidID = null;
            {
                // The ID comes back null when no raid is live, and that null then fails the
                // equality test below.
                global::model.Result _g2 = this.getActiveRaidIDForGuild(guild);
                switch (((int) (_g2.index) )) {
                    case 0:
                    {
                        string message1 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        return global::model.Result.Error(message1);
                    }
                    
                    
                    case 1:
                    {
                        string result1 = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
                        currentRaidID = result1;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Extending anything other than the current live raid is refused with false.
            if ( ! (object.Equals(currentRaidID, raidID))) {
                return global::model.Result.Success(false);
            }
            
            global::model.entity.ModelEntity currentEntity = null;
            {
                // The template entity is needed to read timeExtensionMinutes.
                global::model.Result _g3 = this.getActiveRaidForGuild(guild);
                switch (((int) (_g3.index) )) {
                    case 0:
                    {
                        string message2 = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
                        return global::model.Result.Error(message2);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
                        currentEntity = entity;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The RaidComponent is read from the entity returned above. The earlier ID check has
            // already established that a live raid exists.
            global::model.component.poi.RaidComponent raidTemplate = global::model.component.poi.RaidComponent.getComponentFromEntity(currentEntity);
            double remainingMS = 0;
            {
                // Time left is clamped at zero by getActiveRaidTimeRemainingForGuild.
                global::model.Result _g3 = this.getActiveRaidTimeRemainingForGuild(guild);
                switch (((int) (_g3.index) )) {
                    case 0:
                    {
                        string message3 = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
                        return global::model.Result.Error(message3);
                    }
                    
                    
                    case 1:
                    {
                        double result2 = ((double) (global::haxe.lang.Runtime.toDouble(_g3.@params[0])) );
                        remainingMS = result2;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Extension is allowed only near the end. With timeExtensionMinutes 10 the limit is
            // 600,000 ms, so 500,000 remaining gives true and 700,000 gives false.
            if ( ! (( ((double) (remainingMS) ) <= ((double) ((((raidTemplate.timeExtensionMinutes * 60)) * 1000)) ) ))) {
                return global::model.Result.Success(false);
            }
            
            return global::model.Result.Success(true);
        }
        
        
        /// <summary>
        /// Returns the milliseconds left in the player's guild's live raid. A missing guild is an
        /// error.
        /// </summary>
        public virtual global::model.Result getActiveRaidTimeRemaining() {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Not being in a guild is an error here, unlike the ID and POI wrappers.
            if (guild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            return this.getActiveRaidTimeRemainingForGuild(guild);
        }
        
        
        /// <summary>
        /// Computes allowed duration minus time since the start, never below zero. A missing
        /// progression component, or no live raid, is an error.
        /// </summary>
        public virtual global::model.Result getActiveRaidTimeRemainingForGuild(global::model.entity.ModelEntity guild) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // Without a progression component there is nothing to read, so control falls through
            // to the error at the end.
            if (raidProgression != null) {
                string raidID = null;
                {
                    // getActiveRaidIDForGuild already applies the still-active test, so a finished
                    // raid gives null here.
                    global::model.Result _g = this.getActiveRaidIDForGuild(guild);
                    switch (((int) (_g.index) )) {
                        case 0:
                        {
                            string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                            return global::model.Result.Error(message);
                        }
                        
                        
                        case 1:
                        {
                            string result = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                            raidID = result;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                // A null ID is reported as an error, unlike getActiveRaidIDForGuild, which returns
                // an empty success.
                if (object.Equals(raidID, default(string))) {
                    return global::model.Result.Error("No active raid for guild");
                }
                
                double raidStartTime = 0;
                {
                    // The start time is looked up by the live raid ID.
                    global::model.Result _g = raidProgression.getStartTime(raidID);
                    switch (((int) (_g.index) )) {
                        case 0:
                        {
                            string message1 = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                            return global::model.Result.Error(message1);
                        }
                        
                        
                        case 1:
                        {
                            double result1 = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[0])) );
                            raidStartTime = result1;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                double raidDuration = 0;
                {
                    // The duration includes extensionMs. Internally this repeats the active-raid
                    // and still-active lookups.
                    global::model.Result _g = this.getActiveRaidDurationForGuild(guild);
                    switch (((int) (_g.index) )) {
                        case 0:
                        {
                            string message2 = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                            return global::model.Result.Error(message2);
                        }
                        
                        
                        case 1:
                        {
                            double result2 = ((double) (global::haxe.lang.Runtime.toDouble(_g.@params[0])) );
                            raidDuration = result2;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                // For example, a duration of 3,300,000 and a start 3,000,000 ms ago leave 300,000.
                double remainingDuration = ((double) ((raidDuration - ((global::utils.DateUtils.now() - raidStartTime)))) );
                // Time can pass between the still-active check and this line, so the result is
                // clamped to keep it non-negative.
                remainingDuration = (( ((double) (0) ) > ((double) (remainingDuration) )) ? 0 : remainingDuration);
                return global::model.Result.Success(remainingDuration);
            }
            
            // This error is reached only when the guild entity has no
            // GuildPOIProgressionComponent.
            return global::model.Result.Error("no GuildPOIProgressionComponent");
        }
        
        
        /// <summary>
        /// Says whether the player may send another raid request. At least one hour must have
        /// passed since lastRaidRequest, counted in milliseconds.
        /// </summary>
        public virtual global::model.Result canSendRaidRequest() {
            global::model.entity.ModelEntity player = null;
            {
                if (global::model.system.PlayerSystem.m_instance == null) {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                // A session error is passed up before the player component is read.
                global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        player = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            global::model.component.player.PlayerComponent playerComponent = global::model.component.player.PlayerComponent.getComponentFromEntity(player);
            double hours = 0;
            double days = 0;
            // With no recorded request, the full DateUtils.now value is used as the elapsed time.
            if ( ! (playerComponent.lastRaidRequest.hasValue)) {
                days = global::utils.DateUtils.now();
            }
            else {
                // The local named days holds elapsed milliseconds, not days.
                days = global::utils.DateUtils.now() - ((double) (playerComponent.lastRaidRequest.value) );
            }
            
            // Dividing by 3,600,000 turns milliseconds into hours. For example, 5,400,000 gives
            // 1.5, which is allowed; 1,800,000 gives 0.5, which is not.
            hours = days / 3600000;
            // Exactly one hour is enough, because the comparison is at least 1.
            return global::model.Result.Success(hours >= 1);
        }
        
        
        /// <summary>
        /// Returns the player's guild's progress toward the threshold of raidID, as a fraction from
        /// the victory points and threshold lookups.
        /// </summary>
        public virtual global::model.Result getRaidPercentComplete(string raidID) {
            global::model.entity.ModelEntity playerGuild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        playerGuild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // Progress belongs to a guild, so a player outside one is an error.
            if (playerGuild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            return this.getRaidPercentCompleteForGuild(playerGuild, raidID);
        }
        
        
        /// <summary>
        /// Reads the guild's victory points for raidID and hands them to
        /// calculateRaidPercentComplete, which also looks up the threshold.
        /// </summary>
        public virtual global::model.Result getRaidPercentCompleteForGuild(global::model.entity.ModelEntity guild, string raidID) {
            int vps = 0;
            {
                // Victory points come from the progression component's entry for this raid ID.
                global::model.Result _g = this.getRaidVictoryPointsForGuild(guild, raidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        // The boxed value is converted with haxe.lang.Runtime.toInt before it is
                        // passed on as an int.
                        int result = ((int) (global::haxe.lang.Runtime.toInt(_g.@params[0])) );
                        vps = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The guild and raid ID are passed on so the threshold can be found through the same
            // progression record.
            return this.calculateRaidPercentComplete(guild, raidID, vps);
        }
        
        
        /// <summary>
        /// Returns the player's guild's victory points for raidID. A missing guild is an error.
        /// </summary>
        public virtual global::model.Result getRaidVictoryPoints(string raidID) {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            if (guild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            return this.getRaidVictoryPointsForGuild(guild, raidID);
        }
        
        
        /// <summary>
        /// Works for any raid ID the progression component knows, not only the live raid, because
        /// no still-active check is made.
        /// </summary>
        public virtual global::model.Result getRaidVictoryPointsForGuild(global::model.entity.ModelEntity guild, string raidID) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            // getVictoryPoints returns a plain value, so it is wrapped directly in Success.
            return global::model.Result.Success(raidProgression.getVictoryPoints(raidID));
        }
        
        
        /// <summary>
        /// Returns the victory-point threshold of the template behind raidID for the player's
        /// guild.
        /// </summary>
        public virtual global::model.Result getRaidThreshold(string raidID) {
            global::model.entity.ModelEntity guild = null;
            {
                global::model.Result _g = this.getPlayerGuild();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        guild = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            if (guild == null) {
                return global::model.Result.Error("Player is not in guild");
            }
            
            return this.getRaidThresholdForGuild(guild, raidID);
        }
        
        
        /// <summary>
        /// The raid ID is turned into its template ID through the guild's progression record, and
        /// the threshold is read from that template's RaidComponent.
        /// </summary>
        public virtual global::model.Result getRaidThresholdForGuild(global::model.entity.ModelEntity guild, string raidID) {
            global::model.component.guild.GuildPOIProgressionComponent raidProgression = global::model.component.guild.GuildPOIProgressionComponent.getComponentFromEntity(guild);
            string raidTemplateIID = null;
            {
                // An unknown raid ID is reported as the progression component's error.
                global::model.Result _g = raidProgression.getRaidTemplate(raidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        string result = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        raidTemplateIID = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            global::model.component.poi.RaidComponent raidTemplate = null;
            {
                // The template ID names a singleton entity whose RaidComponent holds the
                // threshold.
                global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(raidTemplateIID, default(string), typeof(global::model.component.poi.RaidComponent));
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.poi.RaidComponent result = ((global::model.component.poi.RaidComponent) (_g.@params[0]) );
                        raidTemplate = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // The threshold is returned boxed. calculateRaidPercentComplete reads it back with
            // toInt.
            return global::model.Result.Success(raidTemplate.threshold);
        }
        
        
        /// <summary>
        /// Returns progress as a fraction from 0 to 1, not a percentage out of 100. For example, 30
        /// points against a threshold of 120 gives 0.25, and 150 points would give 1.25, which is
        /// capped at 1.
        /// </summary>
        public virtual global::model.Result calculateRaidPercentComplete(global::model.entity.ModelEntity guild, string raidID, int vps) {
            double threshold = 0;
            {
                global::model.Result _g = this.getRaidThresholdForGuild(guild, raidID);
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        // The threshold is stored in a double so that the division below is
                        // floating-point rather than integer division.
                        int result = ((int) (global::haxe.lang.Runtime.toInt(_g.@params[0])) );
                        threshold = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // With a threshold of 0, any positive points divide to positive infinity and are
            // capped at 1. Zero points give 0/0, which is NaN, and Math.Min then returns NaN.
            return global::model.Result.Success(global::System.Math.Min(1, ((double) (vps) / threshold)));
        }
        
        
        /// <summary>
        /// Finds the current player's guild entity. A player with no guildID gets Success(null),
        /// and the many public wrappers in this class rely on that null value for the no-guild
        /// case.
        /// </summary>
        public virtual global::model.Result getPlayerGuild() {
            global::model.entity.ModelEntity player = null;
            {
                if (global::model.system.PlayerSystem.m_instance == null) {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                // The player comes from the session service found through ServiceLocator. A
                // session error is passed up.
                global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                switch (((int) (_g.index) )) {
                    case 0:
                    {
                        string message = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        player = result;
                        break;
                    }
                    
                    
                }
                
            }
            
            // guildID on the PlayerComponent is the only thing checked before asking GuildSystem.
            global::model.component.player.PlayerComponent playerComponent = global::model.component.player.PlayerComponent.getComponentFromEntity(player);
            // A null guildID ends the lookup without touching GuildSystem.
            if ( ! (object.Equals(playerComponent.guildID, default(string)))) {
                if (global::model.system.GuildSystem.m_instance == null) {
                    global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
                }
                
                global::model.system.GuildSystem _g = global::model.system.GuildSystem.m_instance;
                // GuildSystem's Result, error or value, is returned unchanged.
                return _g.getPlayerGuild();
            }
            
            // This empty success is what the wrappers test with guild == null.
            return global::model.Result.Success(null);
        }
        
        
        /// <summary>
        /// Looks up a member by name hash for dynamic access. Each known hash returns a Closure
        /// that binds the named method to this instance. Any other hash, including fields inherited
        /// from the base class, is handed to base.__hx_getField.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked 
            {
                // Only the hash is compared, not the field string. A new public method needs a
                // case here and a case in __hx_invokeField with the same hash.
                switch (hash) {
                    case 711506332:
                    {
                        return new global::haxe.lang.Closure(this, "getPlayerGuild", hash);
                    }
                    
                    
                    case 2147455150:
                    {
                        return new global::haxe.lang.Closure(this, "calculateRaidPercentComplete", hash);
                    }
                    
                    
                    case 892900245:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidThresholdForGuild", hash);
                    }
                    
                    
                    case 841517707:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidThreshold", hash);
                    }
                    
                    
                    case 1879397759:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidVictoryPointsForGuild", hash);
                    }
                    
                    
                    case 950817397:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidVictoryPoints", hash);
                    }
                    
                    
                    case 331880328:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidPercentCompleteForGuild", hash);
                    }
                    
                    
                    case 1425630078:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidPercentComplete", hash);
                    }
                    
                    
                    case 657555597:
                    {
                        return new global::haxe.lang.Closure(this, "canSendRaidRequest", hash);
                    }
                    
                    
                    case 1621355501:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidTimeRemainingForGuild", hash);
                    }
                    
                    
                    case 962054883:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidTimeRemaining", hash);
                    }
                    
                    
                    case 275474548:
                    {
                        return new global::haxe.lang.Closure(this, "canExtendRaid", hash);
                    }
                    
                    
                    case 1694869561:
                    {
                        return new global::haxe.lang.Closure(this, "requestRaid", hash);
                    }
                    
                    
                    case 1317385387:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidCooldownRemaining", hash);
                    }
                    
                    
                    case 799646376:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidDifficultyUnlockedForGuild", hash);
                    }
                    
                    
                    case 1925893790:
                    {
                        return new global::haxe.lang.Closure(this, "getRaidDifficultyUnlocked", hash);
                    }
                    
                    
                    case 2049225724:
                    {
                        return new global::haxe.lang.Closure(this, "checkRaidStillActive", hash);
                    }
                    
                    
                    case 383750899:
                    {
                        return new global::haxe.lang.Closure(this, "getDataForRaid", hash);
                    }
                    
                    
                    case 821119600:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidForGuild", hash);
                    }
                    
                    
                    case 729721675:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidDifficultyForGuild", hash);
                    }
                    
                    
                    case 1249147086:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidPOIForGuild", hash);
                    }
                    
                    
                    case 1290502116:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidDurationForGuild", hash);
                    }
                    
                    
                    case 66306763:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidIDForGuild", hash);
                    }
                    
                    
                    case 1363242598:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaid", hash);
                    }
                    
                    
                    case 1970601025:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidDifficulty", hash);
                    }
                    
                    
                    case 645926596:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidPOI", hash);
                    }
                    
                    
                    case 802099162:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidDuration", hash);
                    }
                    
                    
                    case 927372225:
                    {
                        return new global::haxe.lang.Closure(this, "getActiveRaidID", hash);
                    }
                    
                    
                    // Hashes not listed here are resolved by the base class, which keeps inherited
                    // members reachable.
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls a method by name hash with its arguments in dynargs, in declared order. Strings
        /// are converted with haxe.lang.Runtime.toString, ints with toInt, and entities and
        /// functions by direct cast, which throws InvalidCastException when the argument has the
        /// wrong type.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked 
            {
                switch (hash) {
                    case 711506332:
                    {
                        return this.getPlayerGuild();
                    }
                    
                    
                    case 2147455150:
                    {
                        // Arguments are read in the same order as the method's parameters: guild,
                        // raid ID, then victory points.
                        return this.calculateRaidPercentComplete(((global::model.entity.ModelEntity) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                    }
                    
                    
                    case 892900245:
                    {
                        return this.getRaidThresholdForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
                    }
                    
                    
                    case 841517707:
                    {
                        return this.getRaidThreshold(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
                    }
                    
                    
                    case 1879397759:
                    {
                        return this.getRaidVictoryPointsForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
                    }
                    
                    
                    case 950817397:
                    {
                        return this.getRaidVictoryPoints(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
                    }
                    
                    
                    case 331880328:
                    {
                        return this.getRaidPercentCompleteForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
                    }
                    
                    
                    case 1425630078:
                    {
                        return this.getRaidPercentComplete(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
                    }
                    
                    
                    case 657555597:
                    {
                        return this.canSendRaidRequest();
                    }
                    
                    
                    case 1621355501:
                    {
                        return this.getActiveRaidTimeRemainingForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    
                    case 962054883:
                    {
                        return this.getActiveRaidTimeRemaining();
                    }
                    
                    
                    case 275474548:
                    {
                        return this.canExtendRaid(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
                    }
                    
                    
                    case 1694869561:
                    {
                        // requestRaid returns nothing. Its result goes to the callback in
                        // dynargs[2], and the break leads to the null return at the end.
                        this.requestRaid(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }
                    
                    
                    case 1317385387:
                    {
                        return this.getRaidCooldownRemaining(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    }
                    
                    
                    case 799646376:
                    {
                        return this.getRaidDifficultyUnlockedForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
                    }
                    
                    
                    case 1925893790:
                    {
                        return this.getRaidDifficultyUnlocked(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
                    }
                    
                    
                    case 2049225724:
                    {
                        return this.checkRaidStillActive(((global::model.entity.ModelEntity) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
                    }
                    
                    
                    case 383750899:
                    {
                        return this.getDataForRaid(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    }
                    
                    
                    case 821119600:
                    {
                        return this.getActiveRaidForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    
                    case 729721675:
                    {
                        return this.getActiveRaidDifficultyForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    
                    case 1249147086:
                    {
                        return this.getActiveRaidPOIForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    
                    case 1290502116:
                    {
                        return this.getActiveRaidDurationForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    
                    case 66306763:
                    {
                        return this.getActiveRaidIDForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    
                    case 1363242598:
                    {
                        return this.getActiveRaid();
                    }
                    
                    
                    case 1970601025:
                    {
                        return this.getActiveRaidDifficulty();
                    }
                    
                    
                    case 645926596:
                    {
                        return this.getActiveRaidPOI();
                    }
                    
                    
                    case 802099162:
                    {
                        return this.getActiveRaidDuration();
                    }
                    
                    
                    case 927372225:
                    {
                        return this.getActiveRaidID();
                    }
                    
                    
                    // Hashes not listed are passed to the base class's invoker.
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            // Reached only after the requestRaid case, so a dynamic call to requestRaid returns
            // null.
            return default(object);
        }
        
    }
}
