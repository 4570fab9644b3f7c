/*
 * Keeps a player's solo campaign statistics as a map from location TID to a SoloProgressionStats
 * record, which stores wins, losses and completions per SoloCampaignType index. Most public
 * methods first call ensureStatsForLocation. That method checks that the location entity carries a
 * SoloPOIComponent and creates the record on first use; the caller then reads the record's arrays
 * or forwards the change to it, returning a model.Result that holds either an error string or the
 * value. getCurrentCampaign and getCurrentLocation instead probe the map with exists, never
 * creating entries, and walk the campaign types and the WorldSystem.SOLO_CAMPAIGN location order
 * to find the first step without a completion. The __hx_ members expose the map field and each
 * method to the Haxe runtime's dynamic access by hash.
 */
namespace model.component.player {
    using System;
    
    
    /// <summary>
    /// Attached to a player entity; upgradeFromPOIProgressionCompleteFlag reads the sibling
    /// PlayerComponent through this.entity.
    /// </summary>
    public class PlayerProgressionStatsComponent : global::model.component.ModelComponent {
        
        /// <summary>
        /// Keyed by location TID, with each value a SoloProgressionStats stored as object and cast
        /// back on every read. Entries are added only by ensureStatsForLocation, and no method here
        /// removes a single entry. A present key therefore means the location passed the solo POI
        /// check when it was added, though __hx_setField can replace the whole map.
        /// </summary>
        public global::haxe.ds.StringMap<object> m_soloProgressionStats;
        
        /// <summary>
        /// Bare constructor used by __hx_createEmpty: it skips the static init helper, so
        /// m_soloProgressionStats stays null until a dynamic field write such as __hx_setField
        /// fills it.
        /// </summary>
        public PlayerProgressionStatsComponent(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PlayerProgressionStatsComponent() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            // Delegates to the static helper, which runs the ModelComponent setup before creating
            // the empty map.
            global::model.component.player.PlayerProgressionStatsComponent.__hx_ctor_model_component_player_PlayerProgressionStatsComponent(this);
        }
        
        public static void __hx_ctor_model_component_player_PlayerProgressionStatsComponent(global::model.component.player.PlayerProgressionStatsComponent __temp_me569) {
            // ModelComponent setup runs first, then the instance gets an empty stats map, so a
            // normally built component starts with no location entries.
            global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me569);
            __temp_me569.m_soloProgressionStats = new global::haxe.ds.StringMap<object>();
        }
        
        /// <summary>
        /// Reports serialized format version 0; the static `new` hides the ModelComponent member of
        /// the same name instead of overriding it.
        /// </summary>
        public static new int ___deflatable_version() {
            return 0;
        }
        
        /// <summary>
        /// Builds through the empty constructor, so the returned instance has its map unset.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::model.component.player.PlayerProgressionStatsComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
        }
        
        /// <summary>
        /// The argument array is ignored; the result is the same as the parameterless constructor,
        /// including a fresh empty map.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.player.PlayerProgressionStatsComponent();
        }
        
        public virtual global::model.Result sendToClient(string locationTID, global::model.SoloCampaignType type) {
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Hands the three counts to SoloProgressionStats.setStats for the given type once the
        /// location has a record; an invalid location returns the error and nothing is written.
        /// </summary>
        public virtual global::model.Result setSoloStats(string locationTID, global::model.SoloCampaignType type, int wins, int losses, int completions) {
            {
                // Result index 0 is Error with the message in params[0], and index 1 is Success.
                // Only the error case returns early. The same pattern recurs in every
                // record-backed method below.
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value)).setStats(type, wins, losses, completions);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Answers Success(true) when the location has at least one recorded win or loss for the
        /// type. Completions are not consulted, so wins 0, losses 0 and completions 3 still yield
        /// false.
        /// </summary>
        public virtual global::model.Result hasPlayed(string locationTID, global::model.SoloCampaignType type) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            bool anyGame = false;
            // The enum constructor index selects the slot in each per-type count array of
            // SoloProgressionStats.
            int index = type.index;
            // The key cannot be missing here, because ensureStatsForLocation has just succeeded,
            // and success means it either found or inserted the entry.
            global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
            // Example: m_wins[index] = 0 and m_losses[index] = 2 gives true; both 0 gives false.
            anyGame = (( stats.m_wins[index] > 0 ) || ( stats.m_losses[index] > 0 ));
            return global::model.Result.Success(((object) (anyGame) ));
        }
        
        /// <summary>
        /// Returns Success with the boxed win count for the type. An unseen but valid solo location
        /// gets a new record first, so it reads whatever a fresh SoloProgressionStats holds.
        /// </summary>
        public virtual global::model.Result getWins(string locationTID, global::model.SoloCampaignType type) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            int winsOfType = 0;
            int index = type.index;
            global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
            winsOfType = stats.m_wins[index];
            return global::model.Result.Success(((object) (winsOfType) ));
        }
        
        /// <summary>
        /// Same path as getWins, but reads m_losses.
        /// </summary>
        public virtual global::model.Result getLosses(string locationTID, global::model.SoloCampaignType type) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            int losesOfType = 0;
            int index = type.index;
            global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
            losesOfType = stats.m_losses[index];
            return global::model.Result.Success(((object) (losesOfType) ));
        }
        
        /// <summary>
        /// Reads m_completions for the type; isCompleted and nothing else in this class builds on
        /// this result.
        /// </summary>
        public virtual global::model.Result getCompletions(string locationTID, global::model.SoloCampaignType type) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            int timesCompleted = 0;
            int index = type.index;
            global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
            timesCompleted = stats.m_completions[index];
            return global::model.Result.Success(((object) (timesCompleted) ));
        }
        
        /// <summary>
        /// Unboxes the count from getCompletions with Runtime.toInt and reports whether it is above
        /// zero: 0 gives false, and 1 or more gives true. Errors from the location check pass
        /// straight through.
        /// </summary>
        public virtual global::model.Result isCompleted(string locationTID, global::model.SoloCampaignType type) {
            int timesCompleted = 0;
            {
                global::model.Result _g = this.getCompletions(locationTID, type);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        int v = global::haxe.lang.Runtime.toInt(_g.@params[0]);
                        timesCompleted = v;
                        
                        break;
                    }
                    
                    
                }
                
            }
            return global::model.Result.Success(((object) (( timesCompleted > 0 )) ));
        }
        
        /// <summary>
        /// Makes sure the location record exists, then lets SoloProgressionStats.addCompletion
        /// update the count for the type.
        /// </summary>
        public virtual global::model.Result addCompletion(string locationTID, global::model.SoloCampaignType type) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value)).addCompletion(type);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Checks only the last location in WorldSystem.SOLO_CAMPAIGN: the campaign type counts as
        /// finished once that final location has a completion for it. Because it goes through
        /// ensureStatsForLocation, calling it can insert an entry for that location. It returns an
        /// error if that location lacks a SoloPOIComponent.
        /// </summary>
        public virtual global::model.Result isCampaignFinished(global::model.SoloCampaignType campaignType) {
            // SOLO_CAMPAIGN is read as an ordered list of location TIDs whose last element is the
            // final step; getCurrentCampaign and getCurrentLocation use the same expression.
            string locationTID = global::haxe.lang.Runtime.toString(global::model.system.WorldSystem.SOLO_CAMPAIGN[(global::model.system.WorldSystem.SOLO_CAMPAIGN.length - 1)]);
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            int timesCompleted = 0;
            int index = campaignType.index;
            global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
            timesCompleted = stats.m_completions[index];
            // Example: m_completions[index] = 1 gives Success(true), and 0 gives Success(false).
            return global::model.Result.Success(((object) (( timesCompleted > 0 )) ));
        }
        
        /// <summary>
        /// Picks the first SoloCampaignType, in declaration order, whose completion count at the
        /// final campaign location is zero. When every type has at least one completion, it falls
        /// back to the last type. It returns the enum directly rather than a Result, and never
        /// inserts entries or checks the POI component.
        /// </summary>
        public virtual global::model.SoloCampaignType getCurrentCampaign() {
            string locationTID = global::haxe.lang.Runtime.toString(global::model.system.WorldSystem.SOLO_CAMPAIGN[(global::model.system.WorldSystem.SOLO_CAMPAIGN.length - 1)]);
            // Type.allEnums lists the constructors in declaration order, which fixes the order in
            // which campaign types are tried.
            global::haxe.root.Array<object> enumConstructs = global::haxe.root.Type.allEnums<object>(typeof(global::model.SoloCampaignType));
            {
                int _g = 0;
                while (( _g < enumConstructs.length )) {
                    global::model.SoloCampaignType nextEnum = ((global::model.SoloCampaignType) (enumConstructs[_g]) );
                    _g++;
                    // The key is the same on every iteration, so when the final location has no
                    // entry, the first constructor is returned at once.
                    bool needsPlayerStats = ( !(this.m_soloProgressionStats.exists(locationTID)) );
                    bool notFinished = false;
                    if (( ! (needsPlayerStats) )) {
                        int timesCompleted = 0;
                        int index = nextEnum.index;
                        global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
                        timesCompleted = stats.m_completions[index];
                        // Example with three types and final-location completions [2, 0, 0]: the
                        // first type is skipped and the second is returned.
                        notFinished = ( timesCompleted == 0 );
                    }
                    bool isCurrentCampaign = ( needsPlayerStats || notFinished );
                    if (isCurrentCampaign) {
                        return nextEnum;
                    }
                    
                }
                
            }
            // Reached only when every type has a nonzero completion count at the final location.
            return ((global::model.SoloCampaignType) (enumConstructs[(enumConstructs.length - 1)]) );
        }
        
        /// <summary>
        /// Finds the player's place within the current campaign. Using the type from
        /// getCurrentCampaign, it walks SOLO_CAMPAIGN in order and returns the first location that
        /// has no stats entry or has zero completions for that type. Like getCurrentCampaign, it
        /// reads the map without creating entries.
        /// </summary>
        public virtual string getCurrentLocation() {
            global::model.SoloCampaignType campaignType = this.getCurrentCampaign();
            {
                int _g = 0;
                global::haxe.root.Array<object> _g1 = global::model.system.WorldSystem.SOLO_CAMPAIGN;
                while (( _g < _g1.length )) {
                    string locationTID = global::haxe.lang.Runtime.toString(_g1[_g]);
                    _g++;
                    // A location with no entry yet counts as not reached, so it is returned as the
                    // current one.
                    bool needsPlayerStats = ( !(this.m_soloProgressionStats.exists(locationTID)) );
                    bool notFinished = false;
                    if (( ! (needsPlayerStats) )) {
                        int timesCompleted = 0;
                        int index = campaignType.index;
                        global::model.component.player.SoloProgressionStats stats = ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value));
                        timesCompleted = stats.m_completions[index];
                        notFinished = ( timesCompleted == 0 );
                    }
                    bool isCurrentLocation = ( needsPlayerStats || notFinished );
                    // Example: with locations [L1, L2, L3], a completion at L1 and no entry for
                    // L2, the result is L2, whatever L3 holds.
                    if (isCurrentLocation) {
                        return locationTID;
                    }
                    
                }
                
            }
            // Fallback when every location has a completion for the type: the final location.
            return global::haxe.lang.Runtime.toString(global::model.system.WorldSystem.SOLO_CAMPAIGN[(global::model.system.WorldSystem.SOLO_CAMPAIGN.length - 1)]);
        }
        
        /// <summary>
        /// Records one mission outcome for the type through SoloProgressionStats.addMissionResult
        /// after the solo POI check; didWin is passed through unchanged.
        /// </summary>
        public virtual global::model.Result addMissionResult(string locationTID, global::model.SoloCampaignType type, bool didWin) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value)).addMissionResult(type, didWin);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Passes the minimum win and completion counts for the type to
        /// SoloProgressionStats.ensureMinStats at a checked location.
        /// upgradeFromPOIProgressionCompleteFlag makes the same record call with values it computes
        /// itself.
        /// </summary>
        public virtual global::model.Result ensureMinStats(string locationTID, global::model.SoloCampaignType type, int minWins, int minCompletions) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value)).ensureMinStats(type, minWins, minCompletions);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Every record-backed method goes through this check: the location must resolve to an
        /// entity with a singleton SoloPOIComponent. A lookup error is passed on, and a missing
        /// component becomes an error naming the location. Otherwise a new SoloProgressionStats is
        /// inserted only when the key is absent, so repeated calls keep existing counts.
        /// </summary>
        public virtual global::model.Result ensureStatsForLocation(string locationTID) {
            global::model.component.poi.SoloPOIComponent poiComponent = null;
            {
                // The location TID is the entity key passed to ModelEntity.getSingletonComponent;
                // the second argument is left as a default nullable bool.
                global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(locationTID, default(global::haxe.lang.Null<bool>), typeof(global::model.component.poi.SoloPOIComponent));
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.component.poi.SoloPOIComponent __temp_poiComponent356 = ((global::model.component.poi.SoloPOIComponent) (_g.@params[0]) );
                        poiComponent = __temp_poiComponent356;
                        
                        break;
                    }
                    
                    
                }
                
            }
            // A lookup can succeed without a component; that case is treated as a non-solo
            // location.
            if (( poiComponent == default(global::model.component.poi.SoloPOIComponent) )) {
                return global::model.Result.Error(global::haxe.lang.Runtime.concat("PlayerProgressionStats not tracked for non-solo poi ", locationTID));
            }
            if (( ! (this.m_soloProgressionStats.exists(locationTID)) )) {
                global::model.component.player.SoloProgressionStats stats = new global::model.component.player.SoloProgressionStats();
                this.m_soloProgressionStats.@set(locationTID, ((object) (stats) ));
            }
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Turns a location's completed state into stats. After the usual location check, it reads
        /// the campaign length from the location's SoloPOIComponent for this player's faction and
        /// the Normal type. It then asks ensureMinStats for that many Normal wins and one Normal
        /// completion.
        /// </summary>
        public virtual global::model.Result upgradeFromPOIProgressionCompleteFlag(string locationTID) {
            {
                global::model.Result _g = this.ensureStatsForLocation(locationTID);
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing _sw_n = ((global::model.Nothing) (_g.@params[0]));
                        global::model.Nothing n = _sw_n;
                        
                        break;
                    }
                    
                    
                }
                
            }
            // The POI lookup repeats the one inside ensureStatsForLocation, because that method
            // returns only success or an error, not the component.
            global::model.component.poi.SoloPOIComponent poiComponent = null;
            {
                global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(locationTID, default(global::haxe.lang.Null<bool>), typeof(global::model.component.poi.SoloPOIComponent));
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.component.poi.SoloPOIComponent __temp_poiComponent359 = ((global::model.component.poi.SoloPOIComponent) (_g.@params[0]) );
                        poiComponent = __temp_poiComponent359;
                        
                        break;
                    }
                    
                    
                }
                
            }
            // The sibling PlayerComponent on this entity supplies the faction. The entity's
            // type-keyed map is checked first, and getComponent_ is used only when the type is not
            // cached there.
            global::model.component.player.PlayerComponent playerComponent = null;
            {
                global::model.entity.ModelEntity this1 = this.entity;
                global::System.Type t = typeof(global::model.component.player.PlayerComponent);
                global::model.component.player.PlayerComponent __temp_stmt361 = default(global::model.component.player.PlayerComponent);
                global::System.Type key = t;
                if (this1.m_componentTypeMap.exists(key)) {
                    __temp_stmt361 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value)) ));
                }
                else {
                    __temp_stmt361 = ((global::model.component.player.PlayerComponent) (this1.getComponent_<object>(t)) );
                }
                playerComponent = __temp_stmt361;
            }
            // Example: a campaign length of 5 for the player's faction gives minWins 5, passed
            // with a minimum completion count of 1.
            int minWins = poiComponent.getCampaignLength(playerComponent.faction, global::model.SoloCampaignType.Normal);
            ((global::model.component.player.SoloProgressionStats) (this.m_soloProgressionStats.@get(locationTID).value)).ensureMinStats(global::model.SoloCampaignType.Normal, minWins, 1);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Dynamic write path: the hash for m_soloProgressionStats replaces the whole map after
        /// casting through StringMap&lt;object&gt;.__hx_cast. Every other hash goes to
        /// ModelComponent.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            int __temp_hash362 = hash;
            if (( __temp_hash362 == 558231669 )) {
                this.m_soloProgressionStats = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                return value;
            }
            else {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }
        
        /// <summary>
        /// Method hashes return a Closure bound to this instance for later invocation, while the
        /// field hash returns the live map object itself.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 681843004:
                {
                    return new global::haxe.lang.Closure(this, "upgradeFromPOIProgressionCompleteFlag", 681843004);
                }
                
                
                case 1032157277:
                {
                    return new global::haxe.lang.Closure(this, "ensureStatsForLocation", 1032157277);
                }
                
                
                case 1696170763:
                {
                    return new global::haxe.lang.Closure(this, "ensureMinStats", 1696170763);
                }
                
                
                case 1547418472:
                {
                    return new global::haxe.lang.Closure(this, "addMissionResult", 1547418472);
                }
                
                
                case 1818085272:
                {
                    return new global::haxe.lang.Closure(this, "getCurrentLocation", 1818085272);
                }
                
                
                case 963674227:
                {
                    return new global::haxe.lang.Closure(this, "getCurrentCampaign", 963674227);
                }
                
                
                case 279851692:
                {
                    return new global::haxe.lang.Closure(this, "isCampaignFinished", 279851692);
                }
                
                
                case 1822495901:
                {
                    return new global::haxe.lang.Closure(this, "addCompletion", 1822495901);
                }
                
                
                case 767121473:
                {
                    return new global::haxe.lang.Closure(this, "isCompleted", 767121473);
                }
                
                
                case 303579361:
                {
                    return new global::haxe.lang.Closure(this, "getCompletions", 303579361);
                }
                
                
                case 1622608455:
                {
                    return new global::haxe.lang.Closure(this, "getLosses", 1622608455);
                }
                
                
                case 561717389:
                {
                    return new global::haxe.lang.Closure(this, "getWins", 561717389);
                }
                
                
                case 2023857741:
                {
                    return new global::haxe.lang.Closure(this, "hasPlayed", 2023857741);
                }
                
                
                case 931492734:
                {
                    return new global::haxe.lang.Closure(this, "setSoloStats", 931492734);
                }
                
                
                case 1917535118:
                {
                    return new global::haxe.lang.Closure(this, "sendToClient", 1917535118);
                }
                
                
                case 558231669:
                {
                    return this.m_soloProgressionStats;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        /// <summary>
        /// Dynamic call path: each hash reads dynargs by position in the method's parameter order.
        /// It converts strings, ints and bools with Runtime.toString, toInt and toBool, and casts
        /// enum arguments directly to SoloCampaignType.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 681843004:
                {
                    return this.upgradeFromPOIProgressionCompleteFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                case 1032157277:
                {
                    return this.ensureStatsForLocation(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                case 1696170763:
                {
                    return this.ensureMinStats(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
                }
                
                
                case 1547418472:
                {
                    return this.addMissionResult(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ), global::haxe.lang.Runtime.toBool(dynargs[2]));
                }
                
                
                case 1818085272:
                {
                    return this.getCurrentLocation();
                }
                
                
                case 963674227:
                {
                    return this.getCurrentCampaign();
                }
                
                
                case 279851692:
                {
                    return this.isCampaignFinished(((global::model.SoloCampaignType) (dynargs[0]) ));
                }
                
                
                case 1822495901:
                {
                    return this.addCompletion(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                case 767121473:
                {
                    return this.isCompleted(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                case 303579361:
                {
                    return this.getCompletions(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                case 1622608455:
                {
                    return this.getLosses(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                case 561717389:
                {
                    return this.getWins(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                case 2023857741:
                {
                    return this.hasPlayed(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                case 931492734:
                {
                    return this.setSoloStats(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]), global::haxe.lang.Runtime.toInt(dynargs[4]));
                }
                
                
                case 1917535118:
                {
                    return this.sendToClient(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.SoloCampaignType) (dynargs[1]) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
        }
        
        /// <summary>
        /// Adds this class's single field name ahead of the names collected by the base class.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_soloProgressionStats");
            base.__hx_getFields(baseArr);
        }
    }
}
