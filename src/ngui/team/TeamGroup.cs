/*
 * Drives the team panel of a unit selection screen: up to seven unit slots, an optional
 * borrowed-unit slot with its guild prompt, and a total team power label. create checks the root
 * object, builds the group and runs load. load reads the player's faction, fills the static labels
 * and wires the buttons before loading the slot atlas. initFromMission then builds the slots,
 * picks the initial borrowable unit and calls refreshFromTeam. Team changes funnel through
 * updateTeam, which renders the slots, calls updateBorrowableUnit to switch among the borrow
 * groups, recomputes power and invokes the team update callback. Failures travel as Result values,
 * and callers with no Result to return, such as event handlers and onUpdate, hand them to
 * ErrorGameMode.onResult.
 */
namespace ngui.team {
    using System;
    using haxe.lang;
    using UnityEngine;
    
    
    /// <summary>
    /// Holds the state of one team panel. Slot objects, borrow state and the last computed power
    /// live in public fields, so the reflection members at the end can read and write them by key.
    /// Implements continuation.Async, and create and load report completion through a callback
    /// rather than a return value.
    /// </summary>
    public class TeamGroup : HxObject, continuation.Async, global::haxe.lang.IHxObject {
        /// <summary>
        /// Root of the panel's hierarchy. load and initFromMission find children by path under it,
        /// such as slotGroup/unit1 or totalGroup/totalField.
        /// </summary>
        public GameObject gameObject;
        
        /// <summary>
        /// UnitSelectionSlot objects in the same order as m_team, so index i of one matches index i
        /// of the other. updateTeam and onSlotRemoved depend on that pairing. initFromMission
        /// rebuilds the list from empty.
        /// </summary>
        public global::haxe.root.Array<object> unitSlots;
        
        /// <summary>
        /// Owning screen. updateTeamPowerIdleAnimation checks its m_destroyed flag and its
        /// GameObject before animating.
        /// </summary>
        public UI m_uiParent;
        
        /// <summary>
        /// Entity whose templateID onFindGuild passes to the guild funnel tracker.
        /// </summary>
        public model.entity.ModelEntity m_poi;
        
        /// <summary>
        /// Player faction, read in load. It selects the slot atlas and is passed to Borrow.create
        /// when the borrow popup opens.
        /// </summary>
        public model.Faction m_faction;
        
        /// <summary>
        /// Mission being prepared, or null. Its borrowedUnitSize, staminaCost, minTeamPower and
        /// maxTeamPower drive the borrow slot, the stamina display and the power warnings.
        /// </summary>
        public model.component.mission.MissionComponent m_missionCom;
        
        /// <summary>
        /// Set in initFromMission. It is true only when a mission is set and its borrowedUnitSize
        /// is above zero. selectInitialBorrowableUnit and onUpdate both test it before touching
        /// borrow data.
        /// </summary>
        public bool m_missionAllowsBorrowing;
        
        /// <summary>
        /// Label under totalGroup that shows the summed power. Power animations also play on its
        /// GameObject.
        /// </summary>
        public UILabel m_currentTeamPowerLabel;
        
        /// <summary>
        /// The three borrow-slot children are mutually exclusive. updateBorrowableUnit shows the
        /// active group in the Selected state, the inactive group in JoinGuild and the choose group
        /// in Empty.
        /// </summary>
        public GameObject m_activeBorrowGroup;
        
        public GameObject m_inactiveBorrowGroup;
        
        /// <summary>
        /// Shown only while the borrow slot is in the Empty state; all other states hide it.
        /// </summary>
        public GameObject m_chooseBorrowGroup;
        
        /// <summary>
        /// Slot inside the active group that displays the borrowed unit. Its generic button opens
        /// the borrow popup through onChangeBorrow.
        /// </summary>
        public UnitSelectionSlot m_borrowSlot;
        
        /// <summary>
        /// Shows the lender's player name, or the guild name for one borrowable type, for the
        /// selected borrowable.
        /// </summary>
        public UILabel m_borrowPlayerLabel;
        
        /// <summary>
        /// Currently chosen borrowable unit, or null when none. getBorrowSlotState reads it to tell
        /// Selected from Empty.
        /// </summary>
        public model.component.player.BorrowableUnit m_borrowableUnit;
        
        /// <summary>
        /// Snapshot taken by startChangingTeam, so endChangingTeam can restore the borrowable when
        /// changes are discarded.
        /// </summary>
        public model.component.player.BorrowableUnit m_prevBorrowableUnit;
        
        /// <summary>
        /// Atlas passed to every UnitSelectionSlot.create call in initFromMission, for both team
        /// slots and the borrow slot.
        /// </summary>
        public UIAtlas m_slotAtlas;
        
        /// <summary>
        /// Team members as entities, in team order. onSlotRemoved writes null into a position
        /// instead of shrinking the array, and updateTeam skips null entries when summing power.
        /// </summary>
        public global::haxe.root.Array<object> m_team;
        
        /// <summary>
        /// Optional zero-argument function that returns a Result. It is called after
        /// updateBorrowableUnit and after updateTeam, and an Error from it becomes the Error of
        /// those methods.
        /// </summary>
        public global::haxe.lang.Function m_teamUpdateCallback;
        
        /// <summary>
        /// Power from the latest updateTeam, or -1 before the first one. The sentinel suppresses
        /// the change animation on first render, and getTeamPower reports it as 0.
        /// </summary>
        public int m_lastTeamPower;
        
        /// <summary>
        /// Animation currently playing on the power label. startTeamPowerLabelAnim stops it before
        /// starting another one.
        /// </summary>
        public UIAnimation m_teamPowerAnim;
        
        /// <summary>
        /// Badge on the borrow slot. updateBorrowJewel sets whether it shows and what count it
        /// displays.
        /// </summary>
        public JewelNotification m_jewel;
        
        /// <summary>
        /// Borrow popup created by onChangeBorrow. onUpdate ticks it and drops the reference once
        /// the popup is destroyed.
        /// </summary>
        public Borrow m_uiBorrow;
        
        /// <summary>
        /// Bare constructor used by __hx_createEmpty. It leaves every field at its default, so
        /// m_lastTeamPower is 0 here rather than the -1 sentinel.
        /// </summary>
        public TeamGroup(global::haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// All setup happens in __hx_ctor_ngui_team_TeamGroup, and only fields are assigned; there
        /// are no scene lookups. load must run before initFromMission, because that method uses
        /// m_activeBorrowGroup and m_borrowPlayerLabel, which load finds.
        /// </summary>
        public TeamGroup(UI parent, model.entity.ModelEntity poi, GameObject rootObj) {
            unchecked {
                TeamGroup.__hx_ctor_ngui_team_TeamGroup(this, parent, poi, rootObj);
            }
        }
        
        /// <summary>
        /// Sets the starting state: the power sentinel -1, the parent, the root object, the poi
        /// entity and an empty slot list. Nothing here touches the scene.
        /// </summary>
        public static void __hx_ctor_ngui_team_TeamGroup(TeamGroup __temp_me1204, UI parent, model.entity.ModelEntity poi, GameObject rootObj) {
            unchecked {
                __temp_me1204.m_lastTeamPower = -1;
                __temp_me1204.m_uiParent = parent;
                __temp_me1204.gameObject = rootObj;
                __temp_me1204.m_poi = poi;
                __temp_me1204.unitSlots = new global::haxe.root.Array<object>(new object[] {});
            }
        }
        
        /// <summary>
        /// Asynchronous factory. The outcome goes to __return as its second argument, with 0 as the
        /// first. A null root yields an Error and no TeamGroup is built; the cast to
        /// UnityEngine.Object means a destroyed Unity object also counts as null. Otherwise load
        /// runs, and its continuation receives the new group, missionCom and the caller's callback.
        /// </summary>
        public static void create(UI parent, model.entity.ModelEntity poi, GameObject rootObj, utils.ResourceDomain domain, model.component.mission.MissionComponent missionCom, global::haxe.lang.Function __return) {
            unchecked {
                if (((UnityEngine.Object) (rootObj) ) == null) {
                    __return.__hx_invoke1_o(((double)(0)), model.Result.Error("TeamGroup passed null root object"));
                    return;
                }
                TeamGroup teamGroup = new TeamGroup(parent, poi, rootObj);
                teamGroup.load(domain, new TeamGroup_create_85__Fun(teamGroup, missionCom, __return));
            }
        }
        
        /// <summary>
        /// Reflection hook. Returns an instance built through the bare constructor; no initializer
        /// runs.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                return new TeamGroup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// Reflection hook. arr must hold the parent, the poi entity and the root object at indices
        /// 0, 1 and 2, in that order. Each element is cast directly, so a wrong type throws
        /// InvalidCastException.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new TeamGroup(((UI) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), ((GameObject) (arr[2]) ));
            }
        }
        
        /// <summary>
        /// Stores the hook that runs after borrow-slot and team refreshes. Passing null disables
        /// it, because both call sites test for null before invoking.
        /// </summary>
        public virtual void setTeamUpdateCallback(global::haxe.lang.Function cb) {
            unchecked {
                this.m_teamUpdateCallback = cb;
            }
        }
        
        /// <summary>
        /// Fills the static labels and wires the buttons, then loads the slot atlas; completion is
        /// reported through __return. The faction comes first: if PlayerSystem.getFaction yields an
        /// Error, __return gets that Error and no scene lookup happens. On success the faction is
        /// stored before UnitSelectionSlot.loadAtlas, whose continuation is built from this group
        /// and __return.
        /// </summary>
        public virtual void load(utils.ResourceDomain domain, global::haxe.lang.Function __return) {
            unchecked {
                TeamGroup _gthis = this;
                global::model.Result __temp_matchee1216 = default(global::model.Result);
                model.system.PlayerSystem __temp_discExpr716 = default(model.system.PlayerSystem);
                {
                    // PlayerSystem is a lazily created singleton, and the first caller constructs
                    // it. The same pattern recurs below for BorrowSystem, GuildSystem,
                    // InventorySystem and PopupManager.
                    if (object.ReferenceEquals(model.system.PlayerSystem.m_instance, null)) {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                    model.system.PlayerSystem instance = ((model.system.PlayerSystem) (model.system.PlayerSystem.m_instance) );
                    __temp_discExpr716 = instance;
                }
                // getFaction is queried first because the atlas load at the end of this method
                // depends on the faction it yields.
                __temp_matchee1216 = __temp_discExpr716.getFaction();
                // Result convention used throughout: index 0 is Error, carrying a message string
                // in params[0]; index 1 is Success, carrying the value.
                switch (__temp_matchee1216.index) {
                    case 0:
                    {
                        // The message is unwrapped and re-wrapped in a fresh Error for the
                        // callback. The same unwrap and re-wrap pattern recurs wherever a Result
                        // is matched in this class.
                        object e = ((object) (((string) (__temp_matchee1216.@params[0]) )) );
                        __return.__hx_invoke1_o(((double)(0)), model.Result.Error(global::haxe.lang.Runtime.toString(e)));
                        break;
                    }
                    
                    case 1:
                    {
                        // The faction travels as a boxed int inside the Result and is cast back to
                        // the enum.
                        model.Faction faction1 = ((model.Faction) (((int) (__temp_matchee1216.@params[0]) )) );
                        this.m_faction = faction1;
                        // Children are found by path under the root. The active group holds the
                        // borrowed unit's slot, the lender label and fromField.
                        this.m_activeBorrowGroup = utils.UnityUtils.findGameObject(this.gameObject, "slotGroup/borrowedGroup/activeGroup");
                        {
                            object __temp_stmt1206 = default(object);
                            object __temp_ternary_cond1208 = default(object);
                            {
                                int string1 = default(int);
                                {
                                    global::model.Result __temp_matchee1217 = default(global::model.Result);
                                    global::model.Result __temp_discExpr717 = default(global::model.Result);
                                    // Locale lookup. It reuses the cached Locale.m_template when
                                    // that already holds a LocaleComponent; otherwise it fetches
                                    // the singleton "locale" component. The chosen key is then
                                    // read from the template and passed to LocaleUtils.translate.
                                    // This block repeats below for the joinField, descriptionField
                                    // and totalTitleField texts, each with a different key.
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr717 = model.Result.Success(((object) (Locale.m_template) ));
                                    } else {
                                        __temp_discExpr717 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    }
                                    __temp_matchee1217 = __temp_discExpr717;
                                    switch (__temp_matchee1217.index) {
                                        case 0:
                                        {
                                            string text = global::haxe.lang.Runtime.toString(__temp_matchee1217.@params[0]);
                                            int __temp_retval727 = default(int);
                                            __temp_retval727 = ((int) (((int) (0) )) );
                                            string1 = ((int) (__temp_retval727) );
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            // A successful fetch is cached in Locale.m_template.
                                            // Later lookups, including the three below in this
                                            // method, then skip the entity query.
                                            model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (__temp_matchee1217.@params[0]) );
                                            Locale.m_template = ((model.component.locale.LocaleComponent) (loadedLocale) );
                                            break;
                                        }
                                        
                                    }
                                    model.component.locale.LocaleComponent __temp_discExpr718 = default(model.component.locale.LocaleComponent);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr718 = ((model.component.locale.LocaleComponent) (Locale.m_template) );
                                    } else {
                                        __temp_discExpr718 = ((model.component.locale.LocaleComponent) (null) );
                                    }
                                    model.component.locale.LocaleComponent locale = __temp_discExpr718;
                                    // team_group_borrowed_from is an int key, not text; translate
                                    // turns it into the label string.
                                    int __temp_retval728 = ((int) (((int) ((locale).team_group_borrowed_from) )) );
                                    string1 = ((int) (__temp_retval728) );
                                }
                                __temp_ternary_cond1208 = ((object) (string1) );
                            }
                            // translate receives the int key and no arguments, and its string
                            // becomes the label's text.
                            __temp_stmt1206 = ((object) (utils.LocaleUtils.translate(((int) (__temp_ternary_cond1208) ), null)) );
                            ((UILabel) (utils.UnityUtils.findComponent<object>(this.m_activeBorrowGroup, "fromField", typeof(UILabel))) ).text = ((string) (((object) (__temp_stmt1206) )) );
                        }
                        {
                            global::haxe.lang.Function clickFn = default(global::haxe.lang.Function);
                            {
                                // Clicks on the active group go through TeamGroup_load_112__Fun,
                                // which is built around a closure over onChangeBorrow.
                                global::haxe.lang.Function onBtnFn = new global::haxe.lang.Closure(this, "onChangeBorrow", 1967263364);
                                clickFn = ((global::haxe.lang.Function) (new TeamGroup_load_112__Fun(onBtnFn)) );
                            }
                            // The Button is constructed with no child name and is not kept in a
                            // field.
                            new Button(this.m_activeBorrowGroup, default(string), clickFn, default(ButtonToggleType));
                        }
                        // Cached so initFromMission can clear it and updateBorrowableUnit can
                        // write the lender name into it.
                        this.m_borrowPlayerLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(this.m_activeBorrowGroup, "playerNameField", typeof(UILabel))) );
                        // The inactive group is the join-a-guild prompt that updateBorrowableUnit
                        // shows in the JoinGuild state.
                        this.m_inactiveBorrowGroup = utils.UnityUtils.findGameObject(this.gameObject, "slotGroup/borrowedGroup/inactiveGroup");
                        {
                            object __temp_stmt1209 = default(object);
                            object __temp_ternary_cond1211 = default(object);
                            {
                                int string2 = default(int);
                                {
                                    global::model.Result __temp_matchee1218 = default(global::model.Result);
                                    global::model.Result __temp_discExpr719 = default(global::model.Result);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr719 = model.Result.Success(((object) (Locale.m_template) ));
                                    } else {
                                        __temp_discExpr719 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    }
                                    __temp_matchee1218 = __temp_discExpr719;
                                    switch (__temp_matchee1218.index) {
                                        case 0:
                                        {
                                            string text1 = global::haxe.lang.Runtime.toString(__temp_matchee1218.@params[0]);
                                            int __temp_retval729 = default(int);
                                            __temp_retval729 = ((int) (((int) (0) )) );
                                            string2 = ((int) (__temp_retval729) );
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (__temp_matchee1218.@params[0]) );
                                            Locale.m_template = ((model.component.locale.LocaleComponent) (loadedLocale) );
                                            break;
                                        }
                                        
                                    }
                                    model.component.locale.LocaleComponent __temp_discExpr720 = default(model.component.locale.LocaleComponent);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr720 = ((model.component.locale.LocaleComponent) (Locale.m_template) );
                                    } else {
                                        __temp_discExpr720 = ((model.component.locale.LocaleComponent) (null) );
                                    }
                                    model.component.locale.LocaleComponent locale = __temp_discExpr720;
                                    // The inactive group's title and description both use the
                                    // no-guild keys.
                                    int __temp_retval730 = ((int) (((int) ((locale).mission_select_borrow_no_guild_title) )) );
                                    string2 = ((int) (__temp_retval730) );
                                }
                                __temp_ternary_cond1211 = ((object) (string2) );
                            }
                            __temp_stmt1209 = ((object) (utils.LocaleUtils.translate(((int) (__temp_ternary_cond1211) ), null)) );
                            ((UILabel) (utils.UnityUtils.findComponent<object>(this.m_inactiveBorrowGroup, "joinField", typeof(UILabel))) ).text = ((string) (((object) (__temp_stmt1209) )) );
                        }
                        {
                            object __temp_stmt1212 = default(object);
                            object __temp_ternary_cond1214 = default(object);
                            {
                                int string3 = default(int);
                                {
                                    global::model.Result __temp_matchee1219 = default(global::model.Result);
                                    global::model.Result __temp_discExpr721 = default(global::model.Result);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr721 = model.Result.Success(((object) (Locale.m_template) ));
                                    } else {
                                        __temp_discExpr721 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    }
                                    __temp_matchee1219 = __temp_discExpr721;
                                    switch (__temp_matchee1219.index) {
                                        case 0:
                                        {
                                            string text2 = global::haxe.lang.Runtime.toString(__temp_matchee1219.@params[0]);
                                            int __temp_retval731 = default(int);
                                            __temp_retval731 = ((int) (((int) (0) )) );
                                            string3 = ((int) (__temp_retval731) );
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (__temp_matchee1219.@params[0]) );
                                            Locale.m_template = ((model.component.locale.LocaleComponent) (loadedLocale) );
                                            break;
                                        }
                                        
                                    }
                                    model.component.locale.LocaleComponent __temp_discExpr722 = default(model.component.locale.LocaleComponent);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr722 = ((model.component.locale.LocaleComponent) (Locale.m_template) );
                                    } else {
                                        __temp_discExpr722 = ((model.component.locale.LocaleComponent) (null) );
                                    }
                                    model.component.locale.LocaleComponent locale = __temp_discExpr722;
                                    int __temp_retval732 = ((int) (((int) ((locale).mission_select_borrow_no_guild_description) )) );
                                    string3 = ((int) (__temp_retval732) );
                                }
                                __temp_ternary_cond1214 = ((object) (string3) );
                            }
                            __temp_stmt1212 = ((object) (utils.LocaleUtils.translate(((int) (__temp_ternary_cond1214) ), null)) );
                            ((UILabel) (utils.UnityUtils.findComponent<object>(this.m_inactiveBorrowGroup, "descriptionField", typeof(UILabel))) ).text = ((string) (((object) (__temp_stmt1212) )) );
                        }
                        // Cached for updateTeam, which writes the summed power into it, and for
                        // startTeamPowerLabelAnim, which animates its GameObject.
                        this.m_currentTeamPowerLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "totalGroup/totalField", typeof(UILabel))) );
                        {
                            object __temp_stmt1213 = default(object);
                            object __temp_ternary_cond1215 = default(object);
                            {
                                int string4 = default(int);
                                {
                                    global::model.Result __temp_matchee1220 = default(global::model.Result);
                                    global::model.Result __temp_discExpr723 = default(global::model.Result);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr723 = model.Result.Success(((object) (Locale.m_template) ));
                                    } else {
                                        __temp_discExpr723 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    }
                                    __temp_matchee1220 = __temp_discExpr723;
                                    switch (__temp_matchee1220.index) {
                                        case 0:
                                        {
                                            string text3 = global::haxe.lang.Runtime.toString(__temp_matchee1220.@params[0]);
                                            int __temp_retval733 = default(int);
                                            __temp_retval733 = ((int) (((int) (0) )) );
                                            string4 = ((int) (__temp_retval733) );
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (__temp_matchee1220.@params[0]) );
                                            Locale.m_template = ((model.component.locale.LocaleComponent) (loadedLocale) );
                                            break;
                                        }
                                        
                                    }
                                    model.component.locale.LocaleComponent __temp_discExpr724 = default(model.component.locale.LocaleComponent);
                                    if (Locale.m_template is model.component.locale.LocaleComponent) {
                                        __temp_discExpr724 = ((model.component.locale.LocaleComponent) (Locale.m_template) );
                                    } else {
                                        __temp_discExpr724 = ((model.component.locale.LocaleComponent) (null) );
                                    }
                                    model.component.locale.LocaleComponent locale = __temp_discExpr724;
                                    // This key labels the title field only. The number itself goes
                                    // into totalField through updateTeam.
                                    int __temp_retval734 = ((int) (((int) ((locale).team_group_total_team_power) )) );
                                    string4 = ((int) (__temp_retval734) );
                                }
                                __temp_ternary_cond1215 = ((object) (string4) );
                            }
                            __temp_stmt1213 = ((object) (utils.LocaleUtils.translate(((int) (__temp_ternary_cond1215) ), null)) );
                            ((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "totalGroup/totalTitleField", typeof(UILabel))) ).text = ((string) (((object) (__temp_stmt1213) )) );
                        }
                        {
                            // Two buttons route to onFindGuild. One is on the btnGuild child,
                            // which also gets the guild icon; the other is on the inactive group
                            // itself, with no child name.
                            Button guildBtn = new Button(this.m_inactiveBorrowGroup, "btnGuild", ((global::haxe.lang.Function) (new haxe.lang.Closure(this, "onFindGuild", 757454235)) ), default(ButtonToggleType));
                            guildBtn.setIcon("icon_guild");
                        }
                        {
                            new Button(this.m_inactiveBorrowGroup, default(string), ((global::haxe.lang.Function) (new haxe.lang.Closure(this, "onFindGuild", 757454235)) ), default(ButtonToggleType));
                        }
                        string icon = UIUtils.getTeamPowerIcon(faction1);
                        // Atlas loading is the last step and finishes asynchronously. Its
                        // continuation is built from this group and __return, so this method
                        // returns before completion is reported.
                        UnitSelectionSlot.loadAtlas(domain, faction1, new TeamGroup_load_123__Fun(_gthis, __return));
                        break;
                    }
                    
                }
            }
        }
        /// <summary>
        /// Detaches onBorrowEvent from the BorrowSystem signaler and onGuildEvent from the
        /// GuildSystem signaler, building new closures over this object for the unbind calls.
        /// Reaching either system's instance creates it if it is absent.
        /// </summary>
        public virtual void destroy() {
            unchecked {
                {
                    global::haxe.lang.Function handler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onBorrowEvent", 629759942)) );
                    model.system.BorrowSystem __temp_discExpr726 = default(model.system.BorrowSystem);
                    {
                        if (object.ReferenceEquals(model.system.BorrowSystem.m_instance, null)) {
                            model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                        }
                        model.system.BorrowSystem instance = ((model.system.BorrowSystem) (model.system.BorrowSystem.m_instance) );
                        __temp_discExpr726 = instance;
                    }
                    __temp_discExpr726.signaler.unbind(((global::haxe.lang.Function) (handler) ));
                }
                {
                    global::haxe.lang.Function handler1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onGuildEvent", 602935142)) );
                    model.system.GuildSystem __temp_discExpr727 = default(model.system.GuildSystem);
                    {
                        if (object.ReferenceEquals(model.system.GuildSystem.m_instance, null)) {
                            model.system.GuildSystem.m_instance = new model.system.GuildSystem();
                        }
                        model.system.GuildSystem instance1 = ((model.system.GuildSystem) (model.system.GuildSystem.m_instance) );
                        __temp_discExpr727 = instance1;
                    }
                    __temp_discExpr727.signaler.unbind(((global::haxe.lang.Function) (handler1) ));
                }
            }
        }
        
        /// <summary>
        /// Reacts only to BorrowEvent indices 4 and 5, by refreshing the jewel; every other event
        /// is ignored. Because the handler returns nothing, the jewel's Result is handed to
        /// ErrorGameMode.onResult.
        /// </summary>
        public virtual void onBorrowEvent(model.system.BorrowEvent @event) {
            unchecked {
                switch (@event.index) {
                    case 4:
                    case 5:
                    {
                        controller.gamemode.ErrorGameMode.onResult(this.updateBorrowJewel());
                        break;
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Sets the jewel badge from the borrow slot state and the BorrowSystem count of new
        /// borrowables. NoBorrowSlot and JoinGuild hide it. Selected and Empty show it only for a
        /// positive count: a count of 3 shows the jewel with Integer(3), and 0 hides it. An Error
        /// from the state or the count is returned without touching the jewel.
        /// </summary>
        public virtual global::model.Result updateBorrowJewel() {
            unchecked {
                BorrowSlotState slotState = default(BorrowSlotState);
                global::model.Result __temp_matchee1236 = default(global::model.Result);
                __temp_matchee1236 = this.getBorrowSlotState();
                switch (__temp_matchee1236.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1236.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) ((BorrowSlotState) (__temp_matchee1236.@params[0]) ) );
                        slotState = ((BorrowSlotState) (o) );
                        break;
                    }
                    
                }
                switch (slotState) {
                    case BorrowSlotState.NoBorrowSlot:
                    case BorrowSlotState.JoinGuild:
                    {
                        this.m_jewel.setShowing(false);
                        break;
                    }
                    
                    case BorrowSlotState.Selected:
                    case BorrowSlotState.Empty:
                    {
                        int new_borrowables = default(int);
                        global::model.Result __temp_matchee1237 = default(global::model.Result);
                        model.system.BorrowSystem __temp_discExpr728 = default(model.system.BorrowSystem);
                        {
                            if (object.ReferenceEquals(model.system.BorrowSystem.m_instance, null)) {
                                model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                            }
                            model.system.BorrowSystem instance = ((model.system.BorrowSystem) (model.system.BorrowSystem.m_instance) );
                            __temp_discExpr728 = instance;
                        }
                        __temp_matchee1237 = __temp_discExpr728.getNumNewBorrowables();
                        switch (__temp_matchee1237.index) {
                            case 0:
                            {
                                object e1 = ((object) (((string) (__temp_matchee1237.@params[0]) )) );
                                return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                            }
                            
                            case 1:
                            {
                                object index = __temp_matchee1237.@params[0];
                                // The count arrives as a dynamic value and is converted with
                                // Runtime.toInt.
                                new_borrowables = ((int) (global::haxe.lang.Runtime.toInt(index)) );
                                break;
                            }
                            
                        }
                        if (new_borrowables > 0) {
                            this.m_jewel.setShowing(true);
                            this.m_jewel.setType(((JewelNotificationType) (JewelNotificationType.Integer(new_borrowables)) ));
                        } else {
                            this.m_jewel.setShowing(false);
                        }
                        break;
                    }
                    
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Signaler entry point. Delegates to handleGuildEvent and reports its Result through
        /// ErrorGameMode.onResult.
        /// </summary>
        public virtual void onGuildEvent(model.system.@event.GuildEvent @event) {
            unchecked {
                controller.gamemode.ErrorGameMode.onResult(this.handleGuildEvent(@event));
            }
        }
        
        /// <summary>
        /// For GuildEvent indices 8 and 10, re-picks the borrowable unit and re-renders the team;
        /// other events succeed with no change. selectInitialBorrowableUnit runs first because
        /// refreshFromTeam ends in updateBorrowableUnit, which reads m_borrowableUnit. An Error
        /// from either step is returned at once.
        /// </summary>
        public virtual global::model.Result handleGuildEvent(model.system.@event.GuildEvent @event) {
            unchecked {
                model.system.@event.GuildEvent __temp_matchee1238 = default(model.system.@event.GuildEvent);
                __temp_matchee1238 = @event;
                switch (__temp_matchee1238.index) {
                    case 8:
                    case 10:
                    {
                        global::model.Result __temp_matchee1239 = default(global::model.Result);
                        __temp_matchee1239 = this.selectInitialBorrowableUnit();
                        switch (__temp_matchee1239.index) {
                            case 0:
                            {
                                object e = ((object) (((string) (__temp_matchee1239.@params[0]) )) );
                                return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                            }
                            
                            case 1:
                            {
                                object o = ((object) ((global::model.Nothing) (__temp_matchee1239.@params[0]) ) );
                                global::model.Nothing s = ((global::model.Nothing) (o) );
                                break;
                            }
                            
                        }
                        global::model.Result __temp_matchee1240 = default(global::model.Result);
                        __temp_matchee1240 = this.refreshFromTeam();
                        switch (__temp_matchee1240.index) {
                            case 0:
                            {
                                object e1 = ((object) (((string) (__temp_matchee1240.@params[0]) )) );
                                return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                            }
                            
                            case 1:
                            {
                                object o1 = ((object) ((global::model.Nothing) (__temp_matchee1240.@params[0]) ) );
                                global::model.Nothing s1 = ((global::model.Nothing) (o1) );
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
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Puts a pointer arrow on every slot whose unit's instanceID equals unitIID, skipping
        /// empty slots. It stops and returns the first Error from UIUtils.addArrow. No match, or an
        /// empty slot list, returns Success with nothing drawn.
        /// </summary>
        public virtual global::model.Result addClickArrowForUnit(string unitIID) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.unitSlots) );
                    while (_g < _g1.length) {
                        UnitSelectionSlot us = ((UnitSelectionSlot) (_g1[_g]) );
                        _g = (_g + 1);
                        if ((us.m_unit != null) && string.Equals(us.m_unit.instanceID, unitIID)) {
                            global::model.Result __temp_matchee1241 = default(global::model.Result);
                            __temp_matchee1241 = UIUtils.addArrow(us.gameObject, null);
                            switch (__temp_matchee1241.index) {
                                case 0:
                                {
                                    object e = ((object) (((string) (__temp_matchee1241.@params[0]) )) );
                                    return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                                }
                                
                                case 1:
                                {
                                    object o = ((object) ((global::model.Nothing) (__temp_matchee1241.@params[0]) ) );
                                    global::model.Nothing s = ((global::model.Nothing) (o) );
                                    break;
                                }
                                
                            }
                        }
                    }
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Builds the slot UI for a mission and renders the current team. It uses objects found by
        /// load, so load must have completed first. An Error from any step is returned immediately,
        /// and the later steps do not run.
        /// </summary>
        public virtual global::model.Result initFromMission(model.component.mission.MissionComponent missionCom) {
            unchecked {
                this.m_missionCom = missionCom;
                // A null mission, or a borrowedUnitSize of 0 or less, disables borrowing.
                this.m_missionAllowsBorrowing = (((object) (this.m_missionCom) ) != null) && (this.m_missionCom.borrowedUnitSize > 0);
                global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
                global::model.Result __temp_matchee1262 = default(global::model.Result);
                model.system.PlayerSystem __temp_discExpr732 = default(model.system.PlayerSystem);
                {
                    if (object.ReferenceEquals(model.system.PlayerSystem.m_instance, null)) {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                    model.system.PlayerSystem instance = ((model.system.PlayerSystem) (model.system.PlayerSystem.m_instance) );
                    __temp_discExpr732 = instance;
                }
                // getTeam is called with a default Null<bool> argument, and only the length of the
                // list is used here. refreshFromTeam later resolves the same list into entities.
                __temp_matchee1262 = __temp_discExpr732.getTeam(default(global::haxe.lang.Null<bool>));
                switch (__temp_matchee1262.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1262.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) (((global::haxe.root.Array) (__temp_matchee1262.@params[0]) )) );
                        global::haxe.root.Array<object> cast = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (o) ))) );
                        team = ((global::haxe.root.Array<object>) (cast) );
                        break;
                    }
                    
                }
                // The panel has seven unit children. A team of 8 therefore fails, with a message
                // citing 8 and 7, before any slot is built.
                if (team.length > 7) {
                    return model.Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("player\'s team has ", global::haxe.lang.Runtime.toString(team.length)), " units, but UI can only show "), global::haxe.lang.Runtime.toString(7))) ));
                }
                // Old slots are discarded, so calling this twice does not double the list.
                this.unitSlots = new global::haxe.root.Array<object>(new object[] {});
                {
                    int _g = 0;
                    // i runs from 0 to 6. With a 4-unit team, unit1 to unit4 get slots and unit5
                    // to unit7 are deactivated, so unitSlots.length equals the team length.
                    while (_g < 7) {
                        int i = _g++;
                        // The child path is slotGroup/unit followed by i+1; for example, i = 0
                        // finds slotGroup/unit1.
                        GameObject unitSlotObj = utils.UnityUtils.findGameObject(this.gameObject, global::haxe.lang.Runtime.concat("slotGroup/unit", global::haxe.lang.Runtime.toString((i + 1))));
                        if (i >= team.length) {
                            unitSlotObj.SetActive(false);
                        } else {
                            UnitSelectionSlot unitSlot = default(UnitSelectionSlot);
                            global::model.Result __temp_matchee1263 = default(global::model.Result);
                            // Team slots start with no button; startChangingTeam adds remove
                            // buttons later.
                            __temp_matchee1263 = UnitSelectionSlot.create(unitSlotObj, this.m_slotAtlas, UnitSlotButtonType.NoButton);
                            switch (__temp_matchee1263.index) {
                                case 0:
                                {
                                    object e1 = ((object) (((string) (__temp_matchee1263.@params[0]) )) );
                                    return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                                }
                                
                                case 1:
                                {
                                    object o1 = ((object) ((UnitSelectionSlot) (__temp_matchee1263.@params[0]) ) );
                                    unitSlot = ((UnitSelectionSlot) (o1) );
                                    break;
                                }
                                
                            }
                            // A mission with zero stamina cost hides each slot's stamina group. A
                            // null mission leaves the group shown.
                            if ((((object) (this.m_missionCom) ) != null) && (this.m_missionCom.staminaCost == 0)) {
                                unitSlot.hideStaminaGroup();
                            }
                            // Only active slots are pushed, which keeps unitSlots index-aligned
                            // with the team.
                            this.unitSlots.push(((object) (unitSlot) ));
                        }
                    }
                }
                global::model.Result __temp_matchee1270 = default(global::model.Result);
                // The borrowed unit's slot lives under the active group's unit child. Its generic
                // button opens the borrow popup through onChangeBorrow.
                __temp_matchee1270 = UnitSelectionSlot.create(utils.UnityUtils.findGameObject(this.m_activeBorrowGroup, "unit"), this.m_slotAtlas, UnitSlotButtonType.GenericButton(new global::haxe.lang.Closure(this, "onChangeBorrow", 1967263364)));
                switch (__temp_matchee1270.index) {
                    case 0:
                    {
                        object e2 = ((object) (((string) (__temp_matchee1270.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e2));
                    }
                    
                    case 1:
                    {
                        object o2 = ((object) ((UnitSelectionSlot) (__temp_matchee1270.@params[0]) ) );
                        UnitSelectionSlot borrowSlot = ((UnitSelectionSlot) (o2) );
                        this.m_borrowSlot = ((UnitSelectionSlot) (borrowSlot) );
                        break;
                    }
                    
                }
                // Cleared so that no earlier lender name shows until updateBorrowableUnit writes
                // one.
                this.m_borrowPlayerLabel.text = "";
                // Order matters. selectInitialBorrowableUnit sets m_borrowableUnit.
                // refreshFromTeam reads it through updateBorrowableUnit and sets m_lastTeamPower.
                // updateTeamPowerIdleAnimation then compares that power with the mission bounds.
                global::model.Result __temp_matchee1272 = default(global::model.Result);
                __temp_matchee1272 = this.selectInitialBorrowableUnit();
                switch (__temp_matchee1272.index) {
                    case 0:
                    {
                        object e3 = ((object) (((string) (__temp_matchee1272.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e3));
                    }
                    
                    case 1:
                    {
                        object o3 = ((object) ((global::model.Nothing) (__temp_matchee1272.@params[0]) ) );
                        global::model.Nothing s2 = ((global::model.Nothing) (o3) );
                        break;
                    }
                    
                }
                global::model.Result __temp_matchee1274 = default(global::model.Result);
                __temp_matchee1274 = this.refreshFromTeam();
                switch (__temp_matchee1274.index) {
                    case 0:
                    {
                        object e4 = ((object) (((string) (__temp_matchee1274.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e4));
                    }
                    
                    case 1:
                    {
                        object o4 = ((object) ((global::model.Nothing) (__temp_matchee1274.@params[0]) ) );
                        global::model.Nothing s3 = ((global::model.Nothing) (o4) );
                        break;
                    }
                    
                }
                this.updateTeamPowerIdleAnimation();
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Chooses the unit shown in the borrow slot. It asks BorrowSystem.updateSelectedBorrowable
        /// for one only when the mission allows borrowing and the player's guildID is non-null.
        /// Otherwise m_borrowableUnit becomes null, which keeps getBorrowSlotState from reporting
        /// Selected.
        /// </summary>
        public virtual global::model.Result selectInitialBorrowableUnit() {
            unchecked {
                model.entity.ModelEntity player = default(model.entity.ModelEntity);
                global::model.Result __temp_matchee1289 = default(global::model.Result);
                global::model.Result __temp_discExpr738 = default(global::model.Result);
                {
                    // The player comes from the ISessionService registered in ServiceLocator; the
                    // PlayerSystem singleton is created first if it is absent.
                    if (object.ReferenceEquals(model.system.PlayerSystem.m_instance, null)) {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                    __temp_discExpr738 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                }
                __temp_matchee1289 = __temp_discExpr738;
                switch (__temp_matchee1289.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1289.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) (((model.entity.ModelEntity) (__temp_matchee1289.@params[0]) )) );
                        player = ((model.entity.ModelEntity) (o) );
                        break;
                    }
                    
                }
                // PlayerComponent supplies guildID; a null guildID skips the borrow lookup
                // entirely.
                model.component.player.PlayerComponent playerCom = ((model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(model.component.player.PlayerComponent))) );
                if (this.m_missionAllowsBorrowing && !object.ReferenceEquals(playerCom.guildID, default(string))) {
                    model.component.player.PlayerBorrowUnitComponent playerBorrowCom = ((model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(typeof(model.component.player.PlayerBorrowUnitComponent))) );
                    model.component.player.BorrowableUnit initialBorrowable = default(model.component.player.BorrowableUnit);
                    global::model.Result __temp_matchee1290 = default(global::model.Result);
                    model.system.BorrowSystem __temp_discExpr735 = default(model.system.BorrowSystem);
                    {
                        if (object.ReferenceEquals(model.system.BorrowSystem.m_instance, null)) {
                            model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                        }
                        model.system.BorrowSystem instance = ((model.system.BorrowSystem) (model.system.BorrowSystem.m_instance) );
                        __temp_discExpr735 = instance;
                    }
                    // BorrowSystem.updateSelectedBorrowable supplies the unit that becomes
                    // m_borrowableUnit. An Error from it is returned, and m_borrowableUnit keeps
                    // its previous value.
                    __temp_matchee1290 = __temp_discExpr735.updateSelectedBorrowable();
                    switch (__temp_matchee1290.index) {
                        case 0:
                        {
                            object e1 = ((object) (((string) (__temp_matchee1290.@params[0]) )) );
                            return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                        }
                        
                        case 1:
                        {
                            object o1 = ((object) ((model.component.player.BorrowableUnit) (__temp_matchee1290.@params[0]) ) );
                            initialBorrowable = ((model.component.player.BorrowableUnit) (o1) );
                            break;
                        }
                        
                    }
                    this.m_borrowableUnit = ((model.component.player.BorrowableUnit) (initialBorrowable) );
                } else {
                    this.m_borrowableUnit = ((model.component.player.BorrowableUnit) (null) );
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Reloads the team from PlayerSystem.getTeam as instance IDs. Each ID is resolved through
        /// InventorySystem.getItemByInstanceID, the entities are stored in m_team in the same
        /// order, and updateTeam follows. m_team is replaced before the loop, so an ID that fails
        /// to resolve returns its Error with m_team holding only the units resolved so far.
        /// </summary>
        public virtual global::model.Result refreshFromTeam() {
            unchecked {
                global::haxe.root.Array<object> teamIDs = default(global::haxe.root.Array<object>);
                global::model.Result __temp_matchee1294 = default(global::model.Result);
                model.system.PlayerSystem __temp_discExpr740 = default(model.system.PlayerSystem);
                {
                    if (object.ReferenceEquals(model.system.PlayerSystem.m_instance, null)) {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                    model.system.PlayerSystem instance = ((model.system.PlayerSystem) (model.system.PlayerSystem.m_instance) );
                    __temp_discExpr740 = instance;
                }
                __temp_matchee1294 = __temp_discExpr740.getTeam(default(global::haxe.lang.Null<bool>));
                switch (__temp_matchee1294.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1294.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) (((global::haxe.root.Array) (__temp_matchee1294.@params[0]) )) );
                        global::haxe.root.Array<object> cast = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (o) ))) );
                        teamIDs = ((global::haxe.root.Array<object>) (cast) );
                        break;
                    }
                    
                }
                this.m_team = new global::haxe.root.Array<object>(new object[] {});
                {
                    int _g = 0;
                    while (_g < teamIDs.length) {
                        // Each entry is treated as an instance ID string through Runtime.toString.
                        string unitIID = global::haxe.lang.Runtime.toString(teamIDs[_g]);
                        _g = (_g + 1);
                        model.entity.ModelEntity unit = default(model.entity.ModelEntity);
                        global::model.Result __temp_matchee1295 = default(global::model.Result);
                        model.system.InventorySystem __temp_discExpr741 = default(model.system.InventorySystem);
                        {
                            if (object.ReferenceEquals(model.system.InventorySystem.m_instance, null)) {
                                model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                            }
                            model.system.InventorySystem inventory = ((model.system.InventorySystem) (model.system.InventorySystem.m_instance) );
                            __temp_discExpr741 = inventory;
                        }
                        __temp_matchee1295 = __temp_discExpr741.getItemByInstanceID(unitIID, null);
                        switch (__temp_matchee1295.index) {
                            case 0:
                            {
                                object e1 = ((object) (((string) (__temp_matchee1295.@params[0]) )) );
                                return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                            }
                            
                            case 1:
                            {
                                object o1 = ((object) (((model.entity.ModelEntity) (__temp_matchee1295.@params[0]) )) );
                                unit = ((model.entity.ModelEntity) (o1) );
                                break;
                            }
                            
                        }
                        this.m_team.push(((object) (unit) ));
                    }
                }
                global::model.Result __temp_matchee1299 = default(global::model.Result);
                __temp_matchee1299 = this.updateTeam();
                switch (__temp_matchee1299.index) {
                    case 0:
                    {
                        object e2 = ((object) (((string) (__temp_matchee1299.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e2));
                    }
                    
                    case 1:
                    {
                        object o2 = ((object) ((global::model.Nothing) (__temp_matchee1299.@params[0]) ) );
                        global::model.Nothing s2 = ((global::model.Nothing) (o2) );
                        break;
                    }
                    
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Enters edit mode, giving every slot a remove button routed to onSlotRemoved. The
        /// borrowable is snapshotted only when one is set, so m_prevBorrowableUnit keeps any
        /// earlier value while the current one is null.
        /// </summary>
        public virtual void startChangingTeam() {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.unitSlots) );
                    while (_g < _g1.length) {
                        UnitSelectionSlot t_slot = ((UnitSelectionSlot) (_g1[_g]) );
                        _g = (_g + 1);
                        // Each slot gets its own new Closure, and every one of them targets
                        // onSlotRemoved.
                        t_slot.setButtonType(UnitSlotButtonType.RemoveButton(new haxe.lang.Closure(this, "onSlotRemoved", 135815779)));
                    }
                }
                if (this.m_borrowableUnit != null) {
                    this.m_prevBorrowableUnit = ((model.component.player.BorrowableUnit) (this.m_borrowableUnit) );
                }
            }
        }
        
        /// <summary>
        /// Leaves edit mode by removing the slot buttons. When saved is false, the borrowable
        /// snapshotted by startChangingTeam is restored through setBorrowable, and its Result goes
        /// to ErrorGameMode.onResult.
        /// </summary>
        public virtual void endChangingTeam(bool saved) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.unitSlots) );
                    while (_g < _g1.length) {
                        UnitSelectionSlot unitSlot = ((UnitSelectionSlot) (_g1[_g]) );
                        _g = (_g + 1);
                        // NoButton matches how initFromMission created the slots.
                        unitSlot.setButtonType(UnitSlotButtonType.NoButton);
                    }
                }
                if (!saved) {
                    controller.gamemode.ErrorGameMode.onResult(this.setBorrowable(((model.component.player.BorrowableUnit) (this.m_prevBorrowableUnit) )));
                }
            }
        }
        
        /// <summary>
        /// Handles a slot's remove button. The slot's position in unitSlots is the position cleared
        /// in m_team, which keeps its length so the remaining units stay in their slots. Arrows are
        /// removed from every slot, stopping at the first Error, and then updateTeam re-renders.
        /// Example: removing the second of three slots leaves m_team as [a, null, c], and the power
        /// sum skips the null.
        /// </summary>
        public virtual global::model.Result onSlotRemoved(UnitSelectionSlot slot) {
            unchecked {
                int index = ((int) (this.unitSlots.indexOf(((object) (slot) ), default(global::haxe.lang.Null<int>))) );
                this.m_team[index] = default(global::model.entity.ModelEntity);
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.unitSlots) );
                    while (_g < _g1.length) {
                        UnitSelectionSlot unitSlot = ((UnitSelectionSlot) (_g1[_g]) );
                        _g = (_g + 1);
                        global::model.Result __temp_matchee1301 = default(global::model.Result);
                        // All arrows are cleared, not only the removed slot's, so hints added by
                        // addClickArrowForUnit disappear after any removal.
                        __temp_matchee1301 = UIUtils.removeArrow(unitSlot.gameObject, null);
                        switch (__temp_matchee1301.index) {
                            case 0:
                            {
                                object e = ((object) (((string) (__temp_matchee1301.@params[0]) )) );
                                return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                            }
                            
                            case 1:
                            {
                                object o = ((object) ((global::model.Nothing) (__temp_matchee1301.@params[0]) ) );
                                global::model.Nothing s = ((global::model.Nothing) (o) );
                                break;
                            }
                            
                        }
                    }
                }
                // updateTeam's Result becomes this method's Result, so the slot-button caller sees
                // any update error.
                return this.updateTeam();
            }
        }
        
        /// <summary>
        /// Renders m_team into the slots, refreshes the borrow slot, sums power and signals the
        /// change. Example: powers 120 and 80 plus one null entry sum to 200. With m_lastTeamPower
        /// at 150 the plus animation plays, at 250 the minus one, and at 200 or the -1 sentinel
        /// neither. When set, the team update callback runs inside updateBorrowableUnit and again
        /// at the end.
        /// </summary>
        public virtual global::model.Result updateTeam() {
            unchecked {
                {
                    int _g1 = 0;
                    int _g2 = this.unitSlots.length;
                    while (_g1 < _g2) {
                        // A slot whose index is at or past m_team.length receives null and renders
                        // empty.
                        int i = _g1++;
                        ((UnitSelectionSlot) (this.unitSlots[i]) ).setUnit(((model.entity.ModelEntity) ((i < this.m_team.length ? ((model.entity.ModelEntity) (this.m_team[i]) ) : ((model.entity.ModelEntity) (null) ))) ));
                    }
                }
                // An Error from the borrow slot stops the update before power is recomputed, so
                // the label and m_lastTeamPower keep their old values.
                global::model.Result __temp_matchee1305 = default(global::model.Result);
                __temp_matchee1305 = this.updateBorrowableUnit();
                switch (__temp_matchee1305.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1305.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) ((global::model.Nothing) (__temp_matchee1305.@params[0]) ) );
                        global::model.Nothing s = ((global::model.Nothing) (o) );
                        break;
                    }
                    
                }
                int team_power = default(int);
                {
                    int _g11 = 0;
                    global::haxe.root.Array<object> _g21 = ((global::haxe.root.Array<object>) (this.m_team) );
                    while (_g11 < _g21.length) {
                        model.entity.ModelEntity unit1 = ((model.entity.ModelEntity) (_g21[_g11]) );
                        _g11 = (_g11 + 1);
                        // Null entries left by onSlotRemoved are skipped. Every other entity
                        // contributes its UnitComponent power.
                        if (unit1 != null) {
                            model.component.unit.UnitComponent unitCom = ((model.component.unit.UnitComponent) (unit1.getComponent_<object>(typeof(model.component.unit.UnitComponent))) );
                            team_power = ((int) ((team_power + unitCom.power)) );
                        }
                    }
                }
                // Concatenating with an empty string formats the int as text; for example, 200
                // becomes "200".
                this.m_currentTeamPowerLabel.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(team_power));
                // The sentinel -1 fails this test, so the first render never animates. Equal
                // totals also play nothing.
                if (this.m_lastTeamPower >= 0) {
                    if (team_power > this.m_lastTeamPower) {
                        this.startTeamPowerLabelAnim("teamPower_update_plus", false);
                    } else if (team_power < this.m_lastTeamPower) {
                        this.startTeamPowerLabelAnim("teamPower_update_minus", false);
                    }
                }
                // Stored after the comparison, so the next call compares against this total.
                this.m_lastTeamPower = ((int) (team_power) );
                // The callback's return value is cast to Result. Its Error becomes this method's
                // Error, after the label and m_lastTeamPower have already been updated.
                if (this.m_teamUpdateCallback != null) {
                    {
                        global::model.Result __temp_matchee1306 = default(global::model.Result);
                        __temp_matchee1306 = ((global::model.Result) (this.m_teamUpdateCallback.__hx_invoke0_o()) );
                        switch (__temp_matchee1306.index) {
                            case 0:
                            {
                                object e1 = ((object) (((string) (__temp_matchee1306.@params[0]) )) );
                                global::model.Result __temp_stmt1284 = ((global::model.Result) (((global::model.Result) (model.Result.Error(global::haxe.lang.Runtime.toString(e1)))) ));
                                return ((global::model.Result) (__temp_stmt1284) );
                            }
                            
                            case 1:
                            {
                                object o1 = ((object) ((global::model.Nothing) (__temp_matchee1306.@params[0]) ) );
                                global::model.Nothing s1 = ((global::model.Nothing) (o1) );
                                break;
                            }
                            
                        }
                    }
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Clamps the -1 sentinel, or any negative total, to 0; otherwise returns the last total
        /// from updateTeam.
        /// </summary>
        public virtual int getTeamPower() {
            unchecked {
                int team_power = ((int) (this.m_lastTeamPower) );
                if (0 > team_power) {
                    return 0;
                }
                return team_power;
            }
        }
        
        /// <summary>
        /// Replaces any running power-label animation with the one named animName on the label's
        /// GameObject. A looping animation sets m_loop before play and gets no completion callback.
        /// A one-shot animation gets TeamGroup_startTeamPowerLabelAnim_333__Fun, built over this
        /// group.
        /// </summary>
        public virtual void startTeamPowerLabelAnim(string animName, bool shouldLoop) {
            TeamGroup _gthis = this;
            // Unity equality on the cast makes a destroyed animation count as null, so stop is not
            // called on it.
            if (((UnityEngine.Object) (this.m_teamPowerAnim) ) != null) {
                this.m_teamPowerAnim.stop();
                this.m_teamPowerAnim = default(UIAnimation);
            }
            // findAndCreateAnim locates the animation by name on the label's GameObject. It is
            // stored so the next call can stop it.
            this.m_teamPowerAnim = ((UIAnimation) (UIAnimation.findAndCreateAnim(((GameObject) (this.m_currentTeamPowerLabel.gameObject) ), animName)) );
            if (shouldLoop) {
                this.m_teamPowerAnim.m_loop = true;
                this.m_teamPowerAnim.play(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Function));
            } else {
                this.m_teamPowerAnim.play(default(global::haxe.lang.Null<double>), ((global::haxe.lang.Function) (new TeamGroup_startTeamPowerLabelAnim_333__Fun(_gthis)) ));
            }
        }
        
        /// <summary>
        /// Starts the looping warning animation when the last power lies outside the mission
        /// bounds. It needs a mission and a parent that is neither flagged destroyed nor missing
        /// its GameObject. A maxTeamPower of 0 or less means there is no upper bound. Example: with
        /// minTeamPower 300, maxTeamPower 0 and power 250, the loop starts; with power 350 it does
        /// not.
        /// </summary>
        public virtual void updateTeamPowerIdleAnimation() {
            unchecked {
                bool hasParent = !object.ReferenceEquals(this.m_uiParent, null);
                bool parentAlive = false;
                bool hasMission = false;
                if (hasParent) {
                    bool parentDestroyed = false;
                    UI uiParent = ((UI) (this.m_uiParent) );
                    // The parent counts as dead when it is flagged m_destroyed, or when its
                    // GameObject compares equal to null under Unity rules.
                    parentDestroyed = uiParent.m_destroyed || (((UnityEngine.Object) (uiParent.gameObject) ) == null);
                    parentAlive = !parentDestroyed;
                    if (parentAlive) {
                        hasMission = !object.ReferenceEquals(this.m_missionCom, null);
                    }
                }
                bool canAnimate = ((hasParent && parentAlive) && hasMission);
                if (canAnimate) {
                    // Both comparisons are strict. With min 100 and max 500, powers 80 and 600
                    // start the loop, while 100 and 500 do not.
                    bool belowMin = this.m_lastTeamPower < this.m_missionCom.minTeamPower;
                    bool aboveMax = (this.m_missionCom.maxTeamPower > 0) && (this.m_lastTeamPower > this.m_missionCom.maxTeamPower);
                    if (belowMin || aboveMax) {
                        this.startTeamPowerLabelAnim("teamPower_loop", true);
                    }
                }
            }
        }
        
        /// <summary>
        /// Opens the borrow picker. Borrow.create receives the faction and a continuation over this
        /// group. The popup is stored in m_uiBorrow so onUpdate can tick it, then shown through the
        /// PopupManager singleton with cancelling allowed. If Borrow.create fails, its Error is
        /// returned and nothing is shown.
        /// </summary>
        public virtual global::model.Result onChangeBorrow(UnitSelectionSlot slot) {
            unchecked {
                TeamGroup _gthis = this;
                // Wrapped in a Null<bool>, so PopupManager.show receives an explicit true.
                bool allowsCancelling = ((bool) (true) );
                global::model.Result __temp_matchee1316 = default(global::model.Result);
                __temp_matchee1316 = Borrow.create(this.m_faction, new TeamGroup_onChangeBorrow_358__Fun(_gthis));
                switch (__temp_matchee1316.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1316.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) ((Borrow) (__temp_matchee1316.@params[0]) ) );
                        Borrow borrow = ((Borrow) (o) );
                        this.m_uiBorrow = ((Borrow) (borrow) );
                        break;
                    }
                    
                }
                // A static Closure over ErrorGameMode.onResult, so the popup's result is reported
                // there rather than to this group.
                global::haxe.lang.Function callback = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                model.Result __temp_discExpr746 = default(model.Result);
                PopupManager __temp_discExpr747 = default(PopupManager);
                {
                    if (object.ReferenceEquals(PopupManager.s_instance, null)) {
                        PopupManager.s_instance = new PopupManager();
                    }
                    PopupManager instance = ((PopupManager) (PopupManager.s_instance) );
                    __temp_discExpr747 = instance;
                }
                __temp_discExpr747.show<object>(this.m_uiBorrow, new global::haxe.lang.Null<bool>(allowsCancelling, true), callback);
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Per-frame tick. It reads the player and, when borrowing is allowed and the player has a
        /// guild, looks up the selected borrowable by selectedBorrowableID. setBorrowable runs when
        /// that object differs by reference from m_borrowableUnit. The borrow popup is then ticked,
        /// or dropped once destroyed. Errors go to ErrorGameMode.onResult, and the popup is not
        /// ticked after an error.
        /// </summary>
        public virtual void onUpdate(double deltaTime) {
            unchecked {
                TeamGroup _gthis = this;
                model.entity.ModelEntity player = default(model.entity.ModelEntity);
                global::model.Result __temp_matchee1318 = default(global::model.Result);
                global::model.Result __temp_discExpr750 = default(global::model.Result);
                {
                    if (object.ReferenceEquals(model.system.PlayerSystem.m_instance, null)) {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                    __temp_discExpr750 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                }
                __temp_matchee1318 = __temp_discExpr750;
                switch (__temp_matchee1318.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1318.@params[0]) )) );
                        global::model.Result errorResult = ((global::model.Result) (model.Result.Error(global::haxe.lang.Runtime.toString(e))) );
                        controller.gamemode.ErrorGameMode.onResult(errorResult);
                        break;
                    }
                    
                    case 1:
                    {
                        object o = ((object) (((model.entity.ModelEntity) (__temp_matchee1318.@params[0]) )) );
                        player = ((model.entity.ModelEntity) (o) );
                        model.component.player.PlayerComponent playerCom = ((model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(model.component.player.PlayerComponent))) );
                        // Same guard as selectInitialBorrowableUnit: a mission that allows
                        // borrowing and a non-null guildID on PlayerComponent.
                        if (this.m_missionAllowsBorrowing && !object.ReferenceEquals(playerCom.guildID, default(string))) {
                            model.component.player.PlayerBorrowUnitComponent playerBorrowCom = ((model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(typeof(model.component.player.PlayerBorrowUnitComponent))) );
                            model.component.player.BorrowableUnit updatedBorrowable = default(model.component.player.BorrowableUnit);
                            global::model.Result __temp_matchee1319 = default(global::model.Result);
                            // Polling every frame picks up any change to selectedBorrowableID in
                            // PlayerBorrowUnitComponent.
                            __temp_matchee1319 = playerBorrowCom.getBorrowableFromID(playerBorrowCom.selectedBorrowableID);
                            switch (__temp_matchee1319.index) {
                                case 0:
                                {
                                    object e1 = ((object) (((string) (__temp_matchee1319.@params[0]) )) );
                                    global::model.Result errorResult1 = ((global::model.Result) (model.Result.Error(global::haxe.lang.Runtime.toString(e1))) );
                                    controller.gamemode.ErrorGameMode.onResult(errorResult1);
                                    break;
                                }
                                
                                case 1:
                                {
                                    object o1 = ((object) ((model.component.player.BorrowableUnit) (__temp_matchee1319.@params[0]) ) );
                                    updatedBorrowable = ((model.component.player.BorrowableUnit) (o1) );
                                    // The comparison is by reference, so a distinct BorrowableUnit
                                    // with equal values still triggers setBorrowable and the
                                    // refresh that follows.
                                    if (!object.ReferenceEquals(updatedBorrowable, this.m_borrowableUnit)) {
                                        global::model.Result __temp_discExpr748 = default(global::model.Result);
                                        __temp_discExpr748 = this.setBorrowable(((model.component.player.BorrowableUnit) (updatedBorrowable) ));
                                        {
                                            global::model.Result __temp_matchee1320 = default(global::model.Result);
                                            __temp_matchee1320 = __temp_discExpr748;
                                            switch (__temp_matchee1320.index) {
                                                case 0:
                                                {
                                                    object e2 = ((object) (((string) (__temp_matchee1320.@params[0]) )) );
                                                    global::model.Result errorResult2 = ((global::model.Result) (model.Result.Error(global::haxe.lang.Runtime.toString(e2))) );
                                                    controller.gamemode.ErrorGameMode.onResult(errorResult2);
                                                    break;
                                                }
                                                
                                                case 1:
                                                {
                                                    object o2 = ((object) ((global::model.Nothing) (__temp_matchee1320.@params[0]) ) );
                                                    global::model.Nothing s = ((global::model.Nothing) (o2) );
                                                    if (this.m_uiBorrow != null) {
                                                        bool borrowDestroyed = false;
                                                        Borrow uiBorrow = ((Borrow) (this.m_uiBorrow) );
                                                        // Unity equality treats a destroyed GameObject as
                                                        // null, so either the flag or a missing GameObject
                                                        // marks the popup dead and clears the field.
                                                        borrowDestroyed = uiBorrow.m_destroyed || (((UnityEngine.Object) (uiBorrow.gameObject) ) == null);
                                                        if (borrowDestroyed) {
                                                            _gthis.m_uiBorrow = ((Borrow) (null) );
                                                        } else {
                                                            this.m_uiBorrow.onUpdate(deltaTime);
                                                        }
                                                    }
                                                    controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (model.Nothing.Success) ));
                                                    break;
                                                }
                                                
                                            }
                                        }
                                    } else {
                                        if (this.m_uiBorrow != null) {
                                            bool borrowDestroyed1 = false;
                                            Borrow uiBorrow1 = ((Borrow) (this.m_uiBorrow) );
                                            borrowDestroyed1 = uiBorrow1.m_destroyed || (((UnityEngine.Object) (uiBorrow1.gameObject) ) == null);
                                            if (borrowDestroyed1) {
                                                _gthis.m_uiBorrow = ((Borrow) (null) );
                                            } else {
                                                this.m_uiBorrow.onUpdate(deltaTime);
                                            }
                                        }
                                        controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (model.Nothing.Success) ));
                                    }
                                    break;
                                }
                                
                            }
                        } else {
                            // Without borrowing or a guild, only the popup is ticked.
                            if (this.m_uiBorrow != null) {
                                bool borrowDestroyed2 = false;
                                Borrow uiBorrow2 = ((Borrow) (this.m_uiBorrow) );
                                borrowDestroyed2 = uiBorrow2.m_destroyed || (((UnityEngine.Object) (uiBorrow2.gameObject) ) == null);
                                if (borrowDestroyed2) {
                                    _gthis.m_uiBorrow = ((Borrow) (null) );
                                } else {
                                    this.m_uiBorrow.onUpdate(deltaTime);
                                }
                            }
                            controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (model.Nothing.Success) ));
                        }
                        break;
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Makes borrowable current and records its id with BorrowSystem.setLastBorrowable, then
        /// refreshes the slot through updateBorrowableUnit. If setLastBorrowable fails,
        /// m_borrowableUnit has already been replaced, but the slot is not refreshed.
        /// </summary>
        public virtual global::model.Result setBorrowable(model.component.player.BorrowableUnit borrowable) {
            unchecked {
                this.m_borrowableUnit = ((model.component.player.BorrowableUnit) (borrowable) );
                string borrowIID = default(string);
                // borrowIID stays null when borrowable is null, and that null is the value
                // setLastBorrowable receives.
                if (this.m_borrowableUnit == null) {
                    borrowIID = default(string);
                } else {
                    borrowIID = ((string) (((model.component.player.BorrowableUnit) (this.m_borrowableUnit) ).id) );
                }
                global::model.Result __temp_matchee1324 = default(global::model.Result);
                model.system.BorrowSystem __temp_discExpr752 = default(model.system.BorrowSystem);
                {
                    if (object.ReferenceEquals(model.system.BorrowSystem.m_instance, null)) {
                        model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                    }
                    model.system.BorrowSystem instance = ((model.system.BorrowSystem) (model.system.BorrowSystem.m_instance) );
                    __temp_discExpr752 = instance;
                }
                __temp_matchee1324 = __temp_discExpr752.setLastBorrowable(borrowIID);
                switch (__temp_matchee1324.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1324.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) ((global::model.Nothing) (__temp_matchee1324.@params[0]) ) );
                        global::model.Nothing s = ((global::model.Nothing) (o) );
                        break;
                    }
                    
                }
                global::model.Result __temp_matchee1325 = default(global::model.Result);
                __temp_matchee1325 = this.updateBorrowableUnit();
                switch (__temp_matchee1325.index) {
                    case 0:
                    {
                        object e1 = ((object) (((string) (__temp_matchee1325.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                    }
                    
                    case 1:
                    {
                        object o1 = ((object) ((global::model.Nothing) (__temp_matchee1325.@params[0]) ) );
                        global::model.Nothing s1 = ((global::model.Nothing) (o1) );
                        break;
                    }
                    
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Dispatches a client-only funnel tracking event keyed by the poi's templateID, then opens
        /// a Guild window modally through PopupManager. It returns Success once the window is
        /// shown; the window's outcome reaches ErrorGameMode.onResult through the callback.
        /// </summary>
        public virtual global::model.Result onFindGuild() {
            unchecked {
                string text = ((string) (this.m_poi.templateID) );
                // The tracker is built from the template ID and dispatched with
                // TrackingFilter.ClientOnly and default values for its other arguments.
                model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker funnelTracker = ((model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker) (new model.service.tracking.GuildOpenFromMissionUnitSelectFunnelTracker(text)) );
                funnelTracker.dispatch(((model.service.tracking.TrackingFilter) (model.service.tracking.TrackingFilter.ClientOnly) ), default(global::haxe.lang.Null<double>), default(string), default(string));
                // The Guild window is built with default arguments.
                ngui.guild.Guild guild = new ngui.guild.Guild(default(string), default(global::haxe.lang.Null<bool>));
                global::haxe.lang.Function callback = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                model.Result __temp_discExpr754 = default(model.Result);
                PopupManager __temp_discExpr755 = default(PopupManager);
                {
                    if (object.ReferenceEquals(PopupManager.s_instance, null)) {
                        PopupManager.s_instance = new PopupManager();
                    }
                    PopupManager instance = ((PopupManager) (PopupManager.s_instance) );
                    __temp_discExpr755 = instance;
                }
                __temp_discExpr755.showModal(guild, default(global::haxe.lang.Null<bool>), callback);
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Classifies the borrow slot, with checks in this order. NoBorrowSlot when there is no
        /// mission or borrowedUnitSize is 0 or less. JoinGuild when GuildSystem reports a null
        /// guild ID. Selected when m_borrowableUnit is set. Empty otherwise. Only the guild lookup
        /// can return an Error. The guild test here asks GuildSystem, whereas
        /// selectInitialBorrowableUnit reads guildID from PlayerComponent.
        /// </summary>
        public virtual global::model.Result getBorrowSlotState() {
            unchecked {
                // Same test as m_missionAllowsBorrowing, evaluated on m_missionCom at each call.
                if ((((object) (this.m_missionCom) ) == null) || (this.m_missionCom.borrowedUnitSize <= 0)) {
                    return model.Result.Success(((object) (((BorrowSlotState) (BorrowSlotState.NoBorrowSlot)) )));
                }
                string playerGuildID = default(string);
                global::model.Result __temp_matchee1328 = default(global::model.Result);
                model.system.GuildSystem __temp_discExpr758 = default(model.system.GuildSystem);
                {
                    if (object.ReferenceEquals(model.system.GuildSystem.m_instance, null)) {
                        model.system.GuildSystem.m_instance = new model.system.GuildSystem();
                    }
                    model.system.GuildSystem instance = ((model.system.GuildSystem) (model.system.GuildSystem.m_instance) );
                    __temp_discExpr758 = instance;
                }
                __temp_matchee1328 = __temp_discExpr758.getPlayerGuildID();
                switch (__temp_matchee1328.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1328.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) (global::haxe.lang.Runtime.toString(__temp_matchee1328.@params[0])) );
                        playerGuildID = ((string) (o) );
                        break;
                    }
                    
                }
                if (object.ReferenceEquals(playerGuildID, default(string))) {
                    return model.Result.Success(((object) (((BorrowSlotState) (BorrowSlotState.JoinGuild)) )));
                }
                // At this point the player is in a guild; only the presence of a chosen borrowable
                // separates Selected from Empty.
                if (this.m_borrowableUnit != null) {
                    return model.Result.Success(((object) (((BorrowSlotState) (BorrowSlotState.Selected)) )));
                }
                return model.Result.Success(((object) (((BorrowSlotState) (BorrowSlotState.Empty)) )));
            }
        }
        
        /// <summary>
        /// Shows exactly one borrow group for the current state: inactive for JoinGuild, active for
        /// Selected and choose for Empty; NoBorrowSlot hides all three. In Selected it fills the
        /// borrow slot with the unit type, a level and the lender label; every other state clears
        /// the slot. When set, the team update callback runs last, and its Error is returned.
        /// </summary>
        public virtual global::model.Result updateBorrowableUnit() {
            unchecked {
                BorrowSlotState slotState = default(BorrowSlotState);
                global::model.Result __temp_matchee1353 = default(global::model.Result);
                __temp_matchee1353 = this.getBorrowSlotState();
                switch (__temp_matchee1353.index) {
                    case 0:
                    {
                        object e = ((object) (((string) (__temp_matchee1353.@params[0]) )) );
                        return model.Result.Error(global::haxe.lang.Runtime.toString(e));
                    }
                    
                    case 1:
                    {
                        object o = ((object) ((BorrowSlotState) (__temp_matchee1353.@params[0]) ) );
                        slotState = ((BorrowSlotState) (o) );
                        break;
                    }
                    
                }
                // Each of the three booleans is true for exactly one state, so at most one group
                // is active at a time.
                bool tmp = false;
                switch (slotState) {
                    case BorrowSlotState.JoinGuild:
                    {
                        tmp = true;
                        break;
                    }
                    
                    default:
                    {
                        tmp = false;
                        break;
                    }
                    
                }
                this.m_inactiveBorrowGroup.SetActive(tmp);
                bool tmp1 = false;
                switch (slotState) {
                    case BorrowSlotState.Selected:
                    {
                        tmp1 = true;
                        break;
                    }
                    
                    default:
                    {
                        tmp1 = false;
                        break;
                    }
                    
                }
                this.m_activeBorrowGroup.SetActive(tmp1);
                bool tmp2 = false;
                switch (slotState) {
                    case BorrowSlotState.Empty:
                    {
                        tmp2 = true;
                        break;
                    }
                    
                    default:
                    {
                        tmp2 = false;
                        break;
                    }
                    
                }
                this.m_chooseBorrowGroup.SetActive(tmp2);
                switch (slotState) {
                    case BorrowSlotState.Selected:
                    {
                        {
                            global::model.Result __temp_matchee1354 = default(global::model.Result);
                            // The slot is filled from the borrowable's unitType, not from an
                            // entity.
                            __temp_matchee1354 = this.m_borrowSlot.setUnitTID(this.m_borrowableUnit.unitType);
                            switch (__temp_matchee1354.index) {
                                case 0:
                                {
                                    object e1 = ((object) (((string) (__temp_matchee1354.@params[0]) )) );
                                    return model.Result.Error(global::haxe.lang.Runtime.toString(e1));
                                }
                                
                                case 1:
                                {
                                    object o1 = ((object) ((global::model.Nothing) (__temp_matchee1354.@params[0]) ) );
                                    global::model.Nothing s = ((global::model.Nothing) (o1) );
                                    break;
                                }
                                
                            }
                        }
                        // The lender's level passes through BorrowSystem.getModifiedUnitLevel
                        // before display. The label gets the number, and the icon sprite is
                        // icon_level followed by it; a modified level of 5 shows "5" and
                        // icon_level5.
                        int modifiedLevel = default(int);
                        modifiedLevel = ((int) ((this.m_borrowableUnit.getLenderUnitLevel())) );
                        global::model.Result __temp_matchee1359 = default(global::model.Result);
                        model.system.BorrowSystem __temp_discExpr762 = default(model.system.BorrowSystem);
                        {
                            if (object.ReferenceEquals(model.system.BorrowSystem.m_instance, null)) {
                                model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                            }
                            model.system.BorrowSystem instance = ((model.system.BorrowSystem) (model.system.BorrowSystem.m_instance) );
                            __temp_discExpr762 = instance;
                        }
                        __temp_matchee1359 = __temp_discExpr762.getModifiedUnitLevel(modifiedLevel);
                        switch (__temp_matchee1359.index) {
                            case 0:
                            {
                                object e2 = ((object) (((string) (__temp_matchee1359.@params[0]) )) );
                                return model.Result.Error(global::haxe.lang.Runtime.toString(e2));
                            }
                            
                            case 1:
                            {
                                object index = __temp_matchee1359.@params[0];
                                modifiedLevel = ((int) (global::haxe.lang.Runtime.toInt(index)) );
                                break;
                            }
                            
                        }
                        // Writes straight into the slot's level label and icon, then makes the
                        // level visible.
                        UnitSelectionSlot slot = ((UnitSelectionSlot) (this.m_borrowSlot) );
                        slot.m_levelLabel.text = global::haxe.root.Std.@string(((object) (((int) (modifiedLevel) )) ));
                        slot.m_levelIcon.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(modifiedLevel));
                        slot.showUnitLevel(true);
                        model.component.player.BorrowableUnitType __temp_matchee1360 = default(model.component.player.BorrowableUnitType);
                        __temp_matchee1360 = this.m_borrowableUnit.type;
                        // BorrowableUnitType index 0 starts from playerName and replaces it with
                        // the name of the player's own guild entity when GuildSystem returns one.
                        // Index 1 shows playerName.
                        switch (__temp_matchee1360.index) {
                            case 0:
                            {
                                string lenderName = default(string);
                                lenderName = ((string) (this.m_borrowableUnit.playerName) );
                                model.entity.ModelEntity guild = default(model.entity.ModelEntity);
                                global::model.Result __temp_matchee1361 = default(global::model.Result);
                                model.system.GuildSystem __temp_discExpr766 = default(model.system.GuildSystem);
                                {
                                    if (object.ReferenceEquals(model.system.GuildSystem.m_instance, null)) {
                                        model.system.GuildSystem.m_instance = new model.system.GuildSystem();
                                    }
                                    model.system.GuildSystem guildSystem = ((model.system.GuildSystem) (model.system.GuildSystem.m_instance) );
                                    __temp_discExpr766 = guildSystem;
                                }
                                __temp_matchee1361 = __temp_discExpr766.getPlayerGuild();
                                switch (__temp_matchee1361.index) {
                                    case 0:
                                    {
                                        object e3 = ((object) (((string) (__temp_matchee1361.@params[0]) )) );
                                        return model.Result.Error(global::haxe.lang.Runtime.toString(e3));
                                    }
                                    
                                    case 1:
                                    {
                                        object o2 = ((object) (((model.entity.ModelEntity) (__temp_matchee1361.@params[0]) )) );
                                        guild = ((model.entity.ModelEntity) (o2) );
                                        break;
                                    }
                                    
                                }
                                // When GuildSystem returns no guild entity, the lender's player
                                // name is kept.
                                if (guild != null) {
                                    model.component.guild.GuildComponent gCom = ((model.component.guild.GuildComponent) (guild.getComponent_<object>(typeof(model.component.guild.GuildComponent))) );
                                    lenderName = ((string) (gCom.name) );
                                }
                                this.m_borrowPlayerLabel.text = lenderName;
                                break;
                            }
                            
                            case 1:
                            {
                                this.m_borrowPlayerLabel.text = this.m_borrowableUnit.playerName;
                                break;
                            }
                            
                        }
                        break;
                    }
                    
                    case BorrowSlotState.NoBorrowSlot:
                    case BorrowSlotState.JoinGuild:
                    case BorrowSlotState.Empty:
                    {
                        // Clearing the slot also covers NoBorrowSlot, where every borrow group is
                        // hidden.
                        this.m_borrowSlot.setUnit(((model.entity.ModelEntity) (null) ));
                        break;
                    }
                    
                }
                if (this.m_teamUpdateCallback != null) {
                    {
                        global::model.Result __temp_matchee1372 = default(global::model.Result);
                        __temp_matchee1372 = ((global::model.Result) (this.m_teamUpdateCallback.__hx_invoke0_o()) );
                        switch (__temp_matchee1372.index) {
                            case 0:
                            {
                                object e4 = ((object) (((string) (__temp_matchee1372.@params[0]) )) );
                                global::model.Result __temp_stmt1349 = ((global::model.Result) (((global::model.Result) (model.Result.Error(global::haxe.lang.Runtime.toString(e4)))) ));
                                return ((global::model.Result) (__temp_stmt1349) );
                            }
                            
                            case 1:
                            {
                                object o3 = ((object) ((global::model.Nothing) (__temp_matchee1372.@params[0]) ) );
                                global::model.Nothing s1 = ((global::model.Nothing) (o3) );
                                break;
                            }
                            
                        }
                    }
                }
                return ((global::model.Result) (model.Nothing.Success) );
            }
        }
        
        /// <summary>
        /// Reflection setter for numeric values. Only m_lastTeamPower is handled here, and the
        /// double is truncated toward zero, so 12.7 stores 12. Other keys go to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 38304352:
                    {
                        this.m_lastTeamPower = ((int) (value) );
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Reflection setter. The hash argument selects the field, and each branch converts value
        /// to the field's type before storing it. The assigned value is returned unchanged, and
        /// unmatched keys fall through to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    // A field's key must stay identical across __hx_setField, __hx_getField and
                    // __hx_getField_f.
                    case 1918912507:
                    {
                        this.m_uiBorrow = ((Borrow) (value) );
                        return value;
                    }
                    
                    case 2082571825:
                    {
                        this.m_jewel = ((JewelNotification) (value) );
                        return value;
                    }
                    
                    case 721323463:
                    {
                        this.m_teamPowerAnim = ((UIAnimation) (value) );
                        return value;
                    }
                    
                    case 38304352:
                    {
                        this.m_lastTeamPower = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 1058500157:
                    {
                        this.m_teamUpdateCallback = ((global::haxe.lang.Function) (value) );
                        return value;
                    }
                    
                    case 351348975:
                    {
                        // Arrays go through Array.__hx_cast to obtain the Array<object> view the
                        // field expects.
                        this.m_team = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    case 1095732443:
                    {
                        this.m_slotAtlas = ((UIAtlas) (value) );
                        return value;
                    }
                    
                    case 1154088344:
                    {
                        this.m_prevBorrowableUnit = ((model.component.player.BorrowableUnit) (value) );
                        return value;
                    }
                    
                    case 475641413:
                    {
                        this.m_borrowableUnit = ((model.component.player.BorrowableUnit) (value) );
                        return value;
                    }
                    
                    case 726559756:
                    {
                        this.m_borrowPlayerLabel = ((UILabel) (value) );
                        return value;
                    }
                    
                    case 2126165925:
                    {
                        this.m_borrowSlot = ((UnitSelectionSlot) (value) );
                        return value;
                    }
                    
                    case 482607265:
                    {
                        this.m_chooseBorrowGroup = ((GameObject) (value) );
                        return value;
                    }
                    
                    case 33659917:
                    {
                        this.m_inactiveBorrowGroup = ((GameObject) (value) );
                        return value;
                    }
                    
                    case 1560752658:
                    {
                        this.m_activeBorrowGroup = ((GameObject) (value) );
                        return value;
                    }
                    
                    case 1965414451:
                    {
                        this.m_currentTeamPowerLabel = ((UILabel) (value) );
                        return value;
                    }
                    
                    case 952152969:
                    {
                        // Dynamic values for the boolean field are converted with Runtime.toBool
                        // rather than cast.
                        this.m_missionAllowsBorrowing = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    case 1131292967:
                    {
                        this.m_missionCom = ((model.component.mission.MissionComponent) (value) );
                        return value;
                    }
                    
                    case 844471178:
                    {
                        // m_faction is unboxed as int and then cast to the enum, so value must be
                        // a boxed int.
                        this.m_faction = ((model.Faction) (((int) (value) )) );
                        return value;
                    }
                    
                    case 30268792:
                    {
                        this.m_poi = ((model.entity.ModelEntity) (value) );
                        return value;
                    }
                    
                    case 2075744240:
                    {
                        this.m_uiParent = ((UI) (value) );
                        return value;
                    }
                    
                    case 2108647313:
                    {
                        this.unitSlots = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    case 1471506513:
                    {
                        this.gameObject = ((GameObject) (value) );
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Reflection getter. Method keys return a new Closure bound to this instance, so each
        /// lookup yields a fresh object, and field keys return the field's current value. Unmatched
        /// keys go to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 101327708:
                    {
                        // The method keys here are the same ones __hx_invokeField uses and the
                        // ones paired with method names where closures are built elsewhere, such
                        // as onChangeBorrow's.
                        return new global::haxe.lang.Closure(this, "updateBorrowableUnit", 101327708);
                    }
                    
                    case 1144998728:
                    {
                        return new global::haxe.lang.Closure(this, "getBorrowSlotState", 1144998728);
                    }
                    
                    case 757454235:
                    {
                        return new global::haxe.lang.Closure(this, "onFindGuild", 757454235);
                    }
                    
                    case 1482743697:
                    {
                        return new global::haxe.lang.Closure(this, "setBorrowable", 1482743697);
                    }
                    
                    case 1722973320:
                    {
                        return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                    }
                    
                    case 1967263364:
                    {
                        return new global::haxe.lang.Closure(this, "onChangeBorrow", 1967263364);
                    }
                    
                    case 274389745:
                    {
                        return new global::haxe.lang.Closure(this, "updateTeamPowerIdleAnimation", 274389745);
                    }
                    
                    case 1803277279:
                    {
                        return new global::haxe.lang.Closure(this, "startTeamPowerLabelAnim", 1803277279);
                    }
                    
                    case 1710311090:
                    {
                        return new global::haxe.lang.Closure(this, "getTeamPower", 1710311090);
                    }
                    
                    case 95331142:
                    {
                        return new global::haxe.lang.Closure(this, "updateTeam", 95331142);
                    }
                    
                    case 135815779:
                    {
                        return new global::haxe.lang.Closure(this, "onSlotRemoved", 135815779);
                    }
                    
                    case 1330422373:
                    {
                        return new global::haxe.lang.Closure(this, "endChangingTeam", 1330422373);
                    }
                    
                    case 2004173164:
                    {
                        return new global::haxe.lang.Closure(this, "startChangingTeam", 2004173164);
                    }
                    
                    case 673050658:
                    {
                        return new global::haxe.lang.Closure(this, "refreshFromTeam", 673050658);
                    }
                    
                    case 528874107:
                    {
                        return new global::haxe.lang.Closure(this, "selectInitialBorrowableUnit", 528874107);
                    }
                    
                    case 1482111698:
                    {
                        return new global::haxe.lang.Closure(this, "initFromMission", 1482111698);
                    }
                    
                    case 766856299:
                    {
                        return new global::haxe.lang.Closure(this, "addClickArrowForUnit", 766856299);
                    }
                    
                    case 460527407:
                    {
                        return new global::haxe.lang.Closure(this, "handleGuildEvent", 460527407);
                    }
                    
                    case 602935142:
                    {
                        return new global::haxe.lang.Closure(this, "onGuildEvent", 602935142);
                    }
                    
                    case 2094716357:
                    {
                        return new global::haxe.lang.Closure(this, "updateBorrowJewel", 2094716357);
                    }
                    
                    case 629759942:
                    {
                        return new global::haxe.lang.Closure(this, "onBorrowEvent", 629759942);
                    }
                    
                    case 612773114:
                    {
                        return new global::haxe.lang.Closure(this, "destroy", 612773114);
                    }
                    
                    case 1203214886:
                    {
                        return new global::haxe.lang.Closure(this, "load", 1203214886);
                    }
                    
                    case 2038833837:
                    {
                        return new global::haxe.lang.Closure(this, "setTeamUpdateCallback", 2038833837);
                    }
                    
                    // Field keys return the stored value; m_lastTeamPower comes back boxed as an
                    // int.
                    case 1918912507:
                    {
                        return this.m_uiBorrow;
                    }
                    
                    case 2082571825:
                    {
                        return this.m_jewel;
                    }
                    
                    case 721323463:
                    {
                        return this.m_teamPowerAnim;
                    }
                    
                    case 38304352:
                    {
                        return this.m_lastTeamPower;
                    }
                    
                    case 1058500157:
                    {
                        return this.m_teamUpdateCallback;
                    }
                    
                    case 351348975:
                    {
                        return this.m_team;
                    }
                    
                    case 1095732443:
                    {
                        return this.m_slotAtlas;
                    }
                    
                    case 1154088344:
                    {
                        return this.m_prevBorrowableUnit;
                    }
                    
                    case 475641413:
                    {
                        return this.m_borrowableUnit;
                    }
                    
                    case 726559756:
                    {
                        return this.m_borrowPlayerLabel;
                    }
                    
                    case 2126165925:
                    {
                        return this.m_borrowSlot;
                    }
                    
                    case 482607265:
                    {
                        return this.m_chooseBorrowGroup;
                    }
                    
                    case 33659917:
                    {
                        return this.m_inactiveBorrowGroup;
                    }
                    
                    case 1560752658:
                    {
                        return this.m_activeBorrowGroup;
                    }
                    
                    case 1965414451:
                    {
                        return this.m_currentTeamPowerLabel;
                    }
                    
                    case 952152969:
                    {
                        return this.m_missionAllowsBorrowing;
                    }
                    
                    case 1131292967:
                    {
                        return this.m_missionCom;
                    }
                    
                    case 844471178:
                    {
                        return this.m_faction;
                    }
                    
                    case 30268792:
                    {
                        return this.m_poi;
                    }
                    
                    case 2075744240:
                    {
                        return this.m_uiParent;
                    }
                    
                    case 2108647313:
                    {
                        return this.unitSlots;
                    }
                    
                    case 1471506513:
                    {
                        return this.gameObject;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Numeric getter: only m_lastTeamPower, widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 38304352:
                    {
                        return ((double) (this.m_lastTeamPower) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Reflection invoker. The key picks the method, and dynargs supplies its arguments in
        /// declaration order, converted with Runtime helpers or cast. Methods that return a Result
        /// have it boxed. Void methods break out of the switch and the call returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 101327708:
                    {
                        return ((object) (this.updateBorrowableUnit()) );
                    }
                    
                    case 1144998728:
                    {
                        return ((object) (this.getBorrowSlotState()) );
                    }
                    
                    case 757454235:
                    {
                        return ((object) (this.onFindGuild()) );
                    }
                    
                    case 1482743697:
                    {
                        return ((object) (this.setBorrowable(((model.component.player.BorrowableUnit) (dynargs[0]) ))) );
                    }
                    
                    case 1722973320:
                    {
                        this.onUpdate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                        break;
                    }
                    
                    case 1967263364:
                    {
                        return ((object) (this.onChangeBorrow(((UnitSelectionSlot) (dynargs[0]) ))) );
                    }
                    
                    case 274389745:
                    {
                        this.updateTeamPowerIdleAnimation();
                        break;
                    }
                    
                    case 1803277279:
                    {
                        this.startTeamPowerLabelAnim(global::haxe.lang.Runtime.toString(dynargs[0]), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ));
                        break;
                    }
                    
                    case 1710311090:
                    {
                        return ((object) (this.getTeamPower()) );
                    }
                    
                    case 95331142:
                    {
                        return ((object) (this.updateTeam()) );
                    }
                    
                    case 135815779:
                    {
                        return ((object) (this.onSlotRemoved(((UnitSelectionSlot) (dynargs[0]) ))) );
                    }
                    
                    case 1330422373:
                    {
                        this.endChangingTeam(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    case 2004173164:
                    {
                        this.startChangingTeam();
                        break;
                    }
                    
                    case 673050658:
                    {
                        return ((object) (this.refreshFromTeam()) );
                    }
                    
                    case 528874107:
                    {
                        return ((object) (this.selectInitialBorrowableUnit()) );
                    }
                    
                    case 1482111698:
                    {
                        return ((object) (this.initFromMission(((model.component.mission.MissionComponent) (dynargs[0]) ))) );
                    }
                    
                    case 766856299:
                    {
                        return ((object) (this.addClickArrowForUnit(global::haxe.lang.Runtime.toString(dynargs[0]))) );
                    }
                    
                    case 460527407:
                    {
                        return ((object) (this.handleGuildEvent(((model.system.@event.GuildEvent) (dynargs[0]) ))) );
                    }
                    
                    case 602935142:
                    {
                        this.onGuildEvent(((model.system.@event.GuildEvent) (dynargs[0]) ));
                        break;
                    }
                    
                    case 2094716357:
                    {
                        return ((object) (this.updateBorrowJewel()) );
                    }
                    
                    case 629759942:
                    {
                        this.onBorrowEvent(((model.system.BorrowEvent) (dynargs[0]) ));
                        break;
                    }
                    
                    case 612773114:
                    {
                        this.destroy();
                        break;
                    }
                    
                    case 1203214886:
                    {
                        this.load(((utils.ResourceDomain) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    case 2038833837:
                    {
                        this.setTeamUpdateCallback(((global::haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                // Reached only by the branches for void methods.
                return null;
            }
        }
        
        /// <summary>
        /// Adds this class's instance field names to baseArr, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("m_uiBorrow");
                baseArr.push("m_jewel");
                baseArr.push("m_teamPowerAnim");
                baseArr.push("m_lastTeamPower");
                baseArr.push("m_teamUpdateCallback");
                baseArr.push("m_team");
                baseArr.push("m_slotAtlas");
                baseArr.push("m_prevBorrowableUnit");
                baseArr.push("m_borrowableUnit");
                baseArr.push("m_borrowPlayerLabel");
                baseArr.push("m_borrowSlot");
                baseArr.push("m_chooseBorrowGroup");
                baseArr.push("m_inactiveBorrowGroup");
                baseArr.push("m_activeBorrowGroup");
                baseArr.push("m_currentTeamPowerLabel");
                baseArr.push("m_missionAllowsBorrowing");
                baseArr.push("m_missionCom");
                baseArr.push("m_faction");
                baseArr.push("m_poi");
                baseArr.push("m_uiParent");
                baseArr.push("unitSlots");
                baseArr.push("gameObject");
                // Base names are appended after this class's names.
                base.__hx_getFields(baseArr);
            }
        }
    }
}
