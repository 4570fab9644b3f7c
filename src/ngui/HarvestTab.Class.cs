/*
 * Drives the harvest screen for the player's first two harvest machines. onLoaded resolves the
 * player, both machines, the first-time step and the faction, then hands off to the faction's
 * slot-atlas load. After that, onUpdate refreshes the display and moves the slide animation each
 * frame. A slot tap selects a machine and a slot and enters unit select, which snapshots the slot
 * contents into m_savedUnitGroup; drags and card taps then write units into the model first and
 * into the view second. Accept keeps the edits, cancel writes the snapshot back, and both end in
 * switchToOverviewMode. Results travel as model.Result values, where index 0 carries an error
 * message and index 1 a payload.
 */
using System;
using utils;
using ngui.unit;
using hugs;
using System.Runtime.CompilerServices;
using model.entity;
using model.component;
using model.system;
using model;
using model.service.session;
using model.service.tracking;
using controller;
using controller.gamemode;
using sound;
using haxe.lang;
using haxe.root;

namespace ngui {
    /// <summary>
    /// This is the harvest screen. It runs an overview of both machines and a unit-select mode for
    /// one machine, and it manages the first-time tooltips. The fields and methods below are also
    /// reached by hashed name through the reflection overrides at the end of the class.
    /// </summary>
    public class HarvestTab : UI, haxe.lang.IHxObject, ngui.unit.ISlotDragTarget {
        /// <summary>
        /// Creates the object with no setup at all. The base is also given EMPTY, and every field
        /// keeps its C# default, so m_mainGroups, m_mode and m_suspendedParticleSystems stay null.
        /// __hx_createEmpty builds instances through this path.
        /// </summary>
        public HarvestTab(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// EMPTY is passed to the base so nothing is set up through the C# constructor chain. All
        /// setup, including the base's own through __hx_ctor_ngui_UI, runs once inside the static
        /// helper.
        /// </summary>
        public HarvestTab() : base(haxe.lang.EmptyObject.EMPTY) {
            ngui.HarvestTab.__hx_ctor_ngui_HarvestTab(this);
        }
        
        /// <summary>
        /// The flags are set before the base constructor runs and the remaining fields after it.
        /// setAllowOutsideClicks is called once the base is in place.
        /// </summary>
        public static void __hx_ctor_ngui_HarvestTab(ngui.HarvestTab __temp_me1068) {
            __temp_me1068.m_showingAddUnitTooltip = false;
            ngui.UI.__hx_ctor_ngui_UI(__temp_me1068);
            // The group map starts empty. Until entries are added, every loop over m_mainGroups in
            // this class runs zero times, and a lookup by m_iidC1 or m_selectedHarvIID finds
            // nothing to act on.
            __temp_me1068.m_mainGroups = new haxe.ds.StringMap<object>();
            // Starting in Overview makes showingSelectionUI report false, and it lets
            // updateDisplay refresh each group's collect and device views from the first frame,
            // before any slot is tapped.
            __temp_me1068.m_mode = ngui.HarvestTabMode.Overview;
            // Starting with an empty list means that a resume event arriving with no earlier
            // suspend re-enables nothing, and the first suspend has no leftover entries.
            __temp_me1068.m_suspendedParticleSystems = new haxe.root.Array<object>(new object[0]);
            __temp_me1068.setAllowOutsideClicks(true);
            // No slide runs until a mode switch sets m_animTrans, a target and a zero velocity.
            // updateAnimation reads m_animTrans only while this flag is true, so a null transform
            // is never touched before then.
            __temp_me1068.m_isAnimRunning = false;
        }
        
        /// <summary>
        /// The reflection runtime uses this to get an instance that skips all setup. Fields must
        /// then be filled in by other means before the tab is used.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new ngui.HarvestTab(haxe.lang.EmptyObject.EMPTY);
        }
        
        /// <summary>
        /// The argument array is ignored. The instance is always built through the full
        /// parameterless constructor, so it starts in Overview with an empty group map.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr) {
            return new ngui.HarvestTab();
        }
        
        /// <summary>
        /// Instance ID of the first listed harvestable, copied from m_harvestableC1 in onLoaded.
        /// showAddUnitTooltip and hideAddUnitTooltip use it as the m_mainGroups key to reach
        /// machine 1's device object, whichever machine is selected.
        /// </summary>
        public string m_iidC1;
        
        /// <summary>
        /// Instance ID of the second listed harvestable. It is set in onLoaded right after m_iidC1
        /// and only once both entities are known to be non-null.
        /// </summary>
        public string m_iidC2;
        
        /// <summary>
        /// Entity for harvestables[0] of the player's harvestables component. It is assigned before
        /// the second lookup runs, so it stays set even when that lookup or a later step in
        /// onLoaded fails.
        /// </summary>
        public model.entity.ModelEntity m_harvestableC1;
        
        /// <summary>
        /// Entity for harvestables[1]. If the lookup succeeds but yields null, onLoaded reports the
        /// not-found error and stops before reading any instance ID.
        /// </summary>
        public model.entity.ModelEntity m_harvestableC2;
        
        /// <summary>
        /// Holds the boolean from hasReachedFTUEStep for the HarvestAddUnit step. It is read once
        /// during onLoaded and not changed elsewhere in this class.
        /// </summary>
        public bool m_showSlots;
        
        /// <summary>
        /// The player's faction, read during onLoaded. It picks the slot atlas and the machine
        /// tooltip texts for first-time cases 1 and 2, and it is passed to every talking-head
        /// tooltip this tab adds.
        /// </summary>
        public model.Faction m_faction;
        
        /// <summary>
        /// Root object that is searched for particle systems on game-mode events. It also acts as
        /// the parent for the machine1 and machine2 head and arrow anchors used by the first-time
        /// steps.
        /// </summary>
        public UnityEngine.GameObject m_mainObj;
        
        /// <summary>
        /// Per-machine UI entries keyed by harvest instance ID. Values are cast to MainGroupEntry,
        /// whose stats, device, slot and collect groups the mode switches show, hide and update.
        /// </summary>
        public haxe.ds.StringMap<object> m_mainGroups;
        
        /// <summary>
        /// Particle systems deactivated by case 4 of onGameModeEvent. They are kept so that case 5
        /// reactivates exactly those systems and no others.
        /// </summary>
        public haxe.root.Array<object> m_suspendedParticleSystems;
        
        /// <summary>
        /// Container shown only in unit select. It holds the "machine_anchor" child used as the
        /// slide target and the "select_unit_anchor" anchor for the accept hint.
        /// </summary>
        public UnityEngine.GameObject m_selectionGroup;
        
        /// <summary>
        /// Stats panel for the machine being edited. switchToUnitSelectMode points it at the
        /// selected machine and reward icon, and every slot change refreshes it with true.
        /// </summary>
        public ngui.HarvestStatsGroup m_harvStatsSelected;
        
        public Button m_selectionAcceptButton;
        
        public Button m_selectionCancelButton;
        
        /// <summary>
        /// Unit picker for unit select. updateUnitList fills it, updateDisplay ticks it each frame
        /// while in unit select, and switchToOverviewMode hides it.
        /// </summary>
        public ngui.unit.UnitList m_unitList;
        
        /// <summary>
        /// Inventory units of type Unit. They are fetched again each time unit select is entered
        /// and handed to the unit list by updateUnitList.
        /// </summary>
        public haxe.root.Array<object> m_units;
        
        /// <summary>
        /// Either Overview or UnitSelect carrying a machine ID. Only its index is read in this
        /// class: 0 means overview and 1 means unit select.
        /// </summary>
        public ngui.HarvestTabMode m_mode;
        
        public UIAtlas m_slotAtlas;
        
        /// <summary>
        /// Instance ID of the machine being edited. It is null in overview, is set by onClickSlot
        /// and again by switchToUnitSelectMode, and is cleared by switchToOverviewMode after the
        /// slide back has been set up.
        /// </summary>
        public string m_selectedHarvIID;
        
        /// <summary>
        /// Slot that is currently highlighted. A null value means no unit-select session is
        /// running, and onClickSlot uses that to decide whether a tap starts a new session.
        /// </summary>
        public ngui.HarvestSlot m_selectedSlot;
        
        /// <summary>
        /// In this class it is read and written only by the reflection accessors, which also give
        /// it numeric fast paths.
        /// </summary>
        public int m_maxUnitLevel;
        
        /// <summary>
        /// Snapshot of slot units taken on entering unit select. Position i belongs to slot i, and
        /// null marks a slot that was empty. changesMade and onCancel both compare the live model
        /// against it.
        /// </summary>
        public haxe.root.Array<object> m_savedUnitGroup;
        
        /// <summary>
        /// Current first-time step. onBack checks whether its index is 0, and showAddUnitTooltip
        /// acts only while it is ForceAddUnit1.
        /// </summary>
        public ngui.HarvestTabFTUEStepState m_state;
        
        /// <summary>
        /// Slot group of the selected machine, set on entering unit select. getSlotOverlapping and
        /// swapSlotFromDrag index into its slot list.
        /// </summary>
        public ngui.HarvestSlotGroup m_selectedSlotGroup;
        
        /// <summary>
        /// Transform moved by updateAnimation: the root object of the selected machine's device
        /// group.
        /// </summary>
        public UnityEngine.Transform m_animTrans;
        
        /// <summary>
        /// World position where the slide ends. It is the "machine_anchor" position when entering
        /// unit select and the device group's stored rootPosition when leaving it.
        /// </summary>
        public UnityEngine.Vector3 m_animTargetPos;
        
        /// <summary>
        /// SmoothDamp velocity carried from frame to frame. Each slide resets it to zero, and it
        /// also decides when the slide counts as finished.
        /// </summary>
        public UnityEngine.Vector3 m_animVelocity;
        
        public bool m_isAnimRunning;
        
        /// <summary>
        /// True while the add-unit tooltip is taken to be on screen. It stops showAddUnitTooltip
        /// from adding a second copy and is cleared only by a successful hideAddUnitTooltip.
        /// </summary>
        public bool m_showingAddUnitTooltip;
        
        /// <summary>
        /// Ambient sound state. onDestroy frees it only when it is present.
        /// </summary>
        public sound.PlaySoundState m_ambientSound;
        
        /// <summary>
        /// The layout path is fixed and depends on no field, so the value is the same before and
        /// after loading.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_Harvest";
        }
        
        /// <summary>
        /// Mode index 1 is unit select.
        /// </summary>
        public virtual bool showingSelectionUI() {
            // Only the case index is checked, and the machine ID carried by UnitSelect plays no
            // part. For example, UnitSelect with any ID gives true and Overview gives false.
            switch (this.m_mode.index) {
                case 1:
                {
                    return true;
                }
                
                default:
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// This loads the tab. It needs a player with at least two harvestables, and only the first
        /// two listed are used as C1 and C2. Each failing step reports an error through __return
        /// and stops there. On success, control passes to the atlas-load callback, which completes
        /// __return.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            // In this method a Result with index 0 carries an error message in params[0], and
            // index 1 carries the value. Each failure is forwarded through __return exactly once,
            // and no branch does further work after calling it.
            model.Result playerResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
            switch (playerResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                    break;
                }
                
                case 1:
                {
                    // The player entity is expected to carry a PlayerHarvestablesComponent. Its
                    // harvestables list holds template IDs, and each one is turned into a string
                    // before it is looked up.
                    model.entity.ModelEntity player = ((model.entity.ModelEntity) (playerResult.@params[0]) );
                    model.component.player.PlayerHarvestablesComponent harvestablesComp = ((model.component.player.PlayerHarvestablesComponent) (player.getComponent<model.component.player.PlayerHarvestablesComponent>(typeof(model.component.player.PlayerHarvestablesComponent))) );
                    int count = harvestablesComp.harvestables.length;
                    // Fewer than two harvestables is an error, for example "need at least 2
                    // harvestables (only 1 listed)". A third or later harvestable is ignored.
                    if (( count < 2 )) {
                        string err = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("need at least 2 harvestables (only ", global::haxe.lang.Runtime.toString(((object) (count) ))), " listed)");
                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(((object) (err) ))) ));
                    }
                    else {
                        // The two lookups run in list order. If the second lookup fails,
                        // m_harvestableC1 has already been assigned and is not cleared, so a retry
                        // overwrites it.
                        model.Result firstResult = harvestablesComp.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(((object) (harvestablesComp.harvestables[0]) )));
                        switch (firstResult.index) {
                            case 0:
                            {
                                string err = global::haxe.lang.Runtime.toString(firstResult.@params[0]);
                                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                break;
                            }
                            
                            case 1:
                            {
                                this.m_harvestableC1 = ((model.entity.ModelEntity) (firstResult.@params[0]) );
                                model.Result secondResult = harvestablesComp.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(((object) (harvestablesComp.harvestables[1]) )));
                                switch (secondResult.index) {
                                    case 0:
                                    {
                                        string err = global::haxe.lang.Runtime.toString(secondResult.@params[0]);
                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                        break;
                                    }
                                    
                                    case 1:
                                    {
                                        this.m_harvestableC2 = ((model.entity.ModelEntity) (secondResult.@params[0]) );
                                        // The lookups can succeed with a null entity, so a
                                        // separate null check is needed before the instance IDs
                                        // are read.
                                        if ((( this.m_harvestableC1 == null ) || ( this.m_harvestableC2 == null ))) {
                                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error("listed harvestable not found on player")) ));
                                        }
                                        else {
                                            // The instance IDs are stored only after both entities
                                            // have passed the null check, so m_iidC1 and m_iidC2
                                            // are never read from a null entity here.
                                            this.m_iidC1 = this.m_harvestableC1.instanceID;
                                            this.m_iidC2 = this.m_harvestableC2.instanceID;
                                            model.Result ftueResult = model.system.PlayerSystem.instance.hasReachedFTUEStep(model.component.player.FTUEStepType.HarvestAddUnit);
                                            switch (ftueResult.index) {
                                                case 0:
                                                {
                                                    string err = global::haxe.lang.Runtime.toString(ftueResult.@params[0]);
                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                    break;
                                                }
                                                
                                                case 1:
                                                {
                                                    // Slots are shown only once the HarvestAddUnit
                                                    // first-time step has been reached.
                                                    this.m_showSlots = global::haxe.lang.Runtime.toBool(((object) (ftueResult.@params[0]) ));
                                                    // The faction is fetched after the first-time check.
                                                    // If the faction lookup fails, m_showSlots has
                                                    // already been updated while m_faction keeps its
                                                    // earlier value.
                                                    model.Result factionResult = model.system.PlayerSystem.instance.getFaction();
                                                    switch (factionResult.index) {
                                                        case 0:
                                                        {
                                                            string err = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
                                                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                            break;
                                                        }
                                                        
                                                        case 1:
                                                        {
                                                            // The faction comes back boxed and is converted to
                                                            // int and then to the Faction enum.
                                                            this.m_faction = ((model.Faction) (((int) (global::haxe.lang.Runtime.toInt(((object) (factionResult.@params[0]) ))) )) );
                                                            // Loading the slot atlas depends on the faction, so
                                                            // it must come after the faction lookup.
                                                            ngui.HarvestSlot.loadAtlas(this.getUIDomain(), this.m_faction, new ngui.HarvestTab_onLoaded_558__Fun(this, __return));
                                                            break;
                                                        }
                                                    }
                                                    
                                                    break;
                                                }
                                            }
                                            
                                        }
                                        
                                        break;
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
        
        /// <summary>
        /// This hides chat when the tab is entered. onDestroy shows it again. If the base enter
        /// step fails, chat is left as it was.
        /// </summary>
        public override model.Result onEnter() {
            // The base enter step runs first. If it fails, its message is rewrapped in a new Error
            // and returned before the chat is touched.
            model.Result enterResult = base.onEnter();
            switch (enterResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(enterResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            ngui.MetagameHUD.hideChat();
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This disables the particle systems under the main object while another tab mode takes
        /// over from this tab, and enables them again when that mode ends. Case 4 carries the new
        /// game mode and case 5 the old one; only modes whose tabUI is this tab are acted on.
        /// </summary>
        public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event) {
            switch (@event.index) {
                case 4:
                {
                    controller.gamemode.GameMode newGameMode = ((controller.gamemode.GameMode) (@event.@params[0]) );
                    if ((newGameMode is controller.gamemode.MetaTabGameMode)) {
                        controller.gamemode.MetaTabGameMode metaTabGameMode = ((controller.gamemode.MetaTabGameMode) (newGameMode) );
                        // tabUI is read dynamically by name and hash and then compared to this tab
                        // with Runtime.eq. Events for other tabs' modes, and events whose mode is
                        // not a MetaTabGameMode, change nothing.
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (metaTabGameMode) ), "tabUI", 182690793, true), this)) {
                            // Every particle system found is deactivated and remembered, so that
                            // exactly these ones are enabled again later. Systems already inactive
                            // are included too, if the search returns them.
                            hugs.NativeArrayIterator<object> particleSystems = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_mainObj, typeof(global::UnityEngine.ParticleSystem), default(haxe.lang.Null<bool>));
                            while (particleSystems.hasNext()) {
                                UnityEngine.ParticleSystem particleSystem = ((UnityEngine.ParticleSystem) (particleSystems.next()) );
                                particleSystem.gameObject.SetActive(false);
                                // If case 4 arrives twice for this tab before a case 5, the same
                                // systems are appended again. Case 5 then calls SetActive(true) on
                                // each entry, so a duplicate only repeats the same activation.
                                this.m_suspendedParticleSystems.push(particleSystem);
                            }
                            
                        }
                        
                    }
                    
                    break;
                }
                
                case 5:
                {
                    controller.gamemode.GameMode oldGameMode = ((controller.gamemode.GameMode) (@event.@params[0]) );
                    if ((oldGameMode is controller.gamemode.MetaTabGameMode)) {
                        controller.gamemode.MetaTabGameMode oldMetaTabGameMode = ((controller.gamemode.MetaTabGameMode) (oldGameMode) );
                        // The same tabUI comparison guards the resume, so leaving another tab's
                        // mode does not reactivate this tab's particles.
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (oldMetaTabGameMode) ), "tabUI", 182690793, true), this)) {
                            int index = 0;
                            haxe.root.Array<object> suspended = this.m_suspendedParticleSystems;
                            while (( index < suspended.length )) {
                                UnityEngine.ParticleSystem particleSystem = ((UnityEngine.ParticleSystem) (suspended[index]) );
                                index = ( index + 1 );
                                particleSystem.gameObject.SetActive(true);
                            }
                            
                            // The list is replaced after re-enabling, so the next suspend starts
                            // empty and no system is enabled twice.
                            this.m_suspendedParticleSystems = new haxe.root.Array<object>(new object[0]);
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
        /// This unbinds the game-mode listener, shows the chat again and frees the ambient sound.
        /// The listener is built with the same name and hash that onGameModeEvent has, so unbinding
        /// can match it.
        /// </summary>
        public override void onDestroy() {
            haxe.lang.Function listener = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
            controller.gamemode.GameModeController.get_instance().signaler.unbind(listener);
            // The chat is shown here whether or not onEnter ever ran and hid it.
            ngui.MetagameHUD.showChat();
            base.onDestroy();
            // The ambient sound may never have been created, so it is freed only when it is
            // present.
            if (( this.m_ambientSound != null )) {
                this.m_ambientSound.free();
            }
            
        }
        
        /// <summary>
        /// Leaves unit select and keeps every slot edit, because the snapshot in m_savedUnitGroup
        /// is not read here. acceptUnitSelect and cancelUnitSelect both reach it, either directly
        /// or as a popup's continue callback. An overview error is rewrapped with the same message.
        /// </summary>
        public virtual model.Result onAccept() {
            model.Result overviewResult = this.switchToOverviewMode();
            switch (overviewResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(overviewResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This confirms the selection. If slot 0 of the selected machine has a unit, the tab
        /// leaves immediately. If slot 0 is empty, a warning popup is shown and the tab leaves only
        /// if the player picks continue.
        /// </summary>
        public model.Result acceptUnitSelect() {
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            // The machine is looked up by m_selectedHarvIID, which is set only while a unit-select
            // session runs. In overview that ID is null, and the outcome then depends on
            // getHarvestableFromInstanceID.
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            model.entity.ModelEntity unit = default(model.entity.ModelEntity);
            // Only slot 0 decides whether the warning is shown. Units in other slots do not stop
            // the popup when slot 0 is empty.
            model.Result unitResult = model.system.HarvestSystem.instance.getUnit(harvestable, 0);
            switch (unitResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    unit = ((model.entity.ModelEntity) (unitResult.@params[0]) );
                    break;
                }
            }
            
            // For example, if slot 0 holds a unit and slot 1 is empty, onAccept runs at once and
            // its result is returned unchanged. If slot 0 is empty and slot 1 is filled, the
            // warning popup is shown instead.
            if (( unit != null )) {
                return this.onAccept();
            }
            
            model.component.locale.LocaleComponent titleLocale = default(model.component.locale.LocaleComponent);
            // Locale singletons are loaded lazily into static caches. If the lookup fails, the
            // cache stays null and the field reads below depend on it having been loaded.
            if (( ngui.Locale.m_template == null )) {
                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                if (( templateResult.index == 1 )) {
                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                }
                
            }
            
            // The title and the message both come from the same LocaleComponent cache. Whenever
            // the first lazy check succeeds, the second one finds the cache already filled and
            // does no lookup.
            titleLocale = ngui.Locale.m_template;
            model.component.locale.LocaleComponent messageLocale = default(model.component.locale.LocaleComponent);
            if (( ngui.Locale.m_template == null )) {
                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                if (( templateResult.index == 1 )) {
                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                }
                
            }
            
            messageLocale = ngui.Locale.m_template;
            model.component.locale.PreloadLocaleComponent continueLocale = default(model.component.locale.PreloadLocaleComponent);
            if (( ngui.Locale.m_preload == null )) {
                model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(model.entity.ModelEntity), typeof(model.component.locale.PreloadLocaleComponent));
                if (( preloadResult.index == 1 )) {
                    ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                }
                
            }
            
            continueLocale = ngui.Locale.m_preload;
            // The continue callback is a closure on this tab's onAccept. The same name and hash
            // appear in __hx_getField and __hx_invokeField.
            haxe.lang.Function acceptCallback = new haxe.lang.Closure(this, "onAccept", 1790151047);
            model.component.locale.PreloadLocaleComponent cancelLocale = default(model.component.locale.PreloadLocaleComponent);
            if (( ngui.Locale.m_preload == null )) {
                model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(model.entity.ModelEntity), typeof(model.component.locale.PreloadLocaleComponent));
                if (( preloadResult.index == 1 )) {
                    ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                }
                
            }
            
            cancelLocale = ngui.Locale.m_preload;
            haxe.lang.Function cancelCallback;
            // The cancel handler is created once and reused. Its behaviour is defined by its own
            // class.
            if (( ngui.HarvestTab_acceptUnitSelect_685__Fun.__hx_current != null )) {
                cancelCallback = ngui.HarvestTab_acceptUnitSelect_685__Fun.__hx_current;
            }
            else {
                ngui.HarvestTab_acceptUnitSelect_685__Fun newCallback = new ngui.HarvestTab_acceptUnitSelect_685__Fun();
                ngui.HarvestTab_acceptUnitSelect_685__Fun.__hx_current = newCallback;
                cancelCallback = newCallback;
            }
            
            // The arguments are, in order: title, message, and continue label with its callback,
            // then the cancel label as a nullable int with the shared cancel callback. The two
            // array arguments and the last two arguments are left at their defaults.
            ngui.Notification notification = new ngui.Notification(titleLocale.harvest_accept_warn_title, default(haxe.root.Array<object>), messageLocale.harvest_accept_warn, default(haxe.root.Array<object>), continueLocale.button_continue, acceptCallback, new haxe.lang.Null<int>(cancelLocale.button_cancel, true), cancelCallback, default(haxe.lang.Function), default(ngui.NotificationUIType));
            // Errors from the popup are handled by ErrorGameMode.onResult rather than by this tab.
            haxe.lang.Function onResult = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
            // The popup is shown with its boolean option set to true, and errors are routed to
            // ErrorGameMode.onResult.
            ngui.PopupManager.get_instance().show<object>(notification, new haxe.lang.Null<bool>(true, true), onResult);
            // Success here only means the popup was shown. The tab leaves later, if at all, when
            // the continue callback runs onAccept.
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This undoes the edits. Each slot whose live unit differs from the snapshot taken on
        /// entering unit select is written back to its saved unit, or cleared when the snapshot is
        /// null. After that it returns to overview.
        /// </summary>
        public virtual model.Result onCancel() {
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            // slotIndex starts at 0 together with the snapshot and is advanced only at the end of
            // each pass. An early return therefore leaves it at the slot that failed.
            int slotIndex = 0;
            int savedIndex = 0;
            haxe.root.Array<object> savedUnits = this.m_savedUnitGroup;
            // Slot index and snapshot index move forward together, so position i of
            // m_savedUnitGroup is restored into slot i.
            while (( savedIndex < savedUnits.length )) {
                model.entity.ModelEntity member = ((model.entity.ModelEntity) (savedUnits[savedIndex]) );
                savedIndex = ( savedIndex + 1 );
                model.entity.ModelEntity unit = default(model.entity.ModelEntity);
                // The live unit is read from the model, not from the view slot, so the comparison
                // reflects every model write made during unit select, whether by drag, card tap or
                // clearing.
                model.Result unitResult = model.system.HarvestSystem.instance.getUnit(harvestable, slotIndex);
                switch (unitResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        unit = ((model.entity.ModelEntity) (unitResult.@params[0]) );
                        break;
                    }
                }
                
                // Slots are compared by reference, and unchanged slots are skipped so no redundant
                // model writes are made.
                if (!object.ReferenceEquals(member, unit)) {
                    if (( member != null )) {
                        bool willFit = false;
                        // Even a restored unit must pass the slot check. If it fails, the method
                        // stops with an error, slots already restored stay restored, and the tab
                        // remains in unit select.
                        model.Result fitResult = model.system.HarvestSystem.instance.checkUnitForSlot(harvestable, slotIndex, member);
                        switch (fitResult.index) {
                            case 0:
                            {
                                string err = global::haxe.lang.Runtime.toString(fitResult.@params[0]);
                                return model.Result.Error(err);
                            }
                            
                            case 1:
                            {
                                willFit = global::haxe.lang.Runtime.toBool(((object) (fitResult.@params[0]) ));
                                break;
                            }
                        }
                        
                        if ((!willFit)) {
                            // Drag and card assignment use the same message, so the text alone
                            // does not show which path refused the unit.
                            return model.Result.Error("Unit does not meet slot requirements");
                        }
                        
                        // Restoring writes the saved unit's instance ID. For example, with
                        // snapshot [A, null, B] and live [A, C, null], slot 0 is skipped, slot 1
                        // is cleared, and slot 2 is checked and then set to B.
                        model.Result setResult = model.system.HarvestSystem.instance.setUnit(harvestable, slotIndex, member.instanceID);
                        switch (setResult.index) {
                            case 0:
                            {
                                string err = global::haxe.lang.Runtime.toString(setResult.@params[0]);
                                return model.Result.Error(err);
                            }
                            
                            case 1:
                            {
                                break;
                            }
                        }
                        
                    }
                    else {
                        // A null snapshot entry means the slot was empty on entry, so the slot is
                        // cleared with a null unit ID.
                        model.Result clearResult = model.system.HarvestSystem.instance.setUnit(harvestable, slotIndex, default(string));
                        switch (clearResult.index) {
                            case 0:
                            {
                                string err = global::haxe.lang.Runtime.toString(clearResult.@params[0]);
                                return model.Result.Error(err);
                            }
                            
                            case 1:
                            {
                                break;
                            }
                        }
                        
                    }
                    
                }
                
                slotIndex = ( slotIndex + 1 );
            }
            
            // The loop writes only model slots. The view slots are brought back in line when
            // switchToOverviewMode calls slotGroup.update on every group.
            model.Result overviewResult = this.switchToOverviewMode();
            switch (overviewResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(overviewResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This leaves unit select. With no changes it goes straight to overview. With changes it
        /// asks for confirmation: continue runs onCancel, which restores the snapshot.
        /// </summary>
        public model.Result cancelUnitSelect() {
            bool hasChanges = false;
            // changesMade compares the model against m_savedUnitGroup. An edit that was later
            // undone by hand, putting the same entity back in the same slot, therefore counts as
            // no change.
            model.Result changesResult = this.changesMade();
            switch (changesResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(changesResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    hasChanges = global::haxe.lang.Runtime.toBool(((object) (changesResult.@params[0]) ));
                    break;
                }
            }
            
            // When nothing changed, onAccept is used to leave, because there is nothing to revert.
            if ((!hasChanges)) {
                return this.onAccept();
            }
            
            model.component.locale.LocaleComponent titleLocale = default(model.component.locale.LocaleComponent);
            if (( ngui.Locale.m_template == null )) {
                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                if (( templateResult.index == 1 )) {
                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                }
                
            }
            
            titleLocale = ngui.Locale.m_template;
            model.component.locale.LocaleComponent messageLocale = default(model.component.locale.LocaleComponent);
            if (( ngui.Locale.m_template == null )) {
                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                if (( templateResult.index == 1 )) {
                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                }
                
            }
            
            messageLocale = ngui.Locale.m_template;
            model.component.locale.PreloadLocaleComponent continueLocale = default(model.component.locale.PreloadLocaleComponent);
            if (( ngui.Locale.m_preload == null )) {
                model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(model.entity.ModelEntity), typeof(model.component.locale.PreloadLocaleComponent));
                if (( preloadResult.index == 1 )) {
                    ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                }
                
            }
            
            continueLocale = ngui.Locale.m_preload;
            // Choosing continue in this popup runs onCancel, which writes the snapshot back and
            // then switches to overview.
            haxe.lang.Function continueCallback = new haxe.lang.Closure(this, "onCancel", 400614393);
            model.component.locale.PreloadLocaleComponent cancelLocale = default(model.component.locale.PreloadLocaleComponent);
            if (( ngui.Locale.m_preload == null )) {
                model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(model.entity.ModelEntity), typeof(model.component.locale.PreloadLocaleComponent));
                if (( preloadResult.index == 1 )) {
                    ngui.Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                }
                
            }
            
            cancelLocale = ngui.Locale.m_preload;
            haxe.lang.Function cancelCallback;
            // The cancel handler is one shared callback object that is created on first use and
            // reused after that.
            if (( ngui.HarvestTab_cancelUnitSelect_726__Fun.__hx_current != null )) {
                cancelCallback = ngui.HarvestTab_cancelUnitSelect_726__Fun.__hx_current;
            }
            else {
                ngui.HarvestTab_cancelUnitSelect_726__Fun newCallback = new ngui.HarvestTab_cancelUnitSelect_726__Fun();
                ngui.HarvestTab_cancelUnitSelect_726__Fun.__hx_current = newCallback;
                cancelCallback = newCallback;
            }
            
            // This popup has the same layout as the accept warning, but uses the cancel-warning
            // title and message and puts onCancel behind the continue label.
            ngui.Notification notification = new ngui.Notification(titleLocale.harvest_cancel_warn_title, default(haxe.root.Array<object>), messageLocale.harvest_cancel_warn, default(haxe.root.Array<object>), continueLocale.button_continue, continueCallback, new haxe.lang.Null<int>(cancelLocale.button_cancel, true), cancelCallback, default(haxe.lang.Function), default(ngui.NotificationUIType));
            haxe.lang.Function onResult = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
            ngui.PopupManager.get_instance().show<object>(notification, new haxe.lang.Null<bool>(true, true), onResult);
            // As with the accept popup, success only means the popup is up. The slots are restored
            // later, and only if the player picks continue.
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This applies a first-time step. Case 0 removes every tooltip and arrow. Cases 1 and 2
        /// point at machine 1 or machine 2 and remove the other's marker. Case 3 adds the accept
        /// tooltip in the selection group and the add-unit tooltip. The step is stored before any
        /// UI work, so it stays set even if a later call fails.
        /// </summary>
        public virtual model.Result setFTUEStepState(ngui.HarvestTabFTUEStepState state) {
            this.m_state = state;
            // The case is chosen by the state's index. An index outside 0 to 3 changes no UI and
            // still returns success, with m_state already stored.
            switch (this.m_state.index) {
                case 0:
                {
                    // Case 0 removes items in a fixed order: machine 1's head and arrow, machine
                    // 2's head and arrow, the selection tooltip, then the add-unit tooltip. An
                    // error stops the sequence, so the items after it stay on screen.
                    model.Result removeHead1Result = UIUtils.removeTalkingHeadTooltip(this.m_mainObj, "machine1_anchor_head");
                    switch (removeHead1Result.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeHead1Result.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeArrow1Result = UIUtils.removeArrow(this.m_mainObj, "machine1_anchor_arrow");
                    switch (removeArrow1Result.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeArrow1Result.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeHead2Result = UIUtils.removeTalkingHeadTooltip(this.m_mainObj, "machine2_anchor_head");
                    switch (removeHead2Result.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeHead2Result.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeArrow2Result = UIUtils.removeArrow(this.m_mainObj, "machine2_anchor_arrow");
                    switch (removeArrow2Result.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeArrow2Result.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeSystemTooltipResult = UIUtils.removeSystemTooltip(this.m_selectionGroup, "select_unit_anchor");
                    switch (removeSystemTooltipResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeSystemTooltipResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    // Going through hideAddUnitTooltip also clears m_showingAddUnitTooltip, so a
                    // later ForceAddUnit1 step can show the tooltip again.
                    model.Result hideResult = this.hideAddUnitTooltip();
                    switch (hideResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(hideResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    break;
                }
                
                case 1:
                {
                    // The text ID defaults to 0, which is what is used for a faction that is
                    // neither Human nor Zombie.
                    int tooltipText = 0;
                    switch (this.m_faction) {
                        case model.Faction.Human:
                        {
                            model.component.locale.LocaleComponent humanLocale = default(model.component.locale.LocaleComponent);
                            if (( ngui.Locale.m_template == null )) {
                                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                                if (( templateResult.index == 1 )) {
                                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                                }
                                
                            }
                            
                            humanLocale = ngui.Locale.m_template;
                            // Human and Zombie each read their own text ID for machine 1 from the
                            // template locale, which is loaded lazily just before.
                            tooltipText = humanLocale.ftue_harvest_collect_h_1;
                            break;
                        }
                        
                        case model.Faction.Zombie:
                        {
                            model.component.locale.LocaleComponent zombieLocale = default(model.component.locale.LocaleComponent);
                            if (( ngui.Locale.m_template == null )) {
                                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                                if (( templateResult.index == 1 )) {
                                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                                }
                                
                            }
                            
                            zombieLocale = ngui.Locale.m_template;
                            tooltipText = zombieLocale.ftue_harvest_collect_z_1;
                            break;
                        }
                    }
                    
                    // Machine 1's tooltip uses a lower-left pointer and machine 2's uses a
                    // lower-right one. Each is attached at its own "machineN_anchor_head" anchor
                    // under the main object.
                    model.Result addHeadResult = UIUtils.addTalkingHeadTooltip(this.m_mainObj, tooltipText, model.TooltipArrowPosition.LowerLeftPointer, this.m_faction, "machine1_anchor_head", null);
                    switch (addHeadResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(addHeadResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    // The arrow has its own anchor, "machine1_anchor_arrow", so it can be added
                    // and removed apart from the head tooltip.
                    model.Result addArrowResult = UIUtils.addArrow(this.m_mainObj, "machine1_anchor_arrow");
                    switch (addArrowResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(addArrowResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    // Removing the other machine's marker ensures that only one machine is
                    // highlighted at a time.
                    model.Result removeHeadResult = UIUtils.removeTalkingHeadTooltip(this.m_mainObj, "machine2_anchor_head");
                    switch (removeHeadResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeHeadResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeArrowResult = UIUtils.removeArrow(this.m_mainObj, "machine2_anchor_arrow");
                    switch (removeArrowResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeArrowResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    break;
                }
                
                case 2:
                {
                    // The default is 0 here as in case 1, for any faction other than Human and
                    // Zombie.
                    int tooltipText = 0;
                    switch (this.m_faction) {
                        case model.Faction.Human:
                        {
                            model.component.locale.LocaleComponent humanLocale = default(model.component.locale.LocaleComponent);
                            if (( ngui.Locale.m_template == null )) {
                                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                                if (( templateResult.index == 1 )) {
                                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                                }
                                
                            }
                            
                            humanLocale = ngui.Locale.m_template;
                            tooltipText = humanLocale.ftue_harvest_collect_h_2;
                            break;
                        }
                        
                        case model.Faction.Zombie:
                        {
                            model.component.locale.LocaleComponent zombieLocale = default(model.component.locale.LocaleComponent);
                            if (( ngui.Locale.m_template == null )) {
                                model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                                if (( templateResult.index == 1 )) {
                                    ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                                }
                                
                            }
                            
                            zombieLocale = ngui.Locale.m_template;
                            tooltipText = zombieLocale.ftue_harvest_collect_z_2;
                            break;
                        }
                    }
                    
                    // Case 2 mirrors case 1 for machine 2. It uses a lower-right pointer and the
                    // machine2 anchors, and it removes machine 1's markers afterwards.
                    model.Result addHeadResult = UIUtils.addTalkingHeadTooltip(this.m_mainObj, tooltipText, model.TooltipArrowPosition.LowerRightPointer, this.m_faction, "machine2_anchor_head", null);
                    switch (addHeadResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(addHeadResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result addArrowResult = UIUtils.addArrow(this.m_mainObj, "machine2_anchor_arrow");
                    switch (addArrowResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(addArrowResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeHeadResult = UIUtils.removeTalkingHeadTooltip(this.m_mainObj, "machine1_anchor_head");
                    switch (removeHeadResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeHeadResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    model.Result removeArrowResult = UIUtils.removeArrow(this.m_mainObj, "machine1_anchor_arrow");
                    switch (removeArrowResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(removeArrowResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    break;
                }
                
                case 3:
                {
                    model.component.locale.LocaleComponent acceptLocale = default(model.component.locale.LocaleComponent);
                    if (( ngui.Locale.m_template == null )) {
                        model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                        if (( templateResult.index == 1 )) {
                            ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                        }
                        
                    }
                    
                    acceptLocale = ngui.Locale.m_template;
                    // The accept hint is a system tooltip rather than a talking head, so it takes
                    // no faction. It sits on the selection group under "select_unit_anchor", which
                    // is the anchor case 0 removes.
                    model.Result addSystemTooltipResult = UIUtils.addSystemTooltip(this.m_selectionGroup, acceptLocale.ftue_harvest_add_unit_accept, model.TooltipArrowPosition.LowerLeftPointer, "select_unit_anchor", null);
                    switch (addSystemTooltipResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(addSystemTooltipResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    // showAddUnitTooltip checks the ForceAddUnit1 state and its flag by itself, so
                    // for any other state this call succeeds without adding anything.
                    model.Result showResult = this.showAddUnitTooltip();
                    switch (showResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(showResult.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        case 1:
                        {
                            break;
                        }
                    }
                    
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Returns success both when it adds the tooltip and when it does nothing. Only a failed
        /// add reports an error.
        /// </summary>
        public virtual model.Result showAddUnitTooltip() {
            // This shows the tooltip only in the ForceAddUnit1 step, and at most once until
            // hideAddUnitTooltip resets the flag. This stops repeated overview switches from
            // stacking tooltips. It is attached to machine C1's device object.
            if (( !this.m_showingAddUnitTooltip && object.ReferenceEquals(this.m_state, ngui.HarvestTabFTUEStepState.ForceAddUnit1) )) {
                // The flag is set before the tooltip is added. If adding fails, the flag stays
                // true and later calls will not try again.
                this.m_showingAddUnitTooltip = true;
                // The tooltip always goes on machine 1's device object, found through m_iidC1,
                // whichever machine is selected. m_mainGroups must already have an entry for
                // m_iidC1.
                UnityEngine.GameObject device = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_iidC1).@value) ).deviceGroup.deviceObject;
                model.component.locale.LocaleComponent selectLocale = default(model.component.locale.LocaleComponent);
                if (( ngui.Locale.m_template == null )) {
                    model.Result templateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(model.entity.ModelEntity), typeof(model.component.locale.LocaleComponent));
                    if (( templateResult.index == 1 )) {
                        ngui.Locale.m_template = ((model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                    }
                    
                }
                
                selectLocale = ngui.Locale.m_template;
                // "unit_anchor" is the same anchor that hideAddUnitTooltip removes. The pointer is
                // upper-left and the speaker follows m_faction.
                model.Result addResult = UIUtils.addTalkingHeadTooltip(device, selectLocale.ftue_harvest_add_unit_select_unit, model.TooltipArrowPosition.UpperLeftPointer, this.m_faction, "unit_anchor", null);
                switch (addResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(addResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Hiding uses machine C1's group, so m_mainGroups must already contain an entry for
        /// m_iidC1. The flag is cleared only after the remove succeeds.
        /// </summary>
        public virtual model.Result hideAddUnitTooltip() {
            // This runs even when no tooltip is showing, for example each time unit select is
            // entered and in first-time case 0. Whatever the remove call returns decides the
            // result.
            model.Result removeResult = UIUtils.removeTalkingHeadTooltip(((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_iidC1).@value) ).deviceGroup.deviceObject, "unit_anchor");
            switch (removeResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(removeResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            this.m_showingAddUnitTooltip = false;
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This reports true as soon as any slot's live unit is not the same object as its snapshot
        /// entry. Slots past the snapshot's length are never compared. An empty snapshot yields
        /// false.
        /// </summary>
        public virtual model.Result changesMade() {
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            bool changesMade = false;
            int slotIndex = 0;
            int savedIndex = 0;
            haxe.root.Array<object> savedUnits = this.m_savedUnitGroup;
            // The loop follows the snapshot's length, so it compares slots 0 to n-1, where n is
            // the number of slots that existed when unit select was entered.
            while (( savedIndex < savedUnits.length )) {
                model.entity.ModelEntity member = ((model.entity.ModelEntity) (savedUnits[savedIndex]) );
                savedIndex = ( savedIndex + 1 );
                model.entity.ModelEntity unit = default(model.entity.ModelEntity);
                model.Result unitResult = model.system.HarvestSystem.instance.getUnit(harvestable, slotIndex);
                switch (unitResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        unit = ((model.entity.ModelEntity) (unitResult.@params[0]) );
                        break;
                    }
                }
                
                // For example, with snapshot [A, B] and live [A, C], slot 0 matches and slot 1
                // differs, so the loop stops and true is returned. Two distinct entity objects for
                // the same unit would also count as a change, because the check is by reference.
                if (( !object.ReferenceEquals(member, unit) )) {
                    changesMade = true;
                    break;
                }
                
                slotIndex = ( slotIndex + 1 );
            }
            
            // The boolean is boxed, and cancelUnitSelect reads it back with Runtime.toBool.
            return model.Result.Success(((object) (changesMade) ));
        }
        
        /// <summary>
        /// This returns to overview. It restores every machine and stats panel, re-enables the HUD,
        /// and may show the first-time "add unit" tooltip again. It returns the first error met
        /// from any group update and skips the remaining steps when that happens.
        /// </summary>
        public virtual model.Result switchToOverviewMode() {
            // The mode is set first, so even if a later update fails, showingSelectionUI already
            // reports overview and updateDisplay refreshes groups instead of the unit list.
            this.m_mode = ngui.HarvestTabMode.Overview;
            // This step runs only when a machine is selected. Overview mode can also be entered
            // with nothing selected, for example from onLoaded-driven flows or onBack, and then it
            // just refreshes the groups.
            if ((!global::haxe.lang.Runtime.refEq(this.m_selectedHarvIID, null))) {
                ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).slotGroup.showCloseIcons(false);
                // On leaving unit select, the selected machine slides back to its stored
                // rootPosition. This reverses the slide toward "machine_anchor" made on entry.
                this.m_animTrans = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).deviceGroup.rootObject.transform;
                // rootPosition is the machine's home position stored on its device group.
                // SmoothDamp starts from wherever the machine is now, so a slide toward the anchor
                // that has not finished simply turns back.
                this.m_animTargetPos = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).deviceGroup.rootPosition;
                // This reset also keeps the speed of a slide toward the anchor that has not
                // finished from carrying into the return slide.
                this.m_animVelocity = global::UnityEngine.Vector3.zero;
                this.m_isAnimRunning = true;
                // The selection is cleared after it has been used to look up the machine's group.
                // Moving this line earlier would make the lookups above use a null key.
                this.m_selectedHarvIID = default(string);
            }
            
            // The highlight on the selected slot is removed and the reference is dropped. Without
            // this, the next slot tap would take the "different slot" branch instead of starting a
            // new unit-select session.
            if (( this.m_selectedSlot != null )) {
                this.m_selectedSlot.setSelected(false);
                this.m_selectedSlot = default(ngui.HarvestSlot);
            }
            
            // The selection group and the unit list are hidden on every call, even when no machine
            // was selected.
            this.m_selectionGroup.SetActive(false);
            this.m_unitList.hide();
            object groupIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(groupIterator, "hasNext", 407283053, null))) {
                ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(groupIterator, "next", 1224901875, null)) );
                // Each group's stats and device become visible again, which reverses the hiding
                // done at unit-select entry. setInUnitSelect(false) reverses the flag that entry
                // set on every group.
                mainGroup.statsGroup.gameObject.SetActive(true);
                mainGroup.deviceGroup.rootObject.SetActive(true);
                mainGroup.setInUnitSelect(false);
                // Updates run for each group in the order stats, device, slots. The first error
                // returns at once, so later groups are not updated and the HUD stays hidden.
                model.Result statsResult = mainGroup.statsGroup.update(default(haxe.lang.Null<bool>));
                switch (statsResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
                model.Result deviceResult = mainGroup.deviceGroup.update();
                switch (deviceResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(deviceResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
                // The slot group update is what brings the view slots in line with the model after
                // onCancel's restore.
                model.Result slotResult = mainGroup.slotGroup.update();
                switch (slotResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(slotResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
            }
            
            // The HUD comes back only after every group has updated without error.
            // switchToUnitSelectMode is what hid it.
            ngui.MetagameHUD.showAll();
            // The add-unit tooltip is shown again on returning to overview. showAddUnitTooltip
            // shows it only in the ForceAddUnit1 step and only once, based on
            // m_showingAddUnitTooltip.
            model.Result tooltipResult = this.showAddUnitTooltip();
            switch (tooltipResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(tooltipResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            // With m_mode now Overview, this refresh updates each group's collect and device views
            // rather than the unit list.
            model.Result displayResult = this.updateDisplay();
            switch (displayResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(displayResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This enters unit-select mode for one machine. It collects any pending reward first, then
        /// hides the other machines, fills the unit list, snapshots the slot contents and slides
        /// the chosen machine into place. The result goes through __return instead of a return
        /// value because part of the path may be delayed. __return is called once on every path
        /// shown here; in the delayed case it is called from the scheduled callback.
        /// </summary>
        public virtual void switchToUnitSelectMode(string harvIID, haxe.lang.Function __return) {
            // The mode is changed before any lookup that might fail. If a later step reports an
            // error, showingSelectionUI already returns true, and the mode is not rolled back
            // here.
            this.m_mode = ngui.HarvestTabMode.UnitSelect(harvIID);
            // Every group, the selected one included, is marked as in unit select before any
            // lookup. Only switchToOverviewMode clears the mark.
            object groupIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(groupIterator, "hasNext", 407283053, null))) {
                ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(groupIterator, "next", 1224901875, null)) );
                mainGroup.setInUnitSelect(true);
            }
            
            // The HUD is hidden before the model lookups. It is shown again only by
            // switchToOverviewMode.
            ngui.MetagameHUD.hideAll();
            // The ID is stored here again, although onClickSlot has already set it, so a direct
            // caller also leaves a consistent selection.
            this.m_selectedHarvIID = harvIID;
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                    break;
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    model.component.harvestable.HarvestableComponent harvestableComp = ((model.component.harvestable.HarvestableComponent) (harvestable.getComponent<model.component.harvestable.HarvestableComponent>(typeof(model.component.harvestable.HarvestableComponent))) );
                    // The reward icon name and the machine ID together configure the selected
                    // stats panel before its first refresh.
                    model.Result iconResult = harvestableComp.getRewardIconName();
                    switch (iconResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                            break;
                        }
                        
                        case 1:
                        {
                            string iconName = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                            this.m_harvStatsSelected.setHarvestable(this.m_selectedHarvIID, iconName);
                            // The stats panel is refreshed here with no argument, as a plain
                            // refresh rather than one that follows a slot change.
                            model.Result statsResult = this.m_harvStatsSelected.update(default(haxe.lang.Null<bool>));
                            switch (statsResult.index) {
                                case 0:
                                {
                                    string err = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                    break;
                                }
                                
                                case 1:
                                {
                                    bool canCollect = false;
                                    // The reward check comes before anything is hidden. The
                                    // collect path and the plain path differ only in the collect
                                    // itself and in the optional delay.
                                    model.Result canCollectResult = model.system.HarvestSystem.instance.canCollect(harvestable);
                                    switch (canCollectResult.index) {
                                        case 0:
                                        {
                                            string err = global::haxe.lang.Runtime.toString(canCollectResult.@params[0]);
                                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                            break;
                                        }
                                        
                                        case 1:
                                        {
                                            canCollect = global::haxe.lang.Runtime.toBool(((object) (canCollectResult.@params[0]) ));
                                            // Entering a machine that has a reward ready collects
                                            // that reward first. Opening slot editing therefore
                                            // always empties the machine's pending collection.
                                            if (canCollect) {
                                                // onCollect looks the machine up again and repeats
                                                // the canCollect check. It then plays the float and
                                                // tap animations, and the tap animation is what the
                                                // next check looks at.
                                                model.Result collectResult = this.onCollect(this.m_selectedHarvIID);
                                                switch (collectResult.index) {
                                                    case 0:
                                                    {
                                                        string err = global::haxe.lang.Runtime.toString(collectResult.@params[0]);
                                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                        break;
                                                    }
                                                    
                                                    case 1:
                                                    {
                                                        // If a collect tap animation is still playing, the
                                                        // rest of the mode switch is handed to a callback
                                                        // about 1.5 seconds later. This lets the collect
                                                        // feedback finish before the other machine and the
                                                        // stats panels are hidden. The completion callback
                                                        // is invoked from that deferred path, not here.
                                                        if (((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).deviceGroup.isTapAnimPlaying()) {
                                                            // Once waitForSeconds is scheduled, this method has
                                                            // returned. The callback object receives this tab
                                                            // and __return and carries the switch on from there.
                                                            utils.ClientAsyncOps.waitForSeconds(1.5, new ngui.HarvestTab_switchToUnitSelectMode_863__Fun(this, __return));
                                                        }
                                                        else if (( !this.m_destroyed && !( this.gameObject == null ) )) {
                                                            object hideIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                                            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(hideIterator, "hasNext", 407283053, null))) {
                                                                ngui.MainGroupEntry otherGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(hideIterator, "next", 1224901875, null)) );
                                                                otherGroup.statsGroup.gameObject.SetActive(false);
                                                                // Every stats panel is hidden, but only the machines
                                                                // other than the selected one are hidden. The
                                                                // selected machine stays visible so it can be
                                                                // animated into the selection area.
                                                                if ((!global::haxe.lang.Runtime.eq(otherGroup.harvestIID, this.m_selectedHarvIID))) {
                                                                    otherGroup.deviceGroup.rootObject.SetActive(false);
                                                                }
                                                                
                                                            }
                                                            
                                                            // Every unit in the inventory is fetched. Filtering
                                                            // by team membership and by level is done in the
                                                            // unit list, not here.
                                                            model.Result unitsResult = model.system.InventorySystem.instance.getItemsByType(model.system.InventoryType.Unit, null);
                                                            switch (unitsResult.index) {
                                                                case 0:
                                                                {
                                                                    string err = global::haxe.lang.Runtime.toString(unitsResult.@params[0]);
                                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                                    break;
                                                                }
                                                                
                                                                case 1:
                                                                {
                                                                    haxe.root.Array<object> items = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (unitsResult.@params[0]) ))) );
                                                                    this.m_units = items;
                                                                    // updateUnitList reads m_selectedSlot for its
                                                                    // minimum level. At this point m_selectedSlot still
                                                                    // points at the slot object passed in by
                                                                    // onClickSlot, before it is re-pointed further
                                                                    // below.
                                                                    this.updateUnitList();
                                                                    ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).slotGroup.showCloseIcons(true);
                                                                    // The selected machine slides to the
                                                                    // "machine_anchor" child of the selection group. The
                                                                    // anchor's world position is read once here and
                                                                    // becomes the SmoothDamp target that updateAnimation
                                                                    // moves toward each frame.
                                                                    UnityEngine.GameObject target = utils.UnityUtils.findGameObject(this.m_selectionGroup, "machine_anchor");
                                                                    this.m_animTrans = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).deviceGroup.rootObject.transform;
                                                                    this.m_animTargetPos = target.transform.position;
                                                                    // Velocity is reset so the new slide starts from
                                                                    // rest. SmoothDamp keeps its own velocity state
                                                                    // between frames, so a leftover value from a
                                                                    // previous slide would make the motion jump.
                                                                    this.m_animVelocity = global::UnityEngine.Vector3.zero;
                                                                    this.m_isAnimRunning = true;
                                                                    // From here on, drag overlap and drag assignment
                                                                    // work on this group's slot list.
                                                                    this.m_selectedSlotGroup = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).slotGroup;
                                                                    // This snapshots each slot's unit, in slot order,
                                                                    // before any edits are made. changesMade and
                                                                    // onCancel later compare this list to the live slot
                                                                    // assignments by position, so entry i always belongs
                                                                    // to slot index i. A slot with no unit is stored as
                                                                    // null, and that null is how "was empty" gets
                                                                    // restored.
                                                                    this.m_savedUnitGroup = new haxe.root.Array<object>(new object[0]);
                                                                    haxe.root.Array<object> slotArray = this.m_selectedSlotGroup.getSlots();
                                                                    int slotIndex = 0;
                                                                    while (( slotIndex < slotArray.length )) {
                                                                        ngui.HarvestSlot slot = ((ngui.HarvestSlot) (slotArray[slotIndex]) );
                                                                        slotIndex = ( slotIndex + 1 );
                                                                        this.m_savedUnitGroup.push(slot.m_unit);
                                                                    }
                                                                    
                                                                    // m_selectedSlot must already hold the tapped slot
                                                                    // when this runs, because only its index is read
                                                                    // here. It is then swapped for the slot object at
                                                                    // that index in the selected group's own slot list.
                                                                    // onClickSlot assigns m_selectedSlot before it calls
                                                                    // switchToUnitSelectMode, which is what keeps that
                                                                    // precondition true.
                                                                    this.m_selectedSlot = ((ngui.HarvestSlot) (slotArray[this.m_selectedSlot.index]) );
                                                                    // The highlight is applied after the re-point, so it
                                                                    // lands on the slot object from the selected group's
                                                                    // own list.
                                                                    this.m_selectedSlot.setSelected(true);
                                                                    // The selection group, which holds the slide target
                                                                    // and the accept-hint anchor, is the last view
                                                                    // change before the tooltip and display steps.
                                                                    this.m_selectionGroup.SetActive(true);
                                                                    // Entering unit select always removes the add-unit
                                                                    // tooltip and clears its flag, so switching back to
                                                                    // overview can show it again while the step is
                                                                    // ForceAddUnit1.
                                                                    model.Result hideResult = this.hideAddUnitTooltip();
                                                                    switch (hideResult.index) {
                                                                        case 0:
                                                                        {
                                                                            string err = global::haxe.lang.Runtime.toString(hideResult.@params[0]);
                                                                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                                            break;
                                                                        }
                                                                        
                                                                        case 1:
                                                                        {
                                                                            // m_mode is already UnitSelect at this point, so
                                                                            // this refresh only ticks the unit list.
                                                                            model.Result displayResult = this.updateDisplay();
                                                                            switch (displayResult.index) {
                                                                                case 0:
                                                                                {
                                                                                    string err = global::haxe.lang.Runtime.toString(displayResult.@params[0]);
                                                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                                                    break;
                                                                                }
                                                                                
                                                                                case 1:
                                                                                {
                                                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                                                                    break;
                                                                                }
                                                                            }
                                                                            
                                                                            break;
                                                                        }
                                                                    }
                                                                    
                                                                    break;
                                                                }
                                                            }
                                                            
                                                        }
                                                        else {
                                                            // A destroyed tab still reports success. The mode,
                                                            // the HUD state and the group flags changed at the
                                                            // start stay as they are.
                                                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                                        }
                                                        
                                                        break;
                                                    }
                                                }
                                                
                                            }
                                            else if (( !this.m_destroyed && !( this.gameObject == null ) )) {
                                                // This is the path with no pending reward. The same
                                                // hiding, list, slide and snapshot steps run at
                                                // once, with no wait.
                                                object hideIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(hideIterator, "hasNext", 407283053, null))) {
                                                    ngui.MainGroupEntry otherGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(hideIterator, "next", 1224901875, null)) );
                                                    otherGroup.statsGroup.gameObject.SetActive(false);
                                                    // Same visibility rule: all stats panels are hidden,
                                                    // and only the non-selected machines are
                                                    // deactivated.
                                                    if ((!global::haxe.lang.Runtime.eq(otherGroup.harvestIID, this.m_selectedHarvIID))) {
                                                        otherGroup.deviceGroup.rootObject.SetActive(false);
                                                    }
                                                    
                                                }
                                                
                                                model.Result unitsResult = model.system.InventorySystem.instance.getItemsByType(model.system.InventoryType.Unit, null);
                                                switch (unitsResult.index) {
                                                    case 0:
                                                    {
                                                        string err = global::haxe.lang.Runtime.toString(unitsResult.@params[0]);
                                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                        break;
                                                    }
                                                    
                                                    case 1:
                                                    {
                                                        haxe.root.Array<object> items = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (unitsResult.@params[0]) ))) );
                                                        this.m_units = items;
                                                        this.updateUnitList();
                                                        ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).slotGroup.showCloseIcons(true);
                                                        // The target is the world position of
                                                        // "machine_anchor" under the selection group, read
                                                        // once at mode entry.
                                                        UnityEngine.GameObject target = utils.UnityUtils.findGameObject(this.m_selectionGroup, "machine_anchor");
                                                        this.m_animTrans = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).deviceGroup.rootObject.transform;
                                                        this.m_animTargetPos = target.transform.position;
                                                        // The velocity is reset for the same reason:
                                                        // SmoothDamp carries velocity from frame to frame.
                                                        this.m_animVelocity = global::UnityEngine.Vector3.zero;
                                                        this.m_isAnimRunning = true;
                                                        // The selected group is looked up by
                                                        // m_selectedHarvIID several times in this block, and
                                                        // each lookup relies on the map holding an entry for
                                                        // that ID.
                                                        this.m_selectedSlotGroup = ((ngui.MainGroupEntry) (this.m_mainGroups.get(this.m_selectedHarvIID).@value) ).slotGroup;
                                                        // This builds the same positional snapshot of slot
                                                        // units as the collect path. Index i of
                                                        // m_savedUnitGroup matches slot index i, and null
                                                        // means the slot was empty.
                                                        this.m_savedUnitGroup = new haxe.root.Array<object>(new object[0]);
                                                        haxe.root.Array<object> slotArray = this.m_selectedSlotGroup.getSlots();
                                                        int slotIndex = 0;
                                                        while (( slotIndex < slotArray.length )) {
                                                            ngui.HarvestSlot slot = ((ngui.HarvestSlot) (slotArray[slotIndex]) );
                                                            slotIndex = ( slotIndex + 1 );
                                                            this.m_savedUnitGroup.push(slot.m_unit);
                                                        }
                                                        
                                                        // Same rule as the collect path. m_selectedSlot must
                                                        // be set before entry, and it is re-pointed at the
                                                        // slot with the same index taken from the selected
                                                        // group's slot array.
                                                        this.m_selectedSlot = ((ngui.HarvestSlot) (slotArray[this.m_selectedSlot.index]) );
                                                        this.m_selectedSlot.setSelected(true);
                                                        this.m_selectionGroup.SetActive(true);
                                                        model.Result hideResult = this.hideAddUnitTooltip();
                                                        switch (hideResult.index) {
                                                            case 0:
                                                            {
                                                                string err = global::haxe.lang.Runtime.toString(hideResult.@params[0]);
                                                                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                                break;
                                                            }
                                                            
                                                            case 1:
                                                            {
                                                                model.Result displayResult = this.updateDisplay();
                                                                switch (displayResult.index) {
                                                                    case 0:
                                                                    {
                                                                        string err = global::haxe.lang.Runtime.toString(displayResult.@params[0]);
                                                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                                        break;
                                                                    }
                                                                    
                                                                    case 1:
                                                                    {
                                                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                                                        break;
                                                                    }
                                                                }
                                                                
                                                                break;
                                                            }
                                                        }
                                                        
                                                        break;
                                                    }
                                                }
                                                
                                            }
                                            else {
                                                // When the tab is gone, this path behaves like the
                                                // collect path: it reports success and makes no view
                                                // changes.
                                                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                            }
                                            
                                            break;
                                        }
                                    }
                                    
                                    break;
                                }
                            }
                            
                            break;
                        }
                    }
                    
                    break;
                }
            }
            
        }
        
        /// <summary>
        /// This runs every frame from onUpdate. It does nothing unless m_isAnimRunning is set, and
        /// both mode switches set that flag together with m_animTrans and the target position.
        /// </summary>
        public virtual void updateAnimation() {
            // Runs once per frame from onUpdate. m_animTrans is not touched while the flag is
            // false.
            if (this.m_isAnimRunning) {
                UnityEngine.Vector3 velocity = this.m_animVelocity;
                // This moves the machine with SmoothDamp at a smooth time of 0.1 seconds.
                // Vector3.SmoothDamp takes velocity by ref, so it is copied into a local and
                // stored back; the field itself cannot be passed by ref through this property
                // path.
                this.m_animTrans.position = global::UnityEngine.Vector3.SmoothDamp(this.m_animTrans.position, this.m_animTargetPos, ref velocity, 0.1f);
                this.m_animVelocity = velocity;
                // The slide counts as finished only when all three velocity components are at or
                // below 1e-5 in absolute value. Components are checked in order x, then y, then z,
                // so y and z are only read once the earlier ones have passed.
                double epsilon = 1E-05;
                double absX = 0;
                double velocityX = this.m_animVelocity.x;
                // The absolute value is computed by hand. For example, a velocity x of -0.00002
                // gives absX 0.00002, which is above 1e-5, so the slide keeps running.
                absX = ( (velocityX > 0) ? velocityX : ( -(velocityX) ) );
                bool xStopped = ( absX <= epsilon );
                bool yStopped = false;
                bool zStopped = false;
                if (xStopped) {
                    double absY = 0;
                    double velocityY = this.m_animVelocity.y;
                    absY = ( (velocityY > 0) ? velocityY : ( -(velocityY) ) );
                    yStopped = ( absY <= epsilon );
                    if (yStopped) {
                        double absZ = 0;
                        double velocityZ = this.m_animVelocity.z;
                        absZ = ( (velocityZ > 0) ? velocityZ : ( -(velocityZ) ) );
                        zStopped = ( absZ <= epsilon );
                    }
                    
                }
                
                // For example, a velocity of (0.000004, -0.000008, 0) passes all three checks, so
                // the slide ends and the machine snaps to the target. A velocity of (0.000004,
                // 0.3, 0) fails at y and the slide runs for another frame.
                bool stopped = ( (xStopped && yStopped) && zStopped );
                if (stopped) {
                    this.m_isAnimRunning = false;
                    // When the slide stops, the machine is snapped exactly onto the target. This
                    // removes the small leftover offset that SmoothDamp leaves as velocity
                    // approaches zero.
                    this.m_animTrans.position = this.m_animTargetPos;
                }
                
            }
            
        }
        
        /// <summary>
        /// Handles a tap on a slot of machine id. The result goes through __return, either directly
        /// on a branch below or through a wrapper handed to switchToUnitSelectMode when a session
        /// starts.
        /// </summary>
        public virtual void onClickSlot(ngui.HarvestSlot slot, string id, haxe.lang.Function __return) {
            // All slot buttons are disabled before any await-style work. This stops a second tap
            // from starting another mode switch while this one is still running. Each success path
            // below enables them again.
            object disableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(disableIterator, "hasNext", 407283053, null))) {
                ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(disableIterator, "next", 1224901875, null)) );
                mainGroup.setButtonsEnabled(false);
            }
            
            // A tap on a slot belonging to a different machine than the one already selected is
            // rejected. When this happens, buttons on all groups stay disabled, because the
            // disable loop above has already run and nothing here enables them again.
            if (( ( ( !global::haxe.lang.Runtime.refEq(this.m_selectedHarvIID, null) )) && ( !global::haxe.lang.Runtime.eq(this.m_selectedHarvIID, id) ) )) {
                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(((object) ("slot button clicked on the wrong harvest device") ))) ));
            }
            else {
                // The machine is recorded as selected before the model lookup, so an error below
                // still leaves m_selectedHarvIID set to id.
                this.m_selectedHarvIID = id;
                // The branches below are repeated under two conditions: the tapped slot differs
                // from the selected one (which is checked against the model first and tracked), or
                // it is the same one. The outcomes follow one rule. With no slot selected, enter
                // unit select. Tapping the selected slot again clears its unit if it has one.
                // Tapping another slot moves the highlight there.
                if (( ( !global::haxe.lang.Runtime.refEq(slot, this.m_selectedSlot) )) ) {
                    // The tapped machine must resolve in the model before anything else happens in
                    // this branch. An error is passed to __return, and the buttons stay disabled.
                    model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
                    switch (harvestableResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                            break;
                        }
                        
                        case 1:
                        {
                            // The funnel tracking event goes out before the branch decides what
                            // the tap does, so a first tap and a highlight move are both tracked
                            // with the machine's template ID and the slot index.
                            model.entity.ModelEntity harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                            // A funnel tracking event is sent only for taps on a slot other than
                            // the currently selected one, with the machine's template ID and the
                            // slot index.
                            new model.service.tracking.SelectHarvestSlotFunnelTracker(harvestable.templateID, slot.index).dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
                            // This is the first slot tapped in this session. Selecting it and
                            // entering unit-select mode happens in one step, and the callback
                            // wrapper passes the final result on.
                            if (( this.m_selectedSlot == null )) {
                                this.m_selectedSlot = slot;
                                // The wrapper receives this tab and __return, and
                                // switchToUnitSelectMode delivers its result to the wrapper rather
                                // than to __return directly.
                                this.switchToUnitSelectMode(this.m_selectedHarvIID, new ngui.HarvestTab_onClickSlot_952__Fun_0(this, __return));
                            }
                            else if ((global::haxe.lang.Runtime.refEq(slot, this.m_selectedSlot))) {
                                model.Result selectedResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
                                switch (selectedResult.index) {
                                    case 0:
                                    {
                                        string err = global::haxe.lang.Runtime.toString(selectedResult.@params[0]);
                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                        break;
                                    }
                                    
                                    case 1:
                                    {
                                        model.entity.ModelEntity selectedHarvestable = ((model.entity.ModelEntity) (selectedResult.@params[0]) );
                                        int slotIndex = this.m_selectedSlot.index;
                                        model.Result unitResult = model.system.HarvestSystem.instance.getUnit(selectedHarvestable, slotIndex);
                                        switch (unitResult.index) {
                                            case 0:
                                            {
                                                string err = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
                                                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                break;
                                            }
                                            
                                            case 1:
                                            {
                                                model.entity.ModelEntity unit = ((model.entity.ModelEntity) (unitResult.@params[0]) );
                                                // Tapping an already selected slot that holds a unit
                                                // empties that slot in the model and then in the
                                                // view. An empty selected slot just re-enables the
                                                // buttons.
                                                if (( unit != null )) {
                                                    model.Result clearResult = model.system.HarvestSystem.instance.setUnit(selectedHarvestable, slotIndex, default(string));
                                                    switch (clearResult.index) {
                                                        case 0:
                                                        {
                                                            string err = global::haxe.lang.Runtime.toString(clearResult.@params[0]);
                                                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                            break;
                                                        }
                                                        
                                                        case 1:
                                                        {
                                                            // The view slot is updated only after setUnit has
                                                            // succeeded in the model, so the two never disagree
                                                            // after a failure.
                                                            this.m_selectedSlot.setUnit(default(model.entity.ModelEntity));
                                                            // This passes true to the stats update, the same as
                                                            // every other place that changes a slot's unit;
                                                            // plain refreshes pass no value.
                                                            model.Result statsResult = this.m_harvStatsSelected.update(new haxe.lang.Null<bool>(true, true));
                                                            switch (statsResult.index) {
                                                                case 0:
                                                                {
                                                                    string err = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
                                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                                    break;
                                                                }
                                                                
                                                                case 1:
                                                                {
                                                                    object enableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                                                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(enableIterator, "hasNext", 407283053, null))) {
                                                                        ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(enableIterator, "next", 1224901875, null)) );
                                                                        mainGroup.setButtonsEnabled(true);
                                                                    }
                                                                    
                                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                                                    break;
                                                                }
                                                            }
                                                            
                                                            break;
                                                        }
                                                    }
                                                    
                                                }
                                                else {
                                                    object enableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(enableIterator, "hasNext", 407283053, null))) {
                                                        ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(enableIterator, "next", 1224901875, null)) );
                                                        mainGroup.setButtonsEnabled(true);
                                                    }
                                                    
                                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                                }
                                                
                                                break;
                                            }
                                        }
                                        
                                        break;
                                    }
                                }
                                
                            }
                            else {
                                // This moves the highlight to another slot on the same machine.
                                // The unit list is rebuilt because the minimum unit level depends
                                // on the selected slot.
                                this.m_selectedSlot.setSelected(false);
                                this.m_selectedSlot = slot;
                                this.m_selectedSlot.setSelected(true);
                                this.updateUnitList();
                                object enableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(enableIterator, "hasNext", 407283053, null))) {
                                    ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(enableIterator, "next", 1224901875, null)) );
                                    mainGroup.setButtonsEnabled(true);
                                }
                                
                                // A highlight move writes no model data, so once the list has been
                                // rebuilt and the buttons are enabled again, the result is always
                                // success.
                                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                            }
                            
                            break;
                        }
                    }
                    
                }
                else if (( this.m_selectedSlot == null )) {
                    this.m_selectedSlot = slot;
                    this.switchToUnitSelectMode(this.m_selectedHarvIID, new ngui.HarvestTab_onClickSlot_952__Fun(this, __return));
                }
                else if ((global::haxe.lang.Runtime.refEq(slot, this.m_selectedSlot))) {
                    // Tapping the highlighted slot again lands here. Unlike a tap on a different
                    // slot, this path sends no tracking event.
                    model.Result selectedResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
                    switch (selectedResult.index) {
                        case 0:
                        {
                            string err = global::haxe.lang.Runtime.toString(selectedResult.@params[0]);
                            __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                            break;
                        }
                        
                        case 1:
                        {
                            model.entity.ModelEntity selectedHarvestable = ((model.entity.ModelEntity) (selectedResult.@params[0]) );
                            int slotIndex = this.m_selectedSlot.index;
                            model.Result unitResult = model.system.HarvestSystem.instance.getUnit(selectedHarvestable, slotIndex);
                            switch (unitResult.index) {
                                case 0:
                                {
                                    string err = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
                                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                    break;
                                }
                                
                                case 1:
                                {
                                    model.entity.ModelEntity unit = ((model.entity.ModelEntity) (unitResult.@params[0]) );
                                    // With a unit present, the slot is cleared in the model, then
                                    // in the view, then the stats are refreshed. With no unit,
                                    // only the buttons are enabled again.
                                    if (( unit != null )) {
                                        model.Result clearResult = model.system.HarvestSystem.instance.setUnit(selectedHarvestable, slotIndex, default(string));
                                        switch (clearResult.index) {
                                            case 0:
                                            {
                                                string err = global::haxe.lang.Runtime.toString(clearResult.@params[0]);
                                                __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                break;
                                            }
                                            
                                            case 1:
                                            {
                                                this.m_selectedSlot.setUnit(default(model.entity.ModelEntity));
                                                model.Result statsResult = this.m_harvStatsSelected.update(new haxe.lang.Null<bool>(true, true));
                                                switch (statsResult.index) {
                                                    case 0:
                                                    {
                                                        string err = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
                                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(err)) ));
                                                        break;
                                                    }
                                                    
                                                    case 1:
                                                    {
                                                        object enableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                                        while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(enableIterator, "hasNext", 407283053, null))) {
                                                            ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(enableIterator, "next", 1224901875, null)) );
                                                            mainGroup.setButtonsEnabled(true);
                                                        }
                                                        
                                                        // The buttons come back on only after all three
                                                        // steps succeed. Any error leaves the buttons of
                                                        // every group disabled.
                                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                                        break;
                                                    }
                                                }
                                                
                                                break;
                                            }
                                        }
                                        
                                    }
                                    else {
                                        object enableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                                        while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(enableIterator, "hasNext", 407283053, null))) {
                                            ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(enableIterator, "next", 1224901875, null)) );
                                            mainGroup.setButtonsEnabled(true);
                                        }
                                        
                                        __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                                    }
                                    
                                    break;
                                }
                            }
                            
                            break;
                        }
                    }
                    
                }
                else {
                    this.m_selectedSlot.setSelected(false);
                    this.m_selectedSlot = slot;
                    this.m_selectedSlot.setSelected(true);
                    this.updateUnitList();
                    object enableIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(enableIterator, "hasNext", 407283053, null))) {
                        ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(enableIterator, "next", 1224901875, null)) );
                        mainGroup.setButtonsEnabled(true);
                    }
                    
                    __return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Nothing.Success) ));
                }
                
            }
            
        }
        
        /// <summary>
        /// This is called every frame from onUpdate. Overview refreshes each machine's collect and
        /// device views. Unit select only updates the unit list. The result is ignored by onUpdate.
        /// </summary>
        public virtual model.Result updateDisplay() {
            switch (this.m_mode.index) {
                case 0:
                {
                    object groupIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.m_mainGroups);
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(groupIterator, "hasNext", 407283053, null))) {
                        ngui.MainGroupEntry mainGroup = ((ngui.MainGroupEntry) (global::haxe.lang.Runtime.callField(groupIterator, "next", 1224901875, null)) );
                        // For each group the collect view is updated before the device view. An
                        // error from either stops the refresh for the remaining groups on this
                        // frame.
                        model.Result collectResult = mainGroup.collectGroup.update();
                        switch (collectResult.index) {
                            case 0:
                            {
                                string err = global::haxe.lang.Runtime.toString(collectResult.@params[0]);
                                return model.Result.Error(err);
                            }
                            
                            case 1:
                            {
                                break;
                            }
                        }
                        
                        model.Result deviceResult = mainGroup.deviceGroup.update();
                        switch (deviceResult.index) {
                            case 0:
                            {
                                string err = global::haxe.lang.Runtime.toString(deviceResult.@params[0]);
                                return model.Result.Error(err);
                            }
                            
                            case 1:
                            {
                                break;
                            }
                        }
                        
                    }
                    
                    break;
                }
                
                case 1:
                {
                    // In unit select the machines' collect and device views are not refreshed at
                    // all; only the unit list is ticked.
                    this.m_unitList.onUpdate();
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        public virtual void updateUnitList() {
            // Units already on a team are locked. Units below the selected slot's minimum level
            // are locked as well, so the list depends on m_selectedSlot being set.
            this.m_unitList.setLockTeamMembers(true, null);
            // The level lock reads m_selectedSlot.m_minUnitLevel, so a null m_selectedSlot throws
            // here. Both callers in this class set it before calling.
            this.m_unitList.setLockUnitLevel(true, new haxe.lang.Null<int>(this.m_selectedSlot.m_minUnitLevel, true));
            // TEAM_LAST_SORT is used for the unit list order.
            this.m_unitList.show(this.m_units, model.component.unit.UnitSort.TEAM_LAST_SORT);
        }
        
        /// <summary>
        /// Display refresh runs before the slide animation each frame, so a mode switch made during
        /// the display update is already moving on the same frame.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            // The base update runs first, then the display refresh, then the slide.
            base.onUpdate(deltaTime);
            this.updateDisplay();
            this.updateAnimation();
        }
        
        /// <summary>
        /// This collects one machine's reward when it can be collected. The float and tap
        /// animations play before the collect request is sent, and the collect result goes to
        /// ErrorGameMode.onResult. Nothing happens when there is nothing to collect.
        /// </summary>
        public virtual model.Result onCollect(string harvIID) {
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            // The machine is looked up by the ID passed in, not by m_selectedHarvIID, so this
            // works for any machine that has an entry in m_mainGroups.
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(harvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            bool canCollect = false;
            model.Result canCollectResult = model.system.HarvestSystem.instance.canCollect(harvestable);
            switch (canCollectResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(canCollectResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    canCollect = global::haxe.lang.Runtime.toBool(((object) (canCollectResult.@params[0]) ));
                    break;
                }
            }
            
            if (canCollect) {
                // The float animation plays before the tap animation, and an error from either
                // stops before the reward is requested. The tap animation is what
                // switchToUnitSelectMode polls with isTapAnimPlaying.
                model.Result floatResult = ((ngui.MainGroupEntry) (this.m_mainGroups.get(harvIID).@value) ).collectGroup.playFloatAnim();
                switch (floatResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(floatResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
                model.Result tapResult = ((ngui.MainGroupEntry) (this.m_mainGroups.get(harvIID).@value) ).deviceGroup.playTapAnim();
                switch (tapResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(tapResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
                haxe.lang.Function onResult = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                // collectReward receives the error handler as its callback, and onCollect does not
                // wait for it. This method's success therefore does not mean the reward was
                // granted.
                model.system.HarvestSystem.instance.collectReward(harvestable, onResult);
                model.component.harvestable.HarvestableComponent harvestableComp = ((model.component.harvestable.HarvestableComponent) (harvestable.getComponent<model.component.harvestable.HarvestableComponent>(typeof(model.component.harvestable.HarvestableComponent))) );
                // faction starts as Human and is replaced by getFaction's value. An error from
                // getFaction returns after the reward has been requested but before any sound
                // plays.
                model.Faction faction = model.Faction.Human;
                model.Result factionResult = model.system.PlayerSystem.instance.getFaction();
                switch (factionResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        faction = ((model.Faction) (((int) (global::haxe.lang.Runtime.toInt(((object) (factionResult.@params[0]) ))) )) );
                        break;
                    }
                }
                
                // The sound manager is created on first use when its static instance is null, and
                // the sound plays in this tab's UI resource domain.
                utils.ResourceDomain domain = this.getUIDomain();
                // Faction value 0 picks the human collection sound, and any other value picks the
                // zombie sound.
                (sound.SoundManager.m_instance ?? (sound.SoundManager.m_instance = new sound.SoundManager())).playSound(null, ( ( ((int) (faction) == 0) ) ? (harvestableComp.humanCollectionSound) : (harvestableComp.zombieCollectionSound) ), default(haxe.lang.Null<double>), domain);
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This returns the index of the first slot, in slot order, whose bounds intersect the
        /// dragged widget and that accepts the unit. It returns -1 when no slot qualifies. The
        /// dragger's bounds are computed relative to each slot's transform so that both boxes are
        /// in comparable space.
        /// </summary>
        public virtual int getSlotOverlapping(UnityEngine.GameObject dragger, model.entity.ModelEntity unit) {
            // The dragger must carry a UIWidget. Its bounds are recomputed against each slot in
            // turn.
            UIWidget draggerWidget = ((UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<object>(dragger, typeof(UIWidget))) );
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    // A failed machine lookup is not reported here. A null machine is passed on to
                    // checkUnitForSlot, and an error result there is treated as "no value" rather
                    // than being returned.
                    harvestable = default(model.entity.ModelEntity);
                    break;
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            // The slots come from m_selectedSlotGroup, which is first set on entering unit select,
            // so this relies on a session having been entered.
            haxe.root.Array<object> slots = this.m_selectedSlotGroup.getSlots();
            int index = 0;
            int count = slots.length;
            while (( index < count )) {
                int i = index++;
                ngui.HarvestSlot slot = ((ngui.HarvestSlot) (slots[i]) );
                global::UnityEngine.Bounds draggerBounds = draggerWidget.CalculateBounds(slot.gameObject.transform);
                global::UnityEngine.Bounds slotBounds = ((UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<object>(slot.gameObject, typeof(UIWidget))) ).CalculateBounds();
                // A slot qualifies only when the two boxes intersect and the model also accepts
                // the unit for that slot index.
                if (draggerBounds.Intersects(slotBounds)) {
                    haxe.lang.Null<bool> canContain = default(haxe.lang.Null<bool>);
                    model.Result fitResult = model.system.HarvestSystem.instance.checkUnitForSlot(harvestable, i, unit);
                    switch (fitResult.index) {
                        case 0:
                        {
                            canContain = default(haxe.lang.Null<bool>);
                            break;
                        }
                        
                        case 1:
                        {
                            canContain = new haxe.lang.Null<bool>(global::haxe.lang.Runtime.toBool(((object) (fitResult.@params[0]) )), true);
                            break;
                        }
                    }
                    
                    // An errored check leaves canContain at its default with no value set. For
                    // example, if the dragger overlaps slots 1 and 2, slot 1 refuses the unit and
                    // slot 2 accepts it, the result is 2.
                    if (canContain.@value) {
                        return i;
                    }
                    
                }
                
            }
            
            // -1 is also the result when the slot list is empty.
            return -1;
        }
        
        /// <summary>
        /// This assigns a dragged unit to a slot. The slot requirements are checked first, then the
        /// model is written, and only after that are the view slot and stats updated. A unit that
        /// does not fit is rejected without any change.
        /// </summary>
        public virtual model.Result swapSlotFromDrag(int slotIndex, model.entity.ModelEntity unit) {
            // slotIndex is used both for the model write and to index m_selectedSlotGroup's slot
            // list, so it must be a slot of the selected machine, such as one returned by
            // getSlotOverlapping.
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            bool willFit = false;
            model.Result fitResult = model.system.HarvestSystem.instance.checkUnitForSlot(harvestable, slotIndex, unit);
            switch (fitResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(fitResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    willFit = global::haxe.lang.Runtime.toBool(((object) (fitResult.@params[0]) ));
                    break;
                }
            }
            
            if ((!willFit)) {
                return model.Result.Error("Unit does not meet slot requirements");
            }
            
            // The model is written with the unit's instance ID before the view slot changes, so a
            // refused or failed write leaves the view as it was.
            model.Result setResult = model.system.HarvestSystem.instance.setUnit(harvestable, slotIndex, unit.instanceID);
            switch (setResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(setResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            ((ngui.HarvestSlot) (this.m_selectedSlotGroup.getSlots()[slotIndex]) ).setUnit(unit);
            model.Result statsResult = this.m_harvStatsSelected.update(new haxe.lang.Null<bool>(true, true));
            switch (statsResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// This assigns the tapped unit card to the selected slot. It uses the same fit, model
        /// write and view update order as swapSlotFromDrag.
        /// </summary>
        public virtual model.Result onClickCard(ngui.UnitCard card) {
            // Cards for units that are already harvesting are ignored and reported as success, so
            // tapping them does nothing and shows no error.
            if (card.isHarvesting()) {
                return model.Nothing.Success;
            }
            
            // A card tap with no slot selected is an error, because the target slot comes only
            // from m_selectedSlot.
            if (( this.m_selectedSlot == null )) {
                return model.Result.Error(((object) ("no slot selected!") ));
            }
            
            // The target slot index comes from the highlighted slot, and the card's own unit is
            // placed there.
            int slotIndex = this.m_selectedSlot.index;
            model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
            model.Result harvestableResult = model.system.HarvestSystem.instance.getHarvestableFromInstanceID(this.m_selectedHarvIID);
            switch (harvestableResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    harvestable = ((model.entity.ModelEntity) (harvestableResult.@params[0]) );
                    break;
                }
            }
            
            model.entity.ModelEntity unit = card.m_unit;
            bool willFit = false;
            model.Result fitResult = model.system.HarvestSystem.instance.checkUnitForSlot(harvestable, slotIndex, unit);
            switch (fitResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(fitResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    willFit = global::haxe.lang.Runtime.toBool(((object) (fitResult.@params[0]) ));
                    break;
                }
            }
            
            if ((!willFit)) {
                return model.Result.Error(((object) ("Unit does not meet slot requirements") ));
            }
            
            // Placing a unit does not move the highlight, so the next card tap targets the same
            // slot again.
            model.Result setResult = model.system.HarvestSystem.instance.setUnit(harvestable, slotIndex, unit.instanceID);
            switch (setResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(setResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            this.m_selectedSlot.setUnit(unit);
            model.Result statsResult = this.m_harvStatsSelected.update(new haxe.lang.Null<bool>(true, true));
            switch (statsResult.index) {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(statsResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case 1:
                {
                    break;
                }
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Back only acts in unit select during first-time step index 0, where it returns to
        /// overview. In every other case it reports success and does nothing.
        /// </summary>
        public override model.Result onBack() {
            bool inUnitSelect = this.showingSelectionUI();
            bool isOnboarding = false;
            if (inUnitSelect) {
                // m_state is read only in unit select. In overview the first-time step does not
                // matter.
                switch (this.m_state.index) {
                    case 0:
                    {
                        isOnboarding = true;
                        break;
                    }
                    
                    default:
                    {
                        isOnboarding = false;
                        break;
                    }
                }
                
            }
            
            // For example, in unit select with m_state at index 0, back returns to overview. In
            // unit select at any other step, or in overview at any step, it returns success with
            // no change.
            bool allowBackFromHarvest = ( inUnitSelect && isOnboarding );
            if (allowBackFromHarvest) {
                model.Result overviewResult = this.switchToOverviewMode();
                switch (overviewResult.index) {
                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(overviewResult.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                }
                
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// The hashed field access must list every field by its hash. A new field has to be added
        /// here, in __hx_getField and in __hx_getFields, or dynamic access will fall through to the
        /// base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1325698926:
                {
                    // The int cast truncates toward zero: 3.7 becomes 3 and -1.5 becomes -1.
                    this.m_maxUnitLevel = ((int) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
            }
            
        }
        
        /// <summary>
        /// Each hash names one field, and the value is cast to that field's type, so a value of the
        /// wrong type throws instead of being stored. Unknown hashes go to the base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1800487808:
                {
                    this.m_iidC1 = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 1800487809:
                {
                    this.m_iidC2 = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 851690047:
                {
                    this.m_harvestableC1 = ((model.entity.ModelEntity) (value) );
                    return value;
                }
                
                case 851690048:
                {
                    this.m_harvestableC2 = ((model.entity.ModelEntity) (value) );
                    return value;
                }
                
                case 1736895718:
                {
                    // Booleans are converted through Runtime.toBool rather than unboxed directly.
                    this.m_showSlots = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 844471178:
                {
                    this.m_faction = ((model.Faction) (((int) (value) )) );
                    return value;
                }
                
                case 1170753580:
                {
                    this.m_mainObj = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1121958719:
                {
                    // Typed containers are converted from their untyped form with __hx_cast before
                    // they are stored.
                    this.m_mainGroups = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 25703861:
                {
                    this.m_suspendedParticleSystems = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 1044734501:
                {
                    this.m_selectionGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1705123531:
                {
                    this.m_harvStatsSelected = ((ngui.HarvestStatsGroup) (value) );
                    return value;
                }
                
                case 1953167604:
                {
                    this.m_selectionAcceptButton = ((Button) (value) );
                    return value;
                }
                
                case 1369879782:
                {
                    this.m_selectionCancelButton = ((Button) (value) );
                    return value;
                }
                
                case 571647572:
                {
                    this.m_unitList = ((ngui.unit.UnitList) (value) );
                    return value;
                }
                
                case 1467105501:
                {
                    this.m_units = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 274219957:
                {
                    // Setting m_mode this way changes showingSelectionUI and updateDisplay at
                    // once, without any of the work the mode-switch methods do.
                    this.m_mode = ((ngui.HarvestTabMode) (value) );
                    return value;
                }
                
                case 1095732443:
                {
                    this.m_slotAtlas = ((UIAtlas) (value) );
                    return value;
                }
                
                case 991341914:
                {
                    this.m_selectedHarvIID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 590024779:
                {
                    this.m_selectedSlot = ((ngui.HarvestSlot) (value) );
                    return value;
                }
                
                case 1325698926:
                {
                    // Unlike the float setter, the object setter converts the value through
                    // Runtime.toInt.
                    this.m_maxUnitLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                case 2020348262:
                {
                    this.m_savedUnitGroup = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                case 882265471:
                {
                    this.m_state = ((ngui.HarvestTabFTUEStepState) (value) );
                    return value;
                }
                
                case 1621172980:
                {
                    this.m_selectedSlotGroup = ((ngui.HarvestSlotGroup) (value) );
                    return value;
                }
                
                case 134023877:
                {
                    this.m_animTrans = ((UnityEngine.Transform) (value) );
                    return value;
                }
                
                case 563859424:
                {
                    this.m_animTargetPos = ((UnityEngine.Vector3) (value) );
                    return value;
                }
                
                case 928665504:
                {
                    this.m_animVelocity = ((UnityEngine.Vector3) (value) );
                    return value;
                }
                
                case 1125689746:
                {
                    // Setting this to true starts a slide on the next frame toward whatever
                    // m_animTargetPos holds, using the current m_animTrans and m_animVelocity.
                    this.m_isAnimRunning = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 1076864145:
                {
                    this.m_showingAddUnitTooltip = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 343744489:
                {
                    this.m_ambientSound = ((sound.PlaySoundState) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
            }
            
        }
        
        /// <summary>
        /// Fields return their current value, boxed where needed. Method hashes return a new
        /// Closure each time, so two reads of the same method give different objects.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1800487808:
                {
                    return this.m_iidC1;
                }
                
                case 1800487809:
                {
                    return this.m_iidC2;
                }
                
                case 851690047:
                {
                    return this.m_harvestableC1;
                }
                
                case 851690048:
                {
                    return this.m_harvestableC2;
                }
                
                case 1736895718:
                {
                    return this.m_showSlots;
                }
                
                case 844471178:
                {
                    return this.m_faction;
                }
                
                case 1170753580:
                {
                    return this.m_mainObj;
                }
                
                case 1121958719:
                {
                    return this.m_mainGroups;
                }
                
                case 25703861:
                {
                    return this.m_suspendedParticleSystems;
                }
                
                case 1044734501:
                {
                    return this.m_selectionGroup;
                }
                
                case 1705123531:
                {
                    return this.m_harvStatsSelected;
                }
                
                case 1953167604:
                {
                    return this.m_selectionAcceptButton;
                }
                
                case 1369879782:
                {
                    return this.m_selectionCancelButton;
                }
                
                case 571647572:
                {
                    return this.m_unitList;
                }
                
                case 1467105501:
                {
                    return this.m_units;
                }
                
                case 274219957:
                {
                    return this.m_mode;
                }
                
                case 1095732443:
                {
                    return this.m_slotAtlas;
                }
                
                case 991341914:
                {
                    return this.m_selectedHarvIID;
                }
                
                case 590024779:
                {
                    return this.m_selectedSlot;
                }
                
                case 1325698926:
                {
                    return this.m_maxUnitLevel;
                }
                
                case 2020348262:
                {
                    return this.m_savedUnitGroup;
                }
                
                case 882265471:
                {
                    return this.m_state;
                }
                
                case 1621172980:
                {
                    return this.m_selectedSlotGroup;
                }
                
                case 134023877:
                {
                    return this.m_animTrans;
                }
                
                case 563859424:
                {
                    return this.m_animTargetPos;
                }
                
                case 928665504:
                {
                    return this.m_animVelocity;
                }
                
                case 1125689746:
                {
                    return this.m_isAnimRunning;
                }
                
                case 1076864145:
                {
                    return this.m_showingAddUnitTooltip;
                }
                
                case 343744489:
                {
                    return this.m_ambientSound;
                }
                
                case 2025283365:
                {
                    return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                case 1137866139:
                {
                    return new haxe.lang.Closure(this, "showingSelectionUI", 1137866139);
                }
                
                case 941375108:
                {
                    return new haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                case 113511289:
                {
                    return new haxe.lang.Closure(this, "onEnter", 113511289);
                }
                
                case 644907718:
                {
                    return new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
                }
                
                case 2083579291:
                {
                    return new haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                case 1790151047:
                {
                    return new haxe.lang.Closure(this, "onAccept", 1790151047);
                }
                
                case 1974912456:
                {
                    return new haxe.lang.Closure(this, "acceptUnitSelect", 1974912456);
                }
                
                case 400614393:
                {
                    return new haxe.lang.Closure(this, "onCancel", 400614393);
                }
                
                case 1373921978:
                {
                    return new haxe.lang.Closure(this, "cancelUnitSelect", 1373921978);
                }
                
                case 1377462085:
                {
                    return new haxe.lang.Closure(this, "setFTUEStepState", 1377462085);
                }
                
                case 39547931:
                {
                    return new haxe.lang.Closure(this, "showAddUnitTooltip", 39547931);
                }
                
                case 843121312:
                {
                    return new haxe.lang.Closure(this, "hideAddUnitTooltip", 843121312);
                }
                
                case 2094812792:
                {
                    return new haxe.lang.Closure(this, "changesMade", 2094812792);
                }
                
                case 1777216747:
                {
                    return new haxe.lang.Closure(this, "switchToOverviewMode", 1777216747);
                }
                
                case 2044964114:
                {
                    return new haxe.lang.Closure(this, "switchToUnitSelectMode", 2044964114);
                }
                
                case 448774075:
                {
                    return new haxe.lang.Closure(this, "updateAnimation", 448774075);
                }
                
                case 1301818695:
                {
                    return new haxe.lang.Closure(this, "onClickSlot", 1301818695);
                }
                
                case 112758585:
                {
                    return new haxe.lang.Closure(this, "updateDisplay", 112758585);
                }
                
                case 804362283:
                {
                    return new haxe.lang.Closure(this, "updateUnitList", 804362283);
                }
                
                case 1722973320:
                {
                    return new haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                case 1158372939:
                {
                    return new haxe.lang.Closure(this, "onCollect", 1158372939);
                }
                
                case 2108834853:
                {
                    return new haxe.lang.Closure(this, "getSlotOverlapping", 2108834853);
                }
                
                case 570313167:
                {
                    return new haxe.lang.Closure(this, "swapSlotFromDrag", 570313167);
                }
                
                case 1123839257:
                {
                    return new haxe.lang.Closure(this, "onClickCard", 1123839257);
                }
                
                case 1671095014:
                {
                    return new haxe.lang.Closure(this, "onBack", 1671095014);
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
            }
            
        }
        
        /// <summary>
        /// Only m_maxUnitLevel has a numeric fast path here, and it is widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1325698926:
                {
                    return ((double) (this.m_maxUnitLevel) );
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
            }
            
        }
        
        /// <summary>
        /// Methods with a void return fall through to the default object return after the switch.
        /// The first group of hashes is dispatched by a slow, name-based call.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            // The first group are overrides of base methods: onEnter, onLoaded, onBack, onUpdate,
            // getPrefabName and onDestroy, going by the hashes used in __hx_getField. They are
            // called by name.
            switch (hash) {
                case 113511289:
                case 941375108:
                case 1671095014:
                case 1722973320:
                case 2025283365:
                case 2083579291:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                case 1137866139:
                {
                    return this.showingSelectionUI();
                }
                
                case 644907718:
                {
                    // Void methods break out of the switch, and the caller receives null.
                    this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
                    break;
                }
                
                case 1790151047:
                {
                    return this.onAccept();
                }
                
                case 1974912456:
                {
                    return this.acceptUnitSelect();
                }
                
                case 400614393:
                {
                    return this.onCancel();
                }
                
                case 1373921978:
                {
                    return this.cancelUnitSelect();
                }
                
                case 1377462085:
                {
                    return this.setFTUEStepState(((ngui.HarvestTabFTUEStepState) (dynargs[0]) ));
                }
                
                case 39547931:
                {
                    return this.showAddUnitTooltip();
                }
                
                case 843121312:
                {
                    return this.hideAddUnitTooltip();
                }
                
                case 2094812792:
                {
                    return this.changesMade();
                }
                
                case 1777216747:
                {
                    return this.switchToOverviewMode();
                }
                
                case 2044964114:
                {
                    // The arguments are read by position: first the machine ID as a string, then
                    // the completion callback.
                    this.switchToUnitSelectMode(global::haxe.lang.Runtime.toString(dynargs[0]), ((haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                case 448774075:
                {
                    this.updateAnimation();
                    break;
                }
                
                case 1301818695:
                {
                    this.onClickSlot(((ngui.HarvestSlot) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((haxe.lang.Function) (dynargs[2]) ));
                    break;
                }
                
                case 112758585:
                {
                    return this.updateDisplay();
                }
                
                case 804362283:
                {
                    this.updateUnitList();
                    break;
                }
                
                case 1158372939:
                {
                    return this.onCollect(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                case 2108834853:
                {
                    // The int result is boxed into the returned object.
                    return this.getSlotOverlapping(((UnityEngine.GameObject) (dynargs[0]) ), ((model.entity.ModelEntity) (dynargs[1]) ));
                }
                
                case 570313167:
                {
                    // The slot index goes through Runtime.toInt, so a numeric value boxed as a
                    // double is accepted.
                    return this.swapSlotFromDrag(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((model.entity.ModelEntity) (dynargs[1]) ));
                }
                
                case 1123839257:
                {
                    return this.onClickCard(((ngui.UnitCard) (dynargs[0]) ));
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
            }
            
            return default(object);
        }
        
        /// <summary>
        /// Names are pushed in reverse declaration order, and then the base appends its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_ambientSound");
            baseArr.push("m_showingAddUnitTooltip");
            baseArr.push("m_isAnimRunning");
            baseArr.push("m_animVelocity");
            baseArr.push("m_animTargetPos");
            baseArr.push("m_animTrans");
            baseArr.push("m_selectedSlotGroup");
            baseArr.push("m_state");
            baseArr.push("m_savedUnitGroup");
            baseArr.push("m_maxUnitLevel");
            baseArr.push("m_selectedSlot");
            baseArr.push("m_selectedHarvIID");
            baseArr.push("m_slotAtlas");
            baseArr.push("m_mode");
            baseArr.push("m_units");
            baseArr.push("m_unitList");
            baseArr.push("m_selectionCancelButton");
            baseArr.push("m_selectionAcceptButton");
            baseArr.push("m_harvStatsSelected");
            baseArr.push("m_selectionGroup");
            baseArr.push("m_suspendedParticleSystems");
            baseArr.push("m_mainGroups");
            baseArr.push("m_mainObj");
            baseArr.push("m_faction");
            baseArr.push("m_showSlots");
            baseArr.push("m_harvestableC2");
            baseArr.push("m_harvestableC1");
            baseArr.push("m_iidC2");
            baseArr.push("m_iidC1");
            base.__hx_getFields(baseArr);
        }
        
    }
}
