namespace ngui.worldshortcuts {
    using System;
    using haxe.lang;
    
    
    public class GuildWorldShortcut : global::ngui.worldshortcuts.WorldShortcut {
        
        /// <summary>
        /// Raid ID shown by this shortcut. populateFields clears it and sets it again only when the
        /// player has a guild and the shown location is where the active raid is. A null value
        /// makes populateFields choose the start-raid view over the enabled view, and makes
        /// updateTimer write an empty label.
        /// </summary>
        public string m_raidID;
        
        /// <summary>
        /// Notification object on the tab. The constructor hides its inactiveGroup child once,
        /// updateJewel switches its newGroup and activeGroup children, and populateFields hides the
        /// whole object when it is given a null location.
        /// </summary>
        public global::UnityEngine.GameObject m_jewel;
        
        /// <summary>
        /// Timer label of the enabled view. populateFields fills it through updateTimer when that
        /// view is chosen, and onUpdate refreshes it every frame while the enabled group is still
        /// the active one.
        /// </summary>
        public global::UILabel m_timerField;
        
        /// <summary>
        /// Rank label of the enabled view. It is emptied at construction and by each
        /// dispatchRankRequest, then filled by populateFields from the rank cached on the tab's
        /// game mode, if one is there.
        /// </summary>
        public global::UILabel m_rankField;
        
        /// <summary>
        /// Location name label of the enabled view, set from the location's translated name each
        /// time the enabled view is chosen.
        /// </summary>
        public global::UILabel m_POINameField;
        
        /// <summary>
        /// Location name label of the start-raid view, set from the location's translated name when
        /// populateFields picks that view.
        /// </summary>
        public global::UILabel m_startRaidPOINameField;
        
        /// <summary>
        /// Action text of the start-raid view. populateFields fills it with the request template or
        /// the start template, depending on the player's guild rank check.
        /// </summary>
        public global::UILabel m_startRaidActionField;
        
        /// <summary>
        /// Time label of the start-raid view. populateFields hides its game object whenever that
        /// view is chosen, and no method in this class writes text into it.
        /// </summary>
        public global::UILabel m_startRaidTimeField;
        
        /// <summary>
        /// Timer label of the disabled view's unavailable sub-group. populateFields fills it for
        /// guild members. onUpdate also rewrites it each frame for players without a guild, and for
        /// them updateTimer writes an empty string.
        /// </summary>
        public global::UILabel m_disabledUnavailableTimerField;
        
        /// <summary>
        /// Location name label in the disabled view's unavailable sub-group, used for guild members
        /// at a location that is locked or has no raid.
        /// </summary>
        public global::UILabel m_disabledUnavailablePOINameField;
        
        /// <summary>
        /// Requirement text of the unavailable sub-group, produced by Locale.translateRequirement
        /// from the location's unlock check result.
        /// </summary>
        public global::UILabel m_disabledUnavailableRequirementField;
        
        /// <summary>
        /// Location name label in the disabled view's unguilded sub-group, shown to players without
        /// a guild.
        /// </summary>
        public global::UILabel m_disabledUnguildedPOINameField;
        
        /// <summary>
        /// Join button of the unguilded sub-group. Its click closure names joinOnClick on this
        /// instance.
        /// </summary>
        public global::ngui.Button m_disabledUnguildedJoinButton;
        
        /// <summary>
        /// Enabled view for a running raid at this location. populateFields switches on its tier
        /// and progress children and fills rank, progress, tier and timer.
        /// </summary>
        public global::UnityEngine.GameObject m_enabledGroup;
        
        /// <summary>
        /// Disabled view. It holds the unavailable and unguilded sub-groups, and populateFields
        /// shows exactly one of them depending on whether the player has a guild.
        /// </summary>
        public global::UnityEngine.GameObject m_disabledGroup;
        
        /// <summary>
        /// Disabled sub-group for guild members, visible only while the player has a guild.
        /// </summary>
        public global::UnityEngine.GameObject m_disabledUnavailableGroup;
        
        /// <summary>
        /// Disabled sub-group for players without a guild, holding the join button.
        /// </summary>
        public global::UnityEngine.GameObject m_disabledUnguildedGroup;
        
        /// <summary>
        /// Collect-rewards view. Unlike the other views, its labels are found by path on each
        /// populateFields call instead of being kept in fields.
        /// </summary>
        public global::UnityEngine.GameObject m_collectRewardsGroup;
        
        /// <summary>
        /// Start-raid view. getExpandAnimation looks up its clip on this object rather than on the
        /// Checkmark container used for the other clips.
        /// </summary>
        public global::UnityEngine.GameObject m_startRaidGroup;
        
        /// <summary>
        /// The view populateFields chose, compared by reference in getExpandAnimation, onUpdate and
        /// the final visibility toggles. It is null before the first populateFields call with a
        /// location and after a call with a null location.
        /// </summary>
        public global::UnityEngine.GameObject m_activeGroup;
        
        /// <summary>
        /// Instance IDs of locations whose tab went from collapsed to expanded while they were
        /// current. setExpanded adds to it, and updateJewel reads it to show the active badge
        /// instead of the new badge.
        /// </summary>
        public global::utils.StringSet m_poisExpanded;
        
        /// <summary>
        /// Bare constructor used by __hx_createEmpty. It hands EmptyObject.EMPTY to the base and
        /// runs none of the setup below, so every field here keeps its default until it is
        /// assigned.
        /// </summary>
        public GuildWorldShortcut(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Main constructor. It passes EmptyObject.EMPTY to the base and then runs the static
        /// initializer, which performs both the base setup and this class's lookups.
        /// </summary>
        public GuildWorldShortcut(global::ngui.WorldTab tab, global::UnityEngine.GameObject gameObject) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::ngui.worldshortcuts.GuildWorldShortcut.__hx_ctor_ngui_worldshortcuts_GuildWorldShortcut(this, tab, gameObject);
        }
        
        /// <summary>
        /// The shared locale template is loaded lazily. If the load fails, locale stays null, and
        /// reading the tab title from it would then throw.
        /// </summary>
        public static void __hx_ctor_ngui_worldshortcuts_GuildWorldShortcut(global::ngui.worldshortcuts.GuildWorldShortcut __temp_me1258, global::ngui.WorldTab tab, global::UnityEngine.GameObject gameObject) {
            global::model.component.locale.LocaleComponent locale;
            if ((global::ngui.Locale.m_template == null)) {
                // The locale component is fetched as the singleton component named locale, with no
                // owning entity passed.
                global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                switch (_g.index) {
                    // An error result drops its message and caches nothing, so the next read of
                    // Locale.m_template tries the singleton lookup again. The same lazy load is
                    // repeated before each template read in this class.
                    case 0:
                    {
                        string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                        int template = 0;
                        break;
                    }
                    
                    
                    case 1:
                    {
                        // On success the component is cached in the static Locale.m_template and
                        // reused by every later template read in this class.
                        global::model.component.locale.LocaleComponent result = ((global::model.component.locale.LocaleComponent) (_g.@params[((int) (0))]) );
                        global::ngui.Locale.m_template = result;
                        break;
                    }
                    
                }
                
            }
            
            locale = global::ngui.Locale.m_template;
            // The base setup receives the tab, the prefab object and the locale template ID for
            // the guild raid title. It runs before any of this class's child lookups.
            global::ngui.worldshortcuts.WorldShortcut.__hx_ctor_ngui_worldshortcuts_WorldShortcut(__temp_me1258, tab, gameObject, locale.world_tab_shortcut_guild_raid);
            __temp_me1258.m_jewel = global::utils.UnityUtils.findGameObject(gameObject, "notification");
            // Every path below is relative to the prefab object and mirrors its child hierarchy
            // under Checkmark. Renaming or moving a child in the prefab requires changing the
            // matching string here, or the field is bound to whatever the lookup returns for a
            // missing path.
            __temp_me1258.m_timerField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/timerField", typeof(global::UILabel))) );
            __temp_me1258.m_rankField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/rankField", typeof(global::UILabel))) );
            __temp_me1258.m_POINameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/enabledGroup/dataGroup/POInameField", typeof(global::UILabel))) );
            __temp_me1258.m_startRaidPOINameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/startRaidGroup/dataGroup/POInameField", typeof(global::UILabel))) );
            __temp_me1258.m_startRaidActionField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/startRaidGroup/dataGroup/requirementField", typeof(global::UILabel))) );
            __temp_me1258.m_startRaidTimeField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/startRaidGroup/dataGroup/timerField", typeof(global::UILabel))) );
            __temp_me1258.m_disabledUnavailableTimerField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/disabledGroup/unavailableGroup/dataGroup/timerField", typeof(global::UILabel))) );
            __temp_me1258.m_disabledUnavailablePOINameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/disabledGroup/unavailableGroup/dataGroup/POInameField", typeof(global::UILabel))) );
            __temp_me1258.m_disabledUnavailableRequirementField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/disabledGroup/unavailableGroup/dataGroup/requirementField", typeof(global::UILabel))) );
            __temp_me1258.m_disabledUnguildedPOINameField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "Checkmark/disabledGroup/unguildedGroup/dataGroup/POInameField", typeof(global::UILabel))) );
            // The join button's click is wired as a Closure that names joinOnClick with the same
            // hash used by the joinOnClick cases in __hx_getField and __hx_invokeField.
            __temp_me1258.m_disabledUnguildedJoinButton = new global::ngui.Button(global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/disabledGroup/unguildedGroup/dataGroup/btnJoinAGuild"), default(string), new global::haxe.lang.Closure(__temp_me1258, "joinOnClick", 16826335), default(global::ngui.ButtonToggleType));
            // Group lookups are stored so that populateFields can compare them by reference with
            // m_activeGroup and toggle them together.
            __temp_me1258.m_enabledGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/enabledGroup");
            __temp_me1258.m_disabledGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/disabledGroup");
            __temp_me1258.m_disabledUnavailableGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/disabledGroup/unavailableGroup");
            __temp_me1258.m_disabledUnguildedGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/disabledGroup/unguildedGroup");
            __temp_me1258.m_collectRewardsGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/collectrewardsGroup");
            __temp_me1258.m_startRaidGroup = global::utils.UnityUtils.findGameObject(gameObject, "Checkmark/startRaidGroup");
            // One title label is registered for each TabTitleState that updateTitle can pick
            // (Selected, Unlocked, Disabled, CollectRewards, StartRaid). updateTitle later passes
            // one of these states to showTitle.
            __temp_me1258.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "TitleLabel/selected", typeof(global::UILabel))) ), global::ngui.worldshortcuts.TabTitleState.Selected);
            __temp_me1258.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "TitleLabel/unlocked", typeof(global::UILabel))) ), global::ngui.worldshortcuts.TabTitleState.Unlocked);
            __temp_me1258.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "TitleLabel/disabled", typeof(global::UILabel))) ), global::ngui.worldshortcuts.TabTitleState.Disabled);
            __temp_me1258.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "TitleLabel/collectRewards", typeof(global::UILabel))) ), global::ngui.worldshortcuts.TabTitleState.CollectRewards);
            __temp_me1258.addTitle(((global::UILabel) (global::utils.UnityUtils.findComponent<object>(gameObject, "TitleLabel/startRaid", typeof(global::UILabel))) ), global::ngui.worldshortcuts.TabTitleState.StartRaid);
            // No view is chosen yet, so until populateFields runs with a location,
            // getExpandAnimation uses its guild-based choice.
            __temp_me1258.m_activeGroup = default(global::UnityEngine.GameObject);
            // The rank label starts empty, so whatever text the prefab holds is not shown before a
            // cached rank is found.
            __temp_me1258.m_rankField.text = global::System.String.Empty;
            __temp_me1258.m_poisExpanded = new global::utils.StringSet();
            // The jewel's inactiveGroup child is hidden once here. updateJewel only switches
            // newGroup and activeGroup, so no method in this class shows it again.
            global::UnityEngine.GameObject inactiveGroup = global::utils.UnityUtils.findGameObject(__temp_me1258.m_jewel, "inactiveGroup");
            inactiveGroup.SetActive(false);
        }
        
        /// <summary>
        /// Factory for the Haxe runtime that builds an instance with no setup run, through the
        /// EmptyObject constructor.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::ngui.worldshortcuts.GuildWorldShortcut(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        /// <summary>
        /// Factory for the Haxe runtime. arr[0] must be the WorldTab and arr[1] the prefab
        /// GameObject, and a non-null element of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.worldshortcuts.GuildWorldShortcut(((global::ngui.WorldTab) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ));
        }
        
        /// <summary>
        /// Handler for the join button, also called by onTabExpandedClick when the player has no
        /// guild. It records a client-only funnel tracking event, then opens the guild screen as a
        /// modal whose result goes to ErrorGameMode.onResult. It returns Success without waiting
        /// for or checking the modal's outcome.
        /// </summary>
        public virtual global::model.Result joinOnClick() {
            global::model.service.tracking.GuildMenuRaidHudFunnelTracker tracker = new global::model.service.tracking.GuildMenuRaidHudFunnelTracker();
            {
                // Tracking is dispatched with the ClientOnly filter and every other argument left
                // at its default.
                tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
            }
            
            global::ngui.guild.Guild guild = new global::ngui.guild.Guild(default(string), default(global::haxe.lang.Null<bool>));
            // The callback is a Closure over the static type ErrorGameMode rather than over an
            // instance, naming its onResult method.
            global::haxe.lang.Function modalCallback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
            global::ngui.PopupManager popupManager;
            // PopupManager is created on first use when its static instance is null and reused
            // afterwards. The GuildSystem, RaidSystem, WorldSystem, POISystem, RequirementSystem,
            // PlayerSystem and ServerDispatcher singletons below follow the same pattern.
            if ((global::ngui.PopupManager.s_instance == null)) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            popupManager = global::ngui.PopupManager.s_instance;
            popupManager.showModal(guild, default(global::haxe.lang.Null<bool>), modalCallback);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Click on the expanded tab. A player with a guild has the tab open its focused location,
        /// and a player without one gets joinOnClick's guild modal. A failing guild lookup,
        /// openFocusedPOI or joinOnClick returns that error; otherwise the result is Success.
        /// </summary>
        public override global::model.Result onTabExpandedClick() {
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            global::model.system.GuildSystem guildSystem;
            if ((global::model.system.GuildSystem.m_instance == null)) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            guildSystem = global::model.system.GuildSystem.m_instance;
            // Error results carry a string message at params[0] and are passed back as a new
            // Error. Success results carry the guild entity, which the code below treats as no
            // guild when it is null.
            global::model.Result _g = guildSystem.getPlayerGuild();
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    return global::model.Result.Error(message);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                    playerGuild = result;
                    break;
                }
                
            }
            
            // Only membership decides the branch here. Unlock requirements and raid state are not
            // checked, so a guild member always gets openFocusedPOI.
            if ((playerGuild != null)) {
                global::model.Result _g1 = this.tab.openFocusedPOI();
                switch (_g1.index) {
                    case 0:
                    {
                        string message1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                        return global::model.Result.Error(message1);
                    }
                    
                    
                    case 1:
                    {
                        // The Nothing payload of a successful result is unpacked and discarded.
                        // Only an error changes the outcome.
                        global::model.Nothing _ = ((global::model.Nothing) (_g1.@params[((int) (0))]) );
                        global::model.Nothing __temp_;
                        break;
                    }
                    
                }
                
            }
            else {
                global::model.Result _g2 = this.joinOnClick();
                switch (_g2.index) {
                    case 0:
                    {
                        string message2 = global::haxe.lang.Runtime.toString(_g2.@params[((int) (0))]);
                        return global::model.Result.Error(message2);
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing _1 = ((global::model.Nothing) (_g2.@params[((int) (0))]) );
                        global::model.Nothing __temp_2;
                        break;
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Picks the expand animation from the view populateFields last chose. The enabled view
        /// uses the guild-raid-enabled clip on the Checkmark container. The start-raid view returns
        /// the collect-rewards clip looked up on the start-raid group itself. Any other view
        /// (collect rewards, disabled, or none yet) picks the unavailable clip for guild members
        /// and the unguilded clip otherwise. For example, with the collect-rewards view active and
        /// the player in a guild, the result is transition_POITab_guildRaidUnavailable, found under
        /// Checkmark.
        /// </summary>
        public override global::ngui.UIAnimation getExpandAnimation() {
            string animationName;
            if ((this.m_activeGroup == this.m_enabledGroup)) {
                animationName = "transition_POITab_guildRaidEnabled";
            }
            else if ((this.m_activeGroup == this.m_startRaidGroup)) {
                // This branch returns straight away, so the Checkmark lookup at the end is skipped
                // and the clip is searched for only under the start-raid group.
                return global::ngui.UIAnimation.findAndCreateAnim(this.m_activeGroup, "transition_POITab_collectRewards");
            }
            else {
                global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
                global::model.system.GuildSystem guildSystem;
                if ((global::model.system.GuildSystem.m_instance == null)) {
                    global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
                }
                
                guildSystem = global::model.system.GuildSystem.m_instance;
                global::model.Result _g = guildSystem.getPlayerGuild();
                // Unlike onTabExpandedClick, a failing guild lookup is not returned as an error
                // here. It is treated as no guild, so the unguilded clip is chosen.
                switch (_g.index) {
                    case 0:
                    {
                        string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                        playerGuild = default(global::model.entity.ModelEntity);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                        playerGuild = result;
                        break;
                    }
                    
                }
                
                if ((playerGuild != null)) {
                    animationName = "transition_POITab_guildRaidUnavailable";
                }
                else {
                    animationName = "transition_POITab_guildRaidUnguilded";
                }
                
            }
            
            // The enabled clip and both guild-based clips are searched for under the Checkmark
            // child of the tab's game object.
            global::UnityEngine.GameObject container = global::utils.UnityUtils.findGameObject(this.gameObject, "Checkmark");
            return global::ngui.UIAnimation.findAndCreateAnim(container, animationName);
        }
        
        /// <summary>
        /// Chooses which location the tab shows by default and returns Success with its instance
        /// ID, or Success with null. For a guild member, the active raid's location wins. With no
        /// active raid, the method scans the world locations that have a raid component and takes
        /// the first one with rewards to collect, or else the unlocked one with the strictly
        /// highest minimum level. Players without a guild, and guild members for whom the scan
        /// finds nothing, fall back to the location whose template ID is poi_los_angeles. An error
        /// from any of these lookups is returned as an error.
        /// </summary>
        public override global::model.Result getDefaultPOI() {
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            global::model.system.GuildSystem guildSystem;
            if ((global::model.system.GuildSystem.m_instance == null)) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            guildSystem = global::model.system.GuildSystem.m_instance;
            global::model.Result _g = guildSystem.getPlayerGuild();
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    return global::model.Result.Error(message);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                    playerGuild = result;
                    break;
                }
                
            }
            
            string poiID = default(string);
            if ((playerGuild != null)) {
                global::model.component.guild.GuildPOIProgressionComponent guildPOIProgression = default(global::model.component.guild.GuildPOIProgressionComponent);
                {
                    System.Type componentClass = typeof(global::model.component.guild.GuildPOIProgressionComponent);
                    global::model.component.guild.GuildPOIProgressionComponent result1 = default(global::model.component.guild.GuildPOIProgressionComponent);
                    System.Type componentClass1 = componentClass;
                    if (playerGuild.m_componentTypeMap.exists(componentClass1)) {
                        result1 = ((global::model.component.guild.GuildPOIProgressionComponent) (((object) (((global::model.component.ModelComponent) (playerGuild.m_componentTypeMap.@get(componentClass1).@value) )) )) );
                    }
                    else {
                        result1 = ((global::model.component.guild.GuildPOIProgressionComponent) (playerGuild.getComponent_<object>(componentClass)) );
                    }
                    
                    guildPOIProgression = result1;
                }
                
                global::model.system.RaidSystem raidSystem;
                if ((global::model.system.RaidSystem.m_instance == null)) {
                    global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                }
                
                raidSystem = global::model.system.RaidSystem.m_instance;
                // A null active raid location sends the method into the scan below. Any other ID
                // skips both the scan and the fallback and is returned as it is.
                global::model.Result _g1 = raidSystem.getActiveRaidPOI();
                switch (_g1.index) {
                    case 0:
                    {
                        string message1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                        return global::model.Result.Error(message1);
                    }
                    
                    
                    case 1:
                    {
                        string result2 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                        poiID = result2;
                        break;
                    }
                    
                }
                
                if (global::System.String.Equals(default(string), poiID)) {
                    // highestRequiredLevel starts at 0 and is compared with a strict greater-than.
                    // As a result, unlocked raid locations whose minimum level is 0 or less are
                    // never chosen by level, and of two locations with the same level the earlier
                    // one in the list is kept.
                    int highestRequiredLevel = 0;
                    global::haxe.root.Array<object> locations = default(global::haxe.root.Array<object>);
                    global::model.system.WorldSystem worldSystem;
                    if ((global::model.system.WorldSystem.m_instance == null)) {
                        global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                    }
                    
                    worldSystem = global::model.system.WorldSystem.m_instance;
                    // An error while listing world locations aborts the whole choice. It does not
                    // fall through to the fallback location.
                    global::model.Result _g2 = worldSystem.getWorldLocations();
                    switch (_g2.index) {
                        case 0:
                        {
                            string message2 = global::haxe.lang.Runtime.toString(_g2.@params[((int) (0))]);
                            return global::model.Result.Error(message2);
                        }
                        
                        
                        case 1:
                        {
                            global::haxe.root.Array<object> result3 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g2.@params[((int) (0))]) ))) );
                            locations = result3;
                            break;
                        }
                        
                    }
                    
                    {
                        int _g3 = 0;
                        // Locations are visited in the order getWorldLocations returns them, and
                        // that order decides ties and which rewards location is found first.
                        while ((_g3 < locations.length)) {
                            global::model.entity.ModelEntity location = ((global::model.entity.ModelEntity) (locations[_g3]) );
                            _g3 = (_g3 + 1);
                            global::model.component.poi.RaidPOIComponent raidPOI = default(global::model.component.poi.RaidPOIComponent);
                            {
                                System.Type componentClass2 = typeof(global::model.component.poi.RaidPOIComponent);
                                global::model.component.poi.RaidPOIComponent result4 = default(global::model.component.poi.RaidPOIComponent);
                                System.Type componentClass3 = componentClass2;
                                // This component lookup is used throughout this class. The
                                // entity's type map is checked first, and only when it has no
                                // entry for the type is getComponent_ asked instead. The cast
                                // result may be null, which the check below uses to skip locations
                                // without a raid component.
                                if (location.m_componentTypeMap.exists(componentClass3)) {
                                    result4 = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (location.m_componentTypeMap.@get(componentClass3).@value) )) )) );
                                }
                                else {
                                    result4 = ((global::model.component.poi.RaidPOIComponent) (location.getComponent_<object>(componentClass2)) );
                                }
                                
                                raidPOI = result4;
                            }
                            
                            if ((raidPOI != null)) {
                                bool isOpenToRewardsFlag = false;
                                global::model.system.POISystem poiSystem;
                                if ((global::model.system.POISystem.m_instance == null)) {
                                    global::model.system.POISystem.m_instance = new global::model.system.POISystem();
                                }
                                
                                poiSystem = global::model.system.POISystem.m_instance;
                                // Rewards are checked before the unlock state, so a raid location
                                // with rewards waiting is picked even if its unlock requirements
                                // fail.
                                global::model.Result _g4 = poiSystem.hasRewardsToCollect(location.instanceID);
                                switch (_g4.index) {
                                    case 0:
                                    {
                                        string message3 = global::haxe.lang.Runtime.toString(_g4.@params[((int) (0))]);
                                        return global::model.Result.Error(message3);
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        bool result5 = global::haxe.lang.Runtime.toBool(_g4.@params[((int) (0))]);
                                        isOpenToRewardsFlag = result5;
                                        break;
                                    }
                                    
                                }
                                
                                // This break leaves the while loop, not a switch. A rewards
                                // location therefore ends the scan and overrides any level-based
                                // pick made earlier. Example: A is unlocked at level 10, then B
                                // has rewards. A first sets poiID, then B replaces it and the scan
                                // stops.
                                if (isOpenToRewardsFlag) {
                                    poiID = location.instanceID;
                                    break;
                                }
                                
                                // The world location component carries the unlock requirements
                                // that are checked and measured below.
                                global::model.component.world.WorldLocationComponent geoComponent = default(global::model.component.world.WorldLocationComponent);
                                {
                                    System.Type componentClass4 = typeof(global::model.component.world.WorldLocationComponent);
                                    global::model.component.world.WorldLocationComponent result6 = default(global::model.component.world.WorldLocationComponent);
                                    System.Type componentClass5 = componentClass4;
                                    if (location.m_componentTypeMap.exists(componentClass5)) {
                                        result6 = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (location.m_componentTypeMap.@get(componentClass5).@value) )) )) );
                                    }
                                    else {
                                        result6 = ((global::model.component.world.WorldLocationComponent) (location.getComponent_<object>(componentClass4)) );
                                    }
                                    
                                    geoComponent = result6;
                                }
                                
                                global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
                                global::model.system.RequirementSystem requirementSystem;
                                if ((global::model.system.RequirementSystem.m_instance == null)) {
                                    global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                                }
                                
                                requirementSystem = global::model.system.RequirementSystem.m_instance;
                                global::model.Result _g5 = requirementSystem.check(geoComponent.unlockRequirements);
                                switch (_g5.index) {
                                    case 0:
                                    {
                                        string message4 = global::haxe.lang.Runtime.toString(_g5.@params[((int) (0))]);
                                        return global::model.Result.Error(message4);
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        global::model.system.RequirementCheck result7 = ((global::model.system.RequirementCheck) (_g5.@params[((int) (0))]) );
                                        reqCheck = result7;
                                        break;
                                    }
                                    
                                }
                                
                                bool tmp;
                                {
                                    // A RequirementCheck whose enum index is 0 counts as
                                    // requirements met. Every other case counts as locked, and the
                                    // location is left out of the level pick.
                                    int _g6 = reqCheck.index;
                                    if ((_g6 == 0)) {
                                        tmp = true;
                                    }
                                    else {
                                        tmp = false;
                                    }
                                    
                                }
                                
                                if (tmp) {
                                    int requiredLevel = 0;
                                    global::model.system.RequirementSystem requirementSystem1;
                                    if ((global::model.system.RequirementSystem.m_instance == null)) {
                                        global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                                    }
                                    
                                    requirementSystem1 = global::model.system.RequirementSystem.m_instance;
                                    // Example scan: A is unlocked at minimum level 10, B at 25 and
                                    // C at 25. A raises the best level from 0 to 10, B raises it
                                    // to 25, and C ties and is ignored, so B is chosen.
                                    global::model.Result _g7 = requirementSystem1.getMinLevelRequired(geoComponent.unlockRequirements);
                                    switch (_g7.index) {
                                        case 0:
                                        {
                                            string message5 = global::haxe.lang.Runtime.toString(_g7.@params[((int) (0))]);
                                            return global::model.Result.Error(message5);
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            int result8 = global::haxe.lang.Runtime.toInt(_g7.@params[((int) (0))]);
                                            requiredLevel = result8;
                                            break;
                                        }
                                        
                                    }
                                    
                                    if ((requiredLevel > highestRequiredLevel)) {
                                        highestRequiredLevel = requiredLevel;
                                        // The winning ID is kept in poiID as the scan goes on, so
                                        // the last strict improvement stands unless a rewards
                                        // location ends the loop.
                                        poiID = location.instanceID;
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // poiID is still null here when the player has no guild, or when the guild scan found
            // no rewards location and no unlocked raid location with a positive level requirement.
            if (global::System.String.Equals(poiID, default(string))) {
                global::model.entity.ModelEntity startingLocation = default(global::model.entity.ModelEntity);
                global::model.system.WorldSystem worldSystem;
                if ((global::model.system.WorldSystem.m_instance == null)) {
                    global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                }
                
                worldSystem = global::model.system.WorldSystem.m_instance;
                // The fallback is looked up by template ID, not by instance ID, and its instanceID
                // is what the method returns.
                global::model.Result _g8 = worldSystem.getWorldLocationByTemplateID("poi_los_angeles");
                switch (_g8.index) {
                    case 0:
                    {
                        string message6 = global::haxe.lang.Runtime.toString(_g8.@params[((int) (0))]);
                        return global::model.Result.Error(message6);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result9 = ((global::model.entity.ModelEntity) (_g8.@params[((int) (0))]) );
                        startingLocation = result9;
                        break;
                    }
                    
                }
                
                // If this lookup succeeds with no entity, poiID stays null and the caller receives
                // Success(null).
                if ((startingLocation != null)) {
                    poiID = startingLocation.instanceID;
                }
                
            }
            
            // Both branches of the conditional yield the value of poiID, so the caller gets
            // Success with the ID or Success with null.
            return global::model.Result.Success(!(global::System.String.Equals(poiID, default(string))) ? (((object) (poiID) )) : (((object) (null) )));
        }
        
        /// <summary>
        /// Expands or collapses the tab. animate defaults to true when it has no value, and the
        /// base receives a concrete value in every case. When a tab with a current location goes
        /// from collapsed to expanded, that location is added to m_poisExpanded. If a raid ID is
        /// also stored and no rank is cached for it, a rank request is sent.
        /// </summary>
        public override global::model.Result setExpanded(bool expanded, global::haxe.lang.Null<bool> animate) {
            // Example: an animate with no value gives true, Null(true) gives true, and Null(false)
            // gives false.
            bool shouldAnimate = (!(animate.hasValue) || animate.@value);
            // this.expanded is read before the base call, so it still holds the previous state.
            // Calling with expanded true on a tab that is already expanded skips the bookkeeping.
            if ((expanded && !(this.expanded))) {
                if (!(global::System.String.Equals(this.currentPOI, default(string)))) {
                    // Recording the location here is what later makes updateJewel show the active
                    // badge instead of the new badge for it.
                    this.m_poisExpanded.@set(this.currentPOI);
                    if (!(global::System.String.Equals(this.m_raidID, default(string)))) {
                        // The rank cache on the tab's game mode is keyed by location and raid ID.
                        // Only a miss triggers dispatchRankRequest, which also clears the rank
                        // label.
                        global::haxe.lang.Null<int> query = this.tab.gameMode.getCachedRankForRaid(this.currentPOI, this.m_raidID);
                        if (!(query.hasValue)) {
                            this.dispatchRankRequest(this.currentPOI, this.m_raidID);
                        }
                        
                    }
                    
                }
                
            }
            
            // Collapsing passes straight through to the base, and m_poisExpanded keeps the
            // location.
            return base.setExpanded(expanded, new global::haxe.lang.Null<bool>(shouldAnimate, true));
        }
        
        /// <summary>
        /// Fills the shortcut for one location and selects its view. After the base fill, a null
        /// location hides every view and the jewel and clears m_raidID. Otherwise the method
        /// gathers the player's guild, the location entity, its unlock check, its raid component
        /// and whether it has rewards to collect. It stores the active raid ID if this is the
        /// active raid's location, then picks the view in priority order: collect rewards first,
        /// then start raid or enabled for an unlocked raid location of a guild member, and disabled
        /// otherwise. A failing lookup returns its error before the visibility toggles at the end
        /// run.
        /// </summary>
        public override global::model.Result populateFields(string locationIID) {
            // The base fill runs first, and its error stops this method before any group changes.
            global::model.Result _g = base.populateFields(locationIID);
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    return global::model.Result.Error(message);
                }
                
                
                case 1:
                {
                    global::model.Nothing _ = ((global::model.Nothing) (_g.@params[((int) (0))]) );
                    global::model.Nothing __temp_;
                    break;
                }
                
            }
            
            // A null location leaves m_activeGroup null as well, which getExpandAnimation and
            // onUpdate then see.
            if (global::System.String.Equals(locationIID, default(string))) {
                this.m_enabledGroup.SetActive(false);
                this.m_disabledGroup.SetActive(false);
                this.m_startRaidGroup.SetActive(false);
                this.m_collectRewardsGroup.SetActive(false);
                this.m_activeGroup = default(global::UnityEngine.GameObject);
                // The jewel itself is hidden here, and nothing in this method shows it again. Its
                // children are handled separately by updateJewel.
                this.m_jewel.SetActive(false);
                this.m_raidID = default(string);
                return global::model.Nothing.Success;
            }
            
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            global::model.system.GuildSystem guildSystem;
            if ((global::model.system.GuildSystem.m_instance == null)) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            guildSystem = global::model.system.GuildSystem.m_instance;
            // A failing guild lookup is returned as an error here, unlike in getExpandAnimation,
            // onUpdate and updateTimer, where it counts as no guild.
            global::model.Result _g1 = guildSystem.getPlayerGuild();
            switch (_g1.index) {
                case 0:
                {
                    string message1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                    return global::model.Result.Error(message1);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g1.@params[((int) (0))]) );
                    playerGuild = result;
                    break;
                }
                
            }
            
            global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
            global::model.system.WorldSystem worldSystem;
            if ((global::model.system.WorldSystem.m_instance == null)) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            worldSystem = global::model.system.WorldSystem.m_instance;
            global::model.Result _g2 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
            switch (_g2.index) {
                case 0:
                {
                    string message2 = global::haxe.lang.Runtime.toString(_g2.@params[((int) (0))]);
                    return global::model.Result.Error(message2);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result2 = ((global::model.entity.ModelEntity) (_g2.@params[((int) (0))]) );
                    world = result2;
                    break;
                }
                
            }
            
            global::model.entity.ModelEntity poi = default(global::model.entity.ModelEntity);
            global::model.system.WorldSystem worldSystem1;
            if ((global::model.system.WorldSystem.m_instance == null)) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            worldSystem1 = global::model.system.WorldSystem.m_instance;
            global::model.Result _g3 = worldSystem1.getWorldLocation(locationIID);
            switch (_g3.index) {
                case 0:
                {
                    string message3 = global::haxe.lang.Runtime.toString(_g3.@params[((int) (0))]);
                    return global::model.Result.Error(message3);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result3 = ((global::model.entity.ModelEntity) (_g3.@params[((int) (0))]) );
                    poi = result3;
                    break;
                }
                
            }
            
            global::model.component.world.WorldLocationComponent geoComponent = default(global::model.component.world.WorldLocationComponent);
            {
                System.Type componentClass = typeof(global::model.component.world.WorldLocationComponent);
                global::model.component.world.WorldLocationComponent result4 = default(global::model.component.world.WorldLocationComponent);
                System.Type componentClass1 = componentClass;
                if (poi.m_componentTypeMap.exists(componentClass1)) {
                    result4 = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(componentClass1).@value) )) )) );
                }
                else {
                    result4 = ((global::model.component.world.WorldLocationComponent) (poi.getComponent_<object>(componentClass)) );
                }
                
                geoComponent = result4;
            }
            
            global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
            global::model.system.RequirementSystem requirementSystem;
            if ((global::model.system.RequirementSystem.m_instance == null)) {
                global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
            }
            
            requirementSystem = global::model.system.RequirementSystem.m_instance;
            // The unlock check result is kept whole because the disabled view turns it into
            // requirement text, while meetsRequirements below only tests whether its index is 0.
            global::model.Result _g4 = requirementSystem.check(geoComponent.unlockRequirements);
            switch (_g4.index) {
                case 0:
                {
                    string message4 = global::haxe.lang.Runtime.toString(_g4.@params[((int) (0))]);
                    return global::model.Result.Error(message4);
                }
                
                
                case 1:
                {
                    global::model.system.RequirementCheck result5 = ((global::model.system.RequirementCheck) (_g4.@params[((int) (0))]) );
                    reqCheck = result5;
                    break;
                }
                
            }
            
            bool meetsRequirements = false;
            {
                int _g5 = reqCheck.index;
                if ((_g5 == 0)) {
                    meetsRequirements = true;
                }
                else {
                    meetsRequirements = false;
                }
                
            }
            
            // raidPOI is null for locations without a raid component, which rules out the
            // start-raid and enabled views.
            global::model.component.poi.RaidPOIComponent raidPOI = default(global::model.component.poi.RaidPOIComponent);
            {
                System.Type componentClass2 = typeof(global::model.component.poi.RaidPOIComponent);
                global::model.component.poi.RaidPOIComponent result6 = default(global::model.component.poi.RaidPOIComponent);
                System.Type componentClass3 = componentClass2;
                if (poi.m_componentTypeMap.exists(componentClass3)) {
                    result6 = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(componentClass3).@value) )) )) );
                }
                else {
                    result6 = ((global::model.component.poi.RaidPOIComponent) (poi.getComponent_<object>(componentClass2)) );
                }
                
                raidPOI = result6;
            }
            
            bool isOpenToRewardsFlag = false;
            global::model.system.POISystem poiSystem;
            if ((global::model.system.POISystem.m_instance == null)) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            
            poiSystem = global::model.system.POISystem.m_instance;
            // Rewards are checked for every location, whatever its raid component or the player's
            // guild, because the collect-rewards view takes priority over all others.
            global::model.Result _g6 = poiSystem.hasRewardsToCollect(locationIID);
            switch (_g6.index) {
                case 0:
                {
                    string message5 = global::haxe.lang.Runtime.toString(_g6.@params[((int) (0))]);
                    return global::model.Result.Error(message5);
                }
                
                
                case 1:
                {
                    bool result7 = global::haxe.lang.Runtime.toBool(_g6.@params[((int) (0))]);
                    isOpenToRewardsFlag = result7;
                    break;
                }
                
            }
            
            // Clearing before the guild branch keeps a raid ID from the previous location from
            // carrying over when this location is not the active raid's.
            this.m_raidID = default(string);
            if ((playerGuild != null)) {
                string poiID = default(string);
                global::model.system.RaidSystem raidSystem;
                if ((global::model.system.RaidSystem.m_instance == null)) {
                    global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                }
                
                raidSystem = global::model.system.RaidSystem.m_instance;
                global::model.Result _g7 = raidSystem.getActiveRaidPOI();
                switch (_g7.index) {
                    case 0:
                    {
                        string message6 = global::haxe.lang.Runtime.toString(_g7.@params[((int) (0))]);
                        return global::model.Result.Error(message6);
                    }
                    
                    
                    case 1:
                    {
                        string result8 = global::haxe.lang.Runtime.toString(_g7.@params[((int) (0))]);
                        poiID = result8;
                        break;
                    }
                    
                }
                
                // The raid ID is stored only when this location is where the active raid is. An
                // error from either raid lookup aborts with m_raidID already cleared.
                if (global::System.String.Equals(poiID, locationIID)) {
                    string raidID = default(string);
                    global::model.system.RaidSystem raidSystem1;
                    if ((global::model.system.RaidSystem.m_instance == null)) {
                        global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                    }
                    
                    raidSystem1 = global::model.system.RaidSystem.m_instance;
                    global::model.Result _g8 = raidSystem1.getActiveRaidID();
                    switch (_g8.index) {
                        case 0:
                        {
                            string message7 = global::haxe.lang.Runtime.toString(_g8.@params[((int) (0))]);
                            return global::model.Result.Error(message7);
                        }
                        
                        
                        case 1:
                        {
                            string result9 = global::haxe.lang.Runtime.toString(_g8.@params[((int) (0))]);
                            raidID = result9;
                            break;
                        }
                        
                    }
                    
                    this.m_raidID = raidID;
                }
                
            }
            
            // Priority example: a location with rewards shows the collect view even for a player
            // without a guild. Without rewards, a guild member at an unlocked raid location sees
            // start raid when m_raidID is null and the enabled view when it is set. Every other
            // case lands in the disabled view.
            if (isOpenToRewardsFlag) {
                this.m_activeGroup = this.m_collectRewardsGroup;
                // The collect view's labels are found by path under the group each time. Its timer
                // label is cleared and its action text becomes the collect template.
                global::UILabel timerField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "dataGroup/timerField", typeof(global::UILabel))) );
                timerField.text = global::System.String.Empty;
                global::UILabel POIField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "dataGroup/POInameField", typeof(global::UILabel))) );
                POIField.text = global::utils.LocaleUtils.translate(geoComponent.name, default(global::haxe.root.Array<object>));
                int actionTemplate = default(int);
                global::model.component.locale.LocaleComponent locale;
                if ((global::ngui.Locale.m_template == null)) {
                    global::model.Result _g9 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                    switch (_g9.index) {
                        case 0:
                        {
                            string message8 = global::haxe.lang.Runtime.toString(_g9.@params[((int) (0))]);
                            int template = 0;
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent result10 = ((global::model.component.locale.LocaleComponent) (_g9.@params[((int) (0))]) );
                            global::ngui.Locale.m_template = result10;
                            break;
                        }
                        
                    }
                    
                }
                
                locale = global::ngui.Locale.m_template;
                // The collect template is read from the locale component after the same lazy load
                // used in the constructor.
                actionTemplate = locale.world_poi_collect;
                global::UILabel actionField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "dataGroup/requirementField", typeof(global::UILabel))) );
                actionField.text = global::utils.LocaleUtils.translate(actionTemplate, default(global::haxe.root.Array<object>));
            }
            else if (((meetsRequirements && (raidPOI != null)) && (playerGuild != null))) {
                // A null m_raidID means no raid is running here, so the start-raid view is shown
                // with a call to action instead of progress.
                if (global::System.String.Equals(this.m_raidID, default(string))) {
                    this.m_activeGroup = this.m_startRaidGroup;
                    this.m_startRaidPOINameField.text = global::utils.LocaleUtils.translate(geoComponent.name, default(global::haxe.root.Array<object>));
                    string playerID = default(string);
                    global::model.system.PlayerSystem playerSystem;
                    if ((global::model.system.PlayerSystem.m_instance == null)) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    
                    playerSystem = global::model.system.PlayerSystem.m_instance;
                    // The player ID for the guild rank check comes from the session service.
                    playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
                    global::model.component.guild.GuildComponent guild = default(global::model.component.guild.GuildComponent);
                    {
                        System.Type componentClass4 = typeof(global::model.component.guild.GuildComponent);
                        global::model.component.guild.GuildComponent result11 = default(global::model.component.guild.GuildComponent);
                        System.Type componentClass5 = componentClass4;
                        if (playerGuild.m_componentTypeMap.exists(componentClass5)) {
                            result11 = ((global::model.component.guild.GuildComponent) (((object) (((global::model.component.ModelComponent) (playerGuild.m_componentTypeMap.@get(componentClass5).@value) )) )) );
                        }
                        else {
                            result11 = ((global::model.component.guild.GuildComponent) (playerGuild.getComponent_<object>(componentClass4)) );
                        }
                        
                        guild = result11;
                    }
                    
                    // A player who fails the guild rank check against GuildRank.Officer gets the
                    // request template. A player who passes gets the start template.
                    if (!(guild.checkRank(playerID, global::model.component.guild.GuildRank.Officer, new global::haxe.lang.Null<bool>(true, true)))) {
                        int actionTemplate1 = default(int);
                        global::model.component.locale.LocaleComponent locale;
                        if ((global::ngui.Locale.m_template == null)) {
                            global::model.Result _g10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                            switch (_g10.index) {
                                case 0:
                                {
                                    string message9 = global::haxe.lang.Runtime.toString(_g10.@params[((int) (0))]);
                                    int template1 = 0;
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    global::model.component.locale.LocaleComponent result12 = ((global::model.component.locale.LocaleComponent) (_g10.@params[((int) (0))]) );
                                    global::ngui.Locale.m_template = result12;
                                    break;
                                }
                                
                            }
                            
                        }
                        
                        locale = global::ngui.Locale.m_template;
                        actionTemplate1 = locale.world_tab_guild_request;
                        this.m_startRaidActionField.text = global::utils.LocaleUtils.translate(actionTemplate1, default(global::haxe.root.Array<object>));
                    }
                    else {
                        int actionTemplate2 = default(int);
                        global::model.component.locale.LocaleComponent locale;
                        if ((global::ngui.Locale.m_template == null)) {
                            global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                            switch (_g11.index) {
                                case 0:
                                {
                                    string message10 = global::haxe.lang.Runtime.toString(_g11.@params[((int) (0))]);
                                    int template2 = 0;
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    global::model.component.locale.LocaleComponent result13 = ((global::model.component.locale.LocaleComponent) (_g11.@params[((int) (0))]) );
                                    global::ngui.Locale.m_template = result13;
                                    break;
                                }
                                
                            }
                            
                        }
                        
                        locale = global::ngui.Locale.m_template;
                        actionTemplate2 = locale.world_tab_guild_start;
                        this.m_startRaidActionField.text = global::utils.LocaleUtils.translate(actionTemplate2, default(global::haxe.root.Array<object>));
                    }
                    
                    // The start-raid view shows no time, so its time label is hidden each time
                    // this view is picked.
                    this.m_startRaidTimeField.gameObject.SetActive(false);
                }
                else {
                    this.m_activeGroup = this.m_enabledGroup;
                    this.m_POINameField.text = global::utils.LocaleUtils.translate(geoComponent.name, default(global::haxe.root.Array<object>));
                    // The cache is queried with currentPOI rather than locationIID, together with
                    // the stored raid ID.
                    global::haxe.lang.Null<int> query = this.tab.gameMode.getCachedRankForRaid(this.currentPOI, this.m_raidID);
                    if (query.hasValue) {
                        // Example: a cached rank of 3 shows the rank template with the integer 3.
                        // A cached 0 or a negative value shows the no-rank template.
                        if ((query.@value > 0)) {
                            int rankTemplate = default(int);
                            global::model.component.locale.LocaleComponent locale;
                            if ((global::ngui.Locale.m_template == null)) {
                                global::model.Result _g12 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                                switch (_g12.index) {
                                    case 0:
                                    {
                                        string message11 = global::haxe.lang.Runtime.toString(_g12.@params[((int) (0))]);
                                        int template3 = 0;
                                        break;
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        global::model.component.locale.LocaleComponent result14 = ((global::model.component.locale.LocaleComponent) (_g12.@params[((int) (0))]) );
                                        global::ngui.Locale.m_template = result14;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            
                            locale = global::ngui.Locale.m_template;
                            rankTemplate = locale.world_tab_event_rank;
                            this.m_rankField.text = global::utils.LocaleUtils.translate(rankTemplate, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(query.@value)}));
                        }
                        else {
                            int rankTemplate1 = default(int);
                            global::model.component.locale.LocaleComponent locale;
                            if ((global::ngui.Locale.m_template == null)) {
                                global::model.Result _g13 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                                switch (_g13.index) {
                                    case 0:
                                    {
                                        string message12 = global::haxe.lang.Runtime.toString(_g13.@params[((int) (0))]);
                                        int template4 = 0;
                                        break;
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        global::model.component.locale.LocaleComponent result15 = ((global::model.component.locale.LocaleComponent) (_g13.@params[((int) (0))]) );
                                        global::ngui.Locale.m_template = result15;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            
                            locale = global::ngui.Locale.m_template;
                            rankTemplate1 = locale.world_tab_no_rank;
                            this.m_rankField.text = global::utils.LocaleUtils.translate(rankTemplate1, default(global::haxe.root.Array<object>));
                        }
                        
                    }
                    else if (this.expanded) {
                        // With no cached rank, a request is sent only while the tab is expanded. A
                        // collapsed tab leaves the label as it is, and setExpanded can send the
                        // request when the tab opens.
                        this.dispatchRankRequest(locationIID, this.m_raidID);
                    }
                    
                    // The tier and progress objects sit inside the enabled group and are switched
                    // on each time it is filled.
                    global::UnityEngine.GameObject tierGroup = global::utils.UnityUtils.findGameObject(this.m_activeGroup, "dataGroup/tierGroup");
                    tierGroup.SetActive(true);
                    global::UnityEngine.GameObject progressGroup = global::utils.UnityUtils.findGameObject(this.m_activeGroup, "dataGroup/progress");
                    progressGroup.SetActive(true);
                    double percent = ((double) (0) );
                    global::model.system.RaidSystem raidSystem;
                    if ((global::model.system.RaidSystem.m_instance == null)) {
                        global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                    }
                    
                    raidSystem = global::model.system.RaidSystem.m_instance;
                    // The stored raid's percent complete is passed to the slider as a float. No
                    // clamping is done here.
                    global::model.Result _g14 = raidSystem.getRaidPercentComplete(this.m_raidID);
                    switch (_g14.index) {
                        case 0:
                        {
                            string message13 = global::haxe.lang.Runtime.toString(_g14.@params[((int) (0))]);
                            return global::model.Result.Error(message13);
                        }
                        
                        
                        case 1:
                        {
                            double result16 = global::haxe.lang.Runtime.toDouble(_g14.@params[((int) (0))]);
                            percent = result16;
                            break;
                        }
                        
                    }
                    
                    global::UISlider progressBar = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "dataGroup/progress", typeof(global::UISlider))) );
                    global::ngui.UIUtils.setSliderValue(progressBar, ((float) (percent) ));
                    int raidDifficulty = 0;
                    global::model.system.RaidSystem raidSystem1;
                    if ((global::model.system.RaidSystem.m_instance == null)) {
                        global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                    }
                    
                    raidSystem1 = global::model.system.RaidSystem.m_instance;
                    // The difficulty comes from the active raid, not from m_raidID. It selects
                    // which tier icon stays visible.
                    global::model.Result _g15 = raidSystem1.getActiveRaidDifficulty();
                    switch (_g15.index) {
                        case 0:
                        {
                            string message14 = global::haxe.lang.Runtime.toString(_g15.@params[((int) (0))]);
                            return global::model.Result.Error(message14);
                        }
                        
                        
                        case 1:
                        {
                            int result17 = global::haxe.lang.Runtime.toInt(_g15.@params[((int) (0))]);
                            raidDifficulty = result17;
                            break;
                        }
                        
                    }
                    
                    global::haxe.root.Array<object> tierObjects = default(global::haxe.root.Array<object>);
                    global::haxe.root.Array<object> _g16 = new global::haxe.root.Array<object>(new object[]{});
                    {
                        int _g17 = 1;
                        while ((_g17 < 6)) {
                            // The loop runs for i = 1 to 5 and collects tier1 through tier5, so
                            // list index j holds tier j+1.
                            int i = _g17++;
                            _g16.push(global::utils.UnityUtils.findGameObject(this.m_activeGroup, global::haxe.lang.Runtime.concat("dataGroup/tierGroup/iconTier/tier", global::haxe.lang.Runtime.toString(i))));
                        }
                        
                    }
                    
                    tierObjects = _g16;
                    int _g18 = 0;
                    int _g19 = tierObjects.length;
                    while ((_g18 < _g19)) {
                        // Only the tier whose index equals the raid difficulty stays on.
                        // Difficulty 0 shows tier1 and difficulty 4 shows tier5, while a
                        // difficulty of 5 or more, or below 0, hides all five.
                        int j = _g18++;
                        ((global::UnityEngine.GameObject) (tierObjects[j]) ).SetActive((raidDifficulty == j));
                    }
                    
                    // The timer is filled now and then refreshed every frame by onUpdate while
                    // this view stays active.
                    this.updateTimer(this.m_timerField);
                }
                
            }
            else {
                this.m_activeGroup = this.m_disabledGroup;
                // Without a guild, the disabled view offers the join button, with the location
                // name and the join label text filled in.
                if ((playerGuild == null)) {
                    this.m_disabledUnguildedPOINameField.text = global::utils.LocaleUtils.translate(geoComponent.name, default(global::haxe.root.Array<object>));
                    int actionTemplate3 = default(int);
                    global::model.component.locale.LocaleComponent locale;
                    if ((global::ngui.Locale.m_template == null)) {
                        global::model.Result _g20 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                        switch (_g20.index) {
                            case 0:
                            {
                                string message15 = global::haxe.lang.Runtime.toString(_g20.@params[((int) (0))]);
                                int template5 = 0;
                                break;
                            }
                            
                            
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent result18 = ((global::model.component.locale.LocaleComponent) (_g20.@params[((int) (0))]) );
                                global::ngui.Locale.m_template = result18;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    locale = global::ngui.Locale.m_template;
                    actionTemplate3 = locale.meta_join_guild;
                    // This label path is relative to the disabled group, not to the prefab root.
                    global::UILabel label = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_activeGroup, "unguildedGroup/dataGroup/btnJoinAGuild/Label", typeof(global::UILabel))) );
                    label.text = global::utils.LocaleUtils.translate(actionTemplate3, default(global::haxe.root.Array<object>));
                }
                else {
                    // For guild members, the disabled view shows the timer, the location name and
                    // the text for the location's unlock check. This also covers unlocked
                    // locations that have no raid component.
                    this.updateTimer(this.m_disabledUnavailableTimerField);
                    this.m_disabledUnavailablePOINameField.text = global::utils.LocaleUtils.translate(geoComponent.name, default(global::haxe.root.Array<object>));
                    this.m_disabledUnavailableRequirementField.text = global::ngui.Locale.translateRequirement(reqCheck);
                }
                
                // The two sub-groups are exclusive: the unavailable one for guild members and the
                // unguilded one otherwise.
                this.m_disabledUnavailableGroup.SetActive(!((playerGuild == null)));
                this.m_disabledUnguildedGroup.SetActive((playerGuild == null));
            }
            
            // Only the group stored in m_activeGroup ends up visible, and the other three
            // top-level groups are hidden.
            this.m_collectRewardsGroup.SetActive((this.m_activeGroup == this.m_collectRewardsGroup));
            this.m_enabledGroup.SetActive((this.m_activeGroup == this.m_enabledGroup));
            this.m_disabledGroup.SetActive((this.m_activeGroup == this.m_disabledGroup));
            this.m_startRaidGroup.SetActive((this.m_activeGroup == this.m_startRaidGroup));
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Picks the tab title state for a location and shows it. A null location gets Disabled, a
        /// location with rewards gets CollectRewards, and a locked location for a player without a
        /// guild gets Disabled. Otherwise an expanded tab shows Selected for players without a
        /// guild or when the active raid is at this location, and StartRaid for guild members
        /// elsewhere, while a collapsed tab shows Unlocked. Lookup errors are returned before any
        /// title changes.
        /// </summary>
        public override global::model.Result updateTitle(string locationIID) {
            int titleState = 0;
            if (global::System.String.Equals(locationIID, default(string))) {
                titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.Disabled) );
            }
            else {
                global::model.entity.ModelEntity poi = default(global::model.entity.ModelEntity);
                global::model.system.WorldSystem worldSystem;
                if ((global::model.system.WorldSystem.m_instance == null)) {
                    global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                }
                
                worldSystem = global::model.system.WorldSystem.m_instance;
                // From here on, any failing lookup returns its error and leaves the previously
                // shown title in place.
                global::model.Result _g = worldSystem.getWorldLocation(locationIID);
                switch (_g.index) {
                    case 0:
                    {
                        string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                        return global::model.Result.Error(message);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                        poi = result;
                        break;
                    }
                    
                }
                
                global::model.component.world.WorldLocationComponent geoComponent = default(global::model.component.world.WorldLocationComponent);
                {
                    System.Type componentClass = typeof(global::model.component.world.WorldLocationComponent);
                    global::model.component.world.WorldLocationComponent result1 = default(global::model.component.world.WorldLocationComponent);
                    System.Type componentClass1 = componentClass;
                    if (poi.m_componentTypeMap.exists(componentClass1)) {
                        result1 = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(componentClass1).@value) )) )) );
                    }
                    else {
                        result1 = ((global::model.component.world.WorldLocationComponent) (poi.getComponent_<object>(componentClass)) );
                    }
                    
                    geoComponent = result1;
                }
                
                global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
                global::model.system.RequirementSystem requirementSystem;
                if ((global::model.system.RequirementSystem.m_instance == null)) {
                    global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                }
                
                requirementSystem = global::model.system.RequirementSystem.m_instance;
                global::model.Result _g1 = requirementSystem.check(geoComponent.unlockRequirements);
                switch (_g1.index) {
                    case 0:
                    {
                        string message1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                        return global::model.Result.Error(message1);
                    }
                    
                    
                    case 1:
                    {
                        global::model.system.RequirementCheck result2 = ((global::model.system.RequirementCheck) (_g1.@params[((int) (0))]) );
                        reqCheck = result2;
                        break;
                    }
                    
                }
                
                global::model.component.poi.RaidPOIComponent raidPOI = default(global::model.component.poi.RaidPOIComponent);
                {
                    System.Type componentClass2 = typeof(global::model.component.poi.RaidPOIComponent);
                    global::model.component.poi.RaidPOIComponent result3 = default(global::model.component.poi.RaidPOIComponent);
                    System.Type componentClass3 = componentClass2;
                    if (poi.m_componentTypeMap.exists(componentClass3)) {
                        result3 = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(componentClass3).@value) )) )) );
                    }
                    else {
                        result3 = ((global::model.component.poi.RaidPOIComponent) (poi.getComponent_<object>(componentClass2)) );
                    }
                    
                    raidPOI = result3;
                }
                
                bool isOpenToRewardsFlag = false;
                global::model.system.POISystem poiSystem;
                if ((global::model.system.POISystem.m_instance == null)) {
                    global::model.system.POISystem.m_instance = new global::model.system.POISystem();
                }
                
                poiSystem = global::model.system.POISystem.m_instance;
                global::model.Result _g2 = poiSystem.hasRewardsToCollect(locationIID);
                switch (_g2.index) {
                    case 0:
                    {
                        string message2 = global::haxe.lang.Runtime.toString(_g2.@params[((int) (0))]);
                        return global::model.Result.Error(message2);
                    }
                    
                    
                    case 1:
                    {
                        bool result4 = global::haxe.lang.Runtime.toBool(_g2.@params[((int) (0))]);
                        isOpenToRewardsFlag = result4;
                        break;
                    }
                    
                }
                
                global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
                global::model.system.GuildSystem guildSystem;
                if ((global::model.system.GuildSystem.m_instance == null)) {
                    global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
                }
                
                guildSystem = global::model.system.GuildSystem.m_instance;
                // Unlike onUpdate, a failing guild lookup here returns an error instead of
                // counting as no guild.
                global::model.Result _g3 = guildSystem.getPlayerGuild();
                switch (_g3.index) {
                    case 0:
                    {
                        string message3 = global::haxe.lang.Runtime.toString(_g3.@params[((int) (0))]);
                        return global::model.Result.Error(message3);
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity result5 = ((global::model.entity.ModelEntity) (_g3.@params[((int) (0))]) );
                        playerGuild = result5;
                        break;
                    }
                    
                }
                
                // Rewards decide the title before lock state or guild membership is considered.
                if (isOpenToRewardsFlag) {
                    titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.CollectRewards) );
                }
                else {
                    bool tmp;
                    {
                        int _g4 = reqCheck.index;
                        if ((_g4 == 0)) {
                            tmp = true;
                        }
                        else {
                            tmp = false;
                        }
                        
                    }
                    
                    bool tmp1;
                    if (!(tmp)) {
                        tmp1 = (playerGuild == null);
                    }
                    else {
                        tmp1 = false;
                    }
                    
                    // tmp2 ends up true only when the unlock check failed and the player has no
                    // guild. A guild member at a locked location is not Disabled and goes on to
                    // the expanded and collapsed states. Example: locked, in a guild and collapsed
                    // gives Unlocked.
                    bool tmp2;
                    if (!(tmp)) {
                        tmp2 = tmp1;
                    }
                    else {
                        tmp2 = false;
                    }
                    
                    if (tmp2) {
                        titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.Disabled) );
                    }
                    else if (this.expanded) {
                        // A player without a guild gets Selected on any expanded, non-disabled
                        // location.
                        if ((playerGuild == null)) {
                            titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.Selected) );
                        }
                        else {
                            string activeRaidPOI = default(string);
                            global::model.system.RaidSystem raidSystem;
                            if ((global::model.system.RaidSystem.m_instance == null)) {
                                global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                            }
                            
                            raidSystem = global::model.system.RaidSystem.m_instance;
                            global::model.Result _g5 = raidSystem.getActiveRaidPOI();
                            switch (_g5.index) {
                                case 0:
                                {
                                    string message4 = global::haxe.lang.Runtime.toString(_g5.@params[((int) (0))]);
                                    return global::model.Result.Error(message4);
                                }
                                
                                
                                case 1:
                                {
                                    string result6 = global::haxe.lang.Runtime.toString(_g5.@params[((int) (0))]);
                                    activeRaidPOI = result6;
                                    break;
                                }
                                
                            }
                            
                            // Example: a guild member with the tab expanded and the active raid at
                            // this location gets Selected. With the active raid elsewhere, or no
                            // active raid at all, the result is StartRaid.
                            if (global::System.String.Equals(activeRaidPOI, locationIID)) {
                                titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.Selected) );
                            }
                            else {
                                titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.StartRaid) );
                            }
                            
                        }
                        
                    }
                    else {
                        titleState = ((int) (global::ngui.worldshortcuts.TabTitleState.Unlocked) );
                    }
                    
                }
                
            }
            
            // The state is passed as its integer value, matching the states registered with
            // addTitle in the constructor.
            this.showTitle(titleState);
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Per-frame refresh. After the base update, the enabled view's timer is rewritten while it
        /// is the active view. Otherwise, when the player has no guild, the disabled view's timer
        /// is rewritten, and updateTimer turns it into an empty string because it also finds no
        /// guild. A failing guild lookup counts as no guild here.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            base.onUpdate(deltaTime);
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            global::model.system.GuildSystem guildSystem;
            if ((global::model.system.GuildSystem.m_instance == null)) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            guildSystem = global::model.system.GuildSystem.m_instance;
            global::model.Result _g = guildSystem.getPlayerGuild();
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    playerGuild = default(global::model.entity.ModelEntity);
                    break;
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                    playerGuild = result;
                    break;
                }
                
            }
            
            // Reference comparison with the view chosen by the last populateFields call, so the
            // enabled timer ticks only while that view is current.
            if ((this.m_activeGroup == this.m_enabledGroup)) {
                this.updateTimer(this.m_timerField);
            }
            else if ((playerGuild == null)) {
                this.updateTimer(this.m_disabledUnavailableTimerField);
            }
            
        }
        
        /// <summary>
        /// Sets the notification badge for a location. The badge appears when the location has
        /// rewards to collect, or when the player has a guild, the active raid is at this location
        /// and its unlock check passes. A shown badge is either the new group or the active group,
        /// never both. The new group is for a location that has no cached rank of at least 1 and
        /// that was never expanded here, and the active group covers every other shown case. Lookup
        /// errors are returned before the badge changes.
        /// </summary>
        public override global::model.Result updateJewel(string locationIID) {
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            global::model.system.GuildSystem guildSystem;
            if ((global::model.system.GuildSystem.m_instance == null)) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            guildSystem = global::model.system.GuildSystem.m_instance;
            global::model.Result _g = guildSystem.getPlayerGuild();
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    return global::model.Result.Error(message);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                    playerGuild = result;
                    break;
                }
                
            }
            
            global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
            global::model.system.WorldSystem worldSystem;
            if ((global::model.system.WorldSystem.m_instance == null)) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            worldSystem = global::model.system.WorldSystem.m_instance;
            global::model.Result _g1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
            switch (_g1.index) {
                case 0:
                {
                    string message1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                    return global::model.Result.Error(message1);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result1 = ((global::model.entity.ModelEntity) (_g1.@params[((int) (0))]) );
                    world = result1;
                    break;
                }
                
            }
            
            global::model.entity.ModelEntity poi = default(global::model.entity.ModelEntity);
            global::model.system.WorldSystem worldSystem1;
            if ((global::model.system.WorldSystem.m_instance == null)) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            worldSystem1 = global::model.system.WorldSystem.m_instance;
            global::model.Result _g2 = worldSystem1.getWorldLocation(locationIID);
            switch (_g2.index) {
                case 0:
                {
                    string message2 = global::haxe.lang.Runtime.toString(_g2.@params[((int) (0))]);
                    return global::model.Result.Error(message2);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result2 = ((global::model.entity.ModelEntity) (_g2.@params[((int) (0))]) );
                    poi = result2;
                    break;
                }
                
            }
            
            global::model.component.world.WorldLocationComponent geoComponent = default(global::model.component.world.WorldLocationComponent);
            {
                System.Type componentClass = typeof(global::model.component.world.WorldLocationComponent);
                global::model.component.world.WorldLocationComponent result3 = default(global::model.component.world.WorldLocationComponent);
                System.Type componentClass1 = componentClass;
                if (poi.m_componentTypeMap.exists(componentClass1)) {
                    result3 = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(componentClass1).@value) )) )) );
                }
                else {
                    result3 = ((global::model.component.world.WorldLocationComponent) (poi.getComponent_<object>(componentClass)) );
                }
                
                geoComponent = result3;
            }
            
            global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
            global::model.system.RequirementSystem requirementSystem;
            if ((global::model.system.RequirementSystem.m_instance == null)) {
                global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
            }
            
            requirementSystem = global::model.system.RequirementSystem.m_instance;
            global::model.Result _g3 = requirementSystem.check(geoComponent.unlockRequirements);
            switch (_g3.index) {
                case 0:
                {
                    string message3 = global::haxe.lang.Runtime.toString(_g3.@params[((int) (0))]);
                    return global::model.Result.Error(message3);
                }
                
                
                case 1:
                {
                    global::model.system.RequirementCheck result4 = ((global::model.system.RequirementCheck) (_g3.@params[((int) (0))]) );
                    reqCheck = result4;
                    break;
                }
                
            }
            
            bool hasRewardsFlag = false;
            global::model.system.POISystem poiSystem;
            if ((global::model.system.POISystem.m_instance == null)) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            
            poiSystem = global::model.system.POISystem.m_instance;
            global::model.Result _g4 = poiSystem.hasRewardsToCollect(locationIID);
            switch (_g4.index) {
                case 0:
                {
                    string message4 = global::haxe.lang.Runtime.toString(_g4.@params[((int) (0))]);
                    return global::model.Result.Error(message4);
                }
                
                
                case 1:
                {
                    bool result5 = global::haxe.lang.Runtime.toBool(_g4.@params[((int) (0))]);
                    hasRewardsFlag = result5;
                    break;
                }
                
            }
            
            // raidID is local here. It follows the same rule as m_raidID in populateFields but
            // does not touch that field.
            string raidID = default(string);
            if ((playerGuild != null)) {
                string poiID = default(string);
                global::model.system.RaidSystem raidSystem;
                if ((global::model.system.RaidSystem.m_instance == null)) {
                    global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                }
                
                raidSystem = global::model.system.RaidSystem.m_instance;
                global::model.Result _g5 = raidSystem.getActiveRaidPOI();
                switch (_g5.index) {
                    case 0:
                    {
                        string message5 = global::haxe.lang.Runtime.toString(_g5.@params[((int) (0))]);
                        return global::model.Result.Error(message5);
                    }
                    
                    
                    case 1:
                    {
                        string result6 = global::haxe.lang.Runtime.toString(_g5.@params[((int) (0))]);
                        poiID = result6;
                        break;
                    }
                    
                }
                
                if (global::System.String.Equals(poiID, locationIID)) {
                    string raidID1 = default(string);
                    global::model.system.RaidSystem raidSystem1;
                    if ((global::model.system.RaidSystem.m_instance == null)) {
                        global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                    }
                    
                    raidSystem1 = global::model.system.RaidSystem.m_instance;
                    global::model.Result _g6 = raidSystem1.getActiveRaidID();
                    switch (_g6.index) {
                        case 0:
                        {
                            string message6 = global::haxe.lang.Runtime.toString(_g6.@params[((int) (0))]);
                            return global::model.Result.Error(message6);
                        }
                        
                        
                        case 1:
                        {
                            string result7 = global::haxe.lang.Runtime.toString(_g6.@params[((int) (0))]);
                            raidID1 = result7;
                            break;
                        }
                        
                    }
                    
                    raidID = raidID1;
                }
                
            }
            
            // tmp ends up true only when there are no rewards, the player has a guild, an active
            // raid ID is stored for this location and the unlock check passes.
            bool tmp;
            if (!(hasRewardsFlag)) {
                bool tmp1;
                bool tmp2;
                bool tmp3;
                if ((playerGuild != null)) {
                    tmp1 = !(global::System.String.Equals(raidID, default(string)));
                }
                else {
                    tmp1 = false;
                }
                
                if (tmp1) {
                    int _g7 = reqCheck.index;
                    if ((_g7 == 0)) {
                        tmp3 = true;
                    }
                    else {
                        tmp3 = false;
                    }
                    
                    tmp2 = tmp3;
                }
                else {
                    tmp2 = false;
                }
                
                if (tmp1) {
                    tmp = tmp2;
                }
                else {
                    tmp = false;
                }
                
            }
            else {
                tmp = false;
            }
            
            if ((hasRewardsFlag || tmp)) {
                // With rewards but no active raid here, raidID is null and the cache is queried
                // with a null raid ID.
                global::haxe.lang.Null<int> rank = this.tab.gameMode.getCachedRankForRaid(locationIID, raidID);
                bool tmp4;
                if (rank.hasValue) {
                    // tmp4 means a cached rank of 1 or higher. Example: rank 1 or 7 counts, while
                    // rank 0 or no cache does not.
                    tmp4 = !((rank.@value < 1));
                }
                else {
                    tmp4 = false;
                }
                
                bool tmp5;
                if (!(tmp4)) {
                    tmp5 = !(this.m_poisExpanded.exists(locationIID));
                }
                else {
                    tmp5 = false;
                }
                
                // Example: rewards are waiting, there is no cached rank and the location was never
                // expanded, which gives the new badge. Once setExpanded records the location, the
                // same state gives the active badge.
                bool newRaidFlag = tmp5;
                global::utils.UnityUtils.findGameObject(this.m_jewel, "newGroup").SetActive(newRaidFlag);
                // This is the exact negation of newRaidFlag, so whenever a badge is shown exactly
                // one of the two children is on.
                global::utils.UnityUtils.findGameObject(this.m_jewel, "activeGroup").SetActive((tmp4 || this.m_poisExpanded.exists(locationIID)));
            }
            else {
                // With no reason for a badge, both children are hidden.
                global::utils.UnityUtils.findGameObject(this.m_jewel, "newGroup").SetActive(false);
                global::utils.UnityUtils.findGameObject(this.m_jewel, "activeGroup").SetActive(false);
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Writes the ends-in text for the stored raid into the given label. The label gets an
        /// empty string when there is no current location, no stored raid ID or no guild. Remaining
        /// time is read only when the active raid's ID equals m_raidID; otherwise, or when that
        /// read fails, the label shows the ends-in template with 0. Lookup failures here are
        /// swallowed rather than returned.
        /// </summary>
        public virtual void updateTimer(global::UILabel timerField) {
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            global::model.system.GuildSystem guildSystem;
            if ((global::model.system.GuildSystem.m_instance == null)) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            guildSystem = global::model.system.GuildSystem.m_instance;
            global::model.Result _g = guildSystem.getPlayerGuild();
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    playerGuild = default(global::model.entity.ModelEntity);
                    break;
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                    playerGuild = result;
                    break;
                }
                
            }
            
            // Both the tab's current location and the stored raid ID must be non-null before any
            // raid lookup is made.
            if ((!(global::System.String.Equals(this.currentPOI, default(string))) && !(global::System.String.Equals(this.m_raidID, default(string))))) {
                if ((playerGuild != null)) {
                    double timeRemaining = ((double) (0) );
                    string activeRaidID = default(string);
                    global::model.system.RaidSystem raidSystem;
                    if ((global::model.system.RaidSystem.m_instance == null)) {
                        global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                    }
                    
                    raidSystem = global::model.system.RaidSystem.m_instance;
                    global::model.Result _g1 = raidSystem.getActiveRaidID();
                    switch (_g1.index) {
                        case 0:
                        {
                            string message1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                            activeRaidID = default(string);
                            break;
                        }
                        
                        
                        case 1:
                        {
                            string result1 = global::haxe.lang.Runtime.toString(_g1.@params[((int) (0))]);
                            activeRaidID = result1;
                            break;
                        }
                        
                    }
                    
                    // Example: m_raidID is set, but the active raid now has another ID, or
                    // getActiveRaidID fails and yields null. In either case timeRemaining stays 0.
                    if (global::System.String.Equals(activeRaidID, this.m_raidID)) {
                        global::model.system.RaidSystem raidSystem1;
                        if ((global::model.system.RaidSystem.m_instance == null)) {
                            global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
                        }
                        
                        raidSystem1 = global::model.system.RaidSystem.m_instance;
                        global::model.Result _g2 = raidSystem1.getActiveRaidTimeRemaining();
                        switch (_g2.index) {
                            case 0:
                            {
                                string message2 = global::haxe.lang.Runtime.toString(_g2.@params[((int) (0))]);
                                break;
                            }
                            
                            
                            case 1:
                            {
                                double result2 = global::haxe.lang.Runtime.toDouble(_g2.@params[((int) (0))]);
                                timeRemaining = result2;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    int endsInTemplate = default(int);
                    global::model.component.locale.LocaleComponent locale;
                    if ((global::ngui.Locale.m_template == null)) {
                        global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                        switch (_g3.index) {
                            case 0:
                            {
                                string message3 = global::haxe.lang.Runtime.toString(_g3.@params[((int) (0))]);
                                int template = 0;
                                break;
                            }
                            
                            
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent result3 = ((global::model.component.locale.LocaleComponent) (_g3.@params[((int) (0))]) );
                                global::ngui.Locale.m_template = result3;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    locale = global::ngui.Locale.m_template;
                    endsInTemplate = locale.world_tab_event_ends_in;
                    // The time is formatted by StringParams.TimeRemaining with the default minute
                    // and significant-figure settings and inserted into the ends-in template.
                    timerField.text = global::utils.LocaleUtils.translate(endsInTemplate, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(timeRemaining, default(global::utils.FormatTimeMinuteType), default(global::utils.FormatTimeSigFigsType))}));
                }
                else {
                    timerField.text = global::System.String.Empty;
                }
                
            }
            else {
                timerField.text = global::System.String.Empty;
            }
            
        }
        
        /// <summary>
        /// Clears the rank label and sends a GuildGetPlayerRank request for the location and raid
        /// through the shared ServerDispatcher, returning Success once it is dispatched. This class
        /// does not read the reply directly; it reads ranks from the game mode's cache in
        /// populateFields, setExpanded and updateJewel.
        /// </summary>
        public virtual global::model.Result dispatchRankRequest(string locationIID, string raidID) {
            // Clearing first means the label stays empty until a later populateFields finds a
            // cached rank.
            this.m_rankField.text = global::System.String.Empty;
            global::model.network.ServerRequest sr = global::model.network.ServerRequest.GuildGetPlayerRank(locationIID, raidID);
            global::model.network.ServerDispatcher serverDispatcher;
            if ((global::model.network.ServerDispatcher.m_instance == null)) {
                global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
            }
            
            serverDispatcher = global::model.network.ServerDispatcher.m_instance;
            serverDispatcher.dispatch(sr, default(global::haxe.lang.Null<bool>));
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Answers whether this shortcut applies to a location. It returns Success(true) when the
        /// location has a raid component, Success(false) when it has none, and the lookup's error
        /// when the location cannot be fetched.
        /// </summary>
        public override global::model.Result isRelevant(string poiID) {
            global::model.entity.ModelEntity poi = default(global::model.entity.ModelEntity);
            global::model.system.WorldSystem worldSystem;
            if ((global::model.system.WorldSystem.m_instance == null)) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            worldSystem = global::model.system.WorldSystem.m_instance;
            global::model.Result _g = worldSystem.getWorldLocation(poiID);
            switch (_g.index) {
                case 0:
                {
                    string message = global::haxe.lang.Runtime.toString(_g.@params[((int) (0))]);
                    return global::model.Result.Error(message);
                }
                
                
                case 1:
                {
                    global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g.@params[((int) (0))]) );
                    poi = result;
                    break;
                }
                
            }
            
            global::model.component.poi.RaidPOIComponent raidPOI = default(global::model.component.poi.RaidPOIComponent);
            {
                System.Type componentClass = typeof(global::model.component.poi.RaidPOIComponent);
                global::model.component.poi.RaidPOIComponent result1 = default(global::model.component.poi.RaidPOIComponent);
                System.Type componentClass1 = componentClass;
                if (poi.m_componentTypeMap.exists(componentClass1)) {
                    result1 = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(componentClass1).@value) )) )) );
                }
                else {
                    result1 = ((global::model.component.poi.RaidPOIComponent) (poi.getComponent_<object>(componentClass)) );
                }
                
                raidPOI = result1;
            }
            
            // The bool is boxed into the Success result, so callers unpack it from params[0] like
            // the other result values in this class.
            return global::model.Result.Success(((object) (!((raidPOI == null))) ));
        }
        
        /// <summary>
        /// Dynamic field write by name hash for the Haxe runtime. Each case stores the value into
        /// one of this class's fields, casting it to that field's type (m_raidID goes through
        /// Runtime.toString), and returns the value as given. A value of the wrong type makes the
        /// cast throw.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1592372308:
                {
                    this.m_poisExpanded = ((global::utils.StringSet) (value) );
                    return value;
                }
                
                
                case 255381895:
                {
                    this.m_activeGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 182093733:
                {
                    this.m_startRaidGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 463011635:
                {
                    this.m_collectRewardsGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 738863188:
                {
                    this.m_disabledUnguildedGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 274348989:
                {
                    this.m_disabledUnavailableGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 382203281:
                {
                    this.m_disabledGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 1694973264:
                {
                    this.m_enabledGroup = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 1617024071:
                {
                    this.m_disabledUnguildedJoinButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 1133578000:
                {
                    this.m_disabledUnguildedPOINameField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 1331991161:
                {
                    this.m_disabledUnavailableRequirementField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 1030365895:
                {
                    this.m_disabledUnavailablePOINameField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 925493623:
                {
                    this.m_disabledUnavailableTimerField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 717449427:
                {
                    this.m_startRaidTimeField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 1434630666:
                {
                    this.m_startRaidActionField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 806396895:
                {
                    this.m_startRaidPOINameField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 134733303:
                {
                    this.m_POINameField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 270388700:
                {
                    this.m_rankField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 1655731335:
                {
                    this.m_timerField = ((global::UILabel) (value) );
                    return value;
                }
                
                
                case 2082571825:
                {
                    this.m_jewel = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 2100467831:
                {
                    this.m_raidID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    // Hashes not matched above belong to the base class's fields and are written
                    // there.
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Dynamic field read by hash. Method hashes return a new Closure bound to this instance on
        /// every call, field hashes return the field's current value, and any other hash is passed
        /// to the base class. The method hashes match those in __hx_invokeField and in the join
        /// button's closure.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 2137683239:
                {
                    return new global::haxe.lang.Closure(this, "isRelevant", 2137683239);
                }
                
                
                case 384120425:
                {
                    return new global::haxe.lang.Closure(this, "dispatchRankRequest", 384120425);
                }
                
                
                case 1976445180:
                {
                    return new global::haxe.lang.Closure(this, "updateTimer", 1976445180);
                }
                
                
                case 825169914:
                {
                    return new global::haxe.lang.Closure(this, "updateJewel", 825169914);
                }
                
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                
                case 1976794831:
                {
                    return new global::haxe.lang.Closure(this, "updateTitle", 1976794831);
                }
                
                
                case 680250627:
                {
                    return new global::haxe.lang.Closure(this, "populateFields", 680250627);
                }
                
                
                case 707779323:
                {
                    return new global::haxe.lang.Closure(this, "setExpanded", 707779323);
                }
                
                
                case 41200511:
                {
                    return new global::haxe.lang.Closure(this, "getDefaultPOI", 41200511);
                }
                
                
                case 314238292:
                {
                    return new global::haxe.lang.Closure(this, "getExpandAnimation", 314238292);
                }
                
                
                case 710859769:
                {
                    return new global::haxe.lang.Closure(this, "onTabExpandedClick", 710859769);
                }
                
                
                case 16826335:
                {
                    return new global::haxe.lang.Closure(this, "joinOnClick", 16826335);
                }
                
                
                case 1592372308:
                {
                    return this.m_poisExpanded;
                }
                
                
                case 255381895:
                {
                    return this.m_activeGroup;
                }
                
                
                case 182093733:
                {
                    return this.m_startRaidGroup;
                }
                
                
                case 463011635:
                {
                    return this.m_collectRewardsGroup;
                }
                
                
                case 738863188:
                {
                    return this.m_disabledUnguildedGroup;
                }
                
                
                case 274348989:
                {
                    return this.m_disabledUnavailableGroup;
                }
                
                
                case 382203281:
                {
                    return this.m_disabledGroup;
                }
                
                
                case 1694973264:
                {
                    return this.m_enabledGroup;
                }
                
                
                case 1617024071:
                {
                    return this.m_disabledUnguildedJoinButton;
                }
                
                
                case 1133578000:
                {
                    return this.m_disabledUnguildedPOINameField;
                }
                
                
                case 1331991161:
                {
                    return this.m_disabledUnavailableRequirementField;
                }
                
                
                case 1030365895:
                {
                    return this.m_disabledUnavailablePOINameField;
                }
                
                
                case 925493623:
                {
                    return this.m_disabledUnavailableTimerField;
                }
                
                
                case 717449427:
                {
                    return this.m_startRaidTimeField;
                }
                
                
                case 1434630666:
                {
                    return this.m_startRaidActionField;
                }
                
                
                case 806396895:
                {
                    return this.m_startRaidPOINameField;
                }
                
                
                case 134733303:
                {
                    return this.m_POINameField;
                }
                
                
                case 270388700:
                {
                    return this.m_rankField;
                }
                
                
                case 1655731335:
                {
                    return this.m_timerField;
                }
                
                
                case 2082571825:
                {
                    return this.m_jewel;
                }
                
                
                case 2100467831:
                {
                    return this.m_raidID;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Dynamic method call by hash. The overridden hooks getDefaultPOI, getExpandAnimation,
        /// populateFields, setExpanded, onTabExpandedClick, updateJewel, onUpdate, updateTitle and
        /// isRelevant go through Runtime.slowCallField. dispatchRankRequest, updateTimer and
        /// joinOnClick are called directly, with their arguments converted from dynargs. Other
        /// hashes go to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 41200511:
                case 314238292:
                case 680250627:
                case 707779323:
                case 710859769:
                case 825169914:
                case 1722973320:
                case 1976794831:
                case 2137683239:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 384120425:
                {
                    // Both arguments are converted with Runtime.toString, so dynargs must hold at
                    // least two elements.
                    return this.dispatchRankRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                
                case 1976445180:
                {
                    // updateTimer returns nothing, so this case breaks out and the method returns
                    // null at the end.
                    this.updateTimer(((global::UILabel) (dynargs[0]) ));
                    break;
                }
                
                
                case 16826335:
                {
                    return this.joinOnClick();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // Only the updateTimer case reaches this line, because every other case returns
            // directly.
            return default(object);
        }
        
        /// <summary>
        /// Appends the names of all 21 fields declared here, in reverse declaration order, then
        /// lets the base class append its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_poisExpanded");
            baseArr.push("m_activeGroup");
            baseArr.push("m_startRaidGroup");
            baseArr.push("m_collectRewardsGroup");
            baseArr.push("m_disabledUnguildedGroup");
            baseArr.push("m_disabledUnavailableGroup");
            baseArr.push("m_disabledGroup");
            baseArr.push("m_enabledGroup");
            baseArr.push("m_disabledUnguildedJoinButton");
            baseArr.push("m_disabledUnguildedPOINameField");
            baseArr.push("m_disabledUnavailableRequirementField");
            baseArr.push("m_disabledUnavailablePOINameField");
            baseArr.push("m_disabledUnavailableTimerField");
            baseArr.push("m_startRaidTimeField");
            baseArr.push("m_startRaidActionField");
            baseArr.push("m_startRaidPOINameField");
            baseArr.push("m_POINameField");
            baseArr.push("m_rankField");
            baseArr.push("m_timerField");
            baseArr.push("m_jewel");
            baseArr.push("m_raidID");
            // The base call comes last, so this class's names come before the base's in baseArr.
            base.__hx_getFields(baseArr);
        }
    }
}
