/*
 * Builds a PvP loading screen. PVPLoading extends LoadingParent with a faction background, four
 * localized loading messages and a panel per player showing name, level, guild, arena points, up
 * to eight unit slots, team power and league. The constructor stores the mission and team data and
 * fills the static Locale caches on first use. getResourceDependencies adds the background before
 * loading starts, and waitForOpponentData hides the opponent panel while it waits on the combat
 * system's signaler. The small function-object classes at the top adapt callbacks for POIWidget:
 * they forward Results and switch off effect objects once an animation ends.
 */
using System;
using UnityEngine;
using model;
using model.entity;
using model.component.unit;
using model.component.locale;
using utils;

namespace ngui
{
    /// <summary>
    /// Zero-argument function object. Invoking it calls the captured function with 0 as the numeric
    /// argument and false as the dynamic argument, then casts the return to model.Result. Any other
    /// return type throws InvalidCastException at that cast.
    /// </summary>
    public class POIWidget_setup_156__Fun : haxe.lang.Function {
        public  POIWidget_setup_156__Fun(haxe.lang.Function f) : base(0, 0) {
            this.f = f;
        }
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f.__hx_invoke1_o(((double) (0)), false) )) ;
        }
        
        public haxe.lang.Function f;
        
    }

    /// <summary>
    /// Same shape as POIWidget_setup_156__Fun: it calls its captured function with (0, false) and
    /// casts the return to model.Result.
    /// </summary>
    public class POIWidget_initFromPrototype_186__Fun : haxe.lang.Function {
        public  POIWidget_initFromPrototype_186__Fun(haxe.lang.Function f) : base(0, 0) {
            this.f = f;
        }
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f.__hx_invoke1_o(((double) (0)), false) )) ;
        }
        
        public haxe.lang.Function f;
        
    }

    /// <summary>
    /// Same adapter again, holding its function in f1. Each wrapper instance keeps its own captured
    /// function, so several of them can exist side by side.
    /// </summary>
    public class POIWidget_initFromPrototype_187__Fun : haxe.lang.Function {
        public  POIWidget_initFromPrototype_187__Fun(haxe.lang.Function f1) : base(0, 0) {
            this.f1 = f1;
        }
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f1.__hx_invoke1_o(((double) (0)), false) )) ;
        }
        
        public haxe.lang.Function f1;
        
    }

    /// <summary>
    /// Same adapter, holding its function in f2. Invoking it with no arguments runs f2 once and
    /// returns its Result.
    /// </summary>
    public class POIWidget_initFromPrototype_188__Fun : haxe.lang.Function {
        public  POIWidget_initFromPrototype_188__Fun(haxe.lang.Function f2) : base(0, 0) {
            this.f2 = f2;
        }
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f2.__hx_invoke1_o(((double) (0)), false) )) ;
        }
        
        public haxe.lang.Function f2;
        
    }
    

    /// <summary>
    /// One-argument completion callback. It routes a Result to __return and, on success, ends the
    /// POIWidget animation state and hides its completion effect.
    /// </summary>
    public class POIWidget_playCampaignCompleteAnim_483__Fun : haxe.lang.Function {
        public  POIWidget_playCampaignCompleteAnim_483__Fun(ngui.POIWidget _g, haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Under the Haxe calling convention a plain number arrives in __fn_float1 with
            // __fn_dyn1 set to Runtime.undefined. Any other value arrives in __fn_dyn1, so this
            // picks whichever slot holds the real argument.
            object result = __fn_dyn1 == haxe.lang.Runtime.undefined ?((object) (__fn_float1) ):((object) (__fn_dyn1) );
            model.Result result1 = ((model.Result) (result) );
            // Result index 0 is the Error case, with its message in params[0]. Index 1 is the
            // success case.
            switch (result1.index) {
                case 0:
                    {
                        string message = haxe.lang.Runtime.toString(result1.@params[0]);
                        // On error only the message is forwarded. m_playingAnimation and the
                        // effect object are left as they were.
                        this.__return.__hx_invoke1_o(((double) (0)), model.Result.Error(message));
                    }
                    
                    break;
                
                case 1:
                    {
                        this._g.m_playingAnimation = false;
                        // Unity overrides == for destroyed objects, so this also skips the lookup
                        // once the widget's GameObject has been destroyed.
                        if (this._g.gameObject != null) {
                            global::UnityEngine.GameObject fxPOIComplete = utils.UnityUtils.findGameObject(this._g.gameObject, "fx_poi_complete");
                            fxPOIComplete.SetActive(false);
                        }
                        
                        this.__return.__hx_invoke1_o(((double) (0)), model.Nothing.Success);
                    }
                    
                    break;
                
            }
            
            // The outcome goes out through __return. The direct return value is always null.
            return default(object);
        }
        
        public ngui.POIWidget _g;
        
        public haxe.lang.Function __return;
        
    }

    /// <summary>
    /// One-argument completion callback for a status animation. It always clears the widget's
    /// m_playingAnimation, then hides the level-up effect when ErrorGameMode.onResult returns
    /// false.
    /// </summary>
    public class POIWidget_updateNewStatus_522__Fun : haxe.lang.Function {
        public  POIWidget_updateNewStatus_522__Fun(ngui.POIWidget _g) : base(1, 0) {
            this._g = _g;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object result = __fn_dyn1 == haxe.lang.Runtime.undefined ?((object) (__fn_float1) ):((object) (__fn_dyn1) );
            // The flag is cleared before the result is inspected, so it resets on both success and
            // error.
            this._g.m_playingAnimation = false;
            // The effect is hidden only when onResult returns false. When it returns true the
            // effect object is left untouched.
            if (! (controller.gamemode.ErrorGameMode.onResult(((model.Result) (result) )))) {
                if (this._g.gameObject != null) {
                    global::UnityEngine.GameObject newLevelUp = utils.UnityUtils.findGameObject(this._g.gameObject, "fx_ui_unit_lv_up");
                    newLevelUp.SetActive(false);
                }
                
            }
            
            return default(object);
        }
        
        public ngui.POIWidget _g;
        
    }


    /// <summary>
    /// Loading screen for PvP missions. It carries the mission id, the selected unit ids and the
    /// borrowed units, plus a flag that gates the loading text.
    /// </summary>
    public class PVPLoading : LoadingParent {
        static PVPLoading() {
            // Eight slots match the child objects unitsGroup/unit1 through unit8 used by
            // populatePlayerGroup. Index 7, the last slot, is where a borrowed unit can appear.
            global::ngui.PVPLoading.MAX_SLOTS = 8;
            global::ngui.PVPLoading.MAX_REWARDS = 3;
        }
        
        
        /// <summary>
        /// Delegates to the static __hx_ctor_ngui_PVPLoading, so all the initialization lives in
        /// one static routine.
        /// </summary>
        public  PVPLoading(model.Faction faction, string missionID, haxe.root.Array<object> selectedUnitIDs, haxe.root.Array<object> borrowedUnits) : base(haxe.lang.EmptyObject.EMPTY) {
            global::ngui.PVPLoading.__hx_ctor_ngui_PVPLoading(this, faction, missionID, selectedUnitIDs, borrowedUnits);
        }
        
        
        /// <summary>
        /// Skips all initialization and leaves every field at its default. __hx_createEmpty uses
        /// this overload.
        /// </summary>
        public  PVPLoading(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public static  void __hx_ctor_ngui_PVPLoading(ngui.PVPLoading instance, model.Faction faction, string missionID, haxe.root.Array<object> selectedUnitIDs, haxe.root.Array<object> borrowedUnits) {
            // Assigned before LoadingParent's constructor runs, so the flag already reads false
            // during base setup.
            instance.m_opponentFound = false;
            // The base constructor receives the faction and this screen's layout path. m_faction,
            // read later by getResourceDependencies, comes from this call.
            ngui.LoadingParent.__hx_ctor_ngui_LoadingParent(instance, faction, "UI/Layouts/layout_PVPLoading");
            instance.m_missionID = missionID;
            instance.m_selectedUnitIDs = selectedUnitIDs;
            instance.m_borrowedUnits = borrowedUnits;
            global::model.component.locale.PreloadLocaleComponent preload = null;
            // Locale.m_preload is a static cache filled on first use. If the lookup fails (index
            // 0), the cache stays null and the next check tries the lookup again.
            if (global::ngui.Locale.m_preload == null) {
                model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (preloadResult.index == 1) {
                    global::ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                }
                
            }
            
            preload = global::ngui.Locale.m_preload;
            global::model.component.locale.PreloadLocaleComponent timeTemplate = null;
            // This repeats the same cached lookup. Once any earlier check has succeeded, all four
            // variables refer to the same PreloadLocaleComponent.
            if (global::ngui.Locale.m_preload == null) {
                model.Result timeResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (timeResult.index == 1) {
                    global::ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (timeResult.@params[0]) );
                }
                
            }
            
            timeTemplate = global::ngui.Locale.m_preload;
            global::model.component.locale.PreloadLocaleComponent restingTemplate = null;
            if (global::ngui.Locale.m_preload == null) {
                model.Result restingResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (restingResult.index == 1) {
                    global::ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (restingResult.@params[0]) );
                }
                
            }
            
            restingTemplate = global::ngui.Locale.m_preload;
            global::model.component.locale.PreloadLocaleComponent zombiesTemplate = null;
            if (global::ngui.Locale.m_preload == null) {
                model.Result zombiesResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (zombiesResult.index == 1) {
                    global::ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (zombiesResult.@params[0]) );
                }
                
            }
            
            zombiesTemplate = global::ngui.Locale.m_preload;
            // Four locale ids, in order mission_1 to mission_4. updateLoadingText picks one of
            // them by loading progress, so their order is the order in which they appear.
            instance.m_loadingText = new haxe.root.Array<int>(new int[] {((int) (preload.loading_msg_mission_1) ), ((int) (timeTemplate.loading_msg_mission_2) ), ((int) (restingTemplate.loading_msg_mission_3) ), ((int) (zombiesTemplate.loading_msg_mission_4) )});
        }
        
        
        /// <summary>
        /// Creates an instance through the uninitialized constructor. Fields stay at their defaults
        /// until set through __hx_setField.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::ngui.PVPLoading(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        /// <summary>
        /// Expects arr[0] as the faction's integer value, arr[1] as the mission id, and arr[2] and
        /// arr[3] as the selected and borrowed arrays, matching the public constructor's parameter
        /// order.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr) {
            return new global::ngui.PVPLoading(((model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), haxe.lang.Runtime.toString(arr[1]), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[2]) ))) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) ))) ));
        }
        
        
        /// <summary>
        /// Collects the resources to load before the screen appears. Base dependencies come first,
        /// then this faction's background image.
        /// </summary>
        public override model.Result getResourceDependencies(utils.StringSet @set) {
            model.Result baseResult = base.getResourceDependencies(@set);
            // A base failure is returned as a new Error carrying the same message, and nothing is
            // added to the set.
            if (baseResult.index == 0) {
                string message = haxe.lang.Runtime.toString(baseResult.@params[0]);
                return model.Result.Error(message);
            }
            
            string imagePath = default(string);
            switch (this.m_faction) {
                case model.Faction.Human:
                    {
                        imagePath = "UI/bg_human";
                    }
                    
                    break;
                
                case model.Faction.Zombie:
                    {
                        imagePath = "UI/bg_zombie";
                    }
                    
                    break;
                
            }
            
            // StringSet keeps m_count in step with its map by counting a path only when it is new.
            // A path already present leaves both the map and the count unchanged.
            if ( ! (@set.m_map.exists(imagePath)) ) {
                @set.m_count = @set.m_count + 1;
                @set.m_map.set(imagePath, 0);
            }
            
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Runs the base onLoaded. It passes a callback holding this instance and __return, so
        /// completion continues after the base work is done.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            global::ngui.PVPLoading self = this;
            base.onLoaded(new global::ngui.PVPLoading_onLoaded_78__Fun(self, __return));
        }
        
        
        /// <summary>
        /// Fills one player's panel under group and returns a Result. The first failing lookup
        /// returns an Error at once, leaving any labels and slots already written in place.
        /// </summary>
        public virtual model.Result populatePlayerGroup(UnityEngine.GameObject group, UIAtlas unitAtlas, string playerName, int playerLevel, int playerArenaPoints, string guildName, haxe.root.Array<object> selectedUnits, haxe.root.Array<object> borrowedUnits, string leagueID) {
            UILabel playerNameField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "playerNameField", typeof(UILabel))) );
            playerNameField.text = playerName;
            UILabel playerLevelField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "playerLevelField", typeof(UILabel))) );
            playerLevelField.text = "" + playerLevel;
            UILabel guildNameField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "guildGroup/guildNameField", typeof(UILabel))) );
            // Turned off so that markup-like text in a guild name is shown as typed rather than
            // parsed by NGUI.
            guildNameField.supportEncoding = false;
            // A null or empty guild name clears the label instead of rendering the display
            // template with nothing in it.
            if (utils.StringUtils.isNullOrEmpty(guildName)) {
                guildNameField.text = "";
            }
            else {
                model.component.locale.LocaleComponent template = null;
                // Same lazy fill as the preload cache, but for the LocaleComponent singleton named
                // "locale" in Locale.m_template.
                if (global::ngui.Locale.m_template == null) {
                    model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    if (templateResult.index == 1) {
                        global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                    }
                    
                }
                
                template = global::ngui.Locale.m_template;
                int guildDisplay = template.pvp_loading_guild_display;
                // The guild name fills the pvp_loading_guild_display template as a string
                // parameter.
                guildNameField.text = utils.LocaleUtils.translate(guildDisplay, new global::haxe.root.Array<object>(new object[] {utils.StringParams.String(guildName)}));
            }
            
            UILabel arenaPointsField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "arenaPointsField", typeof(UILabel))) );
            arenaPointsField.text = "" + playerArenaPoints;
            model.component.locale.LocaleComponent template1 = null;
            if (global::ngui.Locale.m_template == null) {
                model.Result templateResult1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                if (templateResult1.index == 1) {
                    global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult1.@params[0]) );
                }
                
            }
            
            template1 = global::ngui.Locale.m_template;
            int arenaPointsText = template1.pvp_loading_arena_points;
            UILabel currentAPField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "currentAPField", typeof(UILabel))) );
            currentAPField.text = utils.LocaleUtils.translate(arenaPointsText, default(haxe.root.Array<object>));
            // -1 clears the leaderboard place label. A rank can be written later through
            // populatePlayerRank.
            this.populatePlayerRank(group, -1);
            UnityEngine.GameObject borrowIcon = utils.UnityUtils.findGameObject(group, "unitsGroup/borrowIcon");
            // The borrow icon is hidden up front and switched on only when the last slot ends up
            // holding a unit.
            borrowIcon.SetActive(false);
            // Only selected units add to this sum. The borrowed unit shown in the last slot adds
            // nothing to the displayed team power.
            int powerSum = 0;
            {
                int slotIndex = 0;
                int slotCount = ngui.PVPLoading.MAX_SLOTS;
                // Visits the slot indexes 0 to 7. For example, with 7 selected units and 1
                // borrowed unit, slots 0 to 6 show the selected units and slot 7 shows
                // borrowedUnits[0] with the icon on. With 3 selected and none borrowed, slots 3 to
                // 7 are hidden.
                while (slotIndex < slotCount){
                    int i = slotIndex++;
                    UnityEngine.GameObject slotGroup = utils.UnityUtils.findGameObject(group, "unitsGroup/unit" + (i + 1));
                    // Selected units fill slots first. Entries beyond the eighth are never
                    // displayed or counted.
                    if (i < selectedUnits.length) {
                        slotGroup.SetActive(true);
                        UnitSelectionSlot slot = null;
                        // Each slot builds a UnitSelectionSlot with no button. A creation failure
                        // aborts the whole panel with that error.
                        model.Result slotResult = UnitSelectionSlot.create(slotGroup, unitAtlas, UnitSlotButtonType.NoButton);
                        switch (slotResult.index) {
                            case 0:
                                {
                                    string message2 = haxe.lang.Runtime.toString(slotResult.@params[0]);
                                    return model.Result.Error(message2);
                                }
                                
                            
                            case 1:
                                {
                                    slot = ((UnitSelectionSlot) (slotResult.@params[0]) );
                                }
                                
                                break;
                            
                        }
                        
                        slot.setUnit(((model.entity.ModelEntity) (selectedUnits[i]) ));
                        slot.showPowerStats(false);
                        slot.showUnitLevel(true);
                        model.entity.ModelEntity unitEntity = ((model.entity.ModelEntity) (selectedUnits[i]) );
                        System.Type componentType = typeof(model.component.unit.UnitComponent);
                        model.component.unit.UnitComponent unitComponent = null;
                        // Reads the UnitComponent straight from the entity's type map when it is
                        // present. Otherwise it falls back to getComponent_.
                        if (unitEntity.m_componentTypeMap.exists(componentType)) {
                            unitComponent = ((model.component.unit.UnitComponent) ((object) (unitEntity.m_componentTypeMap.get(componentType).value)) );
                        }
                        else {
                            unitComponent = ((model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(componentType)) );
                        }
                        
                        powerSum = powerSum + unitComponent.power;
                        // An 8th unit can only be a borrowed one: a player's own team holds at most
                        // 7 (PlayerSystem._setTeam refuses more), and the opponent's units come from
                        // the mission with an empty borrowed list, so its borrowed unit arrives here
                        // as the last entry. The borrow icon marks it.
                        if (i == ngui.PVPLoading.MAX_SLOTS - 1) {
                            borrowIcon.SetActive(true);
                        }
                        
                    }
                    else {
                        // The borrowed unit is shown only in the last slot, only when fewer than 8
                        // units were selected and only when the borrowed list is non-empty. Every
                        // other empty slot is hidden.
                        if (i == ngui.PVPLoading.MAX_SLOTS - 1 && borrowedUnits.length > 0) {
                            slotGroup.SetActive(true);
                            borrowIcon.SetActive(true);
                            UnitSelectionSlot borrowSlot = null;
                            model.Result borrowSlotResult = UnitSelectionSlot.create(slotGroup, unitAtlas, UnitSlotButtonType.NoButton);
                            switch (borrowSlotResult.index) {
                                case 0:
                                    {
                                        string message3 = haxe.lang.Runtime.toString(borrowSlotResult.@params[0]);
                                        return model.Result.Error(message3);
                                    }
                                    
                                
                                case 1:
                                    {
                                        borrowSlot = ((UnitSelectionSlot) (borrowSlotResult.@params[0]) );
                                    }
                                    
                                    break;
                                
                            }
                            
                            model.entity.ModelEntity borrowedUnitEntity = null;
                            // Only the first borrowed unit is used. Its display entity is the
                            // singleton looked up by its unitType, not an instance belonging to
                            // the lender.
                            model.Result borrowedUnitResult = model.entity.ModelEntity.getSingleton(((model.component.player.BorrowableUnit) (borrowedUnits[0]) ).unitType, null);
                            switch (borrowedUnitResult.index) {
                                case 0:
                                    {
                                        string message4 = haxe.lang.Runtime.toString(borrowedUnitResult.@params[0]);
                                        return model.Result.Error(message4);
                                    }
                                    
                                
                                case 1:
                                    {
                                        borrowedUnitEntity = ((model.entity.ModelEntity) (borrowedUnitResult.@params[0]) );
                                    }
                                    
                                    break;
                                
                            }
                            
                            borrowSlot.setUnit(borrowedUnitEntity);
                            int unitLevel = 0;
                            int lenderUnitLevel = ((model.component.player.BorrowableUnit) (borrowedUnits[0]) ).getLenderUnitLevel();
                            model.system.BorrowSystem borrowSystem = null;
                            // BorrowSystem is a lazily created singleton. The first call here
                            // constructs it.
                            if (model.system.BorrowSystem.m_instance == null) {
                                model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                            }
                            
                            borrowSystem = model.system.BorrowSystem.m_instance;
                            // The displayed level is the lender's unit level after
                            // BorrowSystem.getModifiedUnitLevel, and an error from it aborts the
                            // panel.
                            model.Result levelResult = borrowSystem.getModifiedUnitLevel(lenderUnitLevel);
                            switch (levelResult.index) {
                                case 0:
                                    {
                                        string message5 = haxe.lang.Runtime.toString(levelResult.@params[0]);
                                        return model.Result.Error(message5);
                                    }
                                    
                                
                                case 1:
                                    {
                                        unitLevel = haxe.lang.Runtime.toInt(levelResult.@params[0]);
                                    }
                                    
                                    break;
                                
                            }
                            
                            borrowSlot.m_levelLabel.text = global::haxe.root.Std.@string(unitLevel);
                            // The level icon sprite name is built from the number. For example,
                            // level 12 gives "icon_level12".
                            borrowSlot.m_levelIcon.spriteName = "icon_level" + unitLevel;
                            borrowSlot.showUnitLevel(true);
                            borrowSlot.showPowerStats(false);
                            borrowSlot.showUnitLevel(true);
                        }
                        else {
                            slotGroup.SetActive(false);
                        }
                        
                    }
                    
                }
                
            }
            
            UILabel teamPowerField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "unitsGroup/teamPowerField", typeof(UILabel))) );
            // Written after the loop so it holds the total over all displayed selected units.
            teamPowerField.text = "" + powerSum;
            model.component.locale.LocaleComponent template2 = null;
            if (global::ngui.Locale.m_template == null) {
                model.Result templateResult2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                if (templateResult2.index == 1) {
                    global::ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult2.@params[0]) );
                }
                
            }
            
            template2 = global::ngui.Locale.m_template;
            int teamPowerText = template2.pvp_loading_team_power;
            UILabel currentField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "unitsGroup/currentField", typeof(UILabel))) );
            currentField.text = utils.LocaleUtils.translate(teamPowerText, default(haxe.root.Array<object>));
            model.component.pvp.PVPLeagueComponent league = null;
            {
                // The league is the PVPLeagueComponent singleton named by leagueID. If it is not
                // found, the panel returns an Error after units and power have already been drawn.
                model.Result leagueResult = model.entity.ModelEntity.getSingletonComponent<object>(leagueID, null, typeof(model.component.pvp.PVPLeagueComponent));
                switch (leagueResult.index) {
                    case 0:
                        {
                            string message7 = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                            return model.Result.Error(message7);
                        }
                        
                    
                    case 1:
                        {
                            league = ((model.component.pvp.PVPLeagueComponent) (leagueResult.@params[0]) );
                        }
                        
                        break;
                    
                }
                
            }
            
            UILabel leagueNameField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "leagueGroup/leagueNameField", typeof(UILabel))) );
            leagueNameField.text = utils.LocaleUtils.translate(league.leagueName, default(haxe.root.Array<object>));
            UITexture leagueIcon = ((UITexture) (utils.UnityUtils.findComponent<object>(group, "leagueGroup/leagueIcon", typeof(UITexture))) );
            utils.ResourceDomain uiDomain = this.getUIDomain();
            // UIResourceLoader fills the leagueIcon texture from league.image, using this screen's
            // UI resource domain.
            UIResourceLoader loadLeagueIcon = new UIResourceLoader(((UI) (this) ), uiDomain, leagueIcon, ((UnityEngine.GameObject) (null) ));
            loadLeagueIcon.startLoad(league.image);
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Writes the leaderboard place as the rank followed by a period, so 5 gives "5.". -1 means
        /// no rank and leaves the label empty.
        /// </summary>
        public virtual void populatePlayerRank(UnityEngine.GameObject group, int rank) {
            UILabel leaderboardPlaceField = ((UILabel) (utils.UnityUtils.findComponent<object>(group, "leaderboardPlaceField", typeof(UILabel))) );
            leaderboardPlaceField.text = rank != -1 ? "" + rank + "." : "";
        }
        
        
        /// <summary>
        /// Hides the opponent panel and waits for a matching signal from the combat system. When it
        /// arrives, the completion callback receives the panel, the captured opponent slot, this
        /// screen and __return.
        /// </summary>
        public virtual void waitForOpponentData(haxe.lang.Function __return) {
            global::ngui.PVPLoading self = this;
            global::UnityEngine.GameObject opponentGroup = utils.UnityUtils.findGameObject(this.gameObject, "opponentGroup");
            opponentGroup.SetActive(false);
            // A one-element array shared by both callbacks, so a value written to element 0 by one
            // of them is visible to the other.
            global::model.entity.ModelEntity[] opponent = new model.entity.ModelEntity[1];
            model.system.CombatSystem combatSystem = null;
            // CombatSystem is created lazily on first use, so the signaler exists before the wait
            // starts.
            if (model.system.CombatSystem.m_instance == null) {
                model.system.CombatSystem.m_instance = new model.system.CombatSystem();
            }
            
            combatSystem = model.system.CombatSystem.m_instance;
            utils.ClientAsyncOps.waitForSignalFiltered<object>(combatSystem.signaler, new global::ngui.PVPLoading_waitForOpponentData_223__Fun_0(opponent), new global::ngui.PVPLoading_waitForOpponentData_223__Fun(opponentGroup, opponent, self, __return));
        }
        
        
        /// <summary>
        /// Chooses the loading message from current progress rather than from textIndex. Before an
        /// opponent is found the label is kept blank.
        /// </summary>
        public override void updateLoadingText(int textIndex) {
            double progress = this.progressObject.get();
            if (this.m_opponentFound) {
                int index = 0;
                int lastIndex = this.m_loadingText.length - 1;
                // Scales progress by the message count and truncates the result. With 4 messages,
                // progress 0.6 gives (int)2.4 = 2, so the third message shows. Progress 1.0 gives
                // 4, which is clamped to the last index, 3.
                int idx = ((int) (this.m_loadingText.length * progress) );
                if (lastIndex < idx) {
                    index = lastIndex;
                }
                else {
                    index = idx;
                }
                
                this.m_loadingField.text = utils.LocaleUtils.translate(this.m_loadingText[((int) (index) )], default(haxe.root.Array<object>));
            }
            else {
                this.m_loadingField.text = "";
            }
        }
        
        
        /// <summary>
        /// Sets a field by name hash, for dynamic access. Six own fields are handled here and any
        /// other hash goes to the base class. The assigned value is returned.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 2101982419:
                {
                    this.m_opponentFound = haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 305596777:
                {
                    this.m_borrowedUnits = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 1516485639:
                {
                    this.m_selectedUnitIDs = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 344226417:
                {
                    this.m_loadingFieldPlayer = ((UILabel) (value) );
                    return value;
                }
                
                
                case 802038584:
                {
                    this.m_opponentUnitAtlas = ((UIAtlas) (value) );
                    return value;
                }
                
                
                case 1757729173:
                {
                    this.m_missionID = haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reads a field by name hash. Method hashes return a Closure bound to this instance and
        /// the method name, field hashes return the current value, and unknown hashes go to the
        /// base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 2002674112:
                {
                    return ((haxe.lang.Function) (new haxe.lang.Closure(this, "updateLoadingText", 2002674112)) );
                }
                
                
                case 800293915:
                {
                    return ((haxe.lang.Function) (new haxe.lang.Closure(this, "waitForOpponentData", 800293915)) );
                }
                
                
                case 1713796407:
                {
                    return ((haxe.lang.Function) (new haxe.lang.Closure(this, "populatePlayerRank", 1713796407)) );
                }
                
                
                case 827663700:
                {
                    return ((haxe.lang.Function) (new haxe.lang.Closure(this, "populatePlayerGroup", 827663700)) );
                }
                
                
                case 941375108:
                {
                    return ((haxe.lang.Function) (new haxe.lang.Closure(this, "onLoaded", 941375108)) );
                }
                
                
                case 23229837:
                {
                    return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getResourceDependencies", 23229837)) );
                }
                
                
                case 2101982419:
                {
                    return ((bool) (this.m_opponentFound) );
                }
                
                
                case 305596777:
                {
                    return ((haxe.root.Array<object>) (this.m_borrowedUnits) );
                }
                
                
                case 1516485639:
                {
                    return ((haxe.root.Array<object>) (this.m_selectedUnitIDs) );
                }
                
                
                case 344226417:
                {
                    return ((UILabel) (this.m_loadingFieldPlayer) );
                }
                
                
                case 802038584:
                {
                    return ((UIAtlas) (this.m_opponentUnitAtlas) );
                }
                
                
                case 1757729173:
                {
                    return ((string) (this.m_missionID) );
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 23229837:
                case 941375108:
                case 2002674112:
                {
                    // These three methods are invoked through Runtime.slowCallField rather than a
                    // typed direct call.
                    return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                
                case 800293915:
                {
                    // Methods with no return value break out of the switch and then return null.
                    this.waitForOpponentData(((haxe.lang.Function) (dynargs[0]) ));
                    break;
                }
                
                
                case 1713796407:
                {
                    this.populatePlayerRank(((UnityEngine.GameObject) (dynargs[0]) ), ((int) (haxe.lang.Runtime.toInt(dynargs[1])) ));
                    break;
                }
                
                
                case 827663700:
                {
                    // Unpacks nine dynamic arguments in parameter order and returns the Result
                    // from populatePlayerGroup.
                    return this.populatePlayerGroup(((UnityEngine.GameObject) (dynargs[0]) ), ((UIAtlas) (dynargs[1]) ), haxe.lang.Runtime.toString(dynargs[2]), ((int) (haxe.lang.Runtime.toInt(dynargs[3])) ), ((int) (haxe.lang.Runtime.toInt(dynargs[4])) ), haxe.lang.Runtime.toString(dynargs[5]), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[6]) )))), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[7]) )))), haxe.lang.Runtime.toString(dynargs[8]));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Lists this class's six dynamic field names before adding the base class's names to the
        /// same array.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_opponentFound");
            baseArr.push("m_borrowedUnits");
            baseArr.push("m_selectedUnitIDs");
            baseArr.push("m_loadingFieldPlayer");
            baseArr.push("m_opponentUnitAtlas");
            baseArr.push("m_missionID");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Number of unit slots in a player panel, set to 8 in the static constructor.
        /// </summary>
        public static  int MAX_SLOTS;
        
        /// <summary>
        /// Set to 3 in the static constructor.
        /// </summary>
        public static  int MAX_REWARDS;
        
        /// <summary>
        /// Mission id passed to the constructor.
        /// </summary>
        public  string m_missionID;
        
        public  UIAtlas m_opponentUnitAtlas;
        
        public  UILabel m_loadingFieldPlayer;
        
        /// <summary>
        /// Unit ids chosen for the mission, stored as given to the constructor.
        /// </summary>
        public  haxe.root.Array<object> m_selectedUnitIDs;
        
        /// <summary>
        /// Borrowed units passed to the constructor, kept alongside the selected unit ids.
        /// </summary>
        public  haxe.root.Array<object> m_borrowedUnits;
        
        /// <summary>
        /// Gates updateLoadingText: while false the loading label stays empty. It starts false and,
        /// in the code here, changes only through __hx_setField.
        /// </summary>
        public  bool m_opponentFound;
        
    }
}
