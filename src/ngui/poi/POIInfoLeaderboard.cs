/*
 * Drives a leaderboard panel for points of interest, guild raids and PVP seasons, showing a
 * spinner until rank data arrives and then a scrolling list with next-reward or next-league
 * details. A request method for a guild raid, world event or PVP league resolves a leaderboard ID
 * and reward tables, and passes them to requestLeaderboard. requestLeaderboard stores that state,
 * binds onLeaderboardEvent to the LeaderboardSystem signaler, and either asks the system to load
 * the board or sends a ranged server request. When a loaded event with the matching ID arrives,
 * the handler unbinds itself and calls updateLeaderboard unless destroy has been called.
 * updateLeaderboard fills the view model, which the scroll view then reads through the three
 * IScrollViewItemGenerator methods, creating and releasing one LeaderboardEntryObject per visible
 * row.
 */
namespace ngui.poi {
    using System;
    using haxe.lang;
    
    
    /// <summary>
    /// Acts as its own scroll view item generator, so the list rows are built from
    /// m_viewModel.m_data by the methods near the end of the class.
    /// </summary>
    public sealed class POIInfoLeaderboard : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject, global::ngui.IScrollViewItemGenerator {
        
        /// <summary>
        /// Builds an instance whose fields are all left at their defaults; used by
        /// __hx_createEmpty, so every GameObject field is null until set through __hx_setField.
        /// </summary>
        public POIInfoLeaderboard(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Forwards to the static constructor body, which finds the child groups under
        /// leaderboardGroup and sets the four static header labels.
        /// </summary>
        public POIInfoLeaderboard(global::ngui.UI parent, global::UnityEngine.GameObject leaderboardGroup, global::haxe.root.Array<object> rewardAtlases) {
            global::ngui.poi.POIInfoLeaderboard.__hx_ctor_ngui_poi_POIInfoLeaderboard(this, parent, leaderboardGroup, rewardAtlases);
        }
        
        
        /// <summary>
        /// Looks up defaultGroup, nextRewardGroup and loader under the given root and writes
        /// translated text into four header labels; the find helpers are given fixed child paths,
        /// so a prefab that lacks any of them leaves a label or group unset.
        /// </summary>
        public static void __hx_ctor_ngui_poi_POIInfoLeaderboard(global::ngui.poi.POIInfoLeaderboard __temp_me1175, global::ngui.UI parent, global::UnityEngine.GameObject leaderboardGroup, global::haxe.root.Array<object> rewardAtlases) {
            __temp_me1175.m_parent = parent;
            __temp_me1175.m_leaderboardID = default(string);
            __temp_me1175.m_viewModel = new global::ngui.leaderboard.LeaderboardViewModel();
            __temp_me1175.m_rewardAtlases = rewardAtlases;
            // Starts empty; applyDataToViewItem adds one entry per row that is shown, and
            // releaseDataForViewItem removes it again.
            __temp_me1175.m_visibleEntries = new global::haxe.root.Array<object>(new object[]{});
            __temp_me1175.m_gameObject = leaderboardGroup;
            // Activates the whole panel right away, so the header labels below are visible before
            // any leaderboard request is made.
            __temp_me1175.m_gameObject.SetActive(true);
            __temp_me1175.m_defaultGroup = global::utils.UnityUtils.findGameObject(__temp_me1175.m_gameObject, "defaultGroup");
            // The default group's header label gets the same next-reward title text as the
            // next-reward group's header further down.
            global::UILabel header = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1175.m_defaultGroup, "leaderboardHeaderGroup/nextRewardTitle", typeof(global::UILabel))) );
            int _g16549 = default(int);
            global::model.component.locale.LocaleComponent tmp16550 = default(global::model.component.locale.LocaleComponent);
            // Locale.m_template is loaded lazily from the "locale" singleton component on first
            // use and then shared; the same check repeats before each label so whichever runs
            // first fills it.
            if (global::ngui.Locale.m_template == null) {
                global::model.Result _g1662 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                switch (_g1662.index) {
                    case 0:
                    {
                        // On an error result the message is read but not used, and m_template
                        // stays as it was.
                        string msg = global::haxe.lang.Runtime.toString(_g1662.@params[0]);
                        break;
                    }
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (_g1662.@params[0]) );
                        global::ngui.Locale.m_template = component;
                        break;
                    }
                    
                }
                
            }
            
            // Reads the translation key for the next-reward title from the shared locale template.
            tmp16550 = global::ngui.Locale.m_template;
            _g16549 = tmp16550.poi_info_next_reward_title;
            header.text = global::utils.LocaleUtils.translate(_g16549, null);
            // nextRewardGroup is searched under the root object, not under defaultGroup, so the
            // two groups are siblings.
            __temp_me1175.m_nextRewardGroup = global::utils.UnityUtils.findGameObject(__temp_me1175.m_gameObject, "nextRewardGroup");
            global::UILabel nextRewardHeader = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1175.m_nextRewardGroup, "leaderboardHeaderGroup/nextRewardTitle", typeof(global::UILabel))) );
            int _g26552 = default(int);
            global::model.component.locale.LocaleComponent tmp26553 = default(global::model.component.locale.LocaleComponent);
            if (global::ngui.Locale.m_template == null) {
                global::model.Result _g8 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                switch (_g8.index) {
                    case 0:
                    {
                        string msg1 = global::haxe.lang.Runtime.toString(_g8.@params[0]);
                        break;
                    }
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (_g8.@params[0]) );
                        global::ngui.Locale.m_template = component1;
                        break;
                    }
                    
                }
                
            }
            
            tmp26553 = global::ngui.Locale.m_template;
            _g26552 = tmp26553.poi_info_next_reward_title;
            nextRewardHeader.text = global::utils.LocaleUtils.translate(_g26552, null);
            // This label path is inside the nested nextRewardGroup child of m_nextRewardGroup,
            // which updateLeaderboard later uses as the sub group for rank rewards.
            global::UILabel nextRewardTitle = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1175.m_nextRewardGroup, "nextRewardGroup/nextRewardTitle", typeof(global::UILabel))) );
            int _g36555 = default(int);
            global::model.component.locale.LocaleComponent tmp36556 = default(global::model.component.locale.LocaleComponent);
            if (global::ngui.Locale.m_template == null) {
                global::model.Result _g18 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                switch (_g18.index) {
                    case 0:
                    {
                        string msg2 = global::haxe.lang.Runtime.toString(_g18.@params[0]);
                        break;
                    }
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent component2 = ((global::model.component.locale.LocaleComponent) (_g18.@params[0]) );
                        global::ngui.Locale.m_template = component2;
                        break;
                    }
                    
                }
                
            }
            
            tmp36556 = global::ngui.Locale.m_template;
            _g36555 = tmp36556.poi_info_next_reward_rank;
            nextRewardTitle.text = global::utils.LocaleUtils.translate(_g36555, null);
            // The nested nextLeagueGroup is the sub group that updateLeaderboard fills for PVP
            // leagues.
            global::UILabel nextLeagueTitle = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1175.m_nextRewardGroup, "nextLeagueGroup/nextRewardTitle", typeof(global::UILabel))) );
            int _g46558 = default(int);
            global::model.component.locale.LocaleComponent tmp46559 = default(global::model.component.locale.LocaleComponent);
            if (global::ngui.Locale.m_template == null) {
                global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                switch (_g.index) {
                    case 0:
                    {
                        string msg3 = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        break;
                    }
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent component3 = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
                        global::ngui.Locale.m_template = component3;
                        break;
                    }
                    
                }
                
            }
            
            tmp46559 = global::ngui.Locale.m_template;
            _g46558 = tmp46559.poi_info_next_league;
            nextLeagueTitle.text = global::utils.LocaleUtils.translate(_g46558, null);
            // Stays null until updateLeaderboard picks either the default group or the next-reward
            // group to show.
            __temp_me1175.m_leaderboardGroup = default(global::UnityEngine.GameObject);
            // The loader object is shown by requestLeaderboard while data is pending and hidden
            // again at the start of updateLeaderboard.
            __temp_me1175.m_spinner = global::utils.UnityUtils.findGameObject(__temp_me1175.m_gameObject, "loader");
            // Cleared here and set only by destroy; onLeaderboardEvent checks it before touching
            // any UI.
            __temp_me1175.m_destroyed = false;
        }
        
        
        /// <summary>
        /// Creates an instance without running the constructor body, for reflection-based
        /// construction.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::ngui.poi.POIInfoLeaderboard(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Creates an instance from a dynamic argument array in constructor order: parent UI, root
        /// GameObject, then the reward atlas array.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.poi.POIInfoLeaderboard(((global::ngui.UI) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
        }
        
        
        /// <summary>
        /// The owning UI; passed on to each LeaderboardEntryObject and used for the domain of the
        /// league icon loader.
        /// </summary>
        public global::ngui.UI m_parent;
        
        /// <summary>
        /// Set from the session service in requestLeaderboard; used to find the player's rank, to
        /// highlight rows and to scroll to the player.
        /// </summary>
        public string m_playerID;
        
        /// <summary>
        /// The board currently requested; onLeaderboardEvent ignores loaded events whose ID differs
        /// from this.
        /// </summary>
        public string m_leaderboardID;
        
        /// <summary>
        /// Holds the rows shown in the list; m_data is filled by update and, for PVP, extended by
        /// addPVPLeagues.
        /// </summary>
        public global::ngui.leaderboard.LeaderboardViewModel m_viewModel;
        
        /// <summary>
        /// Passed through unchanged to the reward icon setup for both the sub group and each row.
        /// </summary>
        public global::haxe.root.Array<object> m_rewardAtlases;
        
        /// <summary>
        /// One LeaderboardEntryObject per row currently shown by the scroll view.
        /// </summary>
        public global::haxe.root.Array<object> m_visibleEntries;
        
        public global::UnityEngine.GameObject m_gameObject;
        
        /// <summary>
        /// Group shown when no next-reward or next-league panel applies.
        /// </summary>
        public global::UnityEngine.GameObject m_defaultGroup;
        
        /// <summary>
        /// Group shown when there is a next rank reward, a guild reward inventory or a next PVP
        /// league to display.
        /// </summary>
        public global::UnityEngine.GameObject m_nextRewardGroup;
        
        /// <summary>
        /// Whichever of m_defaultGroup or m_nextRewardGroup updateLeaderboard activates; the list
        /// and scroll view are looked up under it.
        /// </summary>
        public global::UnityEngine.GameObject m_leaderboardGroup;
        
        public global::UnityEngine.GameObject m_spinner;
        
        /// <summary>
        /// Chooses both the request path in requestLeaderboard and the detail panel in
        /// updateLeaderboard.
        /// </summary>
        public global::ngui.LeaderboardType m_type;
        
        /// <summary>
        /// Reward tiers, each covering ranks from maxRank (the better, lower number) to minRank
        /// (the worse, higher number).
        /// </summary>
        public global::haxe.root.Array<object> m_rankRewards;
        
        public global::haxe.root.Array<object> m_defaultRewards;
        
        /// <summary>
        /// Only overwritten when a non-null array is passed to requestLeaderboard, so it keeps the
        /// previous request's value otherwise.
        /// </summary>
        public global::haxe.root.Array<object> m_guildRewards;
        
        /// <summary>
        /// Set by destroy so a leaderboard that arrives later does not update this panel.
        /// </summary>
        public bool m_destroyed;
        
        /// <summary>
        /// Only raises the flag; the signaler binding is removed when the matching leaderboard
        /// event arrives.
        /// </summary>
        public void destroy() {
            this.m_destroyed = true;
        }
        
        
        /// <summary>
        /// Looks up the raid template, resolves the board ID for this POI, and requests a guild
        /// raid leaderboard with the raid's rank, default and guild rewards; any error result is
        /// returned as an Error without a request.
        /// </summary>
        public global::model.Result requestGuildRaidLeaderboard(global::model.entity.ModelEntity poi, string raidTemplate) {
            global::model.component.poi.RaidComponent raid = default(global::model.component.poi.RaidComponent);
            global::model.Result _g25 = default(global::model.Result);
            // raidTemplate names a singleton RaidComponent; an error here returns before any state
            // on this object changes.
            _g25 = global::model.entity.ModelEntity.getSingletonComponent<object>(raidTemplate, null, typeof(global::model.component.poi.RaidComponent));
            switch (_g25.index) {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(_g25.@params[0]);
                    return global::model.Result.Error(msg);
                }
                
                case 1:
                {
                    global::model.component.poi.RaidComponent component = ((global::model.component.poi.RaidComponent) (_g25.@params[0]) );
                    global::model.component.poi.RaidComponent _g3 = component;
                    raid = _g3;
                    break;
                }
                
            }
            
            string leaderboardID = default(string);
            global::model.Result _g110 = default(global::model.Result);
            global::model.system.POISystem tmp301 = default(global::model.system.POISystem);
            // Each system singleton is created on first access if no instance exists yet; the same
            // pattern repeats for every system used below.
            if (global::model.system.POISystem.m_instance == null) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            
            tmp301 = global::model.system.POISystem.m_instance;
            // The leaderboard ID comes from the POI system, keyed by the POI entity's instance ID.
            _g110 = tmp301.getLeaderboardID(poi.instanceID);
            switch (_g110.index) {
                case 0:
                {
                    string msg1 = global::haxe.lang.Runtime.toString(_g110.@params[0]);
                    return global::model.Result.Error(msg1);
                }
                
                case 1:
                {
                    string value = global::haxe.lang.Runtime.toString(_g110.@params[0]);
                    string _g4 = value;
                    leaderboardID = _g4;
                    break;
                }
                
            }
            
            global::model.Result _g211 = default(global::model.Result);
            // Passes raid.guildRewards, so a guild raid board is the only request from this class
            // that sets m_guildRewards.
            _g211 = this.requestLeaderboard(global::ngui.LeaderboardType.GuildRaid, leaderboardID, raid.rewards.rewardEntries, raid.rewards.rewardsDefault, raid.guildRewards);
            switch (_g211.index) {
                case 0:
                {
                    string msg2 = global::haxe.lang.Runtime.toString(_g211.@params[0]);
                    return global::model.Result.Error(msg2);
                }
                
                case 1:
                {
                    global::model.Nothing _g5 = ((global::model.Nothing) (_g211.@params[0]) );
                    global::model.Nothing nothing = _g5;
                    break;
                }
                
            }
            
            // Success is returned as soon as the request is sent; the leaderboard itself arrives
            // later through onLeaderboardEvent.
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Requests a world event leaderboard for a POI using that POI's own reward tables and no
        /// guild rewards.
        /// </summary>
        public global::model.Result requestWorldEventLeaderboard(global::model.entity.ModelEntity poi) {
            global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
            System.Type _g73 = typeof(global::model.component.poi.POIComponent);
            global::model.component.poi.POIComponent tmp76 = default(global::model.component.poi.POIComponent);
            Type tmp77 = _g73;
            // Reads the component from the entity's type map when present and falls back to
            // getComponent_ otherwise; the result is used without a null check.
            if (poi.m_componentTypeMap.exists(tmp77)) {
                tmp76 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(tmp77).value) )) );
            }
            else {
                tmp76 = ((global::model.component.poi.POIComponent) (poi.getComponent_<object>(_g73)) );
            }
            
            global::model.component.poi.POIComponent ret = tmp76;
            global::model.component.poi.POIComponent _g11 = ret;
            poiComponent = _g11;
            string leaderboardID = default(string);
            global::model.Result _g28 = default(global::model.Result);
            global::model.system.POISystem tmp715 = default(global::model.system.POISystem);
            if (global::model.system.POISystem.m_instance == null) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            
            tmp715 = global::model.system.POISystem.m_instance;
            _g28 = tmp715.getLeaderboardID(poi.instanceID);
            switch (_g28.index) {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(_g28.@params[0]);
                    return global::model.Result.Error(msg);
                }
                
                case 1:
                {
                    string value = global::haxe.lang.Runtime.toString(_g28.@params[0]);
                    string _g32 = value;
                    leaderboardID = _g32;
                    break;
                }
                
            }
            
            global::model.Result _g35 = default(global::model.Result);
            // Passing null for guild rewards leaves m_guildRewards unchanged in
            // requestLeaderboard.
            _g35 = this.requestLeaderboard(global::ngui.LeaderboardType.WorldEvent, leaderboardID, poiComponent.rewards.rewardEntries, poiComponent.rewards.rewardsDefault, null);
            switch (_g35.index) {
                case 0:
                {
                    string msg1 = global::haxe.lang.Runtime.toString(_g35.@params[0]);
                    return global::model.Result.Error(msg1);
                }
                
                case 1:
                {
                    global::model.Nothing _g36 = ((global::model.Nothing) (_g35.@params[0]) );
                    global::model.Nothing nothing = _g36;
                    break;
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Builds the leaderboard ID for a PVP season and league, loads that league's reward tables
        /// and requests the board with a PVP type that carries the league name.
        /// </summary>
        public global::model.Result requestPvpLeaderboard(int seasonID, string league) {
            global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
            global::model.Result _g45 = default(global::model.Result);
            global::model.system.WorldSystem tmp931 = default(global::model.system.WorldSystem);
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            tmp931 = global::model.system.WorldSystem.m_instance;
            // The world entity comes from the session service; an error result returns here before
            // the ID is built.
            _g45 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
            switch (_g45.index) {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(_g45.@params[0]);
                    return global::model.Result.Error(msg);
                }
                
                case 1:
                {
                    global::model.entity.ModelEntity value = ((global::model.entity.ModelEntity) (_g45.@params[0]) );
                    global::model.entity.ModelEntity _g6 = value;
                    world = _g6;
                    break;
                }
                
            }
            
            global::model.component.pvp.PVPSeasonComponent seasonComponent = default(global::model.component.pvp.PVPSeasonComponent);
            System.Type _g55 = typeof(global::model.component.pvp.PVPSeasonComponent);
            global::model.component.pvp.PVPSeasonComponent tmp956 = default(global::model.component.pvp.PVPSeasonComponent);
            Type tmp957 = _g55;
            if (world.m_componentTypeMap.exists(tmp957)) {
                tmp956 = ((global::model.component.pvp.PVPSeasonComponent) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(tmp957).value) )) );
            }
            else {
                tmp956 = ((global::model.component.pvp.PVPSeasonComponent) (world.getComponent_<object>(_g55)) );
            }
            
            global::model.component.pvp.PVPSeasonComponent ret = tmp956;
            global::model.component.pvp.PVPSeasonComponent _g7 = ret;
            seasonComponent = _g7;
            // Concatenates the parts into the board key, so season 3 and league "gold" give
            // "wz:pvp:season:3:league:gold:leaderboard".
            string leaderboardID = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("wz", ":pvp:season:"), global::haxe.lang.Runtime.toString(seasonID)), ":league:"), league), ":leaderboard");
            global::model.component.pvp.PVPLeagueComponent leagueComponent = default(global::model.component.pvp.PVPLeagueComponent);
            global::model.Result _g972 = default(global::model.Result);
            // The league string is also the singleton name of its PVPLeagueComponent; an unknown
            // league returns an Error before any request is made.
            _g972 = global::model.entity.ModelEntity.getSingletonComponent<object>(league, null, typeof(global::model.component.pvp.PVPLeagueComponent));
            switch (_g972.index) {
                case 0:
                {
                    string msg1 = global::haxe.lang.Runtime.toString(_g972.@params[0]);
                    return global::model.Result.Error(msg1);
                }
                
                case 1:
                {
                    global::model.component.pvp.PVPLeagueComponent component = ((global::model.component.pvp.PVPLeagueComponent) (_g972.@params[0]) );
                    global::model.component.pvp.PVPLeagueComponent _g8 = component;
                    leagueComponent = _g8;
                    break;
                }
                
            }
            
            global::model.Result _g107 = default(global::model.Result);
            // The league name is stored inside the type so updateLeaderboard can find the
            // following league and add league rows to the view model.
            _g107 = this.requestLeaderboard(global::ngui.LeaderboardType.PVP(league), leaderboardID, leagueComponent.rankRewardEntries, leagueComponent.defaultRewards, null);
            switch (_g107.index) {
                case 0:
                {
                    string msg2 = global::haxe.lang.Runtime.toString(_g107.@params[0]);
                    return global::model.Result.Error(msg2);
                }
                
                case 1:
                {
                    global::model.Nothing _g9 = ((global::model.Nothing) (_g107.@params[0]) );
                    global::model.Nothing nothing = _g9;
                    break;
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Stores the request state, shows the spinner, binds the event handler and starts loading;
        /// the result only reports problems found before sending.
        /// </summary>
        public global::model.Result requestLeaderboard(global::ngui.LeaderboardType type, string leaderboardID, global::haxe.root.Array<object> rankRewards, global::haxe.root.Array<object> defaultRewards, global::haxe.root.Array<object> guildRewards) {
            // m_type and m_leaderboardID must be set before the handler is bound, because
            // onLeaderboardEvent and updateLeaderboard read them.
            this.m_type = type;
            this.m_leaderboardID = leaderboardID;
            global::model.system.PlayerSystem tmp1150 = default(global::model.system.PlayerSystem);
            if (global::model.system.PlayerSystem.m_instance == null) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            tmp1150 = global::model.system.PlayerSystem.m_instance;
            // The player ID is taken from the session service at request time.
            this.m_playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
            this.m_rankRewards = rankRewards;
            this.m_defaultRewards = defaultRewards;
            // A null argument keeps the previous guild reward array instead of clearing it.
            if (guildRewards != null) {
                this.m_guildRewards = guildRewards;
            }
            
            // Both content groups are hidden and the spinner shown until updateLeaderboard runs.
            this.m_defaultGroup.SetActive(false);
            this.m_nextRewardGroup.SetActive(false);
            this.m_spinner.SetActive(true);
            // The closure names onLeaderboardEvent by name and field hash, so the signaler calls
            // back into this instance through __hx_invokeField.
            global::haxe.lang.Function leaderboardReadyCallback = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620)) );
            global::model.system.LeaderboardSystem tmp1179 = default(global::model.system.LeaderboardSystem);
            if (global::model.system.LeaderboardSystem.m_instance == null) {
                global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
            }
            
            tmp1179 = global::model.system.LeaderboardSystem.m_instance;
            // The handler is bound before the load starts, so a reply that arrives at once is
            // still received; on the error return below it stays bound.
            tmp1179.signaler.bind(leaderboardReadyCallback);
            global::ngui.LeaderboardType _g21 = type;
            // Only the index-1 type loads the whole board by ID; every other type requests a rank
            // window worked out from the rank rewards.
            switch (_g21.index) {
                case 1:
                {
                    global::model.system.LeaderboardSystem tmp1184 = default(global::model.system.LeaderboardSystem);
                    if (global::model.system.LeaderboardSystem.m_instance == null) {
                        global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
                    }
                    
                    tmp1184 = global::model.system.LeaderboardSystem.m_instance;
                    // The LeaderboardSystem raises the loaded event on its signaler when this
                    // board is ready.
                    tmp1184.loadLeaderboard(this.m_leaderboardID);
                    break;
                }
                
                default:
                {
                    // -1 means no value seen yet; after the loop rangeMin holds the largest
                    // minRank and rangeMax the smallest maxRank over all tiers.
                    int rangeMin = -1;
                    int rangeMax = -1;
                    {
                        int _g42 = 0;
                        global::haxe.root.Array<object> _g51 = rankRewards;
                        while (_g42 < _g51.length) {
                            global::model.RankRewardEntry rankReward = ((global::model.RankRewardEntry) (_g51[_g42]) );
                            _g42 = _g42 + 1;
                            // Keeps the larger value, so tiers 1..1, 2..5 and 6..20 give rangeMin
                            // 20.
                            if ((rangeMin < rankReward.minRank) || ((int) (rangeMin) == -1 )) {
                                rangeMin = ((int) (rankReward.minRank) );
                            }
                            
                            // Keeps the smaller value, so the same tiers give rangeMax 1.
                            if ((rangeMax > rankReward.maxRank) || ((int) (rangeMax) == -1 )) {
                                rangeMax = ((int) (rankReward.maxRank) );
                            }
                            
                        }
                        
                    }
                    
                    // An empty reward array leaves both at -1 and a tier with a rank below 1 also
                    // fails this check, so no request is sent.
                    if ((rangeMin < 1) || (rangeMax < 1)) {
                        return global::model.Result.Error("Unable to determine rank range from given RankRewardEntry array.");
                    }
                    
                    int num = 0;
                    // The count is the smaller of TOP_RANKS_MAX + rangeMax - 1 and the span
                    // rangeMin - rangeMax + 1; for tiers 1..20 it is the smaller of TOP_RANKS_MAX
                    // and 20.
                    int num1 = ((global::ngui.leaderboard.LeaderboardViewModel.TOP_RANKS_MAX + rangeMax) - 1);
                    int num2 = ((rangeMin - rangeMax) + 1);
                    if (num1 < num2) {
                        num = num1;
                    }
                    else {
                        num = num2;
                    }
                    
                    // Asks for that many ranks starting at rangeMax, plus a window of
                    // RANKS_ABOVE_PLAYER and RANKS_BELOW_PLAYER around the player.
                    global::model.network.ServerRequest request = global::model.network.ServerRequest.POILeaderboardLoadRangeAndPlayerWindow(this.m_leaderboardID, rangeMax, num, global::ngui.leaderboard.LeaderboardViewModel.RANKS_ABOVE_PLAYER, global::ngui.leaderboard.LeaderboardViewModel.RANKS_BELOW_PLAYER);
                    global::model.network.ServerDispatcher serverDispatcher = default(global::model.network.ServerDispatcher);
                    if (global::model.network.ServerDispatcher.m_instance == null) {
                        global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
                    }
                    
                    serverDispatcher = global::model.network.ServerDispatcher.m_instance;
                    // The dispatch is sent with a null flag argument, so the dispatcher's own
                    // handling of that flag applies.
                    serverDispatcher.dispatch(request, default(global::haxe.lang.Null<bool>));
                    break;
                }
                
            }
            
            // Success here means the request was started, not that data has arrived.
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Linear scan returning the rank of the first entry whose playerID matches, or -1 when the
        /// player is not in the array, including when it is empty.
        /// </summary>
        public int getPlayerRank(global::haxe.root.Array<object> leaderboard, string playerID) {
            {
                int _g15 = 0;
                while (_g15 < leaderboard.length) {
                    global::model.db.LeaderboardEntry entry = ((global::model.db.LeaderboardEntry) (leaderboard[_g15]) );
                    _g15 = _g15 + 1;
                    if (string.Equals(entry.playerID, playerID)) {
                        return entry.rank;
                    }
                    
                }
                
            }
            
            return -1;
        }
        
        
        /// <summary>
        /// Returns the index of the first tier whose range holds rank, or the array length when
        /// none does; the caller subtracts one to get the next better tier.
        /// </summary>
        public int getRankRewardIdxForRank(int rank) {
            int idx = 0;
            {
                int _g1 = 0;
                global::haxe.root.Array<object> _g11 = this.m_rankRewards;
                while (_g1 < _g11.length) {
                    global::model.RankRewardEntry rankReward = ((global::model.RankRewardEntry) (_g11[_g1]) );
                    _g1 = _g1 + 1;
                    // A tier covers rank when maxRank <= rank <= minRank; with tiers 1..1, 2..5,
                    // 6..20, rank 4 stops at index 1 and rank 25 runs through to 3.
                    if ((rank >= rankReward.maxRank) && (rank <= rankReward.minRank)) {
                        break;
                    }
                    
                    ++idx;
                }
                
            }
            
            return idx;
        }
        
        
        /// <summary>
        /// Handles signaler events; only the index-0 event, carrying a board ID and its entries, is
        /// acted on.
        /// </summary>
        public void onLeaderboardEvent(global::model.system.@event.LeaderboardEvent @event) {
            int _g16 = @event.index;
            switch (_g16) {
                case 0:
                {
                    global::haxe.root.Array<object> leaderboard = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@event.@params[1]) ))) );
                    // params[0] is the board ID and params[1] the entry array.
                    string leaderboardID = global::haxe.lang.Runtime.toString(@event.@params[0]);
                    // Events for other boards are ignored, so several panels can share the
                    // signaler at the same time.
                    if (string.Equals(this.m_leaderboardID, leaderboardID)) {
                        global::haxe.lang.Function leaderboardReadyCallback = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620)) );
                        global::model.system.LeaderboardSystem tmp1190 = default(global::model.system.LeaderboardSystem);
                        if (global::model.system.LeaderboardSystem.m_instance == null) {
                            global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
                        }
                        
                        tmp1190 = global::model.system.LeaderboardSystem.m_instance;
                        // Unbinds with a freshly built closure naming the same method on this
                        // instance.
                        tmp1190.signaler.unbind(leaderboardReadyCallback);
                        // After destroy the data is dropped, but the handler is still unbound
                        // above.
                        if (!this.m_destroyed) {
                            // Any error from the update is handed to ErrorGameMode.onResult, as
                            // this handler has no caller to return it to.
                            global::controller.gamemode.ErrorGameMode.onResult(this.updateLeaderboard(leaderboardID, leaderboard));
                        }
                        
                    }
                    
                    break;
                }
                
                default:
                {
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Chooses and fills the detail panel for the current type, then fills the view model, sets
        /// up the generator list and scrolls to the player; errors from lookups or reward icons
        /// return early.
        /// </summary>
        public global::model.Result updateLeaderboard(string leaderboardID, global::haxe.root.Array<object> leaderboard) {
            // Falls back to the default group; each type case below may switch to the next-reward
            // group.
            this.m_leaderboardGroup = this.m_defaultGroup;
            // These three are nested sub groups inside m_nextRewardGroup, and at most one is
            // filled by the cases below.
            global::UnityEngine.GameObject nextLeagueGroup = global::utils.UnityUtils.findGameObject(this.m_nextRewardGroup, "nextLeagueGroup");
            global::UnityEngine.GameObject nextRewardGroup = global::utils.UnityUtils.findGameObject(this.m_nextRewardGroup, "nextRewardGroup");
            global::UnityEngine.GameObject guildInventoryGroup = global::utils.UnityUtils.findGameObject(this.m_nextRewardGroup, "guildInventoryGroup");
            // Hidden first, so an early error return still removes the spinner.
            this.m_spinner.SetActive(false);
            global::UnityEngine.GameObject subGroup = default(global::UnityEngine.GameObject);
            // Starts as an empty array, so the reward icons are hidden only when a case sets this
            // to null.
            global::haxe.root.Array<object> rewardsGroup = new global::haxe.root.Array<object>(new object[]{});
            string trophieSpriteName = default(string);
            int trophies = (int) (0);
            global::ngui.LeaderboardType _g16 = this.m_type;
            switch (_g16.index) {
                case 0:
                {
                    // The index-0 type shows the next better rank tier and the score needed for
                    // it.
                    int playerRank = this.getPlayerRank(leaderboard, this.m_playerID);
                    // Rank -1 (absent) and rank 1 (already at the top) keep the default group and
                    // leave subGroup null.
                    if (playerRank > 1) {
                        this.m_leaderboardGroup = this.m_nextRewardGroup;
                        nextLeagueGroup.SetActive(false);
                        subGroup = nextRewardGroup;
                        trophieSpriteName = "icon_vp_zombie_large";
                        int idx = 0;
                        // Steps one tier up and clamps at 0: with tiers 1..1, 2..5, 6..20, rank 12
                        // gives index 2 and shows tier 2..5, rank 4 gives 1 and shows 1..1, rank
                        // 25 gives 3 and shows 6..20.
                        int prevIdx = this.getRankRewardIdxForRank(playerRank) - 1;
                        if (0 > prevIdx) {
                            idx = 0;
                        }
                        else {
                            idx = prevIdx;
                        }
                        
                        // Assumes m_rankRewards has at least one tier, which the non-guild request
                        // path in requestLeaderboard checks.
                        global::model.RankRewardEntry nextRankReward = ((global::model.RankRewardEntry) (this.m_rankRewards[idx]) );
                        {
                            int _g2 = 0;
                            while (_g2 < leaderboard.length) {
                                global::model.db.LeaderboardEntry entry = ((global::model.db.LeaderboardEntry) (leaderboard[_g2]) );
                                _g2 = _g2 + 1;
                                // The score shown is that of the entry at the tier's worst rank,
                                // e.g. rank 5 for tier 2..5; if no loaded entry has that rank,
                                // trophies stays 0 and the icon is hidden below.
                                if (entry.rank == nextRankReward.minRank) {
                                    trophies = ((int) (entry.score) );
                                    break;
                                }
                                
                            }
                            
                        }
                        
                        global::UILabel rankTitle = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(subGroup, "rank", typeof(global::UILabel))) );
                        // Shows the range from the tier's best rank to its worst.
                        rankTitle.text = global::ngui.Locale.getRankRangeText(((int) (nextRankReward.maxRank) ), new global::haxe.lang.Null<int>(((int) (nextRankReward.minRank) ), true));
                        rewardsGroup = nextRankReward.rewards;
                    }
                    
                    break;
                }
                
                case 1:
                {
                    int playerRank1 = this.getPlayerRank(leaderboard, this.m_playerID);
                    // The index-1 type always uses the next-reward group with the guild inventory
                    // sub group, whatever the player's rank.
                    this.m_leaderboardGroup = this.m_nextRewardGroup;
                    subGroup = guildInventoryGroup;
                    global::UILabel rewardGroupTitle = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(subGroup, "nextRewardTitle", typeof(global::UILabel))) );
                    int _g41 = default(int);
                    global::model.component.locale.LocaleComponent tmp421 = default(global::model.component.locale.LocaleComponent);
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result _g10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                        switch (_g10.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(_g10.@params[0]);
                                break;
                            }
                            
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (_g10.@params[0]) );
                                global::ngui.Locale.m_template = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    tmp421 = global::ngui.Locale.m_template;
                    _g41 = tmp421.poi_info_guild_rewards;
                    rewardGroupTitle.text = global::utils.LocaleUtils.translate(_g41, null);
                    // Hides the rank-reward sub group so only the guild inventory shows inside the
                    // next-reward group.
                    nextRewardGroup.SetActive(false);
                    // May be null when no guild rewards were ever given, and then the rewards
                    // group is hidden.
                    rewardsGroup = this.m_guildRewards;
                    break;
                }
                
                case 2:
                {
                    // The index-2 type carries the current league name, used to find the next
                    // league in the rating order.
                    string @string = global::haxe.lang.Runtime.toString(_g16.@params[0]);
                    global::model.Result _g44 = default(global::model.Result);
                    _g44 = global::model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(global::model.component.pvp.PVPRatingComponent));
                    switch (_g44.index) {
                        case 0:
                        {
                            string msg1 = global::haxe.lang.Runtime.toString(_g44.@params[0]);
                            return global::model.Result.Error(msg1);
                        }
                        
                        case 1:
                        {
                            global::model.component.pvp.PVPRatingComponent component1 = ((global::model.component.pvp.PVPRatingComponent) (_g44.@params[0]) );
                            global::model.component.pvp.PVPRatingComponent _g111 = component1;
                            break;
                        }
                        
                    }
                    
                    global::model.component.pvp.PVPRatingComponent pvpRatings = ((global::model.component.pvp.PVPRatingComponent) (_g44.@params[0]) );
                    // indexOf returns -1 for an unknown league, so the first league becomes the
                    // next one.
                    int nextLeagueIndex = pvpRatings.leagues.indexOf(@string, default(global::haxe.lang.Null<int>)) + 1;
                    // When the current league is last there is no next league, subGroup stays null
                    // and the default group is shown.
                    if (nextLeagueIndex < pvpRatings.leagues.length) {
                        string nextLeagueTemplate = global::haxe.lang.Runtime.toString(pvpRatings.leagues[nextLeagueIndex]);
                        global::model.Result _g55 = default(global::model.Result);
                        _g55 = global::model.entity.ModelEntity.getSingletonComponent<object>(nextLeagueTemplate, null, typeof(global::model.component.pvp.PVPLeagueComponent));
                        switch (_g55.index) {
                            case 0:
                            {
                                string msg2 = global::haxe.lang.Runtime.toString(_g55.@params[0]);
                                return global::model.Result.Error(msg2);
                            }
                            
                            case 1:
                            {
                                global::model.component.pvp.PVPLeagueComponent component2 = ((global::model.component.pvp.PVPLeagueComponent) (_g55.@params[0]) );
                                global::model.component.pvp.PVPLeagueComponent _g112 = component2;
                                break;
                            }
                            
                        }
                        
                        global::model.component.pvp.PVPLeagueComponent league = ((global::model.component.pvp.PVPLeagueComponent) (_g55.@params[0]) );
                        // The next-league sub group replaces the rank-reward one inside the
                        // next-reward group.
                        this.m_leaderboardGroup = this.m_nextRewardGroup;
                        nextRewardGroup.SetActive(false);
                        subGroup = nextLeagueGroup;
                        trophieSpriteName = "icon_arenaPoint";
                        global::UILabel leagueNameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(subGroup, "leagueNameField", typeof(global::UILabel))) );
                        leagueNameField.text = global::utils.LocaleUtils.translate(league.leagueName, null);
                        global::UITexture leagueIconTexture = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(subGroup, "leagueIcon", typeof(global::UITexture))) );
                        // Loads the league image into the icon texture through the parent UI's
                        // domain.
                        global::ngui.UIResourceLoader leagueLoader = new global::ngui.UIResourceLoader(this.m_parent, this.m_parent.getUIDomain(), leagueIconTexture, default(global::UnityEngine.GameObject));
                        leagueLoader.startLoad(league.image);
                        // The trophy count shown is the points needed to enter the next league.
                        trophies = (int) (league.minPointsRequired);
                        global::model.component.pvp.PVPRatingComponent pvpRatings1 = pvpRatings;
                        global::model.Result playerModel = default(global::model.Result);
                        global::model.system.PlayerSystem tmp752 = default(global::model.system.PlayerSystem);
                        if (global::model.system.PlayerSystem.m_instance == null) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        
                        tmp752 = global::model.system.PlayerSystem.m_instance;
                        playerModel = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                        switch (playerModel.index) {
                            case 0:
                            {
                                string msg3 = global::haxe.lang.Runtime.toString(playerModel.@params[0]);
                                return global::model.Result.Error(msg3);
                            }
                            
                            case 1:
                            {
                                global::model.entity.ModelEntity value = ((global::model.entity.ModelEntity) (playerModel.@params[0]) );
                                global::model.entity.ModelEntity _g113 = value;
                                break;
                            }
                            
                        }
                        
                        global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (playerModel.@params[0]) );
                        global::model.component.player.PlayerPVPComponent pvpComponent = default(global::model.component.player.PlayerPVPComponent);
                        System.Type _g57 = typeof(global::model.component.player.PlayerPVPComponent);
                        global::model.component.player.PlayerPVPComponent tmp759 = default(global::model.component.player.PlayerPVPComponent);
                        Type tmp760 = _g57;
                        if (player.m_componentTypeMap.exists(tmp760)) {
                            tmp759 = ((global::model.component.player.PlayerPVPComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(tmp760).value) )) );
                        }
                        else {
                            tmp759 = ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(_g57)) );
                        }
                        
                        global::model.component.player.PlayerPVPComponent ret = tmp759;
                        global::model.component.player.PlayerPVPComponent _g58 = ret;
                        pvpComponent = _g58;
                        // Compares positions in the same leagues list, so a higher index means a
                        // league further along the order.
                        int highestCompletedLeagueIndex = pvpRatings1.leagues.indexOf(pvpComponent.highestAchievedLeague, default(global::haxe.lang.Null<int>));
                        // Achievement rewards are shown only for a league past the highest one
                        // reached; otherwise the rewards group is hidden.
                        if (nextLeagueIndex > highestCompletedLeagueIndex) {
                            rewardsGroup = league.achievementRewards;
                        }
                        else {
                            rewardsGroup = default(global::haxe.root.Array<object>);
                        }
                        
                    }
                    
                    break;
                }
                
            }
            
            // Null when no detail panel applies: the player is ranked 1 or absent for the index-0
            // type, or has no next PVP league.
            if (subGroup != null) {
                subGroup.SetActive(true);
                // The guild inventory sub group has no trophies group, so it skips this block.
                if (subGroup != guildInventoryGroup) {
                    global::UnityEngine.GameObject trophiesGroup = global::utils.UnityUtils.findGameObject(subGroup, "trophiesGroup");
                    // A zero count hides the icon only; the score label keeps whatever text it
                    // had.
                    if (trophies > 0) {
                        global::UISprite iconLarge = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(trophiesGroup, "icon", typeof(global::UISprite))) );
                        iconLarge.spriteName = trophieSpriteName;
                        global::UILabel rank = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(trophiesGroup, "score", typeof(global::UILabel))) );
                        // Concatenates with an empty string to turn the count into label text.
                        rank.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(trophies));
                    }
                    else {
                        global::utils.UnityUtils.findGameObject(trophiesGroup, "icon").SetActive(false);
                    }
                    
                }
                
                global::UnityEngine.GameObject rewardsGroupGO = global::utils.UnityUtils.findGameObject(subGroup, "rewardsGroup");
                // The rewards object is hidden for a null array and filled otherwise; an empty
                // array is passed on to setupRewardIcons.
                if (rewardsGroup == null) {
                    rewardsGroupGO.SetActive(false);
                }
                else {
                    // Builds one icon per reward using the atlases; an error aborts the update
                    // before the list is filled.
                    global::model.Result rew = global::ngui.poi.LeaderboardEntryObject.setupRewardIcons(rewardsGroupGO, rewardsGroup, this.m_rewardAtlases);
                    switch (rew.index) {
                        case 0:
                        {
                            string msg4 = global::haxe.lang.Runtime.toString(rew.@params[0]);
                            return global::model.Result.Error(msg4);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing _g6 = ((global::model.Nothing) (rew.@params[0]) );
                            global::model.Nothing nothing = _g6;
                            break;
                        }
                        
                    }
                    
                }
                
            }
            
            // Shows the chosen group before the list setup below searches inside it.
            this.m_leaderboardGroup.SetActive(true);
            // Rebuilds the row data from the tiers and entries; getNumItemsForView and
            // applyDataToViewItem read it.
            this.m_viewModel.update(this.m_rankRewards, leaderboard);
            global::ngui.LeaderboardType _g59 = this.m_type;
            // For PVP boards the view model also adds league rows for the current league.
            switch (_g59.index) {
                case 2:
                {
                    string @string1 = global::haxe.lang.Runtime.toString(_g59.@params[0]);
                    global::model.Result leagueListModel = this.m_viewModel.addPVPLeagues(@string1);
                    switch (leagueListModel.index) {
                        case 0:
                        {
                            string msg5 = global::haxe.lang.Runtime.toString(leagueListModel.@params[0]);
                            return global::model.Result.Error(msg5);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing _g114 = ((global::model.Nothing) (leagueListModel.@params[0]) );
                            global::model.Nothing nothing1 = _g114;
                            break;
                        }
                        
                    }
                    
                    break;
                }
                
                default:
                {
                    break;
                }
                
            }
            
            // Registers this object as item generator for the list under the chosen group, using
            // "leaderboardEntry" as the row object name.
            global::ngui.UIUtils.setupGeneratorList(this.m_leaderboardGroup, "leaderboardGroup", "leaderboardEntry", ((global::ngui.IScrollViewItemGenerator) (this) ), global::ngui.UIListMovement.Vertical);
            global::UnityEngine.GameObject gameObject = global::utils.UnityUtils.findGameObject(this.m_leaderboardGroup, "leaderboardGroup");
            global::UIScrollView scrollView = ((global::UIScrollView) (global::hugs.GameObjectMethods.getTypedComponent<object>(gameObject, typeof(global::UIScrollView))) );
            // Scrolls only when the content is taller than the view.
            if (scrollView.shouldMoveVertically) {
                int playerIndex = this.m_viewModel.getPlayerIndex(this.m_playerID);
                int numIndices = ((int) (this.m_viewModel.m_data.length) ) - 1;
                if ((playerIndex > 0) && (numIndices > 0)) {
                    // Scrolls in proportion to the player's row: index 30 of 61 rows gives 30 / 60
                    // = 0.5; index 0 and -1 do not scroll.
                    double dragAmount = ((double) (playerIndex) ) / ((double) (numIndices) );
                    scrollView.SetDragAmount(0f, ((float) (dragAmount) ), false);
                    scrollView.UpdateScrollbars();
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Row count for the scroll view, equal to the number of view model entries.
        /// </summary>
        public int getNumItemsForView(global::UIScrollView scrollView) {
            return ((int) (this.m_viewModel.m_data.length) );
        }
        
        
        /// <summary>
        /// Fills one row from the view model entry at dataIndex and tracks its entry object until
        /// release.
        /// </summary>
        public void applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex) {
            // Odd rows get the zebra stripe, so rows 1, 3, 5 are striped and row 0 is not.
            bool rowIsZebraStriped = (dataIndex % 2) == 1;
            global::ngui.poi.LeaderboardEntryObject entry = new global::ngui.poi.LeaderboardEntryObject(this.m_parent, viewItem);
            // The result is read, but in both outcomes the row stays as setEntry left it.
            global::model.Result _g51 = entry.setEntry(((global::ngui.leaderboard.LeaderboardViewEntry) (this.m_viewModel.m_data[dataIndex]) ), this.m_rankRewards, this.m_defaultRewards, this.m_rewardAtlases, this.m_playerID, this.m_type, new global::haxe.lang.Null<bool>(rowIsZebraStriped, true));
            switch (_g51.index) {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(_g51.@params[0]);
                    object default1 = default(object);
                    break;
                }
                
                default:
                {
                    global::model.Nothing value = ((global::model.Nothing) (_g51.@params[0]) );
                    break;
                }
                
            }
            
            // Pushed even when setEntry failed, so release finds it by its GameObject.
            this.m_visibleEntries.push(entry);
        }
        
        
        /// <summary>
        /// Removes every tracked entry whose GameObject is viewItem, using swap-with-last removal,
        /// which does not keep the array order.
        /// </summary>
        public void releaseDataForViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem) {
            {
                int _g1 = 0;
                while (_g1 < this.m_visibleEntries.length) {
                    int i = _g1;
                    global::ngui.poi.LeaderboardEntryObject entry = ((global::ngui.poi.LeaderboardEntryObject) (this.m_visibleEntries[i]) );
                    // Identity is the row GameObject, as the scroll view reuses these objects.
                    if (entry.gameObject == viewItem) {
                        global::haxe.root.Array<object> _this = this.m_visibleEntries;
                        // Pops the last entry; when it is the matching one itself, the pop alone
                        // removes it.
                        global::ngui.poi.LeaderboardEntryObject _g2 = ((global::ngui.poi.LeaderboardEntryObject) (_this.pop().value) );
                        // Otherwise the popped last entry overwrites slot i, removing the match.
                        if (i != _this.length) {
                            _this[i] = _g2;
                        }
                        
                    }
                    else {
                        // The index moves on only when nothing was removed, so the entry moved
                        // into slot i is checked next.
                        _g1++;
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Sets a field by dynamic name, switching on the field-name hash; unknown hashes go to the
        /// base object.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 779968071:
                {
                    this.m_destroyed = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 1292782339:
                {
                    this.m_guildRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 1944062517:
                {
                    this.m_defaultRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 1562520518:
                {
                    this.m_rankRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 352346892:
                {
                    this.m_type = ((global::ngui.LeaderboardType) (value) );
                    return value;
                }
                
                case 1052443335:
                {
                    this.m_spinner = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 2142987860:
                {
                    this.m_leaderboardGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 142509067:
                {
                    this.m_nextRewardGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 361431312:
                {
                    this.m_defaultGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 683729443:
                {
                    this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1189312976:
                {
                    this.m_visibleEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 412658744:
                {
                    this.m_rewardAtlases = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 121813362:
                {
                    this.m_viewModel = ((global::ngui.leaderboard.LeaderboardViewModel) (value) );
                    return value;
                }
                
                case 547101062:
                {
                    this.m_leaderboardID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 1872660174:
                {
                    this.m_playerID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 913288700:
                {
                    this.m_parent = ((global::ngui.UI) (value) );
                    return value;
                }
                
                default:
                {
                    // Hashes not handled here, such as dynamic fields, are handled by HxObject.
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reads a field or method by dynamic name; methods come back as closures that call through
        /// __hx_invokeField with the same hash.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1509164592:
                {
                    // Returns a new closure on each call, bound to this instance and the method's
                    // name and hash.
                    return new global::haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
                }
                
                case 1648770955:
                {
                    return new global::haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
                }
                
                case 76936542:
                {
                    return new global::haxe.lang.Closure(this, "getNumItemsForView", 76936542);
                }
                
                case 409081716:
                {
                    return new global::haxe.lang.Closure(this, "updateLeaderboard", 409081716);
                }
                
                case 1184334620:
                {
                    return new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620);
                }
                
                case 657615977:
                {
                    return new global::haxe.lang.Closure(this, "getRankRewardIdxForRank", 657615977);
                }
                
                case 181962211:
                {
                    return new global::haxe.lang.Closure(this, "getPlayerRank", 181962211);
                }
                
                case 1689737198:
                {
                    return new global::haxe.lang.Closure(this, "requestLeaderboard", 1689737198);
                }
                
                case 639781666:
                {
                    return new global::haxe.lang.Closure(this, "requestPvpLeaderboard", 639781666);
                }
                
                case 1375860646:
                {
                    return new global::haxe.lang.Closure(this, "requestWorldEventLeaderboard", 1375860646);
                }
                
                case 1835769423:
                {
                    return new global::haxe.lang.Closure(this, "requestGuildRaidLeaderboard", 1835769423);
                }
                
                case 612773114:
                {
                    return new global::haxe.lang.Closure(this, "destroy", 612773114);
                }
                
                // Field hashes return the stored value directly; they are the same hashes used in
                // __hx_setField.
                case 779968071:
                {
                    return this.m_destroyed;
                }
                
                case 1292782339:
                {
                    return this.m_guildRewards;
                }
                
                case 1944062517:
                {
                    return this.m_defaultRewards;
                }
                
                case 1562520518:
                {
                    return this.m_rankRewards;
                }
                
                case 352346892:
                {
                    return this.m_type;
                }
                
                case 1052443335:
                {
                    return this.m_spinner;
                }
                
                case 2142987860:
                {
                    return this.m_leaderboardGroup;
                }
                
                case 142509067:
                {
                    return this.m_nextRewardGroup;
                }
                
                case 361431312:
                {
                    return this.m_defaultGroup;
                }
                
                case 683729443:
                {
                    return this.m_gameObject;
                }
                
                case 1189312976:
                {
                    return this.m_visibleEntries;
                }
                
                case 412658744:
                {
                    return this.m_rewardAtlases;
                }
                
                case 121813362:
                {
                    return this.m_viewModel;
                }
                
                case 547101062:
                {
                    return this.m_leaderboardID;
                }
                
                case 1872660174:
                {
                    return this.m_playerID;
                }
                
                case 913288700:
                {
                    return this.m_parent;
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls a method by hash, unpacking and casting the dynamic arguments in each method's
        /// parameter order.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1509164592:
                {
                    this.releaseDataForViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
                    break;
                }
                
                case 1648770955:
                {
                    this.applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                    break;
                }
                
                case 76936542:
                {
                    return this.getNumItemsForView(((global::UIScrollView) (dynargs[0]) ));
                }
                
                case 409081716:
                {
                    return this.updateLeaderboard(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
                }
                
                case 1184334620:
                {
                    this.onLeaderboardEvent(((global::model.system.@event.LeaderboardEvent) (dynargs[0]) ));
                    break;
                }
                
                case 657615977:
                {
                    return this.getRankRewardIdxForRank(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                case 181962211:
                {
                    return this.getPlayerRank(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                case 1689737198:
                {
                    return this.requestLeaderboard(((global::ngui.LeaderboardType) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[3]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[4]) ))) ));
                }
                
                case 639781666:
                {
                    return this.requestPvpLeaderboard(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                case 1375860646:
                {
                    return this.requestWorldEventLeaderboard(((global::model.entity.ModelEntity) (dynargs[0]) ));
                }
                
                case 1835769423:
                {
                    return this.requestGuildRaidLeaderboard(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                case 612773114:
                {
                    this.destroy();
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // Methods with no return value fall through to null.
            return null;
        }
        
        
        /// <summary>
        /// Adds every field name of this class for reflection, then lets the base add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_destroyed");
            baseArr.push("m_guildRewards");
            baseArr.push("m_defaultRewards");
            baseArr.push("m_rankRewards");
            baseArr.push("m_type");
            baseArr.push("m_spinner");
            baseArr.push("m_leaderboardGroup");
            baseArr.push("m_nextRewardGroup");
            baseArr.push("m_defaultGroup");
            baseArr.push("m_gameObject");
            baseArr.push("m_visibleEntries");
            baseArr.push("m_rewardAtlases");
            baseArr.push("m_viewModel");
            baseArr.push("m_leaderboardID");
            baseArr.push("m_playerID");
            baseArr.push("m_parent");
            // The base call comes after this class's fields, so its names follow them in the
            // array.
            base.__hx_getFields(baseArr);
        }
    }
}
