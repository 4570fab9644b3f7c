/*
 * Runs a team screen tab that keeps one TeammateWidget per slot in m_allWidgets, fills those slots
 * from the game mode's current team centered in the row, shows team power, and switches the
 * all-units and change-team buttons through setState. addTeamSlot must build the widgets before
 * refreshTeam writes into them by index. registerForEvents binds handlers on the player, inventory
 * and unit system signalers that re-run the refresh methods, and onDestroy unbinds them and
 * destroys the widgets. Most steps return a model.Result whose index 0 carries an error string
 * that callers pass straight up and whose index 1 carries a value.
 */
using haxe.lang;
using UnityEngine;
using model;
using model.component;
using model.entity;
using model.service;
using model.system.@event;
using System;
using controller.gamemode;

namespace ngui
{
    using  controller.gamemode;

    /// <summary>
    /// A sealed ngui.UI subclass that overrides the base lifecycle hooks (getPrefabName, onLoaded,
    /// onUpdate, onDestroy) and the __hx_ field and method accessors the Haxe runtime uses to reach
    /// members by name hash instead of by static type.
    /// </summary>
    public sealed class TeamTab : global::ngui.UI
    {
        /// <summary>
        /// Builds a blank instance: only the base constructor runs, so every TeamTab field keeps
        /// its CLR default (m_allWidgets is null, gameMode is null, numbers are zero) until
        /// something assigns them. __hx_createEmpty goes through here, and onDestroy's null check
        /// on m_allWidgets covers an instance made this way.
        /// </summary>
        public TeamTab(global::haxe.lang.EmptyObject empty) : 
            base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// Passes EMPTY to the base like the blank constructor does, then hands all real setup to
        /// __hx_ctor_ngui_TeamTab, so field initialization lives in one static method that
        /// runtime-driven creation can also reach. Neither gameMode nor data is checked for null
        /// here.
        /// </summary>
        public TeamTab(global::controller.gamemode.TeamPageGameMode gameMode, global::ngui.MetaTabData data) : 
            base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::ngui.TeamTab.__hx_ctor_ngui_TeamTab(this, gameMode, data);
        }
        
        
        /// <summary>
        /// Initializes in three phases: the primitive fields are reset, then the UI base
        /// initializer runs, then the references and defaults specific to this tab are stored. The
        /// first parameter is the instance being built, which is why every assignment goes through
        /// it instead of this.
        /// </summary>
        public static void __hx_ctor_ngui_TeamTab(global::ngui.TeamTab __temp_me1129, global::controller.gamemode.TeamPageGameMode gameMode, global::ngui.MetaTabData data)
        {
            unchecked
            {
                // Both slot bounds start at 0 and the two flags start false; refreshTeam and
                // refreshUnitUpgrade overwrite them later, so until a refresh runs they do not
                // describe the team.
                __temp_me1129.maxIndex = 0;
                __temp_me1129.minIndex = 0;
                __temp_me1129.hasUnitsToSwap = false;
                __temp_me1129.upgradeSlotAvailable = false;
                // Runs the ngui.UI initializer on the same instance before the fields below are
                // assigned, so those fields are set after the base has done its own setup.
                global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1129);
                __temp_me1129.gameMode = gameMode;
                // The widget list starts empty and must exist before addTeamSlot runs, because
                // addTeamSlot reads its length as the new widget's index and pushes onto it.
                // onUpdate and refreshTeam also read its length directly, so they expect it to be
                // set, and onDestroy later clears it to null.
                __temp_me1129.m_allWidgets = new global::haxe.root.Array<object>(new object[]{});
                // The tab begins in Default state without calling setState, so no button, tooltip
                // or movement change is applied here; only the field is stored.
                __temp_me1129.state = global::ngui.TeamTabState.Default;
                // Target x for m_teamPowerGroup. onUpdate moves the group 30 percent of the
                // remaining distance toward this value on each call, so writing a new number here
                // (for example through __hx_setField) makes the group slide there over several
                // frames.
                __temp_me1129.m_teamPowerOffset = ((double) (-300) );
                __temp_me1129.m_data = data;
            }
        }
        
        
        /// <summary>
        /// Entry point the Haxe runtime can call to get an uninitialized TeamTab, built with the
        /// blank constructor so that no widgets list, game mode or data is set.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new global::ngui.TeamTab(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Reflective creation from an argument array: arr[0] must be a TeamPageGameMode and arr[1]
        /// a MetaTabData, since both are cast directly and a wrong type makes the cast throw
        /// InvalidCastException before the constructor runs.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new global::ngui.TeamTab(((global::controller.gamemode.TeamPageGameMode) (arr[0]) ), ((global::ngui.MetaTabData) (arr[1]) ));
        }
        
        
        /// <summary>
        /// Game mode that owns this tab; the tab asks it for the current team, opens team
        /// management through it, selects teammates by instance ID on it, and sets its
        /// allowMovement flag from setState.
        /// </summary>
        public controller.gamemode.TeamPageGameMode gameMode;
        
        /// <summary>
        /// True only after refreshUnitUpgrade finds an upgrade slot whose requirements pass and
        /// whose upgrading-unit entry is null; it is reset to false at the start of each such
        /// refresh.
        /// </summary>
        public bool upgradeSlotAvailable;
        
        /// <summary>
        /// Set by refreshTeam: true when getValidUnitsNotOnTeam returned at least one unit, false
        /// for an empty array.
        /// </summary>
        public bool hasUnitsToSwap;
        
        /// <summary>
        /// First widget index that holds a team member after refreshTeam; it is the centered start
        /// clamped to be no lower than 0.
        /// </summary>
        public int minIndex;
        
        /// <summary>
        /// Last widget index that holds a team member, computed as minIndex + team length - 1; with
        /// an empty team it ends up one below minIndex, so the range is empty.
        /// </summary>
        public int maxIndex;
        
        /// <summary>
        /// Last state passed to setState; onShowAllUnits reads it to decide whether the popup opens
        /// in ForceConsume mode.
        /// </summary>
        public global::ngui.TeamTabState state;
        
        /// <summary>
        /// Label whose text both refreshTeam and refreshTeamPower overwrite with the player's team
        /// power as decimal digits.
        /// </summary>
        public global::UILabel m_teamPowerField;
        
        /// <summary>
        /// Group that onUpdate slides horizontally toward m_teamPowerOffset; showTeamPowerGroup
        /// only toggles whether it is active.
        /// </summary>
        public global::UnityEngine.GameObject m_teamPowerGroup;
        
        public global::UnityEngine.GameObject m_teamPowerDifferenceGroup;
        
        public global::UILabel m_newTeamPowerField;
        
        /// <summary>
        /// Prefab handed to every TeammateWidget.setup call in addTeamSlot.
        /// </summary>
        public global::UnityEngine.GameObject m_widgetPrefab;
        
        /// <summary>
        /// Widgets in slot order: position i in this array is the widget that setTeamSlot(i, ...)
        /// writes to, and refreshTeam centers the team across its full length.
        /// </summary>
        public global::haxe.root.Array<object> m_allWidgets;
        
        public double m_teamPowerOffset;
        
        /// <summary>
        /// Marker shown on the all-units button; showAllUnitButton activates it only when the
        /// button is shown and the unit system reports a new unit.
        /// </summary>
        public global::UnityEngine.GameObject m_allUnitJewel;
        
        /// <summary>
        /// Faction passed to every widget and to the talking-head tooltip; in ForceConsume state
        /// only Zombie and Human select a localized tooltip text.
        /// </summary>
        public global::model.Faction m_faction;
        
        public global::ngui.Button m_allUnitsButton;
        
        public global::ngui.Button m_changeTeamButton;
        
        /// <summary>
        /// Sound state that onDestroy frees when it is non-null.
        /// </summary>
        public global::sound.PlaySoundState m_ambientSound;
        
        /// <summary>
        /// Tab data stored by the constructor; in this class it is otherwise only read or written
        /// through the __hx_ field accessors.
        /// </summary>
        public global::ngui.MetaTabData m_data;
        
        /// <summary>
        /// Returns the fixed layout path for this tab; the same string is returned on every call.
        /// </summary>
        public override string getPrefabName()
        {
            return "UI/Layouts/layout_team";
        }
        
        
        /// <summary>
        /// Wraps the caller's completion callback in a TeamTab_onLoaded_105__Fun that holds this
        /// tab and __return, and passes that wrapper to base.onLoaded, so the tab's post-load work
        /// runs inside that function object before or around the caller's callback.
        /// </summary>
        public override void onLoaded(global::haxe.lang.Function __return)
        {
            unchecked
            {
                // The self copy is what the wrapper captures; it is the same object as this.
                global::ngui.TeamTab self = ((global::ngui.TeamTab) (this) );
                base.onLoaded(new global::ngui.TeamTab_onLoaded_105__Fun(((global::ngui.TeamTab) (self) ), ((global::haxe.lang.Function) (__return) )));
            }
        }
        
        
        /// <summary>
        /// Binds the three event handlers, in player, inventory, unit order. Each handler is a
        /// Closure over this with a method name and number; that same name and number appear in
        /// __hx_getField and __hx_invokeField, which route them to onPlayerEvent, onInventoryEvent
        /// and onUnitEvent. onDestroy unbinds closures built the same way.
        /// </summary>
        public void registerForEvents()
        {
            unchecked
            {
                global::haxe.lang.Function playerHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onPlayerEvent"), 1603111450)) );
                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                // Lazy singleton access used throughout this class: if the system's static
                // instance is null a new one is created and stored, so the first caller from
                // anywhere brings the system into being and later callers share it.
                if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                playerSystem = global::model.system.PlayerSystem.m_instance;
                ((global::model.system.PlayerSystem) (playerSystem) ).signaler.bind(((global::haxe.lang.Function) (playerHandler) ));
                global::haxe.lang.Function inventoryHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onInventoryEvent"), 1964136797)) );
                global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
                if (global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem))
                {
                    global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                }
                
                inventorySystem = global::model.system.InventorySystem.m_instance;
                ((global::model.system.InventorySystem) (inventorySystem) ).signaler.bind(((global::haxe.lang.Function) (inventoryHandler) ));
                global::haxe.lang.Function unitHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onUnitEvent"), 384479703)) );
                global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
                if (global::model.system.UnitSystem.m_instance == default(global::model.system.UnitSystem))
                {
                    global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                }
                
                unitSystem = global::model.system.UnitSystem.m_instance;
                ((global::model.system.UnitSystem) (unitSystem) ).signaler.bind(((global::haxe.lang.Function) (unitHandler) ));
            }
        }
        
        
        /// <summary>
        /// Tear-down order: the base hook runs first, then the ambient sound is freed, then the
        /// three handlers are unbound, then every widget is destroyed and the list dropped. Each
        /// unbind builds a new Closure with the same target, name and number that registerForEvents
        /// used, rather than keeping the bound objects.
        /// </summary>
        public override void onDestroy()
        {
            unchecked
            {
                base.onDestroy();
                // The sound is freed only when one was assigned; the field itself is left pointing
                // at the freed state.
                if (this.m_ambientSound != default(global::sound.PlaySoundState))
                {
                    this.m_ambientSound.free();
                }
                
                global::haxe.lang.Function playerHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onPlayerEvent"), 1603111450)) );
                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                // Because unbinding goes through the same lazy accessor, tearing down can create a
                // system instance if none exists yet.
                if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                playerSystem = global::model.system.PlayerSystem.m_instance;
                ((global::model.system.PlayerSystem) (playerSystem) ).signaler.unbind(((global::haxe.lang.Function) (playerHandler) ));
                global::haxe.lang.Function inventoryHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onInventoryEvent"), 1964136797)) );
                global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
                if (global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem))
                {
                    global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                }
                
                inventorySystem = global::model.system.InventorySystem.m_instance;
                ((global::model.system.InventorySystem) (inventorySystem) ).signaler.unbind(((global::haxe.lang.Function) (inventoryHandler) ));
                global::haxe.lang.Function unitHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onUnitEvent"), 384479703)) );
                global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
                if (global::model.system.UnitSystem.m_instance == default(global::model.system.UnitSystem))
                {
                    global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                }
                
                unitSystem = global::model.system.UnitSystem.m_instance;
                ((global::model.system.UnitSystem) (unitSystem) ).signaler.unbind(((global::haxe.lang.Function) (unitHandler) ));
                // The null check lets onDestroy run on a blank instance that never had a list, and
                // because the list is set to null at the end, a second onDestroy skips this loop
                // instead of destroying the same widgets twice.
                if (this.m_allWidgets != default(global::haxe.root.Array))
                {
                    int widgetIndex = 0;
                    global::haxe.root.Array<object> widgets = ((global::haxe.root.Array<object>) (this.m_allWidgets) );
                    while (widgetIndex < widgets.length)
                    {
                        global::ngui.TeammateWidget widget = ((global::ngui.TeammateWidget) (widgets[widgetIndex]) );
                        // The index is advanced before destroy is called, so the loop visits each
                        // widget once in slot order.
                        ++widgetIndex;
                        widget.destroy();
                    }
                    
                    // Dropping the list after destroying the widgets means onUpdate and
                    // refreshTeam, which read its length, must not run on this tab after
                    // onDestroy.
                    this.m_allWidgets = default(global::haxe.root.Array<object>);
                }
                
            }
        }
        
        
        /// <summary>
        /// Opens team management through the game mode and returns that call's Result unchanged,
        /// error or success.
        /// </summary>
        public global::model.Result onChangeTeam()
        {
            return this.gameMode.openTeamManagement();
        }
        
        
        /// <summary>
        /// Stores the new state first and then applies it. Default shows both buttons, removes the
        /// talking-head tooltip and allows movement. HideButtons hides both buttons and allows
        /// movement but leaves any tooltip in place. ForceConsume shows both buttons, adds a
        /// faction-specific tooltip and blocks movement. Any other value only updates the field. An
        /// error from a step returns at once, leaving the state stored but only partly applied.
        /// </summary>
        public global::model.Result setState(global::ngui.TeamTabState state)
        {
            unchecked
            {
                this.state = state;
                switch (((global::ngui.TeamTabState) (state) ))
                {
                    case global::ngui.TeamTabState.Default:
                    {
                        // Result unpacking used across this class: index 0 means failure and its
                        // params[0] is turned into a string and re-wrapped with Result.Error,
                        // ending the method; index 1 means success and its Nothing payload is read
                        // and discarded before carrying on.
                        global::model.Result allUnitsResult = this.showAllUnitButton(true);
                        switch (((int) (allUnitsResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(allUnitsResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (allUnitsResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        // Runs only after the all-units button step succeeded, so a failure there
                        // leaves the change-team button in its previous visibility.
                        global::model.Result changeTeamResult = this.showChangeTeamButton(true);
                        switch (((int) (changeTeamResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(changeTeamResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (changeTeamResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        // Removes any talking-head tooltip under the child path
                        // allUnitsGroup/tooltip_anchor of this tab's object; ForceConsume adds the
                        // tooltip at that same path, so returning to Default clears it.
                        global::model.Result tooltipResult = global::ngui.UIUtils.removeTalkingHeadTooltip(((global::UnityEngine.GameObject) (this.gameObject) ), global::haxe.lang.Runtime.toString("allUnitsGroup/tooltip_anchor"));
                        switch (((int) (tooltipResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(tooltipResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (tooltipResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        // Movement is allowed again only after both buttons and the tooltip were
                        // handled without error; an earlier error leaves allowMovement as it was.
                        this.gameMode.allowMovement = true;
                        break;
                    }
                    
                    
                    // Unlike Default, this branch does not remove the tooltip, so a tooltip added
                    // in ForceConsume stays visible if the tab goes straight to HideButtons.
                    case global::ngui.TeamTabState.HideButtons:
                    {
                        global::model.Result allUnitsResult = this.showAllUnitButton(false);
                        switch (((int) (allUnitsResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(allUnitsResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (allUnitsResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        global::model.Result changeTeamResult = this.showChangeTeamButton(false);
                        switch (((int) (changeTeamResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(changeTeamResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (changeTeamResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        this.gameMode.allowMovement = true;
                        break;
                    }
                    
                    
                    // Here the change-team button is handled before the all-units button, the
                    // reverse of Default; if the change-team step fails the all-units button and
                    // tooltip are left unchanged.
                    case global::ngui.TeamTabState.ForceConsume:
                    {
                        global::model.Result changeTeamResult = this.showChangeTeamButton(true);
                        switch (((int) (changeTeamResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(changeTeamResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (changeTeamResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        global::model.Result allUnitsResult = this.showAllUnitButton(true);
                        switch (((int) (allUnitsResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(allUnitsResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                global::model.Nothing value = ((global::model.Nothing) (allUnitsResult.@params[0]) );
                                global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                break;
                            }
                            
                        }
                        
                        // Locale text ID for the tooltip. Only the Zombie and Human cases assign
                        // it, so for any other faction the tooltip is requested with 0.
                        int tooltipText = 0;
                        global::model.Faction faction = this.m_faction;
                        switch (faction)
                        {
                            case global::model.Faction.Zombie:
                            {
                                global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
                                // Locale.m_template is a shared cache: when it is null it is
                                // fetched once as the singleton locale component, and later calls
                                // reuse it. On failure the error string and the local fallback are
                                // discarded and the cache stays null.
                                if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent))
                                {
                                    global::model.Result localeResult = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("locale"), null, typeof(global::model.component.locale.LocaleComponent))) );
                                    switch (((int) (localeResult.index) ))
                                    {
                                        case 0:
                                        {
                                            string error = global::haxe.lang.Runtime.toString(localeResult.@params[0]);
                                            int fallback = ((int) (0) );
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            global::model.component.locale.LocaleComponent template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (template) );
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                
                                locale = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) );
                                // The force-consume text for the zombie faction is read from the
                                // cached locale component as an int, the form
                                // addTalkingHeadTooltip takes.
                                tooltipText = ((int) (((global::model.component.locale.LocaleComponent) (locale) ).team_tab_ftue_force_consume_z) );
                                break;
                            }
                            
                            case global::model.Faction.Human:
                            {
                                global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
                                if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent))
                                {
                                    global::model.Result localeResult = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("locale"), null, typeof(global::model.component.locale.LocaleComponent))) );
                                    switch (((int) (localeResult.index) ))
                                    {
                                        case 0:
                                        {
                                            string error = global::haxe.lang.Runtime.toString(localeResult.@params[0]);
                                            int fallback = ((int) (0) );
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            global::model.component.locale.LocaleComponent template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (template) );
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                
                                locale = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) );
                                // Same lookup as the Zombie case, but reading the human variant of
                                // the force-consume text.
                                tooltipText = ((int) (((global::model.component.locale.LocaleComponent) (locale) ).team_tab_ftue_force_consume_h) );
                                break;
                            }
                            
                        }
                        
                        // Adds the tooltip with a lower-right arrow, the tab's faction and the
                        // same anchor path that Default and onShowAllUnits remove from; the final
                        // argument is passed as null.
                        global::model.Result tooltipResult = global::ngui.UIUtils.addTalkingHeadTooltip(((global::UnityEngine.GameObject) (this.gameObject) ), ((int) (tooltipText) ), global::model.TooltipArrowPosition.LowerRightPointer, ((global::model.Faction) (this.m_faction) ), global::haxe.lang.Runtime.toString("allUnitsGroup/tooltip_anchor"), null);
                        switch (((int) (tooltipResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(tooltipResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                // On success the tooltip's GameObject is returned, but the tab
                                // keeps no reference to it; removal later goes by anchor path.
                                global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (tooltipResult.@params[0]) );
                                global::UnityEngine.GameObject ignoredTooltip = ((global::UnityEngine.GameObject) (tooltip) );
                                break;
                            }
                            
                        }
                        
                        // ForceConsume is the only state that turns movement off; leaving it
                        // through setState(Default), as onShowAllUnits does, turns movement back
                        // on.
                        this.gameMode.allowMovement = false;
                        break;
                    }
                    
                }
                
                // Reached when every step of the chosen branch succeeded, or when the state
                // matched no case.
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Per-frame update: the base hook runs, every widget is ticked with the same deltaTime,
        /// then the team power group is eased toward m_teamPowerOffset. The easing step is a fixed
        /// 30 percent of the remaining distance per call and does not use deltaTime, so the slide
        /// speed follows the frame rate.
        /// </summary>
        public override void onUpdate(double deltaTime)
        {
            unchecked
            {
                base.onUpdate(((double) (deltaTime) ));
                int widgetIndex = 0;
                global::haxe.root.Array<object> widgets = ((global::haxe.root.Array<object>) (this.m_allWidgets) );
                while (widgetIndex < widgets.length)
                {
                    global::ngui.TeammateWidget widget = ((global::ngui.TeammateWidget) (widgets[widgetIndex]) );
                    ++widgetIndex;
                    widget.onUpdate(((double) (deltaTime) ));
                }
                
                // The float x is widened to double and compared exactly with the target, so the
                // write below is skipped only once x equals the target.
                if (this.m_teamPowerGroup.transform.localPosition.x != this.m_teamPowerOffset)
                {
                    // New x = x + (target - x) * 0.3. Example with x = 0 and target -300: first
                    // call gives -90, the next -153, then -197.1, closing in on -300 without a
                    // fixed frame count.
                    double newX = ((double) (this.m_teamPowerGroup.transform.localPosition.x + (this.m_teamPowerOffset - this.m_teamPowerGroup.transform.localPosition.x) * (0.3)) );
                    // The whole local position is replaced, so y is forced to 570 and z to 0 every
                    // time the group moves, whatever the layout set them to.
                    this.m_teamPowerGroup.transform.localPosition = new global::UnityEngine.Vector3(((float) (newX) ), ((float) (570) ), ((float) (0) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Opens the unit management popup. When the tab is in ForceConsume it first returns to
        /// Default (buttons shown, tooltip removed, movement allowed) and opens the popup in
        /// ForceConsume mode; in every other state the popup opens in Default mode. The Result of
        /// that setState call is not checked here.
        /// </summary>
        public global::model.Result onShowAllUnits()
        {
            unchecked
            {
                global::ngui.UnitManagementState managementState = global::ngui.UnitManagementState.Default;
                global::ngui.TeamTabState currentState = ((global::ngui.TeamTabState) (this.state) );
                global::ngui.TeamTabState stateToCheck = ((global::ngui.TeamTabState) (currentState) );
                if (stateToCheck == global::ngui.TeamTabState.ForceConsume)
                {
                    this.setState(((global::ngui.TeamTabState) (((global::ngui.TeamTabState) (global::ngui.TeamTabState.Default) )) ));
                    managementState = ((global::ngui.UnitManagementState) (((global::ngui.UnitManagementState) (global::ngui.UnitManagementState.ForceConsume) )) );
                }
                else
                {
                    managementState = ((global::ngui.UnitManagementState) (((global::ngui.UnitManagementState) (global::ngui.UnitManagementState.Default) )) );
                }
                
                global::ngui.UnitManagement popup = new global::ngui.UnitManagement(((global::ngui.UnitManagementState) (managementState) ));
                // The popup's result handler is a Closure over the ErrorGameMode type instead of
                // an instance, naming onResult, the same static method the event handlers below
                // pass their Results to.
                global::haxe.lang.Function resultHandler = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), global::haxe.lang.Runtime.toString("onResult"), 1748066140)) );
                global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
                if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager))
                {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                popupManager = global::ngui.PopupManager.s_instance;
                ((global::ngui.PopupManager) (popupManager) ).showModal(((global::ngui.UI) (popup) ), default(global::haxe.lang.Null<bool>), ((global::haxe.lang.Function) (resultHandler) ));
                // Removes the tooltip after the popup opens; in the ForceConsume path
                // setState(Default) has already removed it once, and this call repeats the removal
                // for the same anchor path.
                global::model.Result tooltipResult = global::ngui.UIUtils.removeTalkingHeadTooltip(((global::UnityEngine.GameObject) (this.gameObject) ), global::haxe.lang.Runtime.toString("allUnitsGroup/tooltip_anchor"));
                switch (((int) (tooltipResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(tooltipResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::model.Nothing value = ((global::model.Nothing) (tooltipResult.@params[0]) );
                        global::model.Nothing ignored = ((global::model.Nothing) (value) );
                        break;
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Shows or hides the all-units button, then asks the unit system whether a new unit exists
        /// to decide the jewel. The button is toggled before the query, so an error from hasNewUnit
        /// returns with the button already changed and the jewel left as it was.
        /// </summary>
        public global::model.Result showAllUnitButton(bool show)
        {
            unchecked
            {
                this.m_allUnitsButton.setShowing(((bool) (show) ));
                bool hasNewUnit = ((bool) (false) );
                global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
                if (global::model.system.UnitSystem.m_instance == default(global::model.system.UnitSystem))
                {
                    global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                }
                
                unitSystem = global::model.system.UnitSystem.m_instance;
                global::model.Result newUnitResult = ((global::model.system.UnitSystem) (unitSystem) ).hasNewUnit();
                switch (((int) (newUnitResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(newUnitResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        bool value = global::haxe.lang.Runtime.toBool(newUnitResult.@params[0]);
                        hasNewUnit = ((bool) (value) );
                        break;
                    }
                    
                }
                
                // The jewel is active only when both are true: with show false it is hidden
                // whatever hasNewUnit says, and with show true it appears only if a new unit
                // exists.
                this.m_allUnitJewel.SetActive(((bool) (((bool) (hasNewUnit) ) && ((bool) (show) )) ));
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Toggles the change-team button and reports success every time; setState's error branches
        /// for it are never taken by this method.
        /// </summary>
        public global::model.Result showChangeTeamButton(bool show)
        {
            unchecked
            {
                this.m_changeTeamButton.setShowing(((bool) (show) ));
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Only activates or deactivates the group; onUpdate keeps moving its transform either way.
        /// </summary>
        public void showTeamPowerGroup(bool show)
        {
            unchecked
            {
                this.m_teamPowerGroup.SetActive(((bool) (show) ));
            }
        }
        
        
        /// <summary>
        /// Creates and sets up one widget for a world marker. The widget's index is the list length
        /// before the push, so the first call gets 0, the second 1, matching the position
        /// setTeamSlot later uses for it.
        /// </summary>
        public void addTeamSlot(global::UnityEngine.GameObject worldMarker)
        {
            unchecked
            {
                global::ngui.TeammateWidget widget = new global::ngui.TeammateWidget();
                widget.setup(((global::ngui.TeamTab) (this) ), ((global::model.Faction) (this.m_faction) ), ((global::UnityEngine.GameObject) (this.m_widgetPrefab) ), ((global::UnityEngine.GameObject) (worldMarker) ), ((int) (this.m_allWidgets.length) ));
                this.m_allWidgets.push(((object) (widget) ));
            }
        }
        
        
        /// <summary>
        /// Hands the unit to the widget at that index; a null unit is how refreshTeam clears slots
        /// outside the team range. The index is not range-checked here, so callers must pass a
        /// position that exists in m_allWidgets.
        /// </summary>
        public global::model.Result setTeamSlot(int index, global::model.entity.ModelEntity unit)
        {
            unchecked
            {
                global::model.Result result = ((global::model.Result) (((global::ngui.TeammateWidget) (this.m_allWidgets[index]) ).setUnit(((global::model.entity.ModelEntity) (unit) ))) );
                switch (((int) (result.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::model.Nothing value = ((global::model.Nothing) (result.@params[0]) );
                        global::model.Nothing ignored = ((global::model.Nothing) (value) );
                        break;
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Refreshes upgrade-slot availability and then the team; an error from the first returns
        /// before the team refresh runs.
        /// </summary>
        public global::model.Result refreshAll()
        {
            unchecked
            {
                global::model.Result upgradeResult = ((global::model.Result) (this.refreshUnitUpgrade()) );
                switch (((int) (upgradeResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(upgradeResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::model.Nothing value = ((global::model.Nothing) (upgradeResult.@params[0]) );
                        global::model.Nothing ignored = ((global::model.Nothing) (value) );
                        break;
                    }
                    
                }
                
                global::model.Result teamResult = ((global::model.Result) (this.refreshTeam()) );
                switch (((int) (teamResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(teamResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::model.Nothing value = ((global::model.Nothing) (teamResult.@params[0]) );
                        global::model.Nothing ignored = ((global::model.Nothing) (value) );
                        break;
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Rebuilds the slot row from the game mode's team: it centers the members, clears the
        /// slots before and after them, updates the team power label and hasUnitsToSwap, then
        /// selects at most one teammate whose upgrade has finished. Any error returns immediately,
        /// leaving the slots written so far as they are.
        /// </summary>
        public global::model.Result refreshTeam()
        {
            unchecked
            {
                global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
                global::model.Result teamResult = ((global::model.Result) (this.gameMode.getCurrentTeam()) );
                switch (((int) (teamResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(teamResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::haxe.root.Array<object> value = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (teamResult.@params[0]) ))) );
                        team = ((global::haxe.root.Array<object>) (value) );
                        break;
                    }
                    
                }
                
                int startIndex = 0;
                // Start = floor(widgets/2 - team/2). With 5 widgets and 3 members: floor(2.5 -
                // 1.5) = 1, so slot 0 is cleared, slots 1 to 3 hold members and slot 4 is cleared.
                // With 4 widgets and 3 members: floor(0.5) = 0, so slots 0 to 2 hold members and
                // slot 3 is cleared.
                double centeredStart = ((double) (global::System.Math.Floor(((double) (((double) (this.m_allWidgets.length) / 2) ) - ((double) (((double) (team.length) / 2) ))))) );
                startIndex = ((int) (((double) (centeredStart) )) );
                // A negative start, which occurs when the team has more members than there are
                // widgets, is clamped to 0 so member placement begins at the first slot.
                if (0 > startIndex)
                {
                    this.minIndex = ((int) (0) );
                }
                else
                {
                    this.minIndex = ((int) (startIndex) );
                }
                
                int leadingIndex = 0;
                int leadingEnd = ((int) (this.minIndex) );
                // Clears every slot before minIndex by passing a null unit; with minIndex 0 this
                // loop does nothing.
                while (leadingIndex < leadingEnd)
                {
                    int slot = ((int) (leadingIndex++) );
                    global::model.Result slotResult = ((global::model.Result) (this.setTeamSlot(((int) (slot) ), ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) ))) );
                    switch (((int) (slotResult.index) ))
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(slotResult.@params[0]);
                            return global::model.Result.Error(((string) (error) ));
                        }
                        
                        case 1:
                        {
                            global::model.Nothing value = ((global::model.Nothing) (slotResult.@params[0]) );
                            global::model.Nothing ignored = ((global::model.Nothing) (value) );
                            break;
                        }
                        
                    }
                    
                }
                
                int memberIndex = 0;
                int memberCount = ((int) (team.length) );
                while (memberIndex < memberCount)
                {
                    int slot = ((int) (memberIndex++) );
                    // Member j of the team goes into widget minIndex + j, keeping the team's own
                    // order.
                    global::model.Result slotResult = ((global::model.Result) (this.setTeamSlot(((int) (((int) (this.minIndex) ) + ((int) (slot) )) ), ((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (team[((int) (slot) )]) )) ))) );
                    switch (((int) (slotResult.index) ))
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(slotResult.@params[0]);
                            return global::model.Result.Error(((string) (error) ));
                        }
                        
                        case 1:
                        {
                            global::model.Nothing value = ((global::model.Nothing) (slotResult.@params[0]) );
                            global::model.Nothing ignored = ((global::model.Nothing) (value) );
                            break;
                        }
                        
                    }
                    
                }
                
                // With an empty team and 5 widgets, minIndex is floor(2.5) = 2 and maxIndex is 1,
                // so the leading loop clears slots 0 and 1 and the trailing loop clears slots 2 to
                // 4, emptying the whole row.
                this.maxIndex = ((int) (((int) (((int) (this.minIndex) ) + ((int) (team.length) )) ) - ((int) (1) )) );
                int trailingIndex = ((int) (((int) (this.maxIndex) ) + ((int) (1) )) );
                int trailingEnd = ((int) (this.m_allWidgets.length) );
                // Clears every slot after the last member up to the end of the widget list.
                while (trailingIndex < trailingEnd)
                {
                    int slot = ((int) (trailingIndex++) );
                    global::model.Result slotResult = ((global::model.Result) (this.setTeamSlot(((int) (slot) ), ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) ))) );
                    switch (((int) (slotResult.index) ))
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(slotResult.@params[0]);
                            return global::model.Result.Error(((string) (error) ));
                        }
                        
                        case 1:
                        {
                            global::model.Nothing value = ((global::model.Nothing) (slotResult.@params[0]) );
                            global::model.Nothing ignored = ((global::model.Nothing) (value) );
                            break;
                        }
                        
                    }
                    
                }
                
                int teamPower = ((int) (0) );
                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                playerSystem = global::model.system.PlayerSystem.m_instance;
                // Team power is requested with a null argument, and the integer result is shown as
                // decimal text, for example 1250 becomes the label text 1250.
                global::model.Result teamPowerResult = ((global::model.Result) (((global::model.system.PlayerSystem) (playerSystem) ).getTeamPower(null)) );
                switch (((int) (teamPowerResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(teamPowerResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        int power = global::haxe.lang.Runtime.toInt(teamPowerResult.@params[0]);
                        teamPower = ((int) (power) );
                        break;
                    }
                    
                }
                
                this.m_teamPowerField.text = ((string) (global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (teamPower) )))) );
                global::haxe.root.Array<object> unitsNotOnTeam = default(global::haxe.root.Array<object>);
                global::model.system.PlayerSystem unitsPlayerSystem = default(global::model.system.PlayerSystem);
                if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                unitsPlayerSystem = global::model.system.PlayerSystem.m_instance;
                // Units that could be swapped in; only whether the list is empty is kept.
                global::model.Result unitsResult = ((global::model.Result) (((global::model.system.PlayerSystem) (unitsPlayerSystem) ).getValidUnitsNotOnTeam()) );
                switch (((int) (unitsResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(unitsResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::haxe.root.Array<object> value = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unitsResult.@params[0]) ))) );
                        unitsNotOnTeam = ((global::haxe.root.Array<object>) (value) );
                        break;
                    }
                    
                }
                
                this.hasUnitsToSwap = ((bool) (((double) (unitsNotOnTeam.length) ) > ((double) (0) )) );
                // refreshTeamPower repeats the same team power query and label write made just
                // above.
                global::model.Result powerRefreshResult = ((global::model.Result) (this.refreshTeamPower()) );
                switch (((int) (powerRefreshResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(powerRefreshResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::model.Nothing value = ((global::model.Nothing) (powerRefreshResult.@params[0]) );
                        global::model.Nothing ignored = ((global::model.Nothing) (value) );
                        break;
                    }
                    
                }
                
                // Scans the widgets in slot order for the first one holding a unit whose
                // UnitAdvancementComponent reports a finished upgrade, asks the game mode to
                // select that unit by instance ID, then leaves the loop, so at most one teammate
                // is selected per refresh.
                int widgetIndex = 0;
                global::haxe.root.Array<object> widgets = ((global::haxe.root.Array<object>) (this.m_allWidgets) );
                while (widgetIndex < widgets.length)
                {
                    global::ngui.TeammateWidget widget = ((global::ngui.TeammateWidget) (widgets[widgetIndex]) );
                    ++widgetIndex;
                    if (widget.unit != default(global::model.entity.ModelEntity))
                    {
                        global::model.component.unitadvancement.UnitAdvancementComponent advancement = default(global::model.component.unitadvancement.UnitAdvancementComponent);
                        global::model.entity.ModelEntity unitEntity = ((global::model.entity.ModelEntity) (widget.unit) );
                        global::System.Type advancementType = ((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) );
                        global::model.component.unitadvancement.UnitAdvancementComponent component = default(global::model.component.unitadvancement.UnitAdvancementComponent);
                        global::System.Type lookupType = ((global::System.Type) (advancementType) );
                        // Component lookup: when the entity's type map already has an entry for
                        // the type, its stored component is used directly; otherwise getComponent_
                        // is asked for it. refreshUnitUpgrade uses the same two-step lookup for
                        // the player component.
                        if (unitEntity.m_componentTypeMap.exists(lookupType))
                        {
                            component = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (((global::model.component.ModelComponent) (unitEntity.m_componentTypeMap.@get(lookupType).value) )) )) );
                        }
                        else
                        {
                            component = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.unitadvancement.UnitAdvancementComponent) (unitEntity.getComponent_<object>(advancementType)) )) );
                        }
                        
                        advancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (component) );
                        bool upgradeFinished = ((bool) (false) );
                        global::model.Result finishedResult = ((global::model.Result) (((global::model.component.unitadvancement.UnitAdvancementComponent) (advancement) ).isUpgradeFinished()) );
                        switch (((int) (finishedResult.index) ))
                        {
                            case 0:
                            {
                                string error = global::haxe.lang.Runtime.toString(finishedResult.@params[0]);
                                return global::model.Result.Error(((string) (error) ));
                            }
                            
                            case 1:
                            {
                                bool value = global::haxe.lang.Runtime.toBool(finishedResult.@params[0]);
                                upgradeFinished = ((bool) (value) );
                                break;
                            }
                            
                        }
                        
                        if (upgradeFinished)
                        {
                            string instanceID = ((string) (widget.unit.instanceID) );
                            global::model.Result selectResult = ((global::model.Result) (this.gameMode.selectTeammateByInstanceID(((string) (instanceID) ))) );
                            switch (((int) (selectResult.index) ))
                            {
                                case 0:
                                {
                                    string error = global::haxe.lang.Runtime.toString(selectResult.@params[0]);
                                    return global::model.Result.Error(((string) (error) ));
                                }
                                
                                case 1:
                                {
                                    global::model.Nothing value = ((global::model.Nothing) (selectResult.@params[0]) );
                                    global::model.Nothing ignored = ((global::model.Nothing) (value) );
                                    break;
                                }
                                
                            }
                            
                            // This break ends the widget loop, not just the if, so later widgets
                            // with finished upgrades are not selected in this pass.
                            break;
                        }
                        
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Queries the player's team power and writes it into the label; on error the label keeps
        /// its previous text.
        /// </summary>
        public global::model.Result refreshTeamPower()
        {
            unchecked
            {
                int teamPower = ((int) (0) );
                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                playerSystem = global::model.system.PlayerSystem.m_instance;
                global::model.Result teamPowerResult = ((global::model.Result) (((global::model.system.PlayerSystem) (playerSystem) ).getTeamPower(null)) );
                switch (((int) (teamPowerResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(teamPowerResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        int power = global::haxe.lang.Runtime.toInt(teamPowerResult.@params[0]);
                        teamPower = ((int) (power) );
                        break;
                    }
                    
                }
                
                this.m_teamPowerField.text = ((string) (global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (teamPower) )))) );
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Decides whether a unit upgrade slot is free. The player entity comes from the session
        /// service found through ServiceLocator; the PlayerSystem singleton is also created here if
        /// absent. Each upgrade slot's requirements are checked in order, and the first slot that
        /// passes and has no upgrading unit sets upgradeSlotAvailable and stops the scan.
        /// </summary>
        public global::model.Result refreshUnitUpgrade()
        {
            unchecked
            {
                global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                global::model.Result playerResult = default(global::model.Result);
                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                playerSystem = global::model.system.PlayerSystem.m_instance;
                playerResult = ((global::model.Result) (((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.session.ISessionService)) ))) ).getPlayer()) );
                switch (((int) (playerResult.index) ))
                {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                        return global::model.Result.Error(((string) (error) ));
                    }
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity value = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
                        player = ((global::model.entity.ModelEntity) (value) );
                        break;
                    }
                    
                }
                
                global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
                global::System.Type componentType = ((global::System.Type) (typeof(global::model.component.player.PlayerComponent)) );
                global::model.component.player.PlayerComponent component = default(global::model.component.player.PlayerComponent);
                global::System.Type lookupType = ((global::System.Type) (componentType) );
                if (player.m_componentTypeMap.exists(lookupType))
                {
                    component = ((global::model.component.player.PlayerComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(lookupType).value) )) )) );
                }
                else
                {
                    component = ((global::model.component.player.PlayerComponent) (((global::model.component.player.PlayerComponent) (player.getComponent_<object>(componentType)) )) );
                }
                
                playerComponent = ((global::model.component.player.PlayerComponent) (component) );
                // Reset before scanning so a true left from an earlier refresh does not survive;
                // an error during the scan returns with the flag still false.
                this.upgradeSlotAvailable = ((bool) (false) );
                int slotIndex = 0;
                int slotCount = ((int) (((global::model.component.player.PlayerComponent) (playerComponent) ).unitUpgradeSlots.length) );
                while (slotIndex < slotCount)
                {
                    int index = ((int) (slotIndex++) );
                    global::model.component.player.UnitUpgradeSlot upgradeSlot = ((global::model.component.player.UnitUpgradeSlot) (((global::model.component.player.PlayerComponent) (playerComponent) ).unitUpgradeSlots[((int) (index) )]) );
                    global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
                    global::model.system.RequirementSystem requirementSystem = default(global::model.system.RequirementSystem);
                    if (global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem))
                    {
                        global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                    }
                    
                    requirementSystem = global::model.system.RequirementSystem.m_instance;
                    // The check result is a RequirementCheck; only its index-0 case counts as met,
                    // and every other case counts as unmet.
                    global::model.Result checkResult = ((global::model.Result) (((global::model.system.RequirementSystem) (requirementSystem) ).check(upgradeSlot.requirements)) );
                    switch (((int) (checkResult.index) ))
                    {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
                            return global::model.Result.Error(((string) (error) ));
                        }
                        
                        case 1:
                        {
                            global::model.system.RequirementCheck value = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
                            check = ((global::model.system.RequirementCheck) (value) );
                            break;
                        }
                        
                    }
                    
                    bool requirementsMet = ((bool) (false) );
                    int checkIndex = ((int) (check.index) );
                    switch (((int) (checkIndex) ))
                    {
                        case 0:
                        {
                            requirementsMet = ((bool) (true) );
                            break;
                        }
                        
                        default:
                        {
                            requirementsMet = ((bool) (false) );
                            break;
                        }
                        
                    }
                    
                    if (((bool) (requirementsMet) ))
                    {
                        // upgradingUnits is read with the same index as unitUpgradeSlots, so the
                        // two arrays are paired position by position.
                        string upgradingUnit = global::haxe.lang.Runtime.toString(playerComponent.upgradingUnits[((int) (index) )]);
                        // String.Equals with null is true only when the entry is itself null, so
                        // any non-null entry marks the slot as occupied. Example: slot 0 met and
                        // occupied, slot 1 met with a null entry gives true at slot 1.
                        if (global::System.String.Equals(((string) (upgradingUnit) ), ((string) (default(string)) )))
                        {
                            this.upgradeSlotAvailable = ((bool) (true) );
                            break;
                        }
                        
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Only player events whose constructor index is 1 or 3 trigger a team refresh; all other
        /// player events are ignored. The refresh Result goes to ErrorGameMode.onResult because an
        /// event handler has no caller to return it to.
        /// </summary>
        public void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
        {
            unchecked
            {
                {
                    int index = ((int) (((global::model.system.@event.PlayerEvent) (@event) ).index) );
                    switch (((int) (index) ))
                    {
                        case 1:
                        case 3:
                        {
                            global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (this.refreshTeam()) ));
                            break;
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Every inventory event, whatever its kind, triggers a full team refresh.
        /// </summary>
        public void onInventoryEvent(global::model.system.@event.InventoryEvent @event)
        {
            unchecked
            {
                global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (this.refreshTeam()) ));
            }
        }
        
        
        /// <summary>
        /// Unit events refresh upgrade availability and then the team power label, passing each
        /// Result to ErrorGameMode.onResult separately, so the power refresh still runs when the
        /// upgrade refresh fails. The slots themselves are not rebuilt here.
        /// </summary>
        public void onUnitEvent(global::model.system.@event.UnitEvent @event)
        {
            unchecked
            {
                global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (this.refreshUnitUpgrade()) ));
                global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (this.refreshTeamPower()) ));
            }
        }
        
        
        /// <summary>
        /// Numeric setter keyed by field hash for the three number fields. Int fields take the
        /// double through an int cast, which truncates toward zero (2.7 becomes 2), while the
        /// returned value is the double as passed in. Unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1205104841:
                    {
                        this.m_teamPowerOffset = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 1748102606:
                    {
                        this.maxIndex = ((int) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 894175264:
                    {
                        this.minIndex = ((int) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, hash, ((double) (value) ), ((bool) (handleProperties) ));
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Object setter keyed by field hash: each case casts the value to the field's type,
        /// numbers and booleans go through the runtime converters, enum fields are unboxed
        /// directly, and the original value is returned. Hashes not listed here are handled by the
        /// base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 173721212:
                    {
                        this.m_data = ((global::ngui.MetaTabData) (value) );
                        return value;
                    }
                    
                    
                    case 343744489:
                    {
                        this.m_ambientSound = ((global::sound.PlaySoundState) (value) );
                        return value;
                    }
                    
                    
                    case 1139525457:
                    {
                        this.m_changeTeamButton = ((global::ngui.Button) (value) );
                        return value;
                    }
                    
                    
                    case 483895282:
                    {
                        this.m_allUnitsButton = ((global::ngui.Button) (value) );
                        return value;
                    }
                    
                    
                    case 844471178:
                    {
                        this.m_faction = ((global::model.Faction) (((global::model.Faction) (value) )) );
                        return value;
                    }
                    
                    
                    case 424673936:
                    {
                        this.m_allUnitJewel = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 1205104841:
                    {
                        this.m_teamPowerOffset = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1109105376:
                    {
                        // The widget list is replaced by casting the incoming Haxe array to
                        // Array<object>; the old widgets are not destroyed by this assignment.
                        this.m_allWidgets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 2039821242:
                    {
                        this.m_widgetPrefab = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 2017270368:
                    {
                        this.m_newTeamPowerField = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 661013004:
                    {
                        this.m_teamPowerDifferenceGroup = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 1791455945:
                    {
                        this.m_teamPowerGroup = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 1365660740:
                    {
                        this.m_teamPowerField = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 67859985:
                    {
                        this.state = ((global::ngui.TeamTabState) (((global::ngui.TeamTabState) (value) )) );
                        return value;
                    }
                    
                    
                    case 1748102606:
                    {
                        this.maxIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 894175264:
                    {
                        this.minIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 1273033539:
                    {
                        this.hasUnitsToSwap = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 672961967:
                    {
                        this.upgradeSlotAvailable = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 881251445:
                    {
                        this.gameMode = ((global::controller.gamemode.TeamPageGameMode) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, ((bool) (handleProperties) ));
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Getter keyed by field hash. Method hashes return a new Closure bound to this on every
        /// call, the same form registerForEvents and onDestroy build; field hashes return the
        /// current value, with value types boxed. Other hashes go to the base class with the
        /// caller's error and check flags.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 384479703:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onUnitEvent"), 384479703)) );
                    }
                    
                    
                    case 1964136797:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onInventoryEvent"), 1964136797)) );
                    }
                    
                    
                    case 1603111450:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onPlayerEvent"), 1603111450)) );
                    }
                    
                    
                    case 1942638685:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("refreshUnitUpgrade"), 1942638685)) );
                    }
                    
                    
                    case 111025357:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("refreshTeamPower"), 111025357)) );
                    }
                    
                    
                    case 1100302360:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("refreshTeam"), 1100302360)) );
                    }
                    
                    
                    case 119550470:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("refreshAll"), 119550470)) );
                    }
                    
                    
                    case 1169071869:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("setTeamSlot"), 1169071869)) );
                    }
                    
                    
                    case 1185549436:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("addTeamSlot"), 1185549436)) );
                    }
                    
                    
                    case 285602260:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("showTeamPowerGroup"), 285602260)) );
                    }
                    
                    
                    case 1443913500:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("showChangeTeamButton"), 1443913500)) );
                    }
                    
                    
                    case 2140130522:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("showAllUnitButton"), 2140130522)) );
                    }
                    
                    
                    case 1967644266:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onShowAllUnits"), 1967644266)) );
                    }
                    
                    
                    case 1722973320:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onUpdate"), 1722973320)) );
                    }
                    
                    
                    case 306175759:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("setState"), 306175759)) );
                    }
                    
                    
                    case 2139525164:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onChangeTeam"), 2139525164)) );
                    }
                    
                    
                    case 2083579291:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onDestroy"), 2083579291)) );
                    }
                    
                    
                    case 343395359:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("registerForEvents"), 343395359)) );
                    }
                    
                    
                    case 941375108:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onLoaded"), 941375108)) );
                    }
                    
                    
                    case 2025283365:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getPrefabName"), 2025283365)) );
                    }
                    
                    
                    case 173721212:
                    {
                        return ((global::ngui.MetaTabData) (this.m_data) );
                    }
                    
                    
                    case 343744489:
                    {
                        return ((global::sound.PlaySoundState) (this.m_ambientSound) );
                    }
                    
                    
                    case 1139525457:
                    {
                        return ((global::ngui.Button) (this.m_changeTeamButton) );
                    }
                    
                    
                    case 483895282:
                    {
                        return ((global::ngui.Button) (this.m_allUnitsButton) );
                    }
                    
                    
                    case 844471178:
                    {
                        return this.m_faction;
                    }
                    
                    
                    case 424673936:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_allUnitJewel) );
                    }
                    
                    
                    case 1205104841:
                    {
                        return this.m_teamPowerOffset;
                    }
                    
                    
                    case 1109105376:
                    {
                        return ((global::haxe.root.Array<object>) (this.m_allWidgets) );
                    }
                    
                    
                    case 2039821242:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_widgetPrefab) );
                    }
                    
                    
                    case 2017270368:
                    {
                        return ((global::UILabel) (this.m_newTeamPowerField) );
                    }
                    
                    
                    case 661013004:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_teamPowerDifferenceGroup) );
                    }
                    
                    
                    case 1791455945:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_teamPowerGroup) );
                    }
                    
                    
                    case 1365660740:
                    {
                        return ((global::UILabel) (this.m_teamPowerField) );
                    }
                    
                    
                    case 67859985:
                    {
                        return this.state;
                    }
                    
                    
                    case 1748102606:
                    {
                        return this.maxIndex;
                    }
                    
                    
                    case 894175264:
                    {
                        return this.minIndex;
                    }
                    
                    
                    case 1273033539:
                    {
                        return this.hasUnitsToSwap;
                    }
                    
                    
                    case 672961967:
                    {
                        return this.upgradeSlotAvailable;
                    }
                    
                    
                    case 881251445:
                    {
                        return this.gameMode;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric getter for the same three fields as __hx_setField_f; the int bounds are widened
        /// to double, and other hashes go to the base.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1205104841:
                    {
                        return this.m_teamPowerOffset;
                    }
                    
                    
                    case 1748102606:
                    {
                        return ((double) (this.maxIndex) );
                    }
                    
                    
                    case 894175264:
                    {
                        return ((double) (this.minIndex) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Invokes a method by hash with arguments from dynargs. The four hashes that __hx_getField
        /// maps to onLoaded, onUpdate, getPrefabName and onDestroy go through
        /// Runtime.slowCallField; the others call the method directly, converting ints and bools
        /// with the runtime helpers and casting other arguments.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 941375108:
                    case 1722973320:
                    case 2025283365:
                    case 2083579291:
                    {
                        return global::haxe.lang.Runtime.slowCallField(((object) (this) ), ((string) (@field) ), ((global::haxe.root.Array) (dynargs) ));
                    }
                    
                    
                    case 384479703:
                    {
                        this.onUnitEvent(((global::model.system.@event.UnitEvent) (((global::model.system.@event.UnitEvent) (dynargs[0]) )) ));
                        // Void methods break out of the switch and fall through to the null return
                        // at the end, while methods returning a Result return it directly.
                        break;
                    }
                    
                    
                    case 1964136797:
                    {
                        this.onInventoryEvent(((global::model.system.@event.InventoryEvent) (((global::model.system.@event.InventoryEvent) (dynargs[0]) )) ));
                        break;
                    }
                    
                    
                    case 1603111450:
                    {
                        this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (((global::model.system.@event.PlayerEvent) (dynargs[0]) )) ));
                        break;
                    }
                    
                    
                    case 1942638685:
                    {
                        return ((global::model.Result) (this.refreshUnitUpgrade()) );
                    }
                    
                    
                    case 111025357:
                    {
                        return ((global::model.Result) (this.refreshTeamPower()) );
                    }
                    
                    
                    case 1100302360:
                    {
                        return ((global::model.Result) (this.refreshTeam()) );
                    }
                    
                    
                    case 119550470:
                    {
                        return ((global::model.Result) (this.refreshAll()) );
                    }
                    
                    
                    case 1169071869:
                    {
                        return ((global::model.Result) (this.setTeamSlot(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.entity.ModelEntity) (((global::model.entity.ModelEntity) (dynargs[1]) )) ))) );
                    }
                    
                    
                    case 1185549436:
                    {
                        this.addTeamSlot(((global::UnityEngine.GameObject) (((global::UnityEngine.GameObject) (dynargs[0]) )) ));
                        break;
                    }
                    
                    
                    case 285602260:
                    {
                        this.showTeamPowerGroup(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 1443913500:
                    {
                        return ((global::model.Result) (this.showChangeTeamButton(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ))) );
                    }
                    
                    
                    case 2140130522:
                    {
                        return ((global::model.Result) (this.showAllUnitButton(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ))) );
                    }
                    
                    
                    case 1967644266:
                    {
                        return ((global::model.Result) (this.onShowAllUnits()) );
                    }
                    
                    
                    case 306175759:
                    {
                        return ((global::model.Result) (this.setState(((global::ngui.TeamTabState) (((global::ngui.TeamTabState) (dynargs[0]) )) ))) );
                    }
                    
                    
                    case 2139525164:
                    {
                        return ((global::model.Result) (this.onChangeTeam()) );
                    }
                    
                    
                    case 343395359:
                    {
                        this.registerForEvents();
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
                // Reached only by the void-returning members, which yield null to the dynamic
                // caller.
                return default(object);
            }
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                // Lists the names of the nineteen instance fields declared in this class, then
                // lets the base class append its own, so a caller sees this class's fields before
                // the inherited ones.
                baseArr.push(((object) (((string) ("m_data") )) ));
                baseArr.push(((object) (((string) ("m_ambientSound") )) ));
                baseArr.push(((object) (((string) ("m_changeTeamButton") )) ));
                baseArr.push(((object) (((string) ("m_allUnitsButton") )) ));
                baseArr.push(((object) (((string) ("m_faction") )) ));
                baseArr.push(((object) (((string) ("m_allUnitJewel") )) ));
                baseArr.push(((object) (((string) ("m_teamPowerOffset") )) ));
                baseArr.push(((object) (((string) ("m_allWidgets") )) ));
                baseArr.push(((object) (((string) ("m_widgetPrefab") )) ));
                baseArr.push(((object) (((string) ("m_newTeamPowerField") )) ));
                baseArr.push(((object) (((string) ("m_teamPowerDifferenceGroup") )) ));
                baseArr.push(((object) (((string) ("m_teamPowerGroup") )) ));
                baseArr.push(((object) (((string) ("m_teamPowerField") )) ));
                baseArr.push(((object) (((string) ("state") )) ));
                baseArr.push(((object) (((string) ("maxIndex") )) ));
                baseArr.push(((object) (((string) ("minIndex") )) ));
                baseArr.push(((object) (((string) ("hasUnitsToSwap") )) ));
                baseArr.push(((object) (((string) ("upgradeSlotAvailable") )) ));
                baseArr.push(((object) (((string) ("gameMode") )) ));
                base.__hx_getFields(baseArr);
            }
        }
    }
}
