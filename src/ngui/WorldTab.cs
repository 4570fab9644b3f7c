/*
 * Drives the world-map tab's column of shortcut panels. It stacks the panels one under another,
 * fits their click colliders to their visible widgets, expands at most one panel at a time, and
 * animates a two-segment line from the focused globe widget to the expanded panel. Each frame,
 * onUpdate repositions the column unless the hide or m_shortcutFreeze semaphores are set, then
 * updates every panel and advances the line animation. The game-state queries (PVP arena open,
 * guild and raid status, tooltips already seen) return model.Result values whose index 0 carries
 * an error string; callers wrap that string in a new Error and pass it on at once. Those queries
 * feed a one-time intro flow, which showShortcutIntros runs on the first frame that
 * isSafeToShowShortcutIntros holds.
 */
namespace ngui {
    /// <summary>
    /// The constructor never assigns m_worldShortcuts, m_worldShortcutWidgets,
    /// m_worldShortcutOffsets or the line objects. They must be filled before onUpdate,
    /// initializeData, expandShortcut or updateLineToShortcut run, because each of those reads them
    /// without a null test.
    /// </summary>
    public sealed class WorldTab : global::ngui.UI {
        
        public static double EXPAND_DELAY = 0.1;
        
        /// <summary>
        /// Time the line takes to grow from nothing to full length at speed 1, in the units of the
        /// deltaTime given to onUpdate. m_lineDrawTime is clamped to [0, this value] and divided by
        /// it to get the fraction of the path drawn.
        /// </summary>
        public static double LINE_DRAW_DURATION = ((double) (0.3) );
        
        /// <summary>
        /// Angle in degrees of the diagonal segment that leaves the POI widget.
        /// updateLineToShortcut uses 135 when the widget is below the shortcut and 135 + 90 = 225
        /// otherwise, converting with MathUtils.TO_RAD.
        /// </summary>
        public static int LINE_ANGLE = ((int) (135) );
        
        /// <summary>
        /// Full width of the drawn line in world units. Half of it (0.005) is both the sideways
        /// shift of p0 from the widget anchor and the vertical offset of the corner point past the
        /// shortcut's height.
        /// </summary>
        public static double LINE_WIDTH = ((double) (0.01) );
        
        /// <summary>
        /// Positions of the solo, PVP, guild and event shortcuts in m_worldShortcuts.
        /// getInitialSoloIID indexes with the constant, but setState, showInsaneCampaignIntro and
        /// showShortcutIntros use the literals 0, 1 and 2, which equal these values. Reordering the
        /// array therefore means changing both the constants and those literals.
        /// </summary>
        public static int SOLO_SHORTCUT_IDX = 0;
        
        public static int PVP_SHORTCUT_IDX = 1;
        
        public static int GUILD_SHORTCUT_IDX = 2;
        
        public static int EVENT_SHORTCUT_IDX = 3;
        
        /// <summary>
        /// While set, onUpdate and expandShortcut skip repositioning the column,
        /// updateLineToShortcut deactivates the line object, and isSafeToShowShortcutIntros refuses
        /// to start intros.
        /// </summary>
        public global::utils.Semaphore hide;
        
        public global::controller.gamemode.WorldMapGameMode  gameMode;
        
        /// <summary>
        /// Shortcut panels in column order, top first. updateShortcutPositions places entry i below
        /// entry i - 1. expandShortcut compares entries by reference to pick the one it expands.
        /// </summary>
        public global::haxe.root.Array<object> m_worldShortcuts;
        
        /// <summary>
        /// One array of UIWidget per shortcut, at the same index as in m_worldShortcuts. The
        /// visible, active widgets of entry i define shortcut i's measured bounds, and all of them
        /// are marked changed after shortcut i moves.
        /// </summary>
        public global::haxe.root.Array<object> m_worldShortcutWidgets;
        
        /// <summary>
        /// Vertical gap in world units added to the bottom of shortcut i - 1 to place shortcut i.
        /// Index 0 is never read, because the first shortcut is never moved.
        /// </summary>
        public global::haxe.root.Array<double> m_worldShortcutOffsets;
        
        public global::model.Faction m_faction;
        
        /// <summary>
        /// Parent object of the line. updateLineToShortcut sets it active or inactive every frame,
        /// and onDestroy destroys it.
        /// </summary>
        public global::UnityEngine.GameObject m_widgetToShortcutLine;
        
        /// <summary>
        /// Two renderers are indexed. Entry 0 is the diagonal leaving the widget. Entry 1 is the
        /// horizontal run to the shortcut, shown only once the drawn length passes the diagonal's
        /// length.
        /// </summary>
        public global::UnityEngine.LineRenderer[] m_widgetToShortcutSegments;
        
        /// <summary>
        /// Together with m_lineDrawShortcut, the pair the line joins. Both must be non-null for
        /// anything to be drawn. stopDrawingLineToShortcut leaves them set so the line can retract
        /// instead of vanishing.
        /// </summary>
        public global::ngui.POIWidget m_lineDrawWidget;
        
        public global::ngui.worldshortcuts.WorldShortcut m_lineDrawShortcut;
        
        /// <summary>
        /// Animation clock for the line, kept within [0, LINE_DRAW_DURATION]. At 0 nothing is
        /// drawn; at the maximum both segments are drawn in full.
        /// </summary>
        public double m_lineDrawTime;
        
        /// <summary>
        /// Rate at which the clock moves: 1 while the line grows, -2 while it retracts. A full line
        /// therefore retracts in 0.3 / 2 = 0.15 time units.
        /// </summary>
        public double m_lineDrawSpeed;
        
        /// <summary>
        /// Tutorial step the tab is in. Only Default lets isSafeToShowShortcutIntros pass.
        /// </summary>
        public global::ngui.WorldTabState m_state;
        
        /// <summary>
        /// Latches true on the first frame intros are allowed, so onUpdate starts
        /// showShortcutIntros at most once per WorldTab instance.
        /// </summary>
        public bool m_checkedShortcutIntros;
        
        /// <summary>
        /// While set, both the per-frame repositioning and the repositioning after an expand are
        /// skipped. Both of its callback arguments are updateShortcutPositions.
        /// </summary>
        public global::utils.Semaphore m_shortcutFreeze;
        
        public global::ngui.Button m_questButton;
        /// <summary>
        /// Builds an instance without running __hx_ctor_ngui_WorldTab. gameMode, hide,
        /// m_shortcutFreeze and m_state are left at their defaults, and m_checkedShortcutIntros is
        /// left false. __hx_createEmpty relies on this constructor.
        /// </summary>
        public WorldTab(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Regular constructor: runs the shared initialisation with the world-map game mode that
        /// owns the tab.
        /// </summary>
        public WorldTab(global::controller.gamemode.WorldMapGameMode gameMode) : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::ngui.WorldTab.__hx_ctor_ngui_WorldTab(this, gameMode);
        }
        
        
        /// <summary>
        /// Initialises an instance in place and takes the instance as __temp_me1145. The intro
        /// latch is cleared before the base UI initialisation runs; the game mode, both semaphores
        /// and the Default state are assigned after it.
        /// </summary>
        public static void __hx_ctor_ngui_WorldTab(global::ngui.WorldTab __temp_me1145, global::controller.gamemode.WorldMapGameMode gameMode) {
            __temp_me1145.m_checkedShortcutIntros = false;
            global::ngui.WorldTab self = ( __temp_me1145 );
            global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1145);
            self.gameMode = gameMode;
            // hide gets two function objects, each holding this tab, as its callbacks. The
            // per-frame code in this class only reads hide's isSet state.
            self.hide = new global::utils.Semaphore(((global::haxe.lang.Function) (new global::ngui.WorldTab___hx_ctor_ngui_WorldTab_90__Fun(self)) ), ((global::haxe.lang.Function) (new global::ngui.WorldTab___hx_ctor_ngui_WorldTab_95__Fun(self)) ));
            // Both callback slots get a Closure naming updateShortcutPositions with its integer
            // key, so the column is laid out again whichever callback the semaphore invokes.
            self.m_shortcutFreeze = new global::utils.Semaphore(((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me1145, "updateShortcutPositions", 1687731195)) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me1145, "updateShortcutPositions", 1687731195)) ));
            // Starting in Default lets the intro guard pass before any tutorial step has been
            // entered.
            self.m_state = global::ngui.WorldTabState.@Default;
        }
        
        
        /// <summary>
        /// Factory for an uninitialised instance, built through the EmptyObject constructor.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::ngui.WorldTab(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Factory from an argument array. arr[0] is cast to WorldMapGameMode, so a non-null value
        /// of any other type makes the cast throw.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.WorldTab(((global::controller.gamemode.WorldMapGameMode) (arr[0]) ));
        }
        
        
        /// <summary>
        /// Resource path of the layout prefab this tab loads.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_map";
        }
        
        
        /// <summary>
        /// Adds the highlighter component to the set of resources that must be loaded, after the
        /// base class has added its own. A base failure (index 0) is returned as a new Error with
        /// the same message, and nothing is added.
        /// </summary>
        public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
            global::model.Result baseResult = base.getResourceDependencies(deps);
            // Only index 0 is handled. Any other base result falls through to the add step.
            switch (baseResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
            }
            
            // The set is a map plus a hand-kept count. The count rises only when the key is new,
            // so a repeated call leaves m_count unchanged. For example, a set of 3 entries without
            // the highlighter becomes 4, and calling again keeps it at 4.
            if (!(deps.m_map.exists("UI/component/highlighter"))) {
                deps.m_count = ( deps.m_count + 1 );
                deps.m_map.@set("UI/component/highlighter", 0);
            }
            
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Passes the base loader a wrapper object holding this tab and the caller's completion
        /// callback. The caller's callback is reached through that wrapper, not called here.
        /// </summary>
        public override void onLoaded(global::haxe.lang.Function __return) {
            base.onLoaded(new global::ngui.WorldTab_onLoaded_121__Fun(this, __return));
        }
        
        
        /// <summary>
        /// Enters a tutorial step and starts its visual cue. m_state is assigned before any work,
        /// so when a step returns an Error the new state is already stored. A state with no case
        /// here is stored and returns Nothing.Success.
        /// </summary>
        public global::model.Result setState(global::ngui.WorldTabState state) {
            // Assigned first, so that isSafeToShowShortcutIntros sees the new state even if the
            // step below fails.
            this.m_state = state;
            switch (state) {
                case global::ngui.WorldTabState.@Default:
                {
                    // Default hides the first-quest spotlight. The spotlight manager is taken from
                    // the current mode of type MetaGameMode on the GameModeController singleton.
                    global::System.Type metaClass = typeof(global::controller.gamemode.MetaGameMode);
                    // GameModeController.s_instance is created on first use. The same lazy
                    // creation is repeated for every singleton this class touches.
                    if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
                        global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                    }
                    
                    global::controller.gamemode.GameModeController modeController = global::controller.gamemode.GameModeController.s_instance;
                    object metaMode = ( modeController.getCurrentModeOfType<object>(metaClass) );
                    global::controller.gamemode.MetaGameMode mode = ((global::controller.gamemode.MetaGameMode) (metaMode) );
                    // Uses the same spotlight id that ForceClickQuest plays, so returning to
                    // Default removes that cue.
                    global::model.Result hideResult = mode.tipSpotlightManager.hideSpotlight("sptl_first_quest");
                    switch (hideResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(hideResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                    }
                    
                }
                break;
                
                case global::ngui.WorldTabState.ForceClickCampaign:
                {
                    // ForceClickCampaign expands the first shortcut with animate set to false, so
                    // it snaps open. The line toward its POI is aimed in the same call.
                    global::model.Result expandResult = this.expandShortcut(((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[0]) ), new global::haxe.lang.Null<bool>(false, true));
                    switch (expandResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(expandResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                    }
                    
                    // After the expand succeeds, registers a per-frame callback object that holds
                    // this tab. An expand error returns before this step.
                    global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.WorldTab_setState_185__Fun(this));
                }
                break;
                
                case global::ngui.WorldTabState.ForceClickGo:
                {
                    // ForceClickGo finds the globe widget for the POI the first shortcut currently
                    // shows and plays a highlighter on that widget's GameObject.
                    global::UnityEngine.GameObject goButton = this.gameMode.globe.getWidgetForPOI(((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[0]) ).currentPOI).gameObject;
                    global::utils.ResourceDomain uiDomain = ( this.getUIDomain() );
                    global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
                    // Locale.m_template is a shared cache. When it is empty, it is loaded from the
                    // singleton "locale" component, and only a success result (index 1) stores it.
                    if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            }
                            break;
                        }
                        
                    }
                    
                    locale = global::ngui.Locale.m_template;
                    // The tooltip is a talking head with its arrow position set to Auto. Its text
                    // is the world_tab_ftue_campaign_go entry of the cached locale.
                    global::ngui.tip.TipHighlighter.createAndPlayOnWidget(goButton, uiDomain, 0.5, locale.world_tab_ftue_campaign_go, global::ngui.tip.HighlighterTooltipType.TalkingHead(((global::model.TooltipArrowPosition) (global::model.TooltipArrowPosition.Auto) )), new global::haxe.lang.Null<bool>(true, true), null, null);
                }
                break;
                
                case global::ngui.WorldTabState.ForceClickQuest:
                {
                    // ForceClickQuest looks up the meta game mode the same way Default does.
                    global::System.Type metaClass = typeof(global::controller.gamemode.MetaGameMode);
                    if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
                        global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                    }
                    
                    global::controller.gamemode.GameModeController modeController = global::controller.gamemode.GameModeController.s_instance;
                    object metaMode = ( modeController.getCurrentModeOfType<object>(metaClass) );
                    global::controller.gamemode.MetaGameMode mode = ((global::controller.gamemode.MetaGameMode) (metaMode) );
                    // Spotlights the quest button under the first-quest id. An error from the
                    // spotlight manager is returned as a new Error.
                    global::model.Result spotlightResult = mode.tipSpotlightManager.playSpotlight("sptl_first_quest", this.m_questButton.gameObject, null);
                    switch (spotlightResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(spotlightResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                    }
                    
                }
                break;
                
            }
            
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// True when the PVP arena is open and the PVP intro tooltip has not been marked shown. An
        /// error from either lookup is returned at once as a new Error.
        /// </summary>
        public global::model.Result isReadyForPVPShortcutIntro() {
            bool isPVPEvent = false;
            global::model.Result eventOpen = this.isPVPEventOpen();
            switch (eventOpen.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(eventOpen.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    isPVPEvent = global::haxe.lang.Runtime.toBool(eventOpen.@params[0]);
                }
                break;
            }
            
            // Stays false unless the tooltip lookup succeeds.
            bool seenFTUE = false;
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem playerSystem = ( global::model.system.PlayerSystem.m_instance );
            global::model.component.player.FTUETooltipType type = ((global::model.component.player.FTUETooltipType) (global::model.component.player.FTUETooltipType.WorldTab_PVPIntroShown) );
            global::model.Result eventShown = ( playerSystem.getFTUETooltipShown(type) );
            switch (eventShown.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(eventShown.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    seenFTUE = global::haxe.lang.Runtime.toBool(eventShown.@params[0]);
                }
                break;
            }
            
            // For example, open = true and seen = false gives Success(true), while seen = true
            // gives Success(false) whether or not the arena is open.
            return ((global::model.Result) (global::model.Result.Success((( isPVPEvent ) && (!( seenFTUE ))))) );
        }
        
        
        /// <summary>
        /// Same pattern as the PVP check: true when the player has no guild, some raid location is
        /// unlocked, and the guild raid intro tooltip has not been shown.
        /// </summary>
        public global::model.Result isReadyForGuildShortcutIntro() {
            bool isUnguildedAndCanRaid = false;
            global::model.Result canGuildRaid = this.isUnguildedAndCanRaid();
            switch (canGuildRaid.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(canGuildRaid.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    isUnguildedAndCanRaid = global::haxe.lang.Runtime.toBool(canGuildRaid.@params[0]);
                }
                break;
            }
            
            bool seenFTUE = false;
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem playerSystem = ( global::model.system.PlayerSystem.m_instance );
            global::model.component.player.FTUETooltipType type = ((global::model.component.player.FTUETooltipType) (global::model.component.player.FTUETooltipType.WorldTab_GuildRaidIntroShown) );
            global::model.Result eventShown = ( playerSystem.getFTUETooltipShown(type) );
            switch (eventShown.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(eventShown.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    seenFTUE = global::haxe.lang.Runtime.toBool(eventShown.@params[0]);
                }
                break;
            }
            
            // Returns Success(false) both when the player is in a guild and when the tooltip has
            // already been seen.
            return ((global::model.Result) (global::model.Result.Success((( isUnguildedAndCanRaid ) && (!( seenFTUE ))))) );
        }
        
        
        /// <summary>
        /// True when the player's guild has an active raid at an unlocked location and the raid
        /// start intro tooltip has not been shown.
        /// </summary>
        public global::model.Result isReadyForGuildRaidShortcutIntro() {
            bool isGuildRaiding = false;
            global::model.Result result = this.isGuildRaiding();
            switch (result.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    isGuildRaiding = global::haxe.lang.Runtime.toBool(result.@params[0]);
                }
                break;
            }
            
            bool seenFTUE = false;
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem playerSystem = ( global::model.system.PlayerSystem.m_instance );
            global::model.component.player.FTUETooltipType type = ((global::model.component.player.FTUETooltipType) (global::model.component.player.FTUETooltipType.WorldTab_GuildRaidStartIntroShown) );
            global::model.Result eventShown = ( playerSystem.getFTUETooltipShown(type) );
            switch (eventShown.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(eventShown.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    seenFTUE = global::haxe.lang.Runtime.toBool(eventShown.@params[0]);
                }
                break;
            }
            
            // Each of the three readiness checks reads its own tooltip flag, so marking one intro
            // as shown does not affect the others.
            return ((global::model.Result) (global::model.Result.Success((( isGuildRaiding ) && (!( seenFTUE ))))) );
        }
        
        
        /// <summary>
        /// Reports whether any shortcut intro is due, checking in the order showShortcutIntros
        /// uses: PVP, guild, guild raid. It stops at the first true, so later checks are not run
        /// and cannot report errors. An error in an earlier check returns before the later ones
        /// run.
        /// </summary>
        public global::model.Result hasShortcutIntroToShow() {
            bool readyForPVP = false;
            global::model.Result pvpReady = this.isReadyForPVPShortcutIntro();
            switch (pvpReady.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(pvpReady.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    readyForPVP = global::haxe.lang.Runtime.toBool(pvpReady.@params[0]);
                }
                break;
            }
            
            // Early exit: the guild and raid queries are skipped entirely once the PVP intro is
            // due.
            if (readyForPVP) {
                return ((global::model.Result) (global::model.Result.Success(true)) );
            }
            
            bool readyForGuild = false;
            global::model.Result guildReady = this.isReadyForGuildShortcutIntro();
            switch (guildReady.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(guildReady.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    readyForGuild = global::haxe.lang.Runtime.toBool(guildReady.@params[0]);
                }
                break;
            }
            
            if (readyForGuild) {
                return ((global::model.Result) (global::model.Result.Success(true)) );
            }
            
            bool readyForGuildRaid = false;
            global::model.Result guildRaidReady = this.isReadyForGuildRaidShortcutIntro();
            switch (guildRaidReady.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(guildRaidReady.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    readyForGuildRaid = global::haxe.lang.Runtime.toBool(guildRaidReady.@params[0]);
                }
                break;
            }
            
            if (readyForGuildRaid) {
                return ((global::model.Result) (global::model.Result.Success(true)) );
            }
            
            // Unlike showShortcutIntros, this does not count the insane campaign intro.
            return ((global::model.Result) (global::model.Result.Success(false)) );
        }
        
        
        /// <summary>
        /// Once the Normal solo campaign is finished, spotlights the first shortcut for the insane
        /// campaign intro and records that tooltip as shown. If the campaign is not finished, it
        /// does nothing and returns Nothing.Success.
        /// </summary>
        public global::model.Result showInsaneCampaignIntro() {
            global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            // The player entity comes from the session service, which the ServiceLocator finds by
            // its interface type. A lookup error is returned at once.
            global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
            switch (playerResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
                }
                break;
            }
            
            global::model.component.player.PlayerProgressionStatsComponent playerStats = default(global::model.component.player.PlayerProgressionStatsComponent);
            global::System.Type type = typeof(global::model.component.player.PlayerProgressionStatsComponent);
            // Components are read from the entity's type map when present and fetched with
            // getComponent_ otherwise. The same two-step lookup recurs for every component read in
            // this class.
            if (player.m_componentTypeMap.exists(type)) {
                playerStats = ((global::model.component.player.PlayerProgressionStatsComponent) (player.m_componentTypeMap.@get(type).value) );
            }
            else {
                playerStats = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(type)) );
            }
            
            bool hasCompletedSoloCampaign = false;
            // Only the Normal campaign type is checked. The spotlight depends on that campaign
            // being finished.
            global::model.Result campaignFinished = playerStats.isCampaignFinished(((global::model.SoloCampaignType) (global::model.SoloCampaignType.Normal) ));
            switch (campaignFinished.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(campaignFinished.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    hasCompletedSoloCampaign = global::haxe.lang.Runtime.toBool(campaignFinished.@params[0]);
                }
                break;
            }
            
            if (hasCompletedSoloCampaign) {
                global::System.Type metaClass = typeof(global::controller.gamemode.MetaGameMode);
                if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
                    global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                }
                
                global::controller.gamemode.GameModeController modeController = global::controller.gamemode.GameModeController.s_instance;
                object metaMode = ( modeController.getCurrentModeOfType<object>(metaClass) );
                global::controller.gamemode.MetaGameMode mode = ((global::controller.gamemode.MetaGameMode) (metaMode) );
                // The spotlight targets the GameObject of shortcut 0, the slot SOLO_SHORTCUT_IDX
                // names.
                global::model.Result spotlightResult = mode.tipSpotlightManager.playSpotlight("sptl_insane_campaign_intro", ((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[0]) ).gameObject, null);
                switch (spotlightResult.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(spotlightResult.@params[0]);
                        return global::model.Result.@Error(error);
                    }
                }
                
                if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                global::model.system.PlayerSystem playerSystem = ( global::model.system.PlayerSystem.m_instance );
                global::model.component.player.FTUETooltipType tooltipType = ((global::model.component.player.FTUETooltipType) (global::model.component.player.FTUETooltipType.InsaneCampaign_Intro) );
                // The tooltip is marked only after the spotlight started without error, so a
                // spotlight failure leaves the intro eligible for a later call.
                global::model.Result shownResult = ( playerSystem.setFTUETooltipShown(tooltipType) );
                switch (shownResult.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(shownResult.@params[0]);
                        return global::model.Result.@Error(error);
                    }
                }
                
            }
            
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Callback version of hasShortcutIntroToShow that also acts on the first intro found: PVP
        /// on shortcut 1, else guild on shortcut 2, else guild raid on shortcut 2, else the insane
        /// campaign intro if its tooltip is unseen. For a chosen shortcut intro it selects the
        /// default POI, expands without animation and hands __return to a per-frame callback
        /// object. __return is called directly only with an Error or with Nothing.Success when
        /// nothing is due.
        /// </summary>
        public void showShortcutIntros(global::haxe.lang.Function __return) {
            bool canShowPVPIntro = false;
            global::model.Result pvpReady = this.isReadyForPVPShortcutIntro();
            switch (pvpReady.index) {
                case 0:
                {
                    string pvpError = global::haxe.lang.Runtime.toString(pvpReady.@params[0]);
                    // Any failure ends the chain. __return receives the Error as its single
                    // argument, and no later intro is checked.
                    __return.__hx_invoke1_o(0.0, global::model.Result.@Error(pvpError));
                }
                break;
                
                case 1:
                {
                    canShowPVPIntro = global::haxe.lang.Runtime.toBool(pvpReady.@params[0]);
                    if (canShowPVPIntro) {
                        // Index 1 is the PVP slot; its default POI is where the intro points.
                        global::model.Result pvpDefaultPOI = ((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[1]) ).getDefaultPOI();
                        switch (pvpDefaultPOI.index) {
                            case 0:
                            {
                                string pvpPOIError = global::haxe.lang.Runtime.toString(pvpDefaultPOI.@params[0]);
                                __return.__hx_invoke1_o(0.0, global::model.Result.@Error(pvpPOIError));
                            }
                            break;
                            
                            case 1:
                            {
                                string pvpPOIID = global::haxe.lang.Runtime.toString(pvpDefaultPOI.@params[0]);
                                // The globe selects the PVP default POI before the shortcut is
                                // expanded.
                                this.gameMode.globe.selectPOI(pvpPOIID);
                                global::model.Result pvpExpandResult = this.expandShortcut(((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[1]) ), new global::haxe.lang.Null<bool>(false, true));
                                switch (pvpExpandResult.index) {
                                    case 0:
                                    {
                                        string pvpExpandError = global::haxe.lang.Runtime.toString(pvpExpandResult.@params[0]);
                                        __return.__hx_invoke1_o(0.0, global::model.Result.@Error(pvpExpandError));
                                    }
                                    break;
                                    
                                    case 1:
                                    {
                                        // The wrapper object keeps this tab and __return. The rest
                                        // of the intro runs from the update loop, so this method
                                        // returns before __return is called.
                                        global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.WorldTab_showShortcutIntros_265__Fun(this, __return));
                                    }
                                    break;
                                }
                                
                            }
                            break;
                        }
                        
                    }
                    else {
                        bool canShowGuildIntro = false;
                        global::model.Result guildReady = this.isReadyForGuildShortcutIntro();
                        switch (guildReady.index) {
                            case 0:
                            {
                                string guildError = global::haxe.lang.Runtime.toString(guildReady.@params[0]);
                                __return.__hx_invoke1_o(0.0, global::model.Result.@Error(guildError));
                            }
                            break;
                            
                            case 1:
                            {
                                canShowGuildIntro = global::haxe.lang.Runtime.toBool(guildReady.@params[0]);
                                if (canShowGuildIntro) {
                                    // The guild intro uses index 2, the guild slot, in the same
                                    // select, expand and hand-off sequence as PVP.
                                    global::model.Result guildDefaultPOI = ((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[2]) ).getDefaultPOI();
                                    switch (guildDefaultPOI.index) {
                                        case 0:
                                        {
                                            string guildPOIError = global::haxe.lang.Runtime.toString(guildDefaultPOI.@params[0]);
                                            __return.__hx_invoke1_o(0.0, global::model.Result.@Error(guildPOIError));
                                        }
                                        break;
                                        
                                        case 1:
                                        {
                                            string guildPOIID = global::haxe.lang.Runtime.toString(guildDefaultPOI.@params[0]);
                                            this.gameMode.globe.selectPOI(guildPOIID);
                                            global::model.Result guildExpandResult = this.expandShortcut(((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[2]) ), new global::haxe.lang.Null<bool>(false, true));
                                            switch (guildExpandResult.index) {
                                                case 0:
                                                {
                                                    string guildExpandError = global::haxe.lang.Runtime.toString(guildExpandResult.@params[0]);
                                                    __return.__hx_invoke1_o(0.0, global::model.Result.@Error(guildExpandError));
                                                }
                                                break;
                                                
                                                case 1:
                                                {
                                                    global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.WorldTab_showShortcutIntros_290__Fun(this, __return));
                                                }
                                                break;
                                            }
                                            
                                        }
                                        break;
                                    }
                                    
                                }
                                else {
                                    bool canShowGuildRaidIntro = false;
                                    global::model.Result guildRaidReady = this.isReadyForGuildRaidShortcutIntro();
                                    switch (guildRaidReady.index) {
                                        case 0:
                                        {
                                            string guildRaidError = global::haxe.lang.Runtime.toString(guildRaidReady.@params[0]);
                                            __return.__hx_invoke1_o(0.0, global::model.Result.@Error(guildRaidError));
                                        }
                                        break;
                                        
                                        case 1:
                                        {
                                            canShowGuildRaidIntro = global::haxe.lang.Runtime.toBool(guildRaidReady.@params[0]);
                                            if (canShowGuildRaidIntro) {
                                                string raidPOIID = default(string);
                                                // The raid intro reuses the guild slot at index 2.
                                                // Only the per-frame callback object it registers
                                                // differs from the guild branch.
                                                global::model.Result raidDefaultPOI = ((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[2]) ).getDefaultPOI();
                                                switch (raidDefaultPOI.index) {
                                                    case 0:
                                                    {
                                                        string raidPOIError = global::haxe.lang.Runtime.toString(raidDefaultPOI.@params[0]);
                                                        __return.__hx_invoke1_o(0.0, global::model.Result.@Error(raidPOIError));
                                                    }
                                                    break;
                                                    
                                                    case 1:
                                                    {
                                                        raidPOIID = global::haxe.lang.Runtime.toString(raidDefaultPOI.@params[0]);
                                                        // Unlike the PVP and guild branches, the raid branch
                                                        // selects the POI only when the globe is not already
                                                        // focused on it.
                                                        if (!(string.Equals(this.gameMode.globe.focusedPOI, raidPOIID))) {
                                                            this.gameMode.globe.selectPOI(raidPOIID);
                                                        }
                                                        
                                                        global::model.Result raidExpandResult = this.expandShortcut(((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[2]) ), new global::haxe.lang.Null<bool>(false, true));
                                                        switch (raidExpandResult.index) {
                                                            case 0:
                                                            {
                                                                string raidExpandError = global::haxe.lang.Runtime.toString(raidExpandResult.@params[0]);
                                                                __return.__hx_invoke1_o(0.0, global::model.Result.@Error(raidExpandError));
                                                            }
                                                            break;
                                                            
                                                            case 1:
                                                            {
                                                                global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.WorldTab_showShortcutIntros_319__Fun(this, __return));
                                                            }
                                                            break;
                                                        }
                                                        
                                                    }
                                                    break;
                                                }
                                                
                                            }
                                            else {
                                                bool hasCompletedInsaneCampaignIntro = false;
                                                if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                                                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                                                }
                                                
                                                global::model.system.PlayerSystem playerSystem = ( global::model.system.PlayerSystem.m_instance );
                                                global::model.component.player.FTUETooltipType type = ((global::model.component.player.FTUETooltipType) (global::model.component.player.FTUETooltipType.InsaneCampaign_Intro) );
                                                // Last fallback, reached only when none of the three
                                                // shortcut intros is due. It reads whether the
                                                // insane campaign intro tooltip was already shown.
                                                global::model.Result introShown = ( playerSystem.getFTUETooltipShown(type) );
                                                switch (introShown.index) {
                                                    case 0:
                                                    {
                                                        string introError = global::haxe.lang.Runtime.toString(introShown.@params[0]);
                                                        __return.__hx_invoke1_o(0.0, global::model.Result.@Error(introError));
                                                    }
                                                    break;
                                                    
                                                    case 1:
                                                    {
                                                        hasCompletedInsaneCampaignIntro = global::haxe.lang.Runtime.toBool(introShown.@params[0]);
                                                        if (!( hasCompletedInsaneCampaignIntro )) {
                                                            // The tooltip is unseen, so a per-frame callback
                                                            // object takes over and later reaches __return.
                                                            global::haxe.root.MainObject.instance.addUpdateCallback(new global::ngui.WorldTab_showShortcutIntros_341__Fun(this, __return));
                                                        }
                                                        else {
                                                            // Every check came up empty: __return gets
                                                            // Nothing.Success at once.
                                                            __return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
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
                            break;
                        }
                        
                    }
                    
                }
                break;
            }
            
        }
        
        
        /// <summary>
        /// Decides whether the PVP arena is open by finding the world location whose template id is
        /// "pvp_arena" and checking its unlock requirements against the RequirementSystem.
        /// </summary>
        public global::model.Result isPVPEventOpen() {
            global::model.entity.ModelEntity location = default(global::model.entity.ModelEntity);
            if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.system.WorldSystem worldSystem = ( global::model.system.WorldSystem.m_instance );
            string templateID = ((string) ("pvp_arena") );
            // Looks up by template id, not by instance id; a lookup error is returned as a new
            // Error.
            global::model.Result locationResult = ( worldSystem.getWorldLocationByTemplateID(templateID) );
            switch (locationResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    location = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
                }
                break;
            }
            
            global::model.component.world.WorldLocationComponent wlc = default(global::model.component.world.WorldLocationComponent);
            global::System.Type type = typeof(global::model.component.world.WorldLocationComponent);
            if (location.m_componentTypeMap.exists(type)) {
                wlc = ((global::model.component.world.WorldLocationComponent) (location.m_componentTypeMap.@get(type).value) );
            }
            else {
                wlc = ((global::model.component.world.WorldLocationComponent) (location.getComponent_<object>(type)) );
            }
            
            global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
            if (( global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem) )) {
                global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
            }
            
            // The location's unlockRequirements are passed as they are; an error from check is
            // returned as a new Error.
            global::model.Result checkResult = ( global::model.system.RequirementSystem.m_instance ).check(wlc.unlockRequirements);
            switch (checkResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    check = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
                }
                break;
            }
            
            // A RequirementCheck with index 0 counts as met. Any other variant counts as closed,
            // whatever it carries.
            bool isOpen = ( check.index == 0 );
            return ((global::model.Result) (global::model.Result.Success(isOpen)) );
        }
        
        
        /// <summary>
        /// True only when the player has no guild and at least one raid location has its unlock
        /// requirements met. A non-null guild returns false before any location is read. With no
        /// raid locations, or none unlocked, the result is false.
        /// </summary>
        public global::model.Result isUnguildedAndCanRaid() {
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            global::model.Result guildResult = ( global::model.system.GuildSystem.m_instance ).getPlayerGuild();
            switch (guildResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    playerGuild = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
                }
                break;
            }
            
            // Being in a guild answers the question at once, so no world locations are fetched.
            if (( ( playerGuild ) != default(global::model.entity.ModelEntity) )) {
                return ((global::model.Result) (global::model.Result.Success(false)) );
            }
            
            global::haxe.root.Array<object> raidLocations = default(global::haxe.root.Array<object>);
            if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.Result locationsResult = ( global::model.system.WorldSystem.m_instance ).getWorldLocations();
            switch (locationsResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(locationsResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    raidLocations = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.@__hx_cast<object>(((global::haxe.root.Array) (locationsResult.@params[0]) ))) );
                }
                break;
            }
            
            int index = 0;
            // Scans every world location and skips those without a RaidPOIComponent. The first
            // raid location whose requirements are met returns true without checking the rest. A
            // requirements error on an earlier raid location stops the scan with an Error.
            while (( index < raidLocations.length )) {
                global::model.entity.ModelEntity location = ((global::model.entity.ModelEntity) (raidLocations[index]) );
                ++index;
                global::model.component.poi.RaidPOIComponent raidPOI = default(global::model.component.poi.RaidPOIComponent);
                global::System.Type raidType = typeof(global::model.component.poi.RaidPOIComponent);
                if (location.m_componentTypeMap.exists(raidType)) {
                    raidPOI = ((global::model.component.poi.RaidPOIComponent) (location.m_componentTypeMap.@get(raidType).value) );
                }
                else {
                    raidPOI = ((global::model.component.poi.RaidPOIComponent) (location.getComponent_<object>(raidType)) );
                }
                
                // The component lookup gives null for non-raid locations, which is how they are
                // filtered out.
                if (( raidPOI != default(global::model.component.poi.RaidPOIComponent) )) {
                    global::model.component.world.WorldLocationComponent wlc = default(global::model.component.world.WorldLocationComponent);
                    global::System.Type type = typeof(global::model.component.world.WorldLocationComponent);
                    if (location.m_componentTypeMap.exists(type)) {
                        wlc = ((global::model.component.world.WorldLocationComponent) (location.m_componentTypeMap.@get(type).value) );
                    }
                    else {
                        wlc = ((global::model.component.world.WorldLocationComponent) (location.getComponent_<object>(type)) );
                    }
                    
                    global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
                    if (( global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem) )) {
                        global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                    }
                    
                    global::model.Result checkResult = ( global::model.system.RequirementSystem.m_instance ).check(wlc.unlockRequirements);
                    switch (checkResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                        
                        case 1:
                        {
                            check = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
                        }
                        break;
                    }
                    
                    // Same test as isPVPEventOpen: index 0 means the requirements are met.
                    bool unlocked = ( check.index == 0 );
                    if (unlocked) {
                        return ((global::model.Result) (global::model.Result.Success(true)) );
                    }
                    
                }
                
            }
            
            return ((global::model.Result) (global::model.Result.Success(false)) );
        }
        
        
        /// <summary>
        /// True when the player is in a guild, the RaidSystem reports an active raid location id,
        /// and that location's unlock requirements are met. No guild, or a null raid id, each
        /// return false early.
        /// </summary>
        public global::model.Result isGuildRaiding() {
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            global::model.Result guildResult = ( global::model.system.GuildSystem.m_instance ).getPlayerGuild();
            switch (guildResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    playerGuild = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
                }
                break;
            }
            
            // The inverse of isUnguildedAndCanRaid's first test: here a missing guild means no
            // raid.
            if (( ( playerGuild ) == default(global::model.entity.ModelEntity) )) {
                return ((global::model.Result) (global::model.Result.Success(false)) );
            }
            
            string location_iid = default(string);
            if (( global::model.system.RaidSystem.m_instance == default(global::model.system.RaidSystem) )) {
                global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
            }
            
            global::model.Result raidResult = ( global::model.system.RaidSystem.m_instance ).getActiveRaidPOI();
            switch (raidResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(raidResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    location_iid = global::haxe.lang.Runtime.toString(raidResult.@params[0]);
                }
                break;
            }
            
            // string.Equals against default(string) is a null test. An empty id is not null and
            // continues to the location lookup.
            if (string.Equals(location_iid, default(string))) {
                return ((global::model.Result) (global::model.Result.Success(false)) );
            }
            
            global::model.entity.ModelEntity location = default(global::model.entity.ModelEntity);
            if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            global::model.Result locationResult = ( global::model.system.WorldSystem.m_instance ).getWorldLocation(location_iid);
            switch (locationResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(locationResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    location = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
                }
                break;
            }
            
            global::model.component.world.WorldLocationComponent wlc = default(global::model.component.world.WorldLocationComponent);
            global::System.Type type = typeof(global::model.component.world.WorldLocationComponent);
            if (location.m_componentTypeMap.exists(type)) {
                wlc = ((global::model.component.world.WorldLocationComponent) (location.m_componentTypeMap.@get(type).value) );
            }
            else {
                wlc = ((global::model.component.world.WorldLocationComponent) (location.getComponent_<object>(type)) );
            }
            
            global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
            if (( global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem) )) {
                global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
            }
            
            global::model.Result checkResult = ( global::model.system.RequirementSystem.m_instance ).check(wlc.unlockRequirements);
            switch (checkResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    check = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
                }
                break;
            }
            
            // The raid counts only when its location's requirements are met (index 0).
            bool unlocked = ( check.index == 0 );
            return ((global::model.Result) (global::model.Result.Success(unlocked)) );
        }
        
        
        /// <summary>
        /// Tears down after the base class: disposes every shortcut, destroys the line's GameObject
        /// and drops the segment array. m_lineDrawWidget and m_lineDrawShortcut keep their values.
        /// </summary>
        public override void onDestroy() {
            base.onDestroy();
            {
                int index = 0;
                global::haxe.root.Array<object> shortcuts = ( this.m_worldShortcuts );
                while (( index < shortcuts.length )) {
                    global::ngui.worldshortcuts.WorldShortcut shortcut = ((global::ngui.worldshortcuts.WorldShortcut) (shortcuts[index]) );
                    ++index;
                    ( shortcut ).dispose();
                }
                
            }
            
            // The null test lets onDestroy run on a tab whose line object was never assigned.
            if (( ( this.m_widgetToShortcutLine) != default(global::UnityEngine.GameObject) )) {
                global::UnityEngine.Object.Destroy(( this.m_widgetToShortcutLine ));
                this.m_widgetToShortcutLine = default(global::UnityEngine.GameObject);
            }
            
            this.m_widgetToShortcutSegments = default(global::UnityEngine.LineRenderer[]);
        }
        
        
        /// <summary>
        /// Default POI id of the solo shortcut, returned as the Result that shortcut gives.
        /// </summary>
        public global::model.Result getInitialSoloIID() {
            return ((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[global::ngui.WorldTab.SOLO_SHORTCUT_IDX]) ).getDefaultPOI();
        }
        
        
        /// <summary>
        /// Prepares every shortcut. If the globe has a focused POI, each shortcut is offered it
        /// through onFocus, and all of them are asked, unlike onLocationFocus, which stops at the
        /// first taker. Otherwise each shortcut's title and jewel are set from its own default POI.
        /// Any error returns at once and leaves later shortcuts untouched.
        /// </summary>
        public global::model.Result initializeData() {
            string focusedPOI = this.gameMode.globe.focusedPOI;
            {
                int index = 0;
                global::haxe.root.Array<object> shortcuts = ( this.m_worldShortcuts );
                while (( index < shortcuts.length )) {
                    global::ngui.worldshortcuts.WorldShortcut shortcut = ((global::ngui.worldshortcuts.WorldShortcut) (shortcuts[index]) );
                    ++index;
                    // The focused POI is read once before the loop, so every shortcut is offered
                    // the same id.
                    if (!(string.Equals(focusedPOI, default(string)))) {
                        global::model.Result focusResult = ( shortcut ).onFocus(focusedPOI);
                        switch (focusResult.index) {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(focusResult.@params[0]);
                                return global::model.Result.@Error(error);
                            }
                            
                            case 1:
                            {
                                bool handled = global::haxe.lang.Runtime.toBool(focusResult.@params[0]);
                                // A shortcut that handles the focus goes on to the next one just
                                // as one that declines, because nothing follows in the loop body.
                                if (handled) {
                                    continue;
                                }
                                
                            }
                            break;
                        }
                        
                    }
                    else {
                        // Without a focus, each shortcut's own default POI drives its title and
                        // jewel.
                        string defaultPOI = default(string);
                        global::model.Result defaultPOIResult = ( shortcut ).getDefaultPOI();
                        switch (defaultPOIResult.index) {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(defaultPOIResult.@params[0]);
                                return global::model.Result.@Error(error);
                            }
                            
                            case 1:
                            {
                                defaultPOI = global::haxe.lang.Runtime.toString(defaultPOIResult.@params[0]);
                            }
                            break;
                        }
                        
                        // The title is set before the jewel; a title error skips the jewel update.
                        global::model.Result titleResult = ( shortcut ).updateTitle(defaultPOI);
                        switch (titleResult.index) {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(titleResult.@params[0]);
                                return global::model.Result.@Error(error);
                            }
                        }
                        
                        global::model.Result jewelResult = ( shortcut ).updateJewel(defaultPOI);
                        switch (jewelResult.index) {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(jewelResult.@params[0]);
                                return global::model.Result.@Error(error);
                            }
                        }
                        
                    }
                    
                }
                
            }
            
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Refreshes the shortcuts that currently show a POI, then shows the quest button only once
        /// the player has reached the FirstResearch FTUE step. A step lookup error is returned
        /// before the button changes.
        /// </summary>
        public global::model.Result refreshData() {
            {
                int index = 0;
                global::haxe.root.Array<object> shortcuts = ( this.m_worldShortcuts );
                while (( index < shortcuts.length )) {
                    global::ngui.worldshortcuts.WorldShortcut shortcut = ((global::ngui.worldshortcuts.WorldShortcut) (shortcuts[index]) );
                    ++index;
                    // Shortcuts with a null currentPOI are skipped.
                    if (!(string.Equals(shortcut.currentPOI, default(string)))) {
                        ( shortcut ).refreshData();
                    }
                    
                }
                
            }
            
            bool hasSeenQuestInfo = false;
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem playerSystem = ( global::model.system.PlayerSystem.m_instance );
            // The button's visibility follows FirstResearch: the button is shown once the step is
            // reached and hidden otherwise.
            global::model.component.player.FTUEStepType ftueStep01 = ((global::model.component.player.FTUEStepType) (global::model.component.player.FTUEStepType.FirstResearch) );
            global::model.Result stepResult = ( playerSystem.hasReachedFTUEStep(ftueStep01) );
            switch (stepResult.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(stepResult.@params[0]);
                    return global::model.Result.@Error(error);
                }
                
                case 1:
                {
                    hasSeenQuestInfo = global::haxe.lang.Runtime.toBool(stepResult.@params[0]);
                }
                break;
            }
            
            ( this.m_questButton ).setShowing(( hasSeenQuestInfo ));
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Guard for starting the one-time intro flow. All five conditions must hold: state
        /// Default, hide not set, no activity indicator showing, a WorldMapGameMode on top of the
        /// game-mode stack, and that mode not playing its POI-complete animation. Each check runs
        /// only if the one before it passed, so a failed early check leaves the later flags false.
        /// </summary>
        public bool isSafeToShowShortcutIntros() {
            bool menuState = ( this.m_state == global::ngui.WorldTabState.@Default );
            bool worldMapActive = false;
            bool noActivityIndicator = false;
            bool worldMapGameMode = false;
            bool gameModeState = false;
            if (menuState) {
                // hide being set counts as the world map not being shown.
                worldMapActive = !( this.hide.isSet() );
                if (worldMapActive) {
                    noActivityIndicator = !( global::ui.ActivityIndicator.isShowing() );
                    if (noActivityIndicator) {
                        if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
                            global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                        }
                        
                        global::controller.gamemode.GameModeController modeController = ( global::controller.gamemode.GameModeController.s_instance );
                        int stackLength = modeController.m_modeStack.length;
                        // The current mode is the last element of m_modeStack. An empty stack
                        // gives null, which fails the type test on the next line.
                        global::controller.gamemode.GameMode currentMode = ( stackLength > 0 ? ((global::controller.gamemode.GameMode) (modeController.m_modeStack[stackLength - 1]) ) : default(global::controller.gamemode.GameMode) );
                        worldMapGameMode = ( currentMode is global::controller.gamemode.WorldMapGameMode );
                        if (worldMapGameMode) {
                            if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
                                global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                            }
                            
                            global::controller.gamemode.GameModeController topController = ( global::controller.gamemode.GameModeController.s_instance );
                            int topStackLength = topController.m_modeStack.length;
                            global::controller.gamemode.GameMode topMode = ( topStackLength > 0 ? ((global::controller.gamemode.GameMode) (topController.m_modeStack[topStackLength - 1]) ) : default(global::controller.gamemode.GameMode) );
                            // Reads the same top mode again. The cast holds because the type test
                            // just passed.
                            gameModeState = !( ((global::controller.gamemode.WorldMapGameMode) (topMode) ).isPlayingPOICompleteAnim );
                        }
                        
                    }
                    
                }
                
            }
            
            return ( menuState && worldMapActive && noActivityIndicator && worldMapGameMode && gameModeState );
        }
        
        
        /// <summary>
        /// Per-frame driver. It runs, in order, the base update, the one-time intro check, the
        /// column layout, each shortcut's own update and finally the line animation. The line
        /// therefore reads anchor positions after the column has moved this frame.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            base.onUpdate(deltaTime);
            // The latch is tested first, so the guard is no longer evaluated once intros have
            // started. The latch is set before showShortcutIntros runs, so a failed intro flow is
            // never retried.
            if (( ( ( this.m_checkedShortcutIntros) ? ( false ) : ( this.isSafeToShowShortcutIntros() ) ) )) {
                this.m_checkedShortcutIntros = true;
                // The completion callback is a Closure on ErrorGameMode's static onResult, which
                // receives the Result that showShortcutIntros passes to __return.
                this.showShortcutIntros(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
            }
            
            // Lays out the column only when neither hide nor m_shortcutFreeze is set;
            // expandShortcut applies the same test.
            if (( ( ( ( this.hide) ).isSet() ? ( false ) : ( !(( ( this.m_shortcutFreeze) ).isSet()) ) ) )) {
                this.updateShortcutPositions();
            }
            
            {
                int index = 0;
                global::haxe.root.Array<object> shortcuts = ( this.m_worldShortcuts );
                while (( index < shortcuts.length )) {
                    global::ngui.worldshortcuts.WorldShortcut shortcut = ((global::ngui.worldshortcuts.WorldShortcut) (shortcuts[index]) );
                    ++index;
                    ( shortcut ).onUpdate(deltaTime);
                }
                
            }
            
            // Runs even while hidden, so the line clock keeps moving and the line object's active
            // state follows hide.
            this.updateLineToShortcut(deltaTime);
        }
        
        
        /// <summary>
        /// Lays out the column from top to bottom. Pass i (from 1 to length) measures shortcut i -
        /// 1's visible widgets and fits its collider to them. If shortcut i exists, it is then
        /// moved so its y equals the bottom of that box plus m_worldShortcutOffsets[i]. The next
        /// pass measures the shortcut just moved, so a change near the top cascades down the
        /// column.
        /// </summary>
        public void updateShortcutPositions() {
            int next = 1;
            // end is length + 1, so the last shortcut still gets its hitbox although nothing is
            // placed below it. With 3 shortcuts, passes 1 and 2 move shortcuts 1 and 2, and pass 3
            // only fits shortcut 2's collider.
            int end = ( this.m_worldShortcuts.length + 1 );
            while (( next < end )) {
                int i = next++;
                // Reads the widget list at i - 1, so m_worldShortcutWidgets must have at least as
                // many entries as m_worldShortcuts.
                global::UnityEngine.Bounds shortcutWidgetBounds = this.getWidgetTrueExtents(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.@__hx_cast<object>(((global::haxe.root.Array) (this.m_worldShortcutWidgets[i - 1]) ))) ));
                this.setShortcutHitbox(((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[i - 1]) ), shortcutWidgetBounds);
                if (( i < this.m_worldShortcuts.length )) {
                    global::UnityEngine.Transform transform = ((global::ngui.worldshortcuts.WorldShortcut) (this.m_worldShortcuts[i]) ).gameObject.transform;
                    global::UnityEngine.Vector3 newPos = transform.position;
                    // For example, if shortcut 0's widgets span y from -0.2 to 0.1 and the offset
                    // is -0.05, shortcut 1 goes to y = -0.2 + -0.05 = -0.25. Only y changes; x and
                    // z keep the shortcut's own values.
                    double newY = ( shortcutWidgetBounds.min.y + this.m_worldShortcutOffsets[i] );
                    // Exact comparison of the float position with the double target. When the two
                    // are equal, the transform is not touched and no widget is marked changed.
                    if (( newPos.y != newY )) {
                        newPos.y = ((float) (newY) );
                        transform.position = newPos;
                        int widgetIndex = 0;
                        // The moved shortcut's widgets are marked changed so NGUI rebuilds their
                        // geometry at the new position.
                        global::haxe.root.Array<object> widgets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.@__hx_cast<object>(((global::haxe.root.Array) (this.m_worldShortcutWidgets[i]) ))) );
                        while (( widgetIndex < widgets.length )) {
                            global::UIWidget widget = ((global::UIWidget) (widgets[widgetIndex]) );
                            ++widgetIndex;
                            ( widget ).MarkAsChanged();
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Fits the shortcut's BoxCollider to a world-space box by converting the box's min and max
        /// corners into the shortcut's local space. The centre is their midpoint and the size their
        /// difference; for example, local min (-1, -0.5, 0) and max (1, 0.5, 0) give centre (0, 0,
        /// 0) and size (2, 1, 0).
        /// </summary>
        public void setShortcutHitbox(global::ngui.worldshortcuts.WorldShortcut shortcut, global::UnityEngine.Bounds worldBounds) {
            global::UnityEngine.Transform trans = ( ( ( shortcut).gameObject ).transform );
            global::UnityEngine.Vector3 localMinBounds = ( ( trans).InverseTransformPoint(( ( worldBounds ).min )) );
            global::UnityEngine.Vector3 localMaxBounds = ( ( trans).InverseTransformPoint(( ( worldBounds ).max )) );
            // The collider is fetched from the shortcut's GameObject, not added.
            global::UnityEngine.BoxCollider collider = ((global::UnityEngine.BoxCollider) (global::hugs.GameObjectMethods.@getTypedComponent<object>(shortcut.gameObject, typeof(global::UnityEngine.BoxCollider))) );
            ( collider).center = ( global::hugs.Vector3Methods.mul(global::hugs.Vector3Methods.@add(( localMinBounds ), ( localMaxBounds )), 0.5f) );
            ( collider).size = ( global::hugs.Vector3Methods.sub(( localMaxBounds ), ( localMinBounds )) );
        }
        
        
        /// <summary>
        /// Computes the axis-aligned world box around the visible, active widgets of one shortcut,
        /// centred at z = 0 with zero depth. Widgets that are not visible, or whose behaviour is
        /// inactive, do not widen the box.
        /// </summary>
        public global::UnityEngine.Bounds getWidgetTrueExtents(global::haxe.root.Array<object> widgets) {
            double minX = global::haxe.root.Math.POSITIVE_INFINITY;
            double maxX = global::haxe.root.Math.NEGATIVE_INFINITY;
            double minY = global::haxe.root.Math.POSITIVE_INFINITY;
            double maxY = global::haxe.root.Math.NEGATIVE_INFINITY;
            {
                int index = 0;
                while (( index < widgets.length )) {
                    global::UIWidget widget = ((global::UIWidget) (widgets[index]) );
                    ++index;
                    if (( widget.isVisible && global::NGUITools.GetActive(((global::UnityEngine.Behaviour) (widget) )) )) {
                        // Of NGUI's four world corners, only indices 1 and 3 are read. They are
                        // diagonally opposite, so their per-axis minimum and maximum span the
                        // widget.
                        global::UnityEngine.Vector3[] corners = ( widget.worldCorners );
                        double widgetBL_X = ((double) (0) );
                        double point = ((double) (( corners[1] ).x) );
                        double point1 = ((double) (( corners[3] ).x) );
                        if (( point < point1 )) {
                            widgetBL_X = ( point );
                        }
                        else {
                            widgetBL_X = ( point1 );
                        }
                        
                        // Each negated comparison keeps the running extreme and replaces it when
                        // the new value is at least as far out. The four blocks update min-x,
                        // max-x, min-y and max-y in turn.
                        if (!( minX < widgetBL_X )) {
                            minX = ( widgetBL_X );
                        }
                        
                        double widgetTR_X = ((double) (0) );
                        double point2 = ((double) (( corners[1] ).x) );
                        double point3 = ((double) (( corners[3] ).x) );
                        if (( point2 > point3 )) {
                            widgetTR_X = ( point2 );
                        }
                        else {
                            widgetTR_X = ( point3 );
                        }
                        
                        if (!( maxX > widgetTR_X )) {
                            maxX = ( widgetTR_X );
                        }
                        
                        double widgetBL_Y = ((double) (0) );
                        double point4 = ((double) (( corners[1] ).y) );
                        double point5 = ((double) (( corners[3] ).y) );
                        if (( point4 < point5 )) {
                            widgetBL_Y = ( point4 );
                        }
                        else {
                            widgetBL_Y = ( point5 );
                        }
                        
                        if (!( minY < widgetBL_Y )) {
                            minY = ( widgetBL_Y );
                        }
                        
                        double widgetTR_Y = ((double) (0) );
                        double point6 = ((double) (( corners[1] ).y) );
                        double point7 = ((double) (( corners[3] ).y) );
                        if (( point6 > point7 )) {
                            widgetTR_Y = ( point6 );
                        }
                        else {
                            widgetTR_Y = ( point7 );
                        }
                        
                        if (!( maxY > widgetTR_Y )) {
                            maxY = ( widgetTR_Y );
                        }
                        
                    }
                    
                }
                
            }
            
            // With widgets spanning x from -1 to 1 and y from -0.2 to 0.1, the box has centre (0,
            // -0.05, 0) and size (2, 0.3, 0). If no widget qualified, the extremes stay infinite:
            // width and height come out as negative infinity and the centre as NaN.
            double width = ( maxX - minX );
            double height = ( maxY - minY );
            return ((global::UnityEngine.Bounds) (new global::UnityEngine.Bounds(new global::UnityEngine.Vector3(((float) ((((minX + maxX)) * 0.5)) ), ((float) ((((minY + maxY)) * 0.5)) ), ((float) (0) )), new global::UnityEngine.Vector3(((float) (width) ), ((float) (height) ), ((float) (0) )))) );
        }
        
        
        /// <summary>
        /// Routes a newly focused POI to the column. The first shortcut whose onFocus reports it
        /// handled the POI is expanded with default animation, and the line is aimed at it. A null
        /// poiID, or no shortcut handling it, passes null to expandShortcut, which collapses every
        /// shortcut and retracts the line.
        /// </summary>
        public global::model.Result onLocationFocus(string poiID, bool selected) {
            global::ngui.worldshortcuts.WorldShortcut handler = default(global::ngui.worldshortcuts.WorldShortcut);
            // A null id skips the search, leaving handler null.
            if (!(string.Equals(poiID, default(string)))) {
                int index = 0;
                global::haxe.root.Array<object> shortcuts = ( this.m_worldShortcuts );
                while (( index < shortcuts.length )) {
                    global::ngui.worldshortcuts.WorldShortcut shortcut = ((global::ngui.worldshortcuts.WorldShortcut) (shortcuts[index]) );
                    ++index;
                    bool handled = false;
                    global::model.Result focusResult = ( shortcut).onFocus(( poiID ));
                    switch (focusResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(focusResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                        
                        case 1:
                        {
                            handled = global::haxe.lang.Runtime.toBool(focusResult.@params[0]);
                        }
                        break;
                    }
                    
                    // Shortcuts after the handler are not offered this POI.
                    if (handled) {
                        handler = ( shortcut );
                        break;
                    }
                    
                }
                
            }
            
            // The default Null<bool> means no animate value, which expandShortcut treats as
            // animate.
            return ( this.expandShortcut(handler, default(global::haxe.lang.Null<bool>)) );
        }
        
        
        /// <summary>
        /// Animates the line from the focused POI widget to the expanded shortcut in two segments.
        /// The first is a diagonal at LINE_ANGLE from the widget until it reaches the shortcut's
        /// height; the second is a horizontal run to the shortcut's line anchor. The drawn length
        /// is the clock's fraction of the total path, filled into the diagonal first and then the
        /// horizontal. Without a widget and shortcut pair, the whole line object is deactivated.
        /// </summary>
        public void updateLineToShortcut(double deltaTime) {
            if (( ( this.m_lineDrawWidget != default(global::ngui.POIWidget) ) && ( this.m_lineDrawShortcut != default(global::ngui.worldshortcuts.WorldShortcut) ) )) {
                ( this.m_widgetToShortcutLine).SetActive(!(( ( this.hide) ).isSet()));
                // Advances by deltaTime times speed, then clamps. At speed -2, with the clock at
                // 0.3 and deltaTime 0.05, it drops to 0.2. It stops at 0, where the diagonal has
                // zero length.
                this.m_lineDrawTime += ( deltaTime * this.m_lineDrawSpeed );
                double tmp = ( this.m_lineDrawTime );
                if (( tmp < 0 )) {
                    this.m_lineDrawTime = ((double) (0) );
                }
                else if (( tmp > global::ngui.WorldTab.LINE_DRAW_DURATION )) {
                    this.m_lineDrawTime = ((double) (global::ngui.WorldTab.LINE_DRAW_DURATION) );
                }
                else {
                    this.m_lineDrawTime = ((double) (tmp) );
                }
                
                global::UnityEngine.Vector3 widgetPos = ( ( ( this.m_lineDrawWidget ).get_lineAnchor().transform ).position );
                // shortcutPos is a local copy, and its z is set to the widget's depth next, so
                // every point below lies in the widget's plane.
                global::UnityEngine.Vector3 shortcutPos = ( ( ( this.m_lineDrawShortcut.lineAnchor ).transform ).position );
                ( shortcutPos).z = ( ( widgetPos ).z );
                // When the widget is below the shortcut, the diagonal leaves at 135 degrees (up
                // and to the left); otherwise it leaves at 225 degrees (down and to the left).
                double lineAngle = ( ( ( ( widgetPos ).y < ( ( shortcutPos ).y ) ) ? ( ((double) (global::ngui.WorldTab.LINE_ANGLE) ) ) : ( (((double) (global::ngui.WorldTab.LINE_ANGLE)) + ((double) (90) )) ) ) * global::utils.MathUtils.TO_RAD );
                double normAngle = ((double) (0) );
                // The perpendicular used for the sideways shift: 45 degrees for the 135 case and
                // 315 degrees for the 225 case.
                if (( ( widgetPos ).y < ( ( shortcutPos ).y ) )) {
                    normAngle = ( ( lineAngle - ( global::haxe.root.Math.PI * 0.5 ) ) );
                }
                else {
                    normAngle = ( ( lineAngle + ( global::haxe.root.Math.PI * 0.5 ) ) );
                }
                
                // Moves the corner point half a line width past the shortcut's height: up when the
                // diagonal rises, down when it falls.
                double yOffset = ((double) (0) );
                if (( ( widgetPos ).y < ( ( shortcutPos ).y ) )) {
                    yOffset = ( ((double) (1) ) );
                }
                else {
                    yOffset = ( ((double) (-1) ) );
                }
                
                double l = ( global::ngui.WorldTab.LINE_WIDTH * 0.5 );
                // Worked example with the widget at (0, 0), the shortcut anchor at (-1, 0.5) and l
                // = 0.005. The 135 degree case shifts p0 along 45 degrees to (0.0035, 0.0035).
                global::UnityEngine.Vector3 p0 = ( global::hugs.Vector3Methods.@add(( widgetPos ), ( new global::UnityEngine.Vector3(((float) ((global::System.Math.Cos(( normAngle )) * l)) ), ((float) ((global::System.Math.Sin(( normAngle )) * l)) ), ((float) (0) )) )) );
                // m and c describe the diagonal through p0 as y = m x + c. In the example, m = tan
                // 135 = -1 and c = 0.0035 + 0.0035 = 0.0071.
                double m = ( global::System.Math.Tan(( lineAngle )) );
                double c = ( ( ( p0 ).y ) - ( ( ( p0 ).x ) * m ) );
                // y1 is the corner height: 0.5 + 0.005 = 0.505 in the example.
                double y1 = ( ( ( shortcutPos ).y ) + ( yOffset * l ) );
                // p1 is where the diagonal meets y = y1. In the example, x = (0.505 - 0.0071) / -1
                // = -0.4979.
                global::UnityEngine.Vector3 p1 = ( new global::UnityEngine.Vector3(((float) ((( ( y1 ) - c )) / m) ), ((float) (y1) ), ((float) (( widgetPos ).z)) ) );
                float distP0P1 = ( global::UnityEngine.Vector3.Distance(( p0 ), ( p1 )) );
                // A signed x difference. In the example it is -0.4979 - (-1) = 0.5021, with
                // distP0P1 = 0.7092, for a total path of 1.2113.
                float distP1P2 = ( ( ( p1 ).x ) - ( ( shortcutPos ).x ) );
                float totalDist = ( ( distP0P1 + distP1P2 ) );
                // percent is the drawn length along the path, not a fraction. At clock 0.15 (half
                // of 0.3) it is 0.6056 in the example.
                double percent = ( ( ( ( this.m_lineDrawTime ) / global::ngui.WorldTab.LINE_DRAW_DURATION ) * totalDist ) );
                double segmentActualT0 = ((double) (0) );
                // Fraction of the diagonal drawn, clamped to [0, 1]. In the example, 0.6056 /
                // 0.7092 = 0.854, so the diagonal ends near (-0.428, 0.428) and the horizontal
                // stays hidden.
                double t = ( ( percent ) / distP0P1 );
                if (( t < 0 )) {
                    segmentActualT0 = ((double) (0) );
                }
                else if (( t > 1 )) {
                    segmentActualT0 = ((double) (1) );
                }
                else {
                    segmentActualT0 = ((double) (t) );
                }
                
                // Measured from widgetPos in the p0-to-p1 direction, so segment 0 starts exactly
                // at the widget anchor while keeping the shifted line's direction.
                global::UnityEngine.Vector3 actualP1 = ( global::hugs.Vector3Methods.@add(( widgetPos ), global::hugs.Vector3Methods.mul(global::hugs.Vector3Methods.sub(( p1 ), ( p0 )), ( ((float) (segmentActualT0) ))) ) );
                ( this.m_widgetToShortcutSegments[0]).SetPosition(0, ( widgetPos ));
                ( this.m_widgetToShortcutSegments[0]).SetPosition(1, ( actualP1 ));
                // The horizontal segment appears only once the drawn length exceeds the diagonal.
                // It starts at p1's x but at the shortcut's own y, not at y1.
                if (( percent > distP0P1 )) {
                    global::UnityEngine.Vector3 down = new global::UnityEngine.Vector3(( ( p1 ).x ), ( ( shortcutPos ).y ), ( ( widgetPos ).z ));
                    ( this.m_widgetToShortcutSegments[1]).gameObject.SetActive(true);
                    ( this.m_widgetToShortcutSegments[1]).SetPosition(0, ( down ));
                    // Fraction of the horizontal run drawn. At the full clock percent is 1.2113,
                    // so t1 = (1.2113 - 0.7092) / 0.5021 = 1 and the segment reaches x = -1.
                    double t1 = ( ( ( percent ) - distP0P1 ) / ( totalDist - distP0P1 ) );
                    double segmentActualT1 = ((double) (0) );
                    if (( t1 < 0 )) {
                        segmentActualT1 = ((double) (0) );
                    }
                    else if (( t1 > 1 )) {
                        segmentActualT1 = ((double) (1) );
                    }
                    else {
                        segmentActualT1 = ((double) (t1) );
                    }
                    
                    // Interpolates x from p1 toward the shortcut anchor; y and z stay fixed at the
                    // shortcut's height and the widget's depth.
                    global::UnityEngine.Vector3 actualP11 = ( new global::UnityEngine.Vector3(((float) ((( ( ( p1 ).x ) + ( ( segmentActualT1 ) * ( ( ( shortcutPos ).x ) - ( ( p1 ).x ) ) )) )) ), ((float) (( ( shortcutPos ).y )) ), ((float) (( ( widgetPos ).z )) )) );
                    ( this.m_widgetToShortcutSegments[1]).SetPosition(1, ( actualP11 ));
                    ( this.m_widgetToShortcutSegments[1]).gameObject.SetActive(true);
                }
                else {
                    ( this.m_widgetToShortcutSegments[1]).gameObject.SetActive(false);
                }
                
            }
            else {
                ( this.m_widgetToShortcutLine).SetActive(false);
            }
            
        }
        
        
        /// <summary>
        /// Sets a segment's material render queue one below the first draw call of the focused
        /// widget's panel. Nothing changes when no widget is set or the panel has no draw calls.
        /// </summary>
        public void updateRenderQueue(global::UnityEngine.LineRenderer segment) {
            if (( this.m_lineDrawWidget != default(global::ngui.POIWidget) )) {
                global::BetterList<global::UIDrawCall> drawCalls = ( this.m_lineDrawWidget.m_panel.drawCalls );
                // Only the first draw call's queue is read. For example, a panel whose first draw
                // call uses queue 3000 puts the segment at 2999.
                if (( ( drawCalls.size ) > 0 )) {
                    ( ( segment ).material ).renderQueue = ( ( (( drawCalls)[0] )).renderQueue - 1 );
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Aims the line at a widget and shortcut. A different pair restarts the clock at 0, so the
        /// line grows again from the widget. The same pair keeps the current clock, so a retracting
        /// line reverses from where it is.
        /// </summary>
        public void startDrawingLineToShortcut(global::ngui.POIWidget widget, global::ngui.worldshortcuts.WorldShortcut shortcut) {
            // Compares by reference. A change in either member counts as a new pair.
            if (( ( ( object) ( widget ) != ( object) ( this.m_lineDrawWidget ) ) ? true : ( ( object) ( shortcut ) != ( object) ( this.m_lineDrawShortcut ) ) )) {
                this.m_lineDrawWidget = widget;
                this.m_lineDrawShortcut = shortcut;
                this.m_lineDrawTime = ((double) (0) );
            }
            
            // The speed is set in both cases, so a call always leaves the line growing.
            this.m_lineDrawSpeed = ((double) (1) );
        }
        
        
        /// <summary>
        /// Retracts instead of clearing: the pair stays set, and the negative speed winds the clock
        /// back to 0 at twice the growth rate.
        /// </summary>
        public void stopDrawingLineToShortcut() {
            this.m_lineDrawSpeed = ((double) (-2) );
        }
        
        
        /// <summary>
        /// Expands the given shortcut and collapses all others, comparing by reference; a null
        /// argument collapses every shortcut. It then lays out the column again and aims or
        /// retracts the line. An error from any setExpanded returns at once, leaving later
        /// shortcuts in their old state and the layout and line unchanged.
        /// </summary>
        public global::model.Result expandShortcut(global::ngui.worldshortcuts.WorldShortcut expandedShortcut, global::haxe.lang.Null<bool> animate) {
            // A missing animate value means animate. setState and showShortcutIntros pass false to
            // snap open; onLocationFocus passes nothing.
            bool doAnimate = ( ( !(animate.hasValue) ) ? ( true ) : ( animate.value ) );
            {
                int index = 0;
                global::haxe.root.Array<object> shortcuts = ( this.m_worldShortcuts );
                while (( index < shortcuts.length )) {
                    global::ngui.worldshortcuts.WorldShortcut shortcut = ((global::ngui.worldshortcuts.WorldShortcut) (shortcuts[index]) );
                    ++index;
                    // Each shortcut is told its own expanded flag, with the same animate setting
                    // for all.
                    global::model.Result expandResult = ( shortcut ).setExpanded(( object.ReferenceEquals(shortcut, expandedShortcut) ), new global::haxe.lang.Null<bool>(doAnimate, true));
                    switch (expandResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(expandResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                    }
                    
                }
                
            }
            
            // Skipped while hidden or frozen, like the per-frame layout.
            if (( ( ( ( this.hide) ).isSet() ? ( false ) : ( !(( ( this.m_shortcutFreeze) ).isSet()) ) ) )) {
                this.updateShortcutPositions();
            }
            
            // The line is drawn only when the expanded shortcut shows a POI, and it targets the
            // globe widget for that POI. Otherwise the line retracts.
            if (( ( expandedShortcut != default(global::ngui.worldshortcuts.WorldShortcut) ) && ( !(string.Equals(expandedShortcut.currentPOI, default(string))) ) )) {
                this.startDrawingLineToShortcut(this.gameMode.globe.getWidgetForPOI(expandedShortcut.currentPOI), ( expandedShortcut ));
            }
            else {
                this.stopDrawingLineToShortcut();
            }
            
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Opens the globe's focused POI when the game mode allows it; otherwise it plays the
        /// negative UI sound. With no focused POI it does nothing and returns Nothing.Success.
        /// Errors from either game-mode call are returned as new Errors.
        /// </summary>
        public global::model.Result openFocusedPOI() {
            if (!(string.Equals(this.gameMode.globe.focusedPOI, default(string)))) {
                bool canOpenPOI = false;
                // The same focused id is read again for the open call, so the permission check and
                // the open refer to one POI.
                global::model.Result canOpen = ( this.gameMode.canOpenPOI(this.gameMode.globe.focusedPOI) );
                switch (canOpen.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(canOpen.@params[0]);
                        return global::model.Result.@Error(error);
                    }
                    
                    case 1:
                    {
                        canOpenPOI = global::haxe.lang.Runtime.toBool(canOpen.@params[0]);
                    }
                    break;
                }
                
                if (canOpenPOI) {
                    global::model.Result openResult = ( this.gameMode).openPOI(this.gameMode.globe.focusedPOI);
                    switch (openResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(openResult.@params[0]);
                            return global::model.Result.@Error(error);
                        }
                    }
                    
                }
                else {
                    if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) )) {
                        global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                    }
                    
                    // Played without a source GameObject, and with the optional value and last
                    // argument left empty.
                    global::sound.SoundManager.m_instance.playSound(default(global::UnityEngine.GameObject), "sound_ui_negative", default(global::haxe.lang.Null<double>), null);
                }
                
            }
            
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Shows a new quest log as a modal popup through the lazily created PopupManager. Its
        /// close result goes to ErrorGameMode's onResult. The method returns Nothing.Success as
        /// soon as the modal is requested.
        /// </summary>
        public global::model.Result onOpenQuestLog() {
            global::ngui.quest.QuestLog questLog = new global::ngui.quest.QuestLog();
            global::haxe.lang.Function onClose = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            global::ngui.PopupManager.s_instance.showModal(questLog, default(global::haxe.lang.Null<bool>), onClose);
            return ((global::model.Result) (global::model.Nothing.Success) );
        }
        
        
        /// <summary>
        /// Dynamic setter for the two double fields, dispatching on the integer key that
        /// accompanies the field name. Any other key goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 979954621:
                {
                    this.m_lineDrawSpeed = value;
                    return value;
                }
                
                
                case 1921872023:
                {
                    this.m_lineDrawTime = value;
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic setter for object values. Arrays are converted with __hx_cast to the element
        /// type each field declares, and the value passed in is returned, not the converted one.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 776705378:
                {
                    this.m_questButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 1553492047:
                {
                    this.m_shortcutFreeze = ((global::utils.Semaphore) (value) );
                    return value;
                }
                
                
                case 961697954:
                {
                    this.m_checkedShortcutIntros = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 882265471:
                {
                    // Enum fields are stored from their integer form. The value must be a boxed
                    // int, or the unboxing cast throws.
                    this.m_state = ((global::ngui.WorldTabState) (((int) (value) )) );
                    return value;
                }
                
                
                case 979954621:
                {
                    this.m_lineDrawSpeed = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                
                case 1921872023:
                {
                    this.m_lineDrawTime = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                
                case 1118021648:
                {
                    this.m_lineDrawShortcut = ((global::ngui.worldshortcuts.WorldShortcut) (value) );
                    return value;
                }
                
                
                case 1918700238:
                {
                    this.m_lineDrawWidget = ((global::ngui.POIWidget) (value) );
                    return value;
                }
                
                
                case 918689751:
                {
                    this.m_widgetToShortcutSegments = ((global::UnityEngine.LineRenderer[]) (value) );
                    return value;
                }
                
                
                case 87816939:
                {
                    this.m_widgetToShortcutLine = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 844471178:
                {
                    this.m_faction = ((global::model.Faction) (((int) (value) )) );
                    return value;
                }
                
                
                case 784452026:
                {
                    this.m_worldShortcutOffsets = ((global::haxe.root.Array<double>) (global::haxe.root.Array<object>.@__hx_cast<double>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 2143542377:
                {
                    this.m_worldShortcutWidgets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.@__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 1637513549:
                {
                    this.m_worldShortcuts = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.@__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 881251445:
                {
                    this.gameMode = ((global::controller.gamemode.WorldMapGameMode) (value) );
                    return value;
                }
                
                
                case 1158558914:
                {
                    this.hide = ((global::utils.Semaphore) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic getter. Method keys return a new Closure bound to this instance on every call,
        /// field keys return the current value, and unknown keys go to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 245863275:
                {
                    return new global::haxe.lang.Closure(this, "onOpenQuestLog", 245863275);
                }
                
                
                case 1294630909:
                {
                    return new global::haxe.lang.Closure(this, "openFocusedPOI", 1294630909);
                }
                
                
                case 1632013056:
                {
                    return new global::haxe.lang.Closure(this, "expandShortcut", 1632013056);
                }
                
                
                case 1638411473:
                {
                    return new global::haxe.lang.Closure(this, "stopDrawingLineToShortcut", 1638411473);
                }
                
                
                case 491654257:
                {
                    return new global::haxe.lang.Closure(this, "startDrawingLineToShortcut", 491654257);
                }
                
                
                case 235235026:
                {
                    return new global::haxe.lang.Closure(this, "updateRenderQueue", 235235026);
                }
                
                
                case 689494046:
                {
                    return new global::haxe.lang.Closure(this, "updateLineToShortcut", 689494046);
                }
                
                
                case 1322264772:
                {
                    return new global::haxe.lang.Closure(this, "onLocationFocus", 1322264772);
                }
                
                
                case 810643137:
                {
                    return new global::haxe.lang.Closure(this, "getWidgetTrueExtents", 810643137);
                }
                
                
                case 26970112:
                {
                    return new global::haxe.lang.Closure(this, "setShortcutHitbox", 26970112);
                }
                
                
                case 1687731195:
                {
                    return new global::haxe.lang.Closure(this, "updateShortcutPositions", 1687731195);
                }
                
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                
                case 2094512604:
                {
                    return new global::haxe.lang.Closure(this, "isSafeToShowShortcutIntros", 2094512604);
                }
                
                
                case 922674597:
                {
                    return new global::haxe.lang.Closure(this, "refreshData", 922674597);
                }
                
                
                case 1173527450:
                {
                    return new global::haxe.lang.Closure(this, "initializeData", 1173527450);
                }
                
                
                case 1674116791:
                {
                    return new global::haxe.lang.Closure(this, "getInitialSoloIID", 1674116791);
                }
                
                
                case 2083579291:
                {
                    return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                
                case 1449156463:
                {
                    return new global::haxe.lang.Closure(this, "isGuildRaiding", 1449156463);
                }
                
                
                case 1954152082:
                {
                    return new global::haxe.lang.Closure(this, "isUnguildedAndCanRaid", 1954152082);
                }
                
                
                case 921911044:
                {
                    return new global::haxe.lang.Closure(this, "isPVPEventOpen", 921911044);
                }
                
                
                case 1916973450:
                {
                    return new global::haxe.lang.Closure(this, "showShortcutIntros", 1916973450);
                }
                
                
                case 79234357:
                {
                    return new global::haxe.lang.Closure(this, "showInsaneCampaignIntro", 79234357);
                }
                
                
                case 1248809860:
                {
                    return new global::haxe.lang.Closure(this, "hasShortcutIntroToShow", 1248809860);
                }
                
                
                case 2098584505:
                {
                    return new global::haxe.lang.Closure(this, "isReadyForGuildRaidShortcutIntro", 2098584505);
                }
                
                
                case 787359971:
                {
                    return new global::haxe.lang.Closure(this, "isReadyForGuildShortcutIntro", 787359971);
                }
                
                
                case 1245229196:
                {
                    return new global::haxe.lang.Closure(this, "isReadyForPVPShortcutIntro", 1245229196);
                }
                
                
                case 306175759:
                {
                    return new global::haxe.lang.Closure(this, "setState", 306175759);
                }
                
                
                case 941375108:
                {
                    return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                
                case 23229837:
                {
                    return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
                }
                
                
                case 2025283365:
                {
                    return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                
                // From here on the keys read fields. Value types such as m_state, m_lineDrawTime
                // and m_checkedShortcutIntros come back boxed.
                case 776705378:
                {
                    return this.m_questButton;
                }
                
                
                case 1553492047:
                {
                    return this.m_shortcutFreeze;
                }
                
                
                case 961697954:
                {
                    return this.m_checkedShortcutIntros;
                }
                
                
                case 882265471:
                {
                    return this.m_state;
                }
                
                
                case 979954621:
                {
                    return this.m_lineDrawSpeed;
                }
                
                
                case 1921872023:
                {
                    return this.m_lineDrawTime;
                }
                
                
                case 1118021648:
                {
                    return this.m_lineDrawShortcut;
                }
                
                
                case 1918700238:
                {
                    return this.m_lineDrawWidget;
                }
                
                
                case 918689751:
                {
                    return this.m_widgetToShortcutSegments;
                }
                
                
                case 87816939:
                {
                    return this.m_widgetToShortcutLine;
                }
                
                
                case 844471178:
                {
                    return this.m_faction;
                }
                
                
                case 784452026:
                {
                    return this.m_worldShortcutOffsets;
                }
                
                
                case 2143542377:
                {
                    return this.m_worldShortcutWidgets;
                }
                
                
                case 1637513549:
                {
                    return this.m_worldShortcuts;
                }
                
                
                case 881251445:
                {
                    return this.gameMode;
                }
                
                
                case 1158558914:
                {
                    return this.hide;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Unboxed read path for the two double fields.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 979954621:
                {
                    return this.m_lineDrawSpeed;
                }
                
                
                case 1921872023:
                {
                    return this.m_lineDrawTime;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic invocation by key. Methods with a result return it directly; void methods break
        /// out of the switch, and the call yields null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                // These keys belong to the overridden lifecycle and resource methods, which go
                // through Runtime.slowCallField instead of a direct call.
                case 23229837:
                case 941375108:
                case 1722973320:
                case 2025283365:
                case 2083579291:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                
                case 245863275:
                {
                    return ((global::model.Result) (this.onOpenQuestLog()) );
                }
                
                
                case 1294630909:
                {
                    return ((global::model.Result) (this.openFocusedPOI()) );
                }
                
                
                case 1632013056:
                {
                    // expandShortcut's optional flag is rebuilt from the dynamic second argument
                    // with ofDynamic.
                    return ((global::model.Result) (this.expandShortcut(((global::ngui.worldshortcuts.WorldShortcut) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]))) );
                }
                
                
                // The void methods in this stretch run and then break, reaching the null return at
                // the end.
                case 1638411473:
                {
                    this.stopDrawingLineToShortcut();
                    break;
                }
                
                
                case 491654257:
                {
                    this.startDrawingLineToShortcut(((global::ngui.POIWidget) (dynargs[0]) ), ((global::ngui.worldshortcuts.WorldShortcut) (dynargs[1]) ));
                    break;
                }
                
                
                case 235235026:
                {
                    this.updateRenderQueue(((global::UnityEngine.LineRenderer) (dynargs[0]) ));
                    break;
                }
                
                
                case 689494046:
                {
                    this.updateLineToShortcut(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    break;
                }
                
                
                case 1322264772:
                {
                    return this.onLocationFocus(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
                }
                
                
                case 810643137:
                {
                    return this.getWidgetTrueExtents(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.@__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                }
                
                
                case 26970112:
                {
                    this.setShortcutHitbox(((global::ngui.worldshortcuts.WorldShortcut) (dynargs[0]) ), ((global::UnityEngine.Bounds) (dynargs[1]) ));
                    break;
                }
                
                
                case 1687731195:
                {
                    this.updateShortcutPositions();
                    break;
                }
                
                
                case 2094512604:
                {
                    return this.isSafeToShowShortcutIntros();
                }
                
                
                case 922674597:
                {
                    return ((global::model.Result) (this.refreshData()) );
                }
                
                
                case 1173527450:
                {
                    return ((global::model.Result) (this.initializeData()) );
                }
                
                
                case 1674116791:
                {
                    return ((global::model.Result) (this.getInitialSoloIID()) );
                }
                
                
                case 1449156463:
                {
                    return ((global::model.Result) (this.isGuildRaiding()) );
                }
                
                
                case 1954152082:
                {
                    return ((global::model.Result) (this.isUnguildedAndCanRaid()) );
                }
                
                
                case 921911044:
                {
                    return ((global::model.Result) (this.isPVPEventOpen()) );
                }
                
                
                case 1916973450:
                {
                    this.showShortcutIntros(((global::haxe.lang.Function) (dynargs[0]) ));
                    break;
                }
                
                
                case 79234357:
                {
                    return ((global::model.Result) (this.showInsaneCampaignIntro()) );
                }
                
                
                case 1248809860:
                {
                    return ((global::model.Result) (this.hasShortcutIntroToShow()) );
                }
                
                
                case 2098584505:
                {
                    return ((global::model.Result) (this.isReadyForGuildRaidShortcutIntro()) );
                }
                
                
                case 787359971:
                {
                    return ((global::model.Result) (this.isReadyForGuildShortcutIntro()) );
                }
                
                
                case 1245229196:
                {
                    return ((global::model.Result) (this.isReadyForPVPShortcutIntro()) );
                }
                
                
                case 306175759:
                {
                    // setState's argument must be a boxed int for the enum value.
                    return ((global::model.Result) (this.setState(((global::ngui.WorldTabState) (((int) (dynargs[0]) )) ))) );
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            // Reached only by the void cases that break out of the switch.
            return default(object);
        }
        
        
        /// <summary>
        /// Adds this class's field names first and then the base class's.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_questButton");
            baseArr.push("m_shortcutFreeze");
            baseArr.push("m_checkedShortcutIntros");
            baseArr.push("m_state");
            baseArr.push("m_lineDrawSpeed");
            baseArr.push("m_lineDrawTime");
            baseArr.push("m_lineDrawShortcut");
            baseArr.push("m_lineDrawWidget");
            baseArr.push("m_widgetToShortcutSegments");
            baseArr.push("m_widgetToShortcutLine");
            baseArr.push("m_faction");
            baseArr.push("m_worldShortcutOffsets");
            baseArr.push("m_worldShortcutWidgets");
            baseArr.push("m_worldShortcuts");
            baseArr.push("gameMode");
            baseArr.push("hide");
            base.__hx_getFields(baseArr);
        }
        
    }
}
