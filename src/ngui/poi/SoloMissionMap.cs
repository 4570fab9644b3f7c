/*
 * Solo-campaign variant of MissionMap that binds the map to one SoloPOIComponent and one
 * SoloCampaignType. It takes the number of days from the component's campaign length for the given
 * faction. Each day's node is built from that day's reward entry, and the day the map opens on is
 * derived from the player's recorded wins. Path colour and the path animation object depend on the
 * campaign type. The remaining members are haxe runtime hooks that create instances and read or
 * write the two fields by hash for dynamic access.
 */
using System;

namespace ngui.poi
{
    using model;
    using model.component.mission;
    using model.component.poi;
    using model.component.pvp;
    using model.entity;
    using model.service.session;
    using model.service.tracking;
    using model.system;
    using haxe.root;
    
    public class SoloMissionMap : MissionMap
    {
        /// <summary>
        /// Source of the campaign length and the per-day entries. Its entity's templateID also keys
        /// the win count in getNextOpenDay. It is assigned only after the MissionMap initializer
        /// has returned.
        /// </summary>
        public model.component.poi.SoloPOIComponent m_soloCom;
        
        /// <summary>
        /// Selects which campaign of the POI this map shows. Every lookup into m_soloCom reads it,
        /// and so do the colour and animation switches.
        /// </summary>
        public model.SoloCampaignType m_campaignType;
        
        /// <summary>
        /// Allocation-only constructor used by __hx_createEmpty. It sets no fields, so the instance
        /// needs __hx_ctor_ngui_poi_SoloMissionMap or __hx_setField before use.
        /// </summary>
        public SoloMissionMap(haxe.lang.EmptyObject empty) : 
                base((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY))
        {
        }
        
        
        /// <summary>
        /// Public constructor: it allocates through the empty base path and then runs the static
        /// initializer, which does the real setup.
        /// </summary>
        public SoloMissionMap(model.component.poi.SoloPOIComponent soloCom, model.SoloCampaignType campaignType, model.Faction faction, controller.gamemode.POIInfoOpenAction openAction, haxe.lang.Function missionSelectCallback) : 
                base((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY))
        {
            global::ngui.poi.SoloMissionMap.__hx_ctor_ngui_poi_SoloMissionMap(this, soloCom, campaignType, faction, openAction, missionSelectCallback);
        }
        
        
        /// <summary>
        /// Initializes in a fixed order. The campaign type is stored first, because the
        /// campaign-length lookup passed to the MissionMap initializer reads it back from instance.
        /// The parent setup then runs with that length, and m_soloCom is stored last.
        /// </summary>
        public static void __hx_ctor_ngui_poi_SoloMissionMap(global::ngui.poi.SoloMissionMap instance, model.component.poi.SoloPOIComponent soloCom, model.SoloCampaignType campaignType, model.Faction faction, controller.gamemode.POIInfoOpenAction openAction, haxe.lang.Function missionSelectCallback)
        {
            {
                instance.m_campaignType = campaignType;
            }
            // The campaign length returned for this faction and campaign type is the first
            // argument given to the MissionMap initializer.
            global::ngui.poi.MissionMap.__hx_ctor_ngui_poi_MissionMap(instance, soloCom.getCampaignLength(faction, instance.m_campaignType), faction, openAction, missionSelectCallback);
            {
                instance.m_soloCom = soloCom;
            }
        }
        
        
        /// <summary>
        /// Runtime factory that yields an instance with no fields set.
        /// </summary>
        public static new object __hx_createEmpty()
        {
            return new global::ngui.poi.SoloMissionMap(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Builds an instance from a dynamic argument array in constructor order: the component,
        /// the campaign type, then faction and open action (both read as ints and cast to their
        /// enums), then the select callback.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr)
        {
            return new global::ngui.poi.SoloMissionMap(((model.component.poi.SoloPOIComponent) (arr[0]) ), ((model.SoloCampaignType) (arr[1]) ), ((model.Faction) ((int) (global::haxe.lang.Runtime.toInt(arr[2])) )), ((controller.gamemode.POIInfoOpenAction) ((int) (global::haxe.lang.Runtime.toInt(arr[3])) )), ((haxe.lang.Function) (arr[4]) ));
        }
        
        
        /// <summary>
        /// Writes a field by hash for dynamic access and returns the value unchanged as the
        /// assignment result. The two cases use the same hashes as __hx_getField for the same
        /// fields, and any other hash falls through to MissionMap.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 671031356:
                {
                    this.m_campaignType = ((model.SoloCampaignType) (value) );
                    return value;
                }
                
                
                case 320602704:
                {
                    this.m_soloCom = ((model.component.poi.SoloPOIComponent) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Reads a member by hash. The four overridden methods come back as closures bound to this
        /// instance, so dynamic callers reach these overrides rather than MissionMap's. The two
        /// fields return their current values, and anything else is looked up in MissionMap.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 471651563:
                {
                    return new haxe.lang.Closure(this, "getPathAnimObject", 471651563);
                }
                
                
                case 1332937224:
                {
                    return new haxe.lang.Closure(this, "getPathColor", 1332937224);
                }
                
                
                case 1536674590:
                {
                    return new haxe.lang.Closure(this, "createNode", 1536674590);
                }
                
                
                case 504409865:
                {
                    return new haxe.lang.Closure(this, "getNextOpenDay", 504409865);
                }
                
                
                case 671031356:
                {
                    return this.m_campaignType;
                }
                
                
                case 320602704:
                {
                    return this.m_soloCom;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Lists this class's field names before appending the parent's, so reflection over an
        /// instance sees both levels.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_campaignType");
            baseArr.push("m_soloCom");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Returns the day the map should open on as Success(int), or the first error from either
        /// the session lookup or the win count. The day is the number of wins recorded for this
        /// POI's template and campaign type plus one, clamped to the range 1 through m_numDays.
        /// </summary>
        public override global::model.Result getNextOpenDay()
        {
            global::model.entity.ModelEntity playerEntity = null;
            // Creates the PlayerSystem singleton if it is absent, before the session service is
            // asked for the player.
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.Result playerEntityResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
            // Index 0 carries an error message and ends the method; index 1 carries the player
            // entity.
            switch (playerEntityResult.index)
            {
                case 0:
                {
                    string msg = ((string) (playerEntityResult.@params[0]) );
                    return global::model.Result.Error(msg);
                }
                
                
                case 1:
                {
                    playerEntity = ((global::model.entity.ModelEntity) (playerEntityResult.@params[0]) );
                    break;
                }
                
            }
            
            global::model.component.player.PlayerProgressionStatsComponent progressionStats = null;
            global::System.Type progressionType = typeof(global::model.component.player.PlayerProgressionStatsComponent);
            // Uses the entity's type map when it already holds the component, and otherwise falls
            // back to getComponent_.
            if (playerEntity.m_componentTypeMap.exists(progressionType))
            {
                progressionStats = ((global::model.component.player.PlayerProgressionStatsComponent) ((object) (playerEntity.m_componentTypeMap.@get(progressionType).value) ));
            }
            else
            {
                progressionStats = ((global::model.component.player.PlayerProgressionStatsComponent) (playerEntity.getComponent_<object>(progressionType)) );
            }
            
            int nextWinNumber = 0;
            {
                // Wins are keyed by the POI entity's templateID together with the campaign type,
                // so each campaign of the same POI is counted separately.
                global::model.Result winsResult = progressionStats.getWins(this.m_soloCom.entity.templateID, this.m_campaignType);
                switch (winsResult.index)
                {
                    case 0:
                    {
                        string msg = ((string) (winsResult.@params[0]) );
                        return global::model.Result.Error(msg);
                    }
                    
                    
                    case 1:
                    {
                        int wins = ((int) ((int) (global::haxe.lang.Runtime.toInt(winsResult.@params[0])) ) );
                        nextWinNumber = wins;
                        break;
                    }
                    
                }
            }
            int targetDay = 0;
            // Worked values with m_numDays 5: 0 wins gives day 1, 2 wins gives day 3, 4 wins gives
            // day 5, and 9 wins is clamped to day 5. A negative count such as -3 gives -2, which
            // is raised to day 1.
            if ((nextWinNumber + 1) < 1)
            {
                targetDay = 1;
            }
            else if ((nextWinNumber + 1) > this.m_numDays)
            {
                targetDay = this.m_numDays;
            }
            else
            {
                targetDay = (nextWinNumber + 1);
            }
            
            return global::model.Result.Success(((object) (targetDay) ));
        }
        
        
        /// <summary>
        /// Builds the node for one day from that day's SoloCampaignDayEntry for this faction and
        /// campaign type. It passes the entry's rewards and the shared reward atlases, and hands
        /// the node a closure to this map's setSelectedNode.
        /// </summary>
        public override global::model.Result createNode(global::UnityEngine.GameObject nodeObj, int day, int currentDay)
        {
            model.component.poi.SoloCampaignDayEntry soloCampaignDayEntry = this.m_soloCom.getCampaignDayEntry(this.m_faction, this.m_campaignType, day);
            return global::ngui.poi.MissionMapNode.createForSoloMission(nodeObj, day, currentDay, soloCampaignDayEntry.rewards, this.m_rewardsAtlases, new haxe.lang.Closure(this, "setSelectedNode", 2019163327), default(haxe.lang.Null<bool>));
        }
        
        
        /// <summary>
        /// Chooses the colour of the path leaving startingDay. A path counts as finished when its
        /// start day is before currentDay. Finished paths get PATH_COLOR_FINISHED_CAMPAIGN_2 when
        /// the campaign type index is 1 and PATH_COLOR_FINISHED for any other index; all other
        /// paths get PATH_COLOR_UNFINISHED.
        /// </summary>
        public override global::UnityEngine.Color getPathColor(int startingDay, int currentDay)
        {
            bool wasStartDayFinished = startingDay < currentDay;
            bool isSelectableDay = false;
            {
                bool requiresExpectedWins = wasStartDayFinished;
                if (requiresExpectedWins)
                {
                    global::model.SoloCampaignType campaignType = this.m_campaignType;
                    switch (campaignType.index)
                    {
                        case 1:
                        {
                            isSelectableDay = true;
                            break;
                        }
                        
                        
                        default:
                        {
                            isSelectableDay = false;
                            break;
                        }
                        
                    }
                    
                }
                
            }
            
            // Example: startingDay 2 and currentDay 4 with type index 1 gives the campaign-2
            // colour. The same days with index 0 give PATH_COLOR_FINISHED. startingDay 4 with
            // currentDay 4 gives PATH_COLOR_UNFINISHED for either type.
            bool hasFinishedThisCampaign = wasStartDayFinished && isSelectableDay;
            if (hasFinishedThisCampaign)
            {
                return global::ngui.poi.MissionMap.PATH_COLOR_FINISHED_CAMPAIGN_2;
            }
            
            if (startingDay < currentDay)
            {
                return global::ngui.poi.MissionMap.PATH_COLOR_FINISHED;
            }
            
            return global::ngui.poi.MissionMap.PATH_COLOR_UNFINISHED;
        }
        
        
        /// <summary>
        /// Picks the animated path object by campaign type. Index 1 looks up the child named
        /// Background_animated_insane under pathObj, and index 0 keeps MissionMap's choice. Any
        /// other index returns null, so the caller receives no animation object.
        /// </summary>
        public override global::UnityEngine.GameObject getPathAnimObject(global::UnityEngine.GameObject pathObj)
        {
            model.SoloCampaignType campaignType = this.m_campaignType;
            switch (campaignType.index)
            {
                case 1:
                {
                    return utils.UnityUtils.findGameObject(pathObj, "Background_animated_insane");
                }
                
                
                case 0:
                {
                    return base.getPathAnimObject(pathObj);
                }
                
                
                default:
                {
                    return null;
                }
                
            }
        }
    }
}
