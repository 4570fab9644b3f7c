/*
 * Callbacks that carry the harvest tab through its asynchronous steps, plus the unit list used to
 * drag units into harvest slots. Loading runs as a chain. HarvestTab_onLoaded_558__Fun gets the
 * first slot atlas, builds the C1 and C2 machine groups keyed by their harvest IIDs, initialises
 * both slot groups and the selection panel, then loads the atlas again.
 * HarvestTab_onLoaded_597__Fun builds the unit list, enters overview mode, binds the game-mode
 * listener and starts the ambience, and HarvestTab_onLoaded_614__Fun keeps the sound state and
 * reports the load. Every step holds the same __return and stops at its first Error, passing the
 * message on. Other callbacks enter unit-selection mode or finish a slot update by turning every
 * machine's buttons back on.
 */
using System;
using utils;
using ui;
using model;
using model.entity;
using model.system;
using model.component;
using model.component.locale;
using model.component.harvestable;
using sound;
using ngui;
using ngui.unit;
using controller.gamemode;
using haxe.lang;
using UnityEngine;
using haxe.ds;
using haxe.root;

namespace ngui {
    /// <summary>
    /// Drag-begin handler given to both slot groups. It takes a slot and a max-level value and
    /// forwards them to the tab's onClickSlot.
    /// </summary>
    public class HarvestTab_onLoaded_579__Fun : haxe.lang.Function {
        
        /// <summary>
        /// Declared with two arguments, matching the two-argument invoke below.
        /// </summary>
        public HarvestTab_onLoaded_579__Fun(HarvestTab _g1) : base(2, 0) {
            this._g1 = _g1;
        }
        
        
        public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // The max level is turned into a string whichever argument slot it arrived in, and it
            // is passed on in that form.
            string maxLevel = ( (( __fn_dyn2 == haxe.lang.Runtime.undefined )) ? (haxe.lang.Runtime.toString(((object) (__fn_float2) ))) : (haxe.lang.Runtime.toString(__fn_dyn2)) );
            // Slot and max-level values arrive as Haxe dynamic arguments; this callback is bound
            // to both slot groups as the drag-begin handler.
            HarvestSlot slot = ( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((HarvestSlot) (((object) (__fn_float1) )) )) : (((HarvestSlot) (__fn_dyn1) )) );
            // Errors from this slot action go to the shared error game-mode handler, not back to
            // the caller.
            this._g1.onClickSlot(slot, maxLevel, new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
            // The handler answers success to the slot group at once; it does not wait for
            // onClickSlot to report back.
            return model.Nothing.Success;
        }
        
        
        public HarvestTab _g1;
        
    }
    /// <summary>
    /// Last step of the load chain: it receives the Result of starting the ambience loop and gives
    /// the load's final answer.
    /// </summary>
    public class HarvestTab_onLoaded_614__Fun : haxe.lang.Function {
        
        public HarvestTab_onLoaded_614__Fun(HarvestTab _g1, haxe.lang.Function __return) : base(1, 0) {
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Every callback here unpacks its argument the same way: when the dynamic slot is
            // undefined, the value arrived in the float slot and is boxed back before the cast.
            model.Result soundResult = ( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
            // Case 0 is the error branch and forwards the message unchanged; case 1 carries the
            // value. Neither branch throws, so a failure always ends in exactly one call to the
            // return callback.
            switch (soundResult.index) {
                case 0:
                {
                    string message = haxe.lang.Runtime.toString(soundResult.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message) ))) ));
                    break;
                }
                
                
                case 1:
                {
                    sound.PlaySoundState uniqueState = ((sound.PlaySoundState) (soundResult.@params[0]) );
                    // Keeps the play state so the ref-counted ambient loop can be released later;
                    // the load reports success only after this is stored.
                    this._g1.m_ambientSound = uniqueState;
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
                    break;
                }
                
                
            }
            
            return default(object);
        }
        
        
        public HarvestTab _g1;
        
        public haxe.lang.Function __return;
        
    }
    /// <summary>
    /// Second atlas callback of the load. slotAtlas is the one-element array created by the
    /// previous step, and the atlas is written into it before the unit list reads it back.
    /// </summary>
    public class HarvestTab_onLoaded_597__Fun : haxe.lang.Function {
        
        public HarvestTab_onLoaded_597__Fun(UIAtlas[] slotAtlas, HarvestTab _g1, haxe.lang.Function __return) : base(1, 0) {
            this.slotAtlas = slotAtlas;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result atlasResult = ( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
            switch (atlasResult.index) {
                case 0:
                {
                    string message = haxe.lang.Runtime.toString(atlasResult.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message) ))) ));
                    break;
                }
                
                
                case 1:
                {
                    UIAtlas atlas = ((UIAtlas) (atlasResult.@params[0]) );
                    // The atlas goes into the shared slot first, and the constructor call below
                    // reads it from there rather than from the local.
                    this.slotAtlas[0] = atlas;
                    // Built only after the second atlas load, because the list needs both the
                    // loaded atlas and the first C1 slot as the template for its drag previews;
                    // the C1 slot group must already hold at least one slot here.
                    this._g1.m_unitList = new HarvestUnitList(((ngui.unit.ISlotDragTarget) (this._g1) ), utils.UnityUtils.findGameObject(this._g1.m_selectionGroup, "unitList"), this._g1.m_faction, this._g1.getUIDomain(), ((haxe.lang.Function) (new haxe.lang.Closure(this._g1, "onClickCard", 1123839257)) ), ((HarvestSlot) (((MainGroupEntry) (this._g1.m_mainGroups.@get(this._g1.m_iidC1).value) ).slotGroup.getSlots()[0]) ).gameObject, this.slotAtlas[0]);
                    // The metagame HUD is hidden before overview mode is tried, so it stays hidden
                    // even if that switch fails.
                    ngui.MetagameHUD.hideAll();
                    // Overview mode is entered only once every panel, button and the unit list
                    // exist, since switching modes touches all of them.
                    model.Result overviewResult = this._g1.switchToOverviewMode();
                    switch (overviewResult.index) {
                        case 0:
                        {
                            string message1 = haxe.lang.Runtime.toString(overviewResult.@params[0]);
                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message1) ))) ));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // The listener is a closure that names onGameModeEvent with its
                            // precomputed hash, so the tab's method has to keep that name for the
                            // binding to reach it.
                            haxe.lang.Function callback = new haxe.lang.Closure(this._g1, "onGameModeEvent", 644907718);
                            // Creates the game-mode controller singleton on first use.
                            if (controller.gamemode.GameModeController.s_instance == null) 
                            {
                                controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                            }
                            
                            controller.gamemode.GameModeController gameModeController = controller.gamemode.GameModeController.s_instance;
                            // The game-mode listener is bound only after overview mode succeeds,
                            // so a failed load leaves no callback bound to a half-built tab.
                            gameModeController.signaler.bind(callback);
                            string itemKey = default(string);
                            // Only Human and Zombie get an ambience key; any other faction leaves
                            // the key null and passes that on to the sound manager.
                            switch (this._g1.m_faction) {
                                case model.Faction.Human:
                                {
                                    itemKey = "sound_amb_human_resource";
                                    break;
                                }
                                
                                
                                case model.Faction.Zombie:
                                {
                                    itemKey = "sound_amb_z_resources";
                                    break;
                                }
                                
                                
                            }
                            
                            // The ambience is loaded from the same UI domain as the slot atlases.
                            utils.ResourceDomain domain = this._g1.getUIDomain();
                            // This step's __return is handed on, so the load's final reply comes
                            // from the sound callback and not from this step.
                            haxe.lang.Function callback1 = new HarvestTab_onLoaded_614__Fun(this._g1, this.__return);
                            if (sound.SoundManager.m_instance == null) 
                            {
                                sound.SoundManager.m_instance = new sound.SoundManager();
                            }
                            
                            sound.SoundManager soundManager = sound.SoundManager.m_instance;
                            // The ambience is a ref-counted loop; its play state is kept on the
                            // tab in the follow-up callback, and that callback is also what
                            // reports the whole load as finished.
                            soundManager.playSoundAndGetState(null, itemKey, sound.LoopType.RefCountLoop, null, domain, default(haxe.lang.Null<bool>), callback1);
                            break;
                        }
                        
                        
                    }
                    
                    break;
                }
                
                
            }
            
            return default(object);
        }
        
        
        public UIAtlas[] slotAtlas;
        
        public HarvestTab _g1;
        
        public haxe.lang.Function __return;
        
    }
    /// <summary>
    /// First atlas callback of the load. The atlas becomes m_slotAtlas, which both slot groups are
    /// initialised with further down. Everything else is built inside the success branch in this
    /// order: the main and selection groups, both machine entries, both slot groups, the accept and
    /// cancel buttons and the stats group. Only then does the second atlas load start, so any Error
    /// along the way stops the chain before the unit list exists.
    /// </summary>
    public class HarvestTab_onLoaded_558__Fun : haxe.lang.Function {
        
        public HarvestTab_onLoaded_558__Fun(HarvestTab _g1, haxe.lang.Function __return) : base(1, 0) {
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result atlasEither = ( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
            switch (atlasEither.index) {
                case 0:
                {
                    string message = haxe.lang.Runtime.toString(atlasEither.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message) ))) ));
                    break;
                }
                
                
                case 1:
                {
                    UIAtlas atlas = ((UIAtlas) (atlasEither.@params[0]) );
                    this._g1.m_slotAtlas = atlas;
                    // The main group is activated before the panels are built, so the later
                    // per-group SetActive calls on the slot groups are the ones that decide
                    // visibility.
                    this._g1.m_mainObj = utils.UnityUtils.findGameObject(this._g1.gameObject, "mainGroup");
                    this._g1.m_mainObj.SetActive(true);
                    // The selection group is only looked up here; its title, buttons and stats are
                    // filled in later in this same step.
                    this._g1.m_selectionGroup = utils.UnityUtils.findGameObject(this._g1.gameObject, "selectionGroup");
                    // Locale is fetched lazily from the singleton "locale" entity and cached; if
                    // that lookup fails the cache stays null and the next line dereferences it.
                    if (Locale.m_template == null) 
                    {
                        model.Result tmp = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (tmp.index) {
                            case 1:
                            {
                                Locale.m_template = ((model.component.locale.LocaleComponent) (tmp.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    model.component.locale.LocaleComponent locale = Locale.m_template;
                    // The title reads a localised string ID from the locale component and
                    // translates it with a null second argument.
                    int titleLocaleID = locale.ftue_harvest_add_unit_title;
                    ((UILabel) (utils.UnityUtils.findComponent<object>(this._g1.m_selectionGroup, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(titleLocaleID, null);
                    string iconAtlasName = default(string);
                    // The C1 machine entity is expected to carry a HarvestableComponent; its
                    // reward icon name becomes the icon atlas name of that group.
                    model.entity.ModelEntity harvestableEntity = this._g1.m_harvestableC1;
                    System.Type harvestableType = typeof(model.component.harvestable.HarvestableComponent);
                    model.component.harvestable.HarvestableComponent harvestable = null;
                    // Uses the entity's type map cache when it holds the component, and falls back
                    // to a full component lookup otherwise.
                    if (harvestableEntity.m_componentTypeMap.exists(harvestableType)) 
                    {
                        harvestable = ((model.component.harvestable.HarvestableComponent) (((object) (((model.component.ModelComponent) (harvestableEntity.m_componentTypeMap.@get(harvestableType).value) )) )) );
                    }
                    else 
                    {
                        harvestable = ((model.component.harvestable.HarvestableComponent) (harvestableEntity.getComponent_<object>(harvestableType)) );
                    }
                    
                    // An Error from getRewardIconName ends the load here, before any main group
                    // entry exists.
                    model.Result iconNameEither = harvestable.getRewardIconName();
                    switch (iconNameEither.index) {
                        case 0:
                        {
                            string message1 = haxe.lang.Runtime.toString(iconNameEither.@params[0]);
                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message1) ))) ));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // The success value is the icon atlas name, read as a string.
                            string message2 = haxe.lang.Runtime.toString(iconNameEither.@params[0]);
                            iconAtlasName = message2;
                            // Each machine gets its own MainGroupEntry keyed by its harvest IID,
                            // so the two IIDs must differ or the C2 entry replaces the C1 entry.
                            ngui.MainGroupEntry mainGroupEntry1 = new ngui.MainGroupEntry(this._g1.m_faction, ngui.HarvestCurrencyType.C1, this._g1.m_mainObj, this._g1.m_iidC1, iconAtlasName, new haxe.lang.Closure(this._g1, "onCollect", 1158372939));
                            this._g1.m_mainGroups.@set(this._g1.m_iidC1, mainGroupEntry1);
                            string iconAtlasName1 = default(string);
                            // Repeats the same steps for the C2 machine: the component lookup, the
                            // reward icon name, then its own entry.
                            model.entity.ModelEntity harvestableEntity1 = this._g1.m_harvestableC2;
                            System.Type harvestableType1 = typeof(model.component.harvestable.HarvestableComponent);
                            model.component.harvestable.HarvestableComponent harvestable1 = null;
                            if (harvestableEntity1.m_componentTypeMap.exists(harvestableType1)) 
                            {
                                harvestable1 = ((model.component.harvestable.HarvestableComponent) (((object) (((model.component.ModelComponent) (harvestableEntity1.m_componentTypeMap.@get(harvestableType1).value) )) )) );
                            }
                            else 
                            {
                                harvestable1 = ((model.component.harvestable.HarvestableComponent) (harvestableEntity1.getComponent_<object>(harvestableType1)) );
                            }
                            
                            // A failure here leaves the C1 entry already stored in m_mainGroups.
                            model.Result iconNameEither1 = harvestable1.getRewardIconName();
                            switch (iconNameEither1.index) {
                                case 0:
                                {
                                    string message3 = haxe.lang.Runtime.toString(iconNameEither1.@params[0]);
                                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message3) ))) ));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    string message4 = haxe.lang.Runtime.toString(iconNameEither1.@params[0]);
                                    iconAtlasName1 = message4;
                                    // Like C1, the C2 entry is built on m_mainObj with onCollect
                                    // as its collect handler; only the currency type, the IID and
                                    // the icon atlas name differ.
                                    ngui.MainGroupEntry mainGroupEntry2 = new ngui.MainGroupEntry(this._g1.m_faction, ngui.HarvestCurrencyType.C2, this._g1.m_mainObj, this._g1.m_iidC2, iconAtlasName1, new haxe.lang.Closure(this._g1, "onCollect", 1158372939));
                                    // Once the C2 entry is stored, both slot groups are shown or
                                    // hidden together according to the tab's m_showSlots flag.
                                    this._g1.m_mainGroups.@set(this._g1.m_iidC2, mainGroupEntry2);
                                    ((MainGroupEntry) (this._g1.m_mainGroups.@get(this._g1.m_iidC1).value) ).slotGroup.gameObject.SetActive(this._g1.m_showSlots);
                                    ((MainGroupEntry) (this._g1.m_mainGroups.@get(this._g1.m_iidC2).value) ).slotGroup.gameObject.SetActive(this._g1.m_showSlots);
                                    // Creates the inventory system singleton on first use.
                                    if (model.system.InventorySystem.m_instance == null) 
                                    {
                                        model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                                    }
                                    
                                    model.system.InventorySystem inventory = model.system.InventorySystem.m_instance;
                                    // The max unit level is read once per load and passed to both
                                    // slot groups, so both share the same cap.
                                    model.Result maxLevelEither = inventory.getMaxUnitLevel();
                                    switch (maxLevelEither.index) {
                                        case 0:
                                        {
                                            string message5 = haxe.lang.Runtime.toString(maxLevelEither.@params[0]);
                                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message5) ))) ));
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            // Stored on the tab as m_maxUnitLevel, which the slot
                                            // group inits below read from there.
                                            int maxLevel = haxe.lang.Runtime.toInt(maxLevelEither.@params[0]);
                                            this._g1.m_maxUnitLevel = maxLevel;
                                            haxe.lang.Function slotDragBeginCallback = new HarvestTab_onLoaded_579__Fun(this._g1);
                                            // The same drag-begin callback object is shared by
                                            // both slot groups.
                                            model.Result switchEither1 = ((MainGroupEntry) (this._g1.m_mainGroups.@get(this._g1.m_iidC1).value) ).slotGroup.init(this._g1.m_slotAtlas, this._g1.m_maxUnitLevel, slotDragBeginCallback);
                                            switch (switchEither1.index) {
                                                case 0:
                                                {
                                                    string message6 = haxe.lang.Runtime.toString(switchEither1.@params[0]);
                                                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message6) ))) ));
                                                    break;
                                                }
                                                
                                                
                                                case 1:
                                                {
                                                    // The C2 group is initialised only after the C1 init
                                                    // succeeds, so a C1 failure leaves C2 uninitialised
                                                    // while both entries still exist.
                                                    model.Result switchEither2 = ((MainGroupEntry) (this._g1.m_mainGroups.@get(this._g1.m_iidC2).value) ).slotGroup.init(this._g1.m_slotAtlas, this._g1.m_maxUnitLevel, slotDragBeginCallback);
                                                    switch (switchEither2.index) {
                                                        case 0:
                                                        {
                                                            string message7 = haxe.lang.Runtime.toString(switchEither2.@params[0]);
                                                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message7) ))) ));
                                                            break;
                                                        }
                                                        
                                                        
                                                        case 1:
                                                        {
                                                            // Accept and cancel are wired by closure to
                                                            // acceptUnitSelect and cancelUnitSelect on the tab,
                                                            // and their labels come from locale IDs.
                                                            this._g1.m_selectionAcceptButton = new ngui.Button(this._g1.m_selectionGroup, "btnAccept", new haxe.lang.Closure(this._g1, "acceptUnitSelect", 1974912456), null);
                                                            // The locale cache is checked again before each use;
                                                            // once an earlier lookup has filled it, these blocks
                                                            // skip the singleton query.
                                                            if (Locale.m_template == null) 
                                                            {
                                                                model.Result tmp1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                                                switch (tmp1.index) {
                                                                    case 1:
                                                                    {
                                                                        Locale.m_template = ((model.component.locale.LocaleComponent) (tmp1.@params[0]) );
                                                                        break;
                                                                    }
                                                                    
                                                                    
                                                                }
                                                                
                                                            }
                                                            
                                                            model.component.locale.LocaleComponent locale1 = Locale.m_template;
                                                            this._g1.m_selectionAcceptButton.setLabel(locale1.harvest_confirm, null);
                                                            this._g1.m_selectionCancelButton = new ngui.Button(this._g1.m_selectionGroup, "btnCancel", new haxe.lang.Closure(this._g1, "cancelUnitSelect", 1373921978), null);
                                                            if (Locale.m_template == null) 
                                                            {
                                                                model.Result tmp2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                                                switch (tmp2.index) {
                                                                    case 1:
                                                                    {
                                                                        Locale.m_template = ((model.component.locale.LocaleComponent) (tmp2.@params[0]) );
                                                                        break;
                                                                    }
                                                                    
                                                                    
                                                                }
                                                                
                                                            }
                                                            
                                                            model.component.locale.LocaleComponent locale2 = Locale.m_template;
                                                            this._g1.m_selectionCancelButton.setLabel(locale2.harvest_cancel, null);
                                                            // Only the cancel button has its sound event
                                                            // changed; accept keeps whatever its Button sets.
                                                            this._g1.m_selectionCancelButton.soundEvent = "sound_ui_negative";
                                                            // The stats shown for the chosen machine in
                                                            // selection mode live under the selection group's
                                                            // statsGroup.
                                                            this._g1.m_harvStatsSelected = new ngui.HarvestStatsGroup(utils.UnityUtils.findGameObject(this._g1.m_selectionGroup, "statsGroup"));
                                                            // One-element array so the nested callback can write
                                                            // the loaded atlas into storage shared with this
                                                            // scope.
                                                            UIAtlas[] slotAtlas2 = new UIAtlas[]{ default(UIAtlas) };
                                                            // The atlas is loaded a second time here; the unit
                                                            // list and the rest of setup happen only in the
                                                            // callback, which runs after all steps above have
                                                            // succeeded.
                                                            ngui.HarvestSlot.loadAtlas(this._g1.getUIDomain(), this._g1.m_faction, new ngui.HarvestTab_onLoaded_597__Fun(slotAtlas2, this._g1, this.__return));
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
                            
                            break;
                        }
                        
                        
                    }
                    
                    break;
                }
                
                
            }
            
            return default(object);
        }
        
        
        public HarvestTab _g1;
        
        public haxe.lang.Function __return;
        
    }
    public class HarvestTab_acceptUnitSelect_685__Fun : haxe.lang.Function {
        
        /// <summary>
        /// Callback with no captured state that only returns success.
        /// </summary>
        public HarvestTab_acceptUnitSelect_685__Fun() : base(0, 0) {
        }
        
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
        
        public static HarvestTab_acceptUnitSelect_685__Fun __hx_current;
        
    }
    /// <summary>
    /// Counterpart of the accept callback with the same body: it holds no state, and invoking it
    /// only returns success.
    /// </summary>
    public class HarvestTab_cancelUnitSelect_726__Fun : haxe.lang.Function {
        
        public HarvestTab_cancelUnitSelect_726__Fun() : base(0, 0) {
        }
        
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
        
        public static HarvestTab_cancelUnitSelect_726__Fun __hx_current;
        
    }
    /// <summary>
    /// Zero-argument step that moves the tab into unit-selection mode for the machine in
    /// m_selectedHarvIID. It relies on m_mainGroups holding an entry for that IID and on
    /// m_selectedSlot already being set. In order, it hides the other machines, reloads the unit
    /// inventory, prepares the device animation, saves the current slot units and highlights the
    /// slot. It then hides the tooltip, refreshes the display and reports through __return.
    /// </summary>
    public class HarvestTab_switchToUnitSelectMode_863__Fun : haxe.lang.Function {
        
        public HarvestTab_switchToUnitSelectMode_863__Fun(HarvestTab _g3, haxe.lang.Function __return) : base(0, 0) {
            this._g3 = _g3;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke0_o() {
            // The tab may have been destroyed while this step waited; in that case it reports
            // success without touching any UI, so a late call never reaches freed game objects.
            if (! (this._g3.m_destroyed) && ! (this._g3.gameObject == null)) 
            {
                // Walks every machine entry through the string map's value iterator, calling
                // hasNext and next dynamically by name and hash.
                object groupIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this._g3.m_mainGroups);
                while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(groupIterator, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
                    ngui.MainGroupEntry group = ((ngui.MainGroupEntry) (haxe.lang.Runtime.callField(groupIterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
                    // In selection mode every machine's stats are hidden, and only the chosen
                    // machine's device stays visible; it is then animated toward the selection
                    // anchor.
                    group.statsGroup.gameObject.SetActive(false);
                    if (! (string.Equals(group.harvestIID, this._g3.m_selectedHarvIID))) 
                    {
                        group.deviceGroup.rootObject.SetActive(false);
                    }
                    
                }
                
                // Creates the inventory system singleton on first use.
                if (model.system.InventorySystem.m_instance == null) {
                    model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                }
                
                model.system.InventorySystem inventory = model.system.InventorySystem.m_instance;
                // Unit inventory is read fresh on each entry into selection mode, so the list
                // reflects changes made since the last visit.
                model.Result unitsEither = inventory.getItemsByType(model.system.InventoryType.Unit, null);
                switch (unitsEither.index) {
                    case 0:
                    {
                        string message = haxe.lang.Runtime.toString(unitsEither.@params[0]);
                        this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message) ))) ));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        // The success value is cast to an Array of objects and replaces m_units
                        // entirely.
                        Array<object> units = ((Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (unitsEither.@params[0]) ))) );
                        this._g3.m_units = units;
                        this._g3.updateUnitList();
                        ((MainGroupEntry) (this._g3.m_mainGroups.@get(this._g3.m_selectedHarvIID).value) ).slotGroup.showCloseIcons(true);
                        UnityEngine.GameObject selMachineAnchor = utils.UnityUtils.findGameObject(this._g3.m_selectionGroup, "machine_anchor");
                        // The chosen machine's device root is what moves, and its target is the
                        // world position of the selection group's machine_anchor.
                        this._g3.m_animTrans = ((MainGroupEntry) (this._g3.m_mainGroups.@get(this._g3.m_selectedHarvIID).value) ).deviceGroup.rootObject.transform;
                        this._g3.m_animTargetPos = selMachineAnchor.transform.position;
                        // Velocity resets to zero so the move toward the anchor starts from rest
                        // instead of carrying over an earlier animation.
                        this._g3.m_animVelocity = UnityEngine.Vector3.zero;
                        // The running flag is raised last, after the transform, target and
                        // velocity it works with have all been set.
                        this._g3.m_isAnimRunning = true;
                        // From here on, m_selectedSlotGroup points at the chosen machine's slot
                        // group, and both the saved snapshot and the selected slot below are taken
                        // from it.
                        this._g3.m_selectedSlotGroup = ((MainGroupEntry) (this._g3.m_mainGroups.@get(this._g3.m_selectedHarvIID).value) ).slotGroup;
                        // Snapshot of each slot's current unit, taken before any edit in selection
                        // mode, in slot order; it is rebuilt fresh on every entry into selection
                        // mode.
                        this._g3.m_savedUnitGroup = new Array<object>(new object[]{});
                        // For example, three slots holding units A, none and B are saved as [A,
                        // null, B], one entry per slot in slot order.
                        Array<object> slots = this._g3.m_selectedSlotGroup.getSlots();
                        int slotIndex = 0;
                        while (slotIndex < slots.length) {
                            ngui.HarvestSlot s = ((ngui.HarvestSlot) (slots[slotIndex]) );
                            slotIndex++;
                            this._g3.m_savedUnitGroup.push(s.m_unit);
                        }
                        
                        // Re-resolves the selected slot by its index in the slot group of the
                        // chosen machine, so the highlight and later edits act on that group's own
                        // slot object even if the stored slot came from elsewhere.
                        this._g3.m_selectedSlot = ((ngui.HarvestSlot) (slots[this._g3.m_selectedSlot.index]) );
                        this._g3.m_selectedSlot.setSelected(true);
                        this._g3.m_selectionGroup.SetActive(true);
                        // The selection group is shown before the tooltip is hidden and the
                        // display refreshed, so both steps work on visible objects.
                        model.Result tooltipEither = this._g3.hideAddUnitTooltip();
                        // Hiding the add-unit tooltip and refreshing the display run in that
                        // order. An Error from either goes to __return, and the rest is skipped.
                        switch (tooltipEither.index) {
                            case 0:
                            {
                                string message1 = haxe.lang.Runtime.toString(tooltipEither.@params[0]);
                                this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message1) ))) ));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.Result displayEither = this._g3.updateDisplay();
                                switch (displayEither.index) {
                                    case 0:
                                    {
                                        string message2 = haxe.lang.Runtime.toString(displayEither.@params[0]);
                                        this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message2) ))) ));
                                        break;
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        // Success is reported only after both the tooltip and
                                        // display steps have succeeded.
                                        this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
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
            else 
            {
                this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
            }
            
            return default(object);
        }
        
        
        public HarvestTab _g3;
        
        public haxe.lang.Function __return;
        
    }
    /// <summary>
    /// Completion of one update path started by onClickSlot. It re-enables the buttons of every
    /// machine, not only the one that was clicked, then reports success.
    /// </summary>
    public class HarvestTab_onClickSlot_952__Fun_0 : haxe.lang.Function {
        
        public HarvestTab_onClickSlot_952__Fun_0(HarvestTab _g1, haxe.lang.Function __return) : base(1, 0) {
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        /// <summary>
        /// The collect buttons are turned on again only after the update succeeds; on error they
        /// stay as they were.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result updateEither = ( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
            switch (updateEither.index) {
                case 0:
                {
                    string message = haxe.lang.Runtime.toString(updateEither.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message) ))) ));
                    break;
                }
                
                
                case 1:
                {
                    // Every entry in m_mainGroups is re-enabled, so both machines get their
                    // buttons back even if only one slot changed.
                    object groupIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this._g1.m_mainGroups);
                    while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(groupIterator, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
                        ngui.MainGroupEntry group = ((ngui.MainGroupEntry) (haxe.lang.Runtime.callField(groupIterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
                        group.setButtonsEnabled(true);
                    }
                    
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
                    break;
                }
                
                
            }
            
            return default(object);
        }
        
        
        public HarvestTab _g1;
        
        public haxe.lang.Function __return;
        
    }
    /// <summary>
    /// Second completion used by onClickSlot, with a body identical to the one above.
    /// </summary>
    public class HarvestTab_onClickSlot_952__Fun : haxe.lang.Function {
        
        public HarvestTab_onClickSlot_952__Fun(HarvestTab _g1, haxe.lang.Function __return) : base(1, 0) {
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        /// <summary>
        /// Same handling as the variant above: buttons come back only on success.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result updateEither = ( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
            switch (updateEither.index) {
                case 0:
                {
                    string message = haxe.lang.Runtime.toString(updateEither.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (message) ))) ));
                    break;
                }
                
                
                case 1:
                {
                    object groupIterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this._g1.m_mainGroups);
                    while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(groupIterator, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
                        ngui.MainGroupEntry group = ((ngui.MainGroupEntry) (haxe.lang.Runtime.callField(groupIterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
                        group.setButtonsEnabled(true);
                    }
                    
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
                    break;
                }
                
                
            }
            
            return default(object);
        }
        
        
        public HarvestTab _g1;
        
        public haxe.lang.Function __return;
        
    }
    /// <summary>
    /// Unit list for the harvest tab. It builds drag previews from a harvest slot template and
    /// refuses to drag units that are already at work.
    /// </summary>
    public class HarvestUnitList : global::ngui.unit.UnitList {
        
        /// <summary>
        /// Empty form for the runtime; it leaves the template and the atlas null.
        /// </summary>
        public HarvestUnitList(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Keeps the slot template and atlas on the list so every drag preview matches a real
        /// harvest slot.
        /// </summary>
        public HarvestUnitList(global::ngui.unit.ISlotDragTarget parent, UnityEngine.GameObject rootObj, global::model.Faction faction, global::utils.ResourceDomain domain, haxe.lang.Function clickCallback, UnityEngine.GameObject slotTemplate, UIAtlas slotAtlas) : base(haxe.lang.EmptyObject.EMPTY) {
            global::ngui.HarvestUnitList.__hx_ctor_ngui_HarvestUnitList(((global::ngui.HarvestUnitList) (this) ), parent, rootObj, faction, domain, clickCallback, slotTemplate, slotAtlas);
        }
        
        
        public static void __hx_ctor_ngui_HarvestUnitList(global::ngui.HarvestUnitList __temp_me1072, global::ngui.unit.ISlotDragTarget parent, UnityEngine.GameObject rootObj, global::model.Faction faction, global::utils.ResourceDomain domain, haxe.lang.Function clickCallback, UnityEngine.GameObject slotTemplate, UIAtlas slotAtlas) {
            // The base list takes its arguments in a different order (root, faction, domain,
            // parent, click callback) plus a default Null<bool>. The template and atlas are stored
            // after the base setup has run.
            global::ngui.unit.UnitList.__hx_ctor_ngui_unit_UnitList(((global::ngui.unit.UnitList) (__temp_me1072) ), rootObj, faction, domain, parent, clickCallback, default(haxe.lang.Null<bool>));
            __temp_me1072.m_slotTemplate = slotTemplate;
            __temp_me1072.m_slotAtlas = slotAtlas;
        }
        
        
        public static object __hx_createEmpty() {
            return new global::ngui.HarvestUnitList(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        public static object __hx_create(haxe.root.Array arr) {
            // The array order is parent, root object, faction as an int, domain, click callback,
            // slot template, atlas.
            return new global::ngui.HarvestUnitList(((global::ngui.unit.ISlotDragTarget) (arr[0]) ), ((UnityEngine.GameObject) (arr[1]) ), ((global::model.Faction) ((int) (arr[2]) ) ), ((global::utils.ResourceDomain) (arr[3]) ), ((haxe.lang.Function) (arr[4]) ), ((UnityEngine.GameObject) (arr[5]) ), ((UIAtlas) (arr[6]) ));
        }
        
        
        /// <summary>
        /// Units that are already harvesting cannot be dragged; returning null lets the base list
        /// skip the drag.
        /// </summary>
        public override UnityEngine.GameObject createDraggableForCard(UnitCard card) {
            {
                if (card.isHarvesting()) 
                {
                    return null;
                }
                
            }
            
            UnityEngine.GameObject slotsRoot = default(UnityEngine.GameObject);
            UnityEngine.GameObject parentObj = default(UnityEngine.GameObject);
            UnityEngine.GameObject go = this.gameObject;
            if (go.transform.parent != null) 
            {
                parentObj = go.transform.parent.gameObject;
            }
            else 
            {
                parentObj = null;
            }
            
            // The preview goes two levels up, onto the grandparent of the list object, so the unit
            // list's clipping does not hide it; this needs the list to have a parent.
            slotsRoot = ((parentObj.transform.parent != null)?(parentObj.transform.parent.gameObject):(null));
            // The preview is a fresh clone of the slot template added under slotsRoot, so each
            // drag makes a new one.
            UnityEngine.GameObject go1 = NGUITools.AddChild(slotsRoot, this.m_slotTemplate);
            // Forces the template clone into the filled, selected look without the extra badges,
            // whatever state the template was in.
            utils.UnityUtils.findGameObject(go1, "lockedGroup").SetActive(false);
            utils.UnityUtils.findGameObject(go1, "emptyGroup").SetActive(false);
            utils.UnityUtils.findGameObject(go1, "selected").SetActive(true);
            utils.UnityUtils.findGameObject(go1, "fullGroup").SetActive(true);
            utils.UnityUtils.findGameObject(go1, "fullGroup/xIcon").SetActive(false);
            utils.UnityUtils.findGameObject(go1, "fullGroup/bonusField").SetActive(false);
            utils.UnityUtils.findGameObject(go1, "fullGroup/tapeBottom").SetActive(false);
            utils.UnityUtils.findGameObject(go1, "fullGroup/tapeTop").SetActive(false);
            // The card's unit must carry an ItemComponent, looked up through the type map cache
            // first. Its slot icon becomes the preview's sprite name on the stored atlas, and its
            // rarity sets the frame colour.
            model.entity.ModelEntity unit = card.m_unit;
            System.Type itemType = typeof(model.component.item.ItemComponent);
            model.component.item.ItemComponent item = null;
            if (unit.m_componentTypeMap.exists(itemType)) 
            {
                item = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (unit.m_componentTypeMap.@get(itemType).value) )) )) );
            }
            else 
            {
                item = ((model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
            }
            
            ((UISprite) (utils.UnityUtils.findComponent<object>(go1, "fullGroup/unitIcon", typeof(UISprite))) ).spriteName = item.getSlotIcon();
            ((UISprite) (utils.UnityUtils.findComponent<object>(go1, "fullGroup/unitIcon", typeof(UISprite))) ).atlas = this.m_slotAtlas;
            ((UIWidget) (((UISprite) (utils.UnityUtils.findComponent<object>(go1, "fullGroup/frame", typeof(UISprite))) )) ).color = utils.UnitUtils.getRarityColor(item.rarity);
            // The position is read from UICamera.currentTouch, so this runs correctly only while a
            // touch is in progress.
            UnityEngine.Vector3 mp = new UnityEngine.Vector3(UICamera.currentTouch.pos.x, UICamera.currentTouch.pos.y, 0f);
            // Puts the preview under the current touch by converting its screen point through the
            // UI camera; z is zero.
            go1.transform.position = ui.UIManager.camera.ScreenToWorldPoint(((UnityEngine.Vector3) (mp) ));
            // A large depth bump keeps the dragged preview drawn above the list and the slots.
            NGUITools.AdjustDepth(go1, 1000);
            // The caller receives the preview object; the list keeps no reference to it here.
            return go1;
        }
        
        
        /// <summary>
        /// Field hashes here must match the names given in __hx_getFields so dynamic access reaches
        /// these two fields.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1095732443:
                    {
                        this.m_slotAtlas = ((UIAtlas) (value) );
                        return value;
                    }
                    
                    
                    case 683000490:
                    {
                        this.m_slotTemplate = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// A read of createDraggableForCard returns a new Closure bound to this list, and the two
        /// field hashes return the stored template and atlas.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1895770888:
                    {
                        return new haxe.lang.Closure(this, "createDraggableForCard", 1895770888);
                    }
                    
                    
                    case 1095732443:
                    {
                        return this.m_slotAtlas;
                    }
                    
                    
                    case 683000490:
                    {
                        return this.m_slotTemplate;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Pushes this class's two field names before the base list adds its own.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            {
                {
                    baseArr.push("m_slotAtlas");
                    baseArr.push("m_slotTemplate");
                }
                
            }
            
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        public UnityEngine.GameObject m_slotTemplate;
        
        public UIAtlas m_slotAtlas;
        
    }
}
