/*
 * Defines raid configuration components: RaidComponent holds reward tables, guild rewards,
 * per-faction mission template lists and time-extension settings, checks them in validate, and
 * answers reward, mission and requirement queries. RaidPOIComponent maps an integer difficulty to
 * a raid template id and resolves that id to an entity, while the two SoloCampaign classes only
 * carry data. Results throughout are two-case values read by index: 0 carries an error message, 1
 * carries the payload. Requirement checks reach checkRequirementsForPlayer_ either directly from
 * the session player or after an asynchronous player load through PlayerLoadedCallback.
 * PlayerSystem.m_instance and RequirementSystem.m_instance are created on first use when null, and
 * the distinct mission id set is cached in m_availableMissions.
 */
using System;
using UnityEngine;
using model.entity;
using model.component.mission;
using model.component.reward;
using model.component.treasure;
using model.system;
using model.service;
using utils;

namespace model.component.poi
{
    /// <summary>
    /// RaidComponent contains logic for Raid setup, rewards, requirements, etc.
    /// </summary>
    public class RaidComponent : ModelComponent, IMissionProvider
    {
        /// <summary>
        /// Looks the component up in the entity's type map first and falls back to getComponent_
        /// only when the map has no entry for this type.
        /// </summary>
        public static global::model.component.poi.RaidComponent getComponentFromEntity(global::model.entity.ModelEntity entity) {
            global::System.Type type = typeof(global::model.component.poi.RaidComponent);
            if (entity.m_componentTypeMap.exists(type)) {
                return ((global::model.component.poi.RaidComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) );
            }
            return ((global::model.component.poi.RaidComponent) (entity.getComponent_<object>(type)) );
        }

        /// <summary>
        /// threshold and duration are not read by any method in this file.
        /// </summary>
        public int threshold;
        public int duration;

        /// <summary>
        /// validate requires this to be non-null with a non-empty rewardsDefault; its rewardEntries
        /// are rank ranges that getReward searches in order.
        /// </summary>
        public POIRewards rewards;
        
        /// <summary>
        /// Each entry is a template id that validate resolves to a singleton entity carrying a
        /// RewardComponent or, failing that, a TreasureComponent.
        /// </summary>
        public haxe.root.Array<object> guildRewards;

        /// <summary>
        /// Mission template ids for each faction; getMissionByDifficulty and
        /// checkRequirementsForPlayer_ resolve them to MissionComponents, and getAvailableMissions
        /// merges both lists.
        /// </summary>
        public haxe.root.Array<object> missionsZombie;

        public haxe.root.Array<object> missionsHuman;

        public string unlockStoreEntry;

        public string extensionStoreEntry;
        
        public double extensionMultiplierAmount;
        
        public int timeExtensionMinutes;

        public int timeExtensionThresholdMinutes;

        public int recommendedMinPlayers;
        
        public int recommendedMaxPlayers;
        
        public int cooldownDurationMinutes;

        /// <summary>
        /// Built lazily by the first call to getAvailableMissions and never rebuilt, so later edits
        /// to either mission list are not reflected unless this is set back to null.
        /// </summary>
        public utils.StringSet m_availableMissions;
        
        public int description;

        /// <summary>
        /// Validates that the object is set up correctly
        /// </summary>
        /// <returns><c>null</c> if component is valid, else a message detailing why the component is invalid</returns>
        public virtual string validate()
        {
            if (this.rewards == null)
            {
                return "POI Rewards must be set";
            }
            // An empty rewardsDefault counts as missing, because getReward falls back to it for
            // any rank no entry covers.
            if (this.rewards.rewardsDefault == null || this.rewards.rewardsDefault.length == 0)
            {
                return "rewardsDefault must be set";
            }
            if (this.guildRewards == null)
            {
                return "guildRewards must be set";
            }
            // An empty guildRewards list passes; only null is rejected above.
            if (this.guildRewards.length > 0)
            {
                for (int index = 0; index < this.guildRewards.length; index++)
                {
                    string id = haxe.lang.Runtime.toString(this.guildRewards[index]);
                    ModelEntity templateEntity = null;
                    var entityResult = ModelEntity.getSingleton(id, null);
                    switch (entityResult.index)
                    {
                        case 0:
                            // The lookup error message is returned as it is, without the
                            // guildRewards prefix used for the component failure below.
                            return haxe.lang.Runtime.toString(entityResult.@params[0]);
                        case 1:
                            templateEntity = (ModelEntity)entityResult.@params[0];
                            break;
                    }

                    System.Type rewardType = typeof(model.component.reward.RewardComponent);
                    var rewardComponent = templateEntity.m_componentTypeMap.exists(rewardType) ? 
                        (model.component.reward.RewardComponent)templateEntity.m_componentTypeMap.@get(rewardType).value : 
                        (model.component.reward.RewardComponent)templateEntity.getComponent_<object>(rewardType);
                    // The TreasureComponent lookup happens only when there is no RewardComponent;
                    // a template fails only when it has neither.
                    if (rewardComponent == null)
                    {
                        System.Type treasureType = typeof(model.component.treasure.TreasureComponent);
                        var treasureComponent = templateEntity.m_componentTypeMap.exists(treasureType) ?
                            (model.component.treasure.TreasureComponent)templateEntity.m_componentTypeMap.@get(treasureType).value :
                            (model.component.treasure.TreasureComponent)templateEntity.getComponent_<object>(treasureType);
                        if (treasureComponent == null)
                        {
                            return "guildRewards has invalid Reward/Treasure template ID: " + id;
                        }
                    }
                }
            }
            
            // Only null fails here; an empty string passes this check.
            if (string.Equals(this.extensionStoreEntry, null))
            {
                return "Must specify a store entry for time extension";
            }
            if (this.timeExtensionMinutes <= 0)
            {
                return "timeExtensionMinutes must be > 0";
            }
            
            if (this.extensionMultiplierAmount < 1)
            {
                return "extensionMultiplierAmount must be >= 1.0";
            }

            // rank holds the numerically largest rank covered so far. maxRank is the numerically
            // smaller (better) end of an entry and minRank the larger. For entries (maxRank 1,
            // minRank 1), (2, 5), (6, 10), the checks see 1 == 0+1, 2 == 1+1 and 6 == 5+1 and
            // pass, but a second entry starting at 3 fails as a gap. An empty rewardEntries list
            // passes.
            int rank = 0;
            for (int index = 0; index < this.rewards.rewardEntries.length; index++)
            {
                var rangeEntry = (RankRewardEntry)this.rewards.rewardEntries[index];
                var potentialError = rangeEntry.validate();
                if (!string.Equals(potentialError, (string)null))
                {
                    return "POI rank rewards: " + potentialError;
                }

                // An entry with maxRank 5 and minRank 2 is rejected, because its range would be
                // inverted.
                if (rangeEntry.maxRank > rangeEntry.minRank)
                {
                    return "POI maxRank cannot be numerically greater than minRank";
                }

                if (rangeEntry.maxRank != rank + 1)
                {
                    return "POI ranks must be defined in sequential order";
                }

                rank = rangeEntry.minRank;
            }

            // The three difficulties a raid's mission lists are checked against, for both factions
            // alike.
            var difficulties = new haxe.root.Array<object>(new object[]
            {
                Difficulty.Easy, Difficulty.Medium, Difficulty.Hard
            });

            // Errors from the shared mission validation are prefixed with the list name, so the
            // failing faction can be identified.
            var missionsHumanResult = POIComponent.validateMissions(this.missionsHuman, difficulties, false);
            switch (missionsHumanResult.index)
            {
            case 0:
                var missionsHumanError = haxe.lang.Runtime.toString(missionsHumanResult.@params[0]);
                return "missionsHuman: " + missionsHumanError;
            case 1:
                break;
            }

            var missionsZombieResult = POIComponent.validateMissions(this.missionsZombie, difficulties, false);
            switch (missionsZombieResult.index)
            {
            case 0:
                var missionsZombieError = haxe.lang.Runtime.toString(missionsZombieResult.@params[0]);
                return "missionsZombie: " + missionsZombieError;
            case 1:
                break;
            }
            
            return null;
        }

        /// <summary>
        /// Get the Rewards for ranking in the raid given a rank
        /// </summary>
        /// <returns>array of rewards</returns>
        /// <param name="rank">Rank.</param>
        public virtual Result getReward(int rank)
        {
            // Zero and negative ranks skip the search and go straight to rewardsDefault. Otherwise
            // the first entry whose range contains the rank wins. With (2, 5) and (6, 10), rank 4
            // returns the (2, 5) rewards and rank 11 falls through to rewardsDefault. The result
            // is always Success.
            if (rank > 0)
            {
                for (int index = 0; index < this.rewards.rewardEntries.length; index++)
                {
                    var re = (RankRewardEntry)this.rewards.rewardEntries[index];
                    if (re.maxRank <= rank && re.minRank >= rank)
                    {                        
                        return Result.Success(re.rewards);
                    }
                }
            }
            return Result.Success(this.rewards.rewardsDefault);
        }
        
        public virtual Result getMissionByDifficulty(Faction faction, Difficulty difficulty)
        {
            haxe.root.Array<object> ids = null;
            switch (faction)
            {
                case Faction.Human:
                    ids = this.missionsHuman;
                    break;
                case Faction.Zombie:
                    ids = this.missionsZombie;
                    break;
            }
            // Returns the first mission id in list order whose template difficulty matches. A
            // failed template lookup aborts the whole search with that error, and no match yields
            // Success(null).
            for (int index = 0; index < ids.length; index++)
            {
                string id = haxe.lang.Runtime.toString(ids[index]);
                MissionComponent mission = null;
                var entityResult = ModelEntity.getSingletonComponent<object>(id, null, typeof(MissionComponent));
                switch (entityResult.index)
                {
                    case 0:
                        var error = haxe.lang.Runtime.toString(entityResult.@params[0]);
                        return Result.Error(error);
                    case 1:
                        mission = (MissionComponent)entityResult.@params[0];
                        break;
                }
                if (haxe.root.Type.enumEq<object>(difficulty, mission.difficulty))
                {
                    return Result.Success(id);
                }
            }
            return Result.Success(null);
        }

        public virtual StringSet getAvailableMissions()
        {
            if (m_availableMissions == null)
            {
                m_availableMissions = new StringSet();
                // Merges both faction lists into one set. The exists check keeps an id that
                // appears in both lists, or twice in one, counted once, and m_count is incremented
                // only alongside a new key so it stays equal to the number of distinct ids.
                for (int index = 0; index < this.missionsHuman.length; index++)
                {
                    string missionID = haxe.lang.Runtime.toString(this.missionsHuman[index]);
                    if (!m_availableMissions.m_map.exists(missionID))
                    {
                        m_availableMissions.m_count++;
                        m_availableMissions.m_map.@set(missionID, 0);
                    }
                }

                for (int index = 0; index < this.missionsZombie.length; index++)
                {
                    string missionID2 = haxe.lang.Runtime.toString(this.missionsZombie[index]);
                    if (!m_availableMissions.m_map.exists(missionID2))
                    {
                        m_availableMissions.m_count++;
                        m_availableMissions.m_map.@set(missionID2, 0);
                    }
                }
            }
            return m_availableMissions;
        }

        /// <summary>
        /// Check if the current session player meets the requirements for the mission (as part of this raid) for this faction 
        /// </summary>
        /// <param name="faction"></param>
        public virtual Result checkRequirements(Faction faction)
        {
            ModelEntity player = null;
            
            {
                if (PlayerSystem.m_instance == null)
                {
                    PlayerSystem.m_instance = new PlayerSystem();
                }
                // The player comes from the session service synchronously; a failure is returned
                // unchanged, and a success goes straight to checkRequirementsForPlayer_.
                var tmp = ((model.service.session.ISessionService)ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).getPlayer();
                switch (tmp.index)
                {
                    case 0:
                        var errorS = haxe.lang.Runtime.toString(tmp.@params[0]);
                        return Result.Error(errorS);
                    case 1:
                        var p = (ModelEntity)tmp.@params[0];
                        player = p;
                        break;
                }
            }
            
            return this.checkRequirementsForPlayer_(player, faction);
        }

        /// <summary>
        /// Check if the provided player (id) meets the requirements for the mission (as part of this raid) for this faction 
        /// </summary>
        /// <param name="faction"></param>
        public virtual void checkRequirementsForPlayer(string playerID, Faction faction, haxe.lang.Function __return)
        {
            // Asynchronous counterpart of checkRequirements: the callback keeps this raid and the
            // faction so that, once loadPlayer completes, __return receives either the load error
            // or the requirement-check Result.
            haxe.lang.Function c = new PlayerLoadedCallback(this, faction, __return);

            if (PlayerSystem.m_instance == null)
            {
                PlayerSystem.m_instance = new PlayerSystem();
            }
            PlayerSystem.m_instance.loadPlayer(playerID, new haxe.lang.Null<bool>(false, true), c);
        }
        
        /// <summary>
        /// Check if provided player entity meets the requirements for the mission (of this raid) for this faction 
        /// </summary>
        /// <returns>The requirements for player.</returns>
        /// <param name="player">Player.</param>
        /// <param name="faction">Faction.</param>
        public virtual Result checkRequirementsForPlayer_(ModelEntity player, Faction faction)
        {
            haxe.root.Array<object> missions = null;
            // Any faction other than Human is checked against the zombie mission list.
            if (faction == Faction.Human)
            {
                missions = this.missionsHuman;
            }
            else
            {
                missions = this.missionsZombie;
            }

            // Meeting the requirements of any single mission in the list is enough for
            // Success(true). An empty list, or one where no mission passes, gives Success(false).
            // A template lookup or requirement-check error stops the loop and is returned
            // immediately.
            for (int index = 0; index < missions.length; index++)
            {
                string m = haxe.lang.Runtime.toString(missions[index]);
                MissionComponent templateMission = null;
                
                {
                    var tmp = ModelEntity.getSingletonComponent<object>(m, null, typeof(MissionComponent));
                    switch (tmp.index)
                    {
                        case 0:
                            string errorS = haxe.lang.Runtime.toString(tmp.@params[0]);
                            return Result.Error(errorS);
                        case 1:
                            templateMission = (MissionComponent)tmp.@params[0];
                            break;
                    }
                }
                
                model.system.RequirementCheck rc = null;
                
                {
                    if (RequirementSystem.m_instance == null)
                    {
                        RequirementSystem.m_instance = new RequirementSystem();
                    }
                    // Each mission template's requirements are evaluated against the given player
                    // entity, not against the session player.
                    var tmp = RequirementSystem.m_instance.checkForPlayerEntity(player, templateMission.requirements);
                    switch (tmp.index)
                    {
                        case 0:
                            string errorS = haxe.lang.Runtime.toString(tmp.@params[0]);
                            return Result.Error(errorS);
                        case 1:
                            model.system.RequirementCheck p = (model.system.RequirementCheck)tmp.@params[0];
                            rc = p;
                            break;
                    }
                }
                
                if (rc.index == 0)
                {
                    // requirement is met for 1 mission
                    return Result.Success((object)true);
                }
            }

            return Result.Success((object)false);
        }

        /// <summary>
        /// Adapts the one-argument result callback of loadPlayer to the raid's requirement check,
        /// holding the raid, faction and final callback given at construction.
        /// </summary>
        private class PlayerLoadedCallback : haxe.lang.Function
        {
            private readonly RaidComponent m_raid;
            private readonly Faction m_faction;
            private readonly haxe.lang.Function m_return;

            public PlayerLoadedCallback(RaidComponent raid, Faction faction, haxe.lang.Function onResult) : base(1, 0)
            {
                m_raid = raid;
                m_faction = faction;
                m_return = onResult;
            }

            /// <summary>
            /// The numeric argument is unused; the Result arrives as the dynamic argument. The
            /// outcome is forwarded through m_return, again with 0d in the numeric slot, and null
            /// is returned to the caller of the callback.
            /// </summary>
            public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
            {
                Result t = (Result)__fn_dyn1;
                switch (t.index)
                {
                    case 0:
                        string p = haxe.lang.Runtime.toString(t.@params[0]);
                        m_return.__hx_invoke1_o(0d, Result.Error(p));
                        break;
                    case 1:
                        var player = (ModelEntity)t.@params[0];
                        m_return.__hx_invoke1_o(0d, m_raid.checkRequirementsForPlayer_(player, m_faction));
                        break;
                }
                return null;
            }
        }
    }

    /// <summary>
    /// Groups raid templates under one point of interest, with the position of each id in raids
    /// acting as its difficulty number.
    /// </summary>
    public class RaidPOIComponent : ModelComponent
    {
        public static global::model.component.poi.RaidPOIComponent getComponentFromEntity(global::model.entity.ModelEntity entity) {
            global::System.Type type = typeof(global::model.component.poi.RaidPOIComponent);
            if (entity.m_componentTypeMap.exists(type)) {
                return ((global::model.component.poi.RaidPOIComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) );
            }
            return ((global::model.component.poi.RaidPOIComponent) (entity.getComponent_<object>(type)) );
        }

        // An Array of one or more raid templates, referencable as numbered sequential difficulties
        public haxe.root.Array<object> raids;

        /// <summary>
        /// Not read by getIconName, which returns a fixed name whatever this holds.
        /// </summary>
        public string cardIcon;

        public static string getIconName()
        {
            return "icon_missonGuildEvent_up";
        }

        /// <summary>
        /// Valid difficulties run from 0 to raids.length - 1. With three raids, diff 2 returns the
        /// third id, while diff 3 gives an error naming this component and "no difficulty 3". A
        /// negative value fails before raids is read.
        /// </summary>
        public virtual Result getTemplateForDifficulty(int diff)
        {
            if (diff < 0)
            {
                return Result.Error("difficulty < 0");
            }
            else if (diff >= this.raids.length)
            {
                return Result.Error(haxe.root.Std.@string(this) + " has no difficulty " + haxe.lang.Runtime.toString((object)diff));
            }
            else
            {
                return Result.Success(haxe.lang.Runtime.toString(this.raids[diff]));
            }
        }

        /// <summary>
        /// Resolves the difficulty to a template id and then to its singleton entity. Errors from
        /// either step are passed back unchanged, and the getSingleton Result is returned as it is.
        /// </summary>
        public virtual Result getRaidForDifficulty(int diff)
        {
            string t = null;
            
            {
                var tmp = getTemplateForDifficulty(diff);
                switch (tmp.index)
                {
                    case 0:
                        string errorS = haxe.lang.Runtime.toString(tmp.@params[0]);
                        return Result.Error(errorS);
                    case 1:
                        var ts = haxe.lang.Runtime.toString(tmp.@params[0]);
                        t = ts;
                        break;
                }
            }

            return ModelEntity.getSingleton(t, null);
        }

        public virtual string validate()
        {
            // Only null or empty lists are rejected; the ids themselves are not resolved here, so
            // a bad id surfaces only when getRaidForDifficulty looks it up.
            if(this.raids == null || this.raids.length == 0)
                return "Must specify a list of raids";
            return null;
        }
    }

    /// <summary>
    /// Plain data for one day of a solo campaign. The constructor assigns the mission id, reward
    /// list and description number without checking them.
    /// </summary>
    public class SoloCampaignDayEntry : haxe.lang.HxObject
    {
        public SoloCampaignDayEntry(string mission, haxe.root.Array<object> rewards, int description)
        {
            this.mission = mission;
            this.rewards = rewards;
            this.description = description;
        }
        
        public string mission;

        public haxe.root.Array<object> rewards;

        public int description;
    }

    /// <summary>
    /// Pairs a campaign type with its list of days; the class has no behaviour of its own.
    /// </summary>
    public class SoloCampaignEntry : haxe.lang.HxObject
    {
        public SoloCampaignType campaignType;

        public haxe.root.Array<object> days;

    }
}
