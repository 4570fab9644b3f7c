/*
 * Runs the unit upgrade screen. Once its layout has loaded, it reads the player's upgrade slot
 * data and faction and binds an UpgradeSlot widget to each item the scroll list asks for. A slot
 * click goes to one of three places: a purchase confirmation, a popup for an empty slot, or a
 * popup for an occupied slot. m_unitSlotData is indexed by slot index everywhere, but
 * m_visibleSlots holds only the widgets bound right now, so every lookup by slot index must handle
 * a missing widget. m_showingModal and showSlots hide the slot widgets while a popup covers them,
 * and resetSlotUI or onDestroy undo this. Tutorial state from setFTUEStepState decides which slots
 * are enabled and where tooltips appear, and the currency displays refresh on player and store
 * events.
 */
namespace ngui.upgrade {
    /// <summary>
    /// The class is its own scroll-view item generator. onLoaded hands this instance to
    /// UIUtils.setupGeneratorList. From then on, getNumItemsForView, applyDataToViewItem and
    /// releaseDataForViewItem are the callbacks that fill and empty m_visibleSlots. The trailing
    /// __hx_ methods expose every field and method by name hash, for the haxe.lang runtime's
    /// dynamic access.
    /// </summary>
    public class UpgradeTab : UI, haxe.lang.IHxObject, IScrollViewItemGenerator {
        /// <summary>
        /// Builds an instance without running any of the setup in the static initializer.
        /// __hx_createEmpty uses it. Until something assigns them, the fields keep their C#
        /// defaults: null arrays, a null faction state, and a popup slot index of 0 rather than -1.
        /// </summary>
        public UpgradeTab(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// The normal construction path. All setup happens in the static initializer below, which
        /// receives this instance and the tab data.
        /// </summary>
        public UpgradeTab(MetaTabData data) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                ngui.upgrade.UpgradeTab.__hx_ctor_ngui_upgrade_UpgradeTab(this, data);
            }
        }
        
        /// <summary>
        /// Sets the starting values of the tab's fields on an instance that has already been
        /// allocated. The base UI initializer runs after the popup slot index is set and before the
        /// other fields. m_unitSlotData and m_faction stay unset here, because only onLoaded fills
        /// them.
        /// </summary>
        public static void __hx_ctor_ngui_upgrade_UpgradeTab(ngui.upgrade.UpgradeTab __temp_me1240, MetaTabData data) {
            unchecked {
                // -1 means that no slot is shown in a popup. setPopupSlotShown compares new
                // indices against this value, so starting at -1 lets the first non-negative index
                // count as a change.
                __temp_me1240.m_slotShownInPopup = -1;
                // Base UI setup runs between the popup index and the remaining fields. The
                // remaining assignments therefore overwrite anything the base initializer might
                // set for them.
                ngui.UI.__hx_ctor_ngui_UI(((ngui.UI) (__temp_me1240) ));
                // Starts empty. applyDataToViewItem appends to it and releaseDataForViewItem
                // removes from it as the list binds and releases items.
                __temp_me1240.m_visibleSlots = new haxe.root.Array<object>(new object[] {});
                // No popup is open at first, so showSlots leaves slot widgets active.
                __temp_me1240.m_showingModal = false;
                // Each slot bound later takes this value as its GameObject active state in
                // applyDataToViewItem.
                __temp_me1240.m_slotsVisible = true;
                // Kept for onEnter, which may open a slot straight away from this data. null is
                // allowed and means nothing is opened.
                __temp_me1240.m_metaTabData = data;
                // Initial tutorial state. In this state setFTUEStepState enables every slot after
                // the first, and slot 0 stays enabled because the state is not Locked.
                __temp_me1240.m_state = ngui.upgrade.UpgradeTabFTUEStepState.Default;
                // Three entries, matching the three displays that setupCurrency creates. The
                // entries stay null until then, and refreshCurrencies skips null entries, so a
                // refresh before setup does nothing.
                __temp_me1240.m_currencyDisplays = new ngui.CurrencyDisplay[3];
            }
        }
        
        /// <summary>
        /// Used for reflective creation. It returns an instance whose static initializer has not
        /// run, so its fields are still C# defaults.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                return new ngui.upgrade.UpgradeTab(haxe.lang.EmptyObject.EMPTY);
            }
        }
        
        /// <summary>
        /// Reflective creation with arguments. The first array element is cast to MetaTabData, so
        /// an element of any other type fails the cast. A null element gives a tab that opens no
        /// slot in onEnter.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new ngui.upgrade.UpgradeTab(((MetaTabData) (arr[0]) ));
            }
        }
        
        /// <summary>
        /// Resource path of the layout that this tab uses.
        /// </summary>
        public override string getPrefabName() {
            unchecked {
                return "UI/Layouts/layout_UpgradeMain";
            }
        }
        
        
        /// <summary>
        /// Loads the player and faction, then sets up the list and the ambient sound. Each failure
        /// is reported through __return with 0.0 and an Error, and the method then ends. On success
        /// __return is not invoked here. It goes, together with this tab, into the callback object
        /// given to playSoundAndGetState, so the rest of the load goes through that callback.
        /// Fields set here (faction, slot data) must be in place before the list callbacks run.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            unchecked {
                // A copy of this that the sound callback object is built from further down.
                ngui.upgrade.UpgradeTab __hx_local_0 = this;
                model.entity.ModelEntity player = default(model.entity.ModelEntity);
                model.Result __temp_discvar425_2 = default(model.Result);
                model.system.PlayerSystem __temp_theInstance427_4 = default(model.system.PlayerSystem);
                // PlayerSystem is a lazily created singleton. The same check-and-create step
                // appears before every use of PlayerSystem, RequirementSystem, SoundManager,
                // StoreSystem and PopupManager in this class, so a first use anywhere creates the
                // shared instance.
                if (( model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem) )) {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                
                __temp_theInstance427_4 = model.system.PlayerSystem.m_instance;
                model.system.PlayerSystem __temp_splitInstance426_6 = __temp_theInstance427_4;
                // The player comes from the session service located by interface type. Each Result
                // in this class has the same layout: index 0 is an error with its message in
                // params[0], and index 1 is success with its value in params[0].
                __temp_discvar425_2 = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
                switch (__temp_discvar425_2.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar425_2.@params[0])) );
                        // An error is passed to the callback instead of being thrown. 0.0 goes
                        // first, then the Error built from the session service's message.
                        __return.__hx_invoke1_o(((double) (0.0) ), ((model.Result) (model.Result.Error(((string) (message) ))) ));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        model.entity.ModelEntity __temp_player429_9 = ((model.entity.ModelEntity) (__temp_discvar425_2.@params[0]) );
                        player = ((model.entity.ModelEntity) (__temp_player429_9) );
                        model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
                        System.Type __temp_componentType430_12 = typeof(model.component.player.PlayerComponent);
                        // The component map is checked first so that a PlayerComponent already
                        // registered is used directly. getComponent_ is called only when the map
                        // has no entry for the type.
                        if (player.m_componentTypeMap.exists(__temp_componentType430_12)) {
                            playerComponent = ((model.component.player.PlayerComponent) (((object) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(__temp_componentType430_12).@value) )) )) );
                        }
                        else {
                            playerComponent = ((model.component.player.PlayerComponent) (player.getComponent_<object>(__temp_componentType430_12)) );
                        }
                        
                        model.system.PlayerSystem __temp_theInstance433_28 = default(model.system.PlayerSystem);
                        if (( model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem) )) {
                            model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                        }
                        
                        __temp_theInstance433_28 = model.system.PlayerSystem.m_instance;
                        // getFaction returns a Result whose success value is the faction boxed as
                        // an int. It is unboxed and cast back to the enum below.
                        model.Result __temp_discvar431_36 = ((model.Result) (__temp_theInstance433_28.getFaction()) );
                        switch (__temp_discvar431_36.index) {
                            case 0:
                            {
                                string message1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar431_36.@params[0])) );
                                // A faction error is reported the same way as a player error: 0.0
                                // and the Error through __return.
                                __return.__hx_invoke1_o(((double) (0.0) ), ((model.Result) (model.Result.Error(((string) (message1) ))) ));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.Faction __temp_faction434_38 = ((model.Faction) (((int) (__temp_discvar431_36.@params[0]) )) );
                                // Stored before the list is set up, because applyDataToViewItem
                                // passes m_faction to each slot's initialize.
                                this.m_faction = ((model.Faction) (__temp_faction434_38) );
                                // The slot data comes directly from the player component. Its
                                // length sets the number of list items, and every slotIndex used
                                // later indexes into this array.
                                this.m_unitSlotData = ((haxe.root.Array<object>) (playerComponent.unitUpgradeSlots) );
                                model.service.tracking.UnitUpgradeMainTracker upgradeMainTracker = new model.service.tracking.UnitUpgradeMainTracker();
                                // Sends a client-only tracking event for opening this screen, with
                                // no value and no extra arguments.
                                upgradeMainTracker.dispatch(((model.service.tracking.TrackingFilter) (model.service.tracking.TrackingFilter.ClientOnly) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ), null, null);
                                // Registers this tab as generator for a horizontal list under the
                                // child named itemGroup, using btnUnitCard as the item template.
                                // The generator methods below then read m_unitSlotData and
                                // m_faction, which is why those are assigned first.
                                UIUtils.setupGeneratorList(((UnityEngine.GameObject) (this.gameObject) ), ((string) (@"itemGroup") ), ((string) (@"btnUnitCard") ), this, UIListMovement.Horizontal);
                                string sfx = default(string);
                                {
                                    model.Faction __temp_switchtmp1349_67 = ((model.Faction) (this.m_faction) );
                                    {
                                        model.Faction __temp_switchtmp1349_68 = ((model.Faction) (__temp_switchtmp1349_67) );
                                        // The ambient loop depends on faction. Human and Zombie
                                        // each name their own sound, and the switch covers only
                                        // those two values.
                                        switch (__temp_switchtmp1349_68) {
                                            case model.Faction.Human:
                                            {
                                                sfx = ((string) (@"sound_amb_human_training") );
                                                break;
                                            }
                                            
                                            
                                            case model.Faction.Zombie:
                                            {
                                                sfx = ((string) (@"sound_amb_z_evolve") );
                                                break;
                                            }
                                            
                                            
                                        }
                                        
                                        ;
                                    }
                                    
                                }
                                
                                // The UI resource domain is fetched before the callback and the
                                // sound manager. It is then passed as the domain the sound is
                                // loaded from.
                                utils.ResourceDomain __temp_stmt436_72 = ((utils.ResourceDomain) (this.getUIDomain()) );
                                // The callback object holds this tab and __return. The load
                                // completes only through it, because the success path never calls
                                // __return directly.
                                haxe.lang.Function __temp_stmt439_73 = ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_onLoaded_88__Fun(((ngui.upgrade.UpgradeTab) (__hx_local_0) ), ((haxe.lang.Function) (__return) ))) );
                                sound.SoundManager __temp_theInstance443_73 = default(sound.SoundManager);
                                if (( sound.SoundManager.m_instance == default(sound.SoundManager) )) {
                                    sound.SoundManager.m_instance = new sound.SoundManager();
                                }
                                
                                __temp_theInstance443_73 = sound.SoundManager.m_instance;
                                sound.SoundManager __temp_splitInstance442_40 = __temp_theInstance443_73;
                                // Plays the sound with no GameObject, as a ref-counted loop in the
                                // tab's resource domain, with the callback above. The
                                // PlaySoundState returned by the call is not kept here.
                                __temp_splitInstance442_40.playSoundAndGetState(((UnityEngine.GameObject) (null) ), ((string) (sfx) ), ((sound.LoopType) (sound.LoopType.RefCountLoop) ), null, ((utils.ResourceDomain) (__temp_stmt436_72) ), ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) ), ((haxe.lang.Function) (__temp_stmt439_73) ));
                                break;
                            }
                            
                            
                        }
                        
                        break;
                    }
                    
                    
                }
                
                ;
            }
        }
        
        
        /// <summary>
        /// Stores the tutorial state and applies it to the slot widgets that are bound now. Slot 0
        /// gets tooltip handling and its button is disabled only when the state is Locked. Every
        /// later slot is enabled only in Default. Unbound slots are skipped, so applyDataToViewItem
        /// calls this again for each slot it binds. The first tooltip error is returned before any
        /// enabling happens.
        /// </summary>
        public virtual model.Result setFTUEStepState(ngui.upgrade.UpgradeTabFTUEStepState state) {
            unchecked {
                this.m_state = ((ngui.upgrade.UpgradeTabFTUEStepState) (state) );
                // Slot 0 may not be bound yet. getWidgetForSlot then returns null: the tooltip and
                // button steps are skipped and only the loop over later slots runs.
                ngui.upgrade.UpgradeSlot newSlot = ((ngui.upgrade.UpgradeSlot) (this.getWidgetForSlot(0)) );
                if (( newSlot != default(ngui.upgrade.UpgradeSlot) )) {
                    {
                        ngui.upgrade.UpgradeTabFTUEStepState __temp_switchtmp1350_3 = ((ngui.upgrade.UpgradeTabFTUEStepState) (state) );
                        // Dispatches on the state enum's index. Cases 0 and 1 share one branch and
                        // case 2 has its own. Any other index changes no tooltip but still goes on
                        // to set the button state.
                        switch (((int) (__temp_switchtmp1350_3.index) )) {
                            // Cases 0 and 1 remove the first slot's arrow and tooltip. The 0
                            // passed as tip text is ignored, because showSlotTooltips reads it
                            // only when showing.
                            case 0:
                            case 1:
                            {
                                model.Result __temp_discvar445_7 = ((model.Result) (this.showSlotTooltips(false, new haxe.lang.Null<int>(0, true))) );
                                switch (__temp_discvar445_7.index) {
                                    case 0:
                                    {
                                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar445_7.@params[0])) );
                                        // A tooltip removal error returns at once. m_state has
                                        // already been stored, but the buttons keep their previous
                                        // enabled states.
                                        return model.Result.Error(((string) (message) ));
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        model.Nothing _ = ((model.Nothing) (__temp_discvar445_7.@params[0]) );
                                        break;
                                    }
                                    
                                    
                                }
                                
                                break;
                            }
                            
                            
                            case 2:
                            {
                                // Case 2 carries an integer parameter that is passed on as the
                                // tooltip text id. For example, a parameter of 5 shows the arrow
                                // and a talking head with text id 5 on slot 0.
                                int index = ((int) (haxe.lang.Runtime.toInt(__temp_switchtmp1350_3.@params[0])) );
                                model.Result __temp_discvar447_11 = ((model.Result) (this.showSlotTooltips(true, new haxe.lang.Null<int>(((int) (index) ), true))) );
                                switch (__temp_discvar447_11.index) {
                                    case 0:
                                    {
                                        string message1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar447_11.@params[0])) );
                                        return model.Result.Error(((string) (message1) ));
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        model.Nothing _1 = ((model.Nothing) (__temp_discvar447_11.@params[0]) );
                                        break;
                                    }
                                    
                                    
                                }
                                
                                break;
                            }
                            
                            
                        }
                        
                        ;
                    }
                    
                    // State is compared as object references against the shared Locked value. Any
                    // other state, Default or case 2 for example, leaves slot 0's button
                    // clickable.
                    newSlot.button.enable( ! (((object) (state) ) == ((object) (ngui.upgrade.UpgradeTabFTUEStepState.Locked) )) );
                }
                
                {
                    // Starts at 1 because slot 0 was handled above. With 4 slots of data this
                    // visits 1, 2 and 3. An index whose widget is not bound is skipped.
                    int __temp_iterator437 = 1;
                    int __temp_stop438 = ((int) (this.m_unitSlotData.length) );
                    while (( __temp_iterator437 < __temp_stop438 )) {
                        int i = ((int) (__temp_iterator437++) );
                        ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (this.getWidgetForSlot(((int) (i) ))) );
                        if (( slot != default(ngui.upgrade.UpgradeSlot) )) {
                            // The whole slot, not only its button, is enabled when the state is
                            // the shared Default value and disabled otherwise. So in case 2 only
                            // slot 0 can be used.
                            slot.enable(( ((object) (state) ) == ((object) (ngui.upgrade.UpgradeTabFTUEStepState.Default) ) ));
                        }
                        
                    }
                    
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Adds or removes the arrow and talking-head tooltip on slot 0's widget. When slot 0 is
        /// not bound it does nothing and reports success. Anchor names get a faction folder prefix.
        /// Each UI call is checked, and the first failure stops the method and returns its error,
        /// which can leave one of the two pieces in place.
        /// </summary>
        public virtual model.Result showSlotTooltips(bool show, haxe.lang.Null<int> tipText) {
            unchecked {
                // A null tipText becomes 0. Only the show branch reads the value.
                int __temp_tipText383 = ( ( ! (tipText.hasValue) ) ? (default(int)) : ((tipText).@value) );
                ngui.upgrade.UpgradeSlot firstSlot = ((ngui.upgrade.UpgradeSlot) (this.getWidgetForSlot(0)) );
                if (( firstSlot != default(ngui.upgrade.UpgradeSlot) )) {
                    string faction = ((string) (default(string)) );
                    // Only Human gets the human/ prefix and every other faction gets zombie/. For
                    // example, Human with the arrow gives human/widget_anchor_arrow.
                    if (( this.m_faction == model.Faction.Human )) {
                        faction = "human/";
                    }
                    else {
                        faction = "zombie/";
                    }
                    
                    if (show) {
                        // The arrow is added first. If that fails, the tooltip is not attempted.
                        model.Result __temp_discvar451_32 = ((model.Result) (UIUtils.addArrow(((UnityEngine.GameObject) (firstSlot.gameObject) ), haxe.lang.Runtime.concat(faction, "widget_anchor_arrow"))) );
                        switch (__temp_discvar451_32.index) {
                            case 0:
                            {
                                string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar451_32.@params[0])) );
                                return model.Result.Error(((string) (message) ));
                            }
                            
                            
                            case 1:
                            {
                                model.Nothing _ = ((model.Nothing) (__temp_discvar451_32.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                        // The tooltip uses the tip text id, a lower-left pointer, the faction and
                        // the head anchor. Its success value is a GameObject, which is discarded.
                        model.Result __temp_discvar452_82 = ((model.Result) (UIUtils.addTalkingHeadTooltip(((UnityEngine.GameObject) (firstSlot.gameObject) ), ((int) (__temp_tipText383) ), ((model.TooltipArrowPosition) (model.TooltipArrowPosition.LowerLeftPointer) ), ((model.Faction) (this.m_faction) ), haxe.lang.Runtime.concat(faction, "widget_anchor_head"), null)) );
                        switch (__temp_discvar452_82.index) {
                            case 0:
                            {
                                string message1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar452_82.@params[0])) );
                                return model.Result.Error(((string) (message1) ));
                            }
                            
                            
                            case 1:
                            {
                                UnityEngine.GameObject _1 = ((UnityEngine.GameObject) (__temp_discvar452_82.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                    }
                    else {
                        // Removal reverses the order of adding: tooltip first, then arrow. If the
                        // tooltip removal fails, the arrow stays.
                        model.Result __temp_discvar455_153 = ((model.Result) (UIUtils.removeTalkingHeadTooltip(((UnityEngine.GameObject) (firstSlot.gameObject) ), haxe.lang.Runtime.concat(faction, "widget_anchor_head"))) );
                        switch (__temp_discvar455_153.index) {
                            case 0:
                            {
                                string message2 = ((string) (haxe.lang.Runtime.toString(__temp_discvar455_153.@params[0])) );
                                return model.Result.Error(((string) (message2) ));
                            }
                            
                            
                            case 1:
                            {
                                model.Nothing _2 = ((model.Nothing) (__temp_discvar455_153.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                        // The arrow uses the same faction-prefixed anchor name as when it was
                        // added. The prefix comes from the current m_faction, so it must not
                        // change between showing and hiding.
                        model.Result __temp_discvar456_187 = ((model.Result) (UIUtils.removeArrow(((UnityEngine.GameObject) (firstSlot.gameObject) ), haxe.lang.Runtime.concat(faction, "widget_anchor_arrow"))) );
                        switch (__temp_discvar456_187.index) {
                            case 0:
                            {
                                string message3 = ((string) (haxe.lang.Runtime.toString(__temp_discvar456_187.@params[0])) );
                                return model.Result.Error(((string) (message3) ));
                            }
                            
                            
                            case 1:
                            {
                                model.Nothing _3 = ((model.Nothing) (__temp_discvar456_187.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Acts on the tab data given at construction. Case 0 carries a slot index and a unit id
        /// and opens that slot at once through openSlotForUnit. Other cases and null data do
        /// nothing and report success.
        /// </summary>
        public override model.Result onEnter() {
            unchecked {
                if (( this.m_metaTabData != default(ngui.MetaTabData) )) {
                    ngui.MetaTabData __temp_switchtmp1351_5 = ((ngui.MetaTabData) (this.m_metaTabData) );
                    switch (((int) (__temp_switchtmp1351_5.index) )) {
                        case 0:
                        {
                            // The parameter order matters: params[1] is the unit id and params[0]
                            // the slot index. For data built with slot 2 and unit id u,
                            // openSlotForUnit(2, u) runs.
                            string uniqueID = ((string) (haxe.lang.Runtime.toString(__temp_switchtmp1351_5.@params[1])) );
                            int slotIndex = ((int) (haxe.lang.Runtime.toInt(__temp_switchtmp1351_5.@params[0])) );
                            // An error from openSlotForUnit, such as a slot that is not open, is
                            // returned to the caller of onEnter.
                            model.Result __temp_discvar458_11 = ((model.Result) (this.openSlotForUnit(((int) (slotIndex) ), ((string) (uniqueID) ))) );
                            switch (__temp_discvar458_11.index) {
                                case 0:
                                {
                                    string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar458_11.@params[0])) );
                                    return model.Result.Error(((string) (message) ));
                                }
                                
                                
                                case 1:
                                {
                                    model.Nothing _ = ((model.Nothing) (__temp_discvar458_11.@params[0]) );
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
                    
                    ;
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Releases what the tab holds in shared systems: its player and store event handlers, the
        /// ambient sound if one is stored, and any popup it left open. Base teardown runs before
        /// this.
        /// </summary>
        public override void onDestroy() {
            unchecked {
                base.onDestroy();
                // A new Closure on this instance naming onPlayerEvent identifies the handler to
                // remove from PlayerSystem's signaler.
                haxe.lang.Function __temp_iremovefld384 = ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onPlayerEvent") ), ((int) (1603111450) ))) );
                model.system.PlayerSystem __temp_theInstance459_448 = default(model.system.PlayerSystem);
                if (( model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem) )) {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                
                __temp_theInstance459_448 = model.system.PlayerSystem.m_instance;
                model.system.PlayerSystem __temp_splitInstance460_449 = __temp_theInstance459_448;
                __temp_splitInstance460_449.signaler.unbind(((haxe.lang.Function) (__temp_iremovefld384) ));
                // The same is done for onStoreEvent on the StoreSystem signaler.
                haxe.lang.Function __temp_iremovefld385 = ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onStoreEvent") ), ((int) (193402488) ))) );
                model.system.StoreSystem __temp_theInstance461_457 = default(model.system.StoreSystem);
                if (( model.system.StoreSystem.m_instance == default(model.system.StoreSystem) )) {
                    model.system.StoreSystem.m_instance = new model.system.StoreSystem();
                }
                
                __temp_theInstance461_457 = model.system.StoreSystem.m_instance;
                model.system.StoreSystem __temp_splitInstance462_458 = __temp_theInstance461_457;
                __temp_splitInstance462_458.signaler.unbind(((haxe.lang.Function) (__temp_iremovefld385) ));
                // Freed only when a sound state was stored in m_ambientSound.
                if (( this.m_ambientSound != default(sound.PlaySoundState) )) {
                    this.m_ambientSound.free();
                }
                
                // If a slot popup is still up, the modal is removed and the HUD shown again. The
                // flag is then cleared so that this step runs only once.
                if (this.m_showingModal) {
                    PopupManager __temp_theInstance465_466 = default(PopupManager);
                    if (( PopupManager.s_instance == default(PopupManager) )) {
                        PopupManager.s_instance = new PopupManager();
                    }
                    
                    __temp_theInstance465_466 = PopupManager.s_instance;
                    PopupManager __temp_splitInstance466_464 = __temp_theInstance465_466;
                    __temp_splitInstance466_464.removeModal();
                    MetagameHUD.showAll();
                    this.m_showingModal = false;
                }
                
            }
        }
        
        
        /// <summary>
        /// Forwards each frame's delta time to every bound slot, in m_visibleSlots order. Slots
        /// whose list items are not bound get no updates.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            unchecked {
                {
                    int __temp_iterator386 = (default(int));
                    haxe.root.Array<object> __temp_arr387 = ((haxe.root.Array<object>) (this.m_visibleSlots) );
                    while (( __temp_iterator386 < __temp_arr387.length )) {
                        ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (__temp_arr387[__temp_iterator386]) );
                        ++__temp_iterator386;
                        slot.onUpdate(((double) (deltaTime) ));
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Records which slot is shown in a popup and sets alphas. The new slot snaps to alpha 0
        /// and the previous one snaps back to 1. Every slot's target alpha becomes 0 for any index
        /// of 0 or more and 1 for a negative index. For example, going from -1 to 2 snaps slot 2 to
        /// 0 and sets all targets to 0, and going from 2 to -1 snaps slot 2 to 1 and sets all
        /// targets to 1. Passing the current index again does nothing.
        /// </summary>
        public virtual void setPopupSlotShown(int slotIndex) {
            unchecked {
                if (( this.m_slotShownInPopup != slotIndex )) {
                    // Kept so the slot that was shown before can be restored after the field is
                    // overwritten.
                    int formerIndex = ((int) (this.m_slotShownInPopup) );
                    this.m_slotShownInPopup = ((int) (slotIndex) );
                    {
                        int __temp_iterator388 = (default(int));
                        haxe.root.Array<object> __temp_arr389 = ((haxe.root.Array<object>) (this.m_visibleSlots) );
                        while (( __temp_iterator388 < __temp_arr389.length )) {
                            ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (__temp_arr389[__temp_iterator388]) );
                            ++__temp_iterator388;
                            // The new index is checked before the former one. Both cannot match
                            // one slot, because the guard above excludes equal values.
                            if (( slot.slotIndex == slotIndex )) {
                                slot.currentAlpha = ((double) (0.0) );
                                slot.updateAlpha();
                            }
                            else {
                                if (( slot.slotIndex == formerIndex )) {
                                    slot.currentAlpha = ((double) (1) );
                                    slot.updateAlpha();
                                }
                                
                            }
                            
                            // A negative slotIndex, such as -1, means no popup slot. All slots
                            // then fade back toward full alpha.
                            if (( slotIndex >= 0 )) {
                                slot.desiredAlpha = ((double) (0.0) );
                            }
                            else {
                                slot.desiredAlpha = ((double) (1) );
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Opens the empty-slot popup for slotIndex, with unitSelected handed to one of its
        /// callbacks. Used by onEnter. slotIndex indexes m_unitSlotData directly, so it must be
        /// within that array. A slot whose requirements fail is reported as an error, and no popup
        /// opens.
        /// </summary>
        public virtual model.Result openSlotForUnit(int slotIndex, string unitSelected) {
            unchecked {
                ngui.upgrade.UpgradeTab __hx_local_1 = this;
                model.system.RequirementCheck canPurchase = default(model.system.RequirementCheck);
                model.system.RequirementSystem __temp_theInstance468_44 = default(model.system.RequirementSystem);
                if (( model.system.RequirementSystem.m_instance == default(model.system.RequirementSystem) )) {
                    model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
                }
                
                __temp_theInstance468_44 = model.system.RequirementSystem.m_instance;
                model.system.RequirementSystem __temp_splitInstance469_45 = __temp_theInstance468_44;
                // The slot's requirements are checked by the shared RequirementSystem. An error
                // from the check itself is returned unchanged.
                model.Result __temp_discvar467_13 = ((model.Result) (__temp_splitInstance469_45.check(((model.component.player.UnitUpgradeSlot) (this.m_unitSlotData[slotIndex]) ).requirements)) );
                switch (__temp_discvar467_13.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar467_13.@params[0])) );
                        return model.Result.Error(((string) (message) ));
                    }
                    
                    
                    case 1:
                    {
                        model.system.RequirementCheck __temp_check470_17 = ((model.system.RequirementCheck) (__temp_discvar467_13.@params[0]) );
                        canPurchase = ((model.system.RequirementCheck) (__temp_check470_17) );
                        break;
                    }
                    
                    
                }
                
                // RequirementCheck index 0 means the requirements are met. onSlotClicked uses the
                // same test to tell an open slot from one that must be bought.
                bool __temp_stmt472_78 = ((bool) (( canPurchase.index == 0 )) );
                bool __temp_stmt480_85 = ((bool) (__temp_stmt472_78) );
                if ( ! (__temp_stmt480_85) ) {
                    // For example, slotIndex 3 gives the message "slot 3 is not open".
                    return model.Result.Error(((string) (((string) (((string) (((string) (@"slot ") ) + ((object) (slotIndex) )) )) + ((string) (@" is not open") ) )) ));
                }
                
                // The flag is set before showSlots, which hides every bound slot widget while it
                // is true.
                this.m_showingModal = true;
                this.showSlots();
                ngui.upgrade.UpgradeEmpty upgradeEmpty = new ngui.upgrade.UpgradeEmpty(this, false);
                // UpgradeEmpty gets the slot index and two callbacks. The first holds this tab and
                // the second holds unitSelected and the popup itself.
                upgradeEmpty.show(((int) (slotIndex) ), ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_openSlotForUnit_206__Fun(((ngui.upgrade.UpgradeTab) (__hx_local_1) )) )), ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_openSlotForUnit_211__Fun(((string) (unitSelected) ), ((ngui.upgrade.UpgradeEmpty) (upgradeEmpty) )))));
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Makes every bound slot active when no modal is up and inactive while one is. Callers set
        /// m_showingModal first and then call this, so the order of those two steps matters.
        /// </summary>
        public virtual void showSlots() {
            unchecked {
                {
                    int __temp_iterator390 = (default(int));
                    haxe.root.Array<object> __temp_arr391 = ((haxe.root.Array<object>) (this.m_visibleSlots) );
                    while (( __temp_iterator390 < __temp_arr391.length )) {
                        ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (__temp_arr391[__temp_iterator390]) );
                        ++__temp_iterator390;
                        slot.gameObject.SetActive(  ! (this.m_showingModal) );
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Leaves the modal state: slot widgets and HUD become visible again and every bound slot
        /// is refreshed. The method returns nothing, so an error from refreshSlots just ends it
        /// without being passed on.
        /// </summary>
        public virtual void resetSlotUI() {
            unchecked {
                this.m_showingModal = false;
                this.showSlots();
                MetagameHUD.showAll();
                // Slots are refreshed after they are made visible again, so they show data that
                // may have changed while the popup was open.
                model.Result __temp_discvar484_21 = ((model.Result) (this.refreshSlots()) );
                switch (__temp_discvar484_21.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar484_21.@params[0])) );
                        return ;
                    }
                    
                    
                    case 1:
                    {
                        model.Nothing _ = ((model.Nothing) (__temp_discvar484_21.@params[0]) );
                        break;
                    }
                    
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Handles a tap on a slot. An open slot plays a faction sound, then opens UpgradeFull when
        /// its upgradingUnits entry is set and UpgradeEmpty otherwise. A slot whose requirements
        /// fail goes to buySlot. Errors from the player lookup, the requirement check, tooltip
        /// removal and buySlot are returned.
        /// </summary>
        public virtual model.Result onSlotClicked(int slotIndex) {
            unchecked {
                ngui.upgrade.UpgradeTab __hx_local_2 = this;
                model.entity.ModelEntity player = default(model.entity.ModelEntity);
                model.Result __temp_discvar492_4 = default(model.Result);
                model.system.PlayerSystem __temp_theInstance494_6 = default(model.system.PlayerSystem);
                if (( model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem) )) {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                
                __temp_theInstance494_6 = model.system.PlayerSystem.m_instance;
                model.system.PlayerSystem __temp_splitInstance493_8 = __temp_theInstance494_6;
                // The player is looked up as in onLoaded, but a failure here is returned as an
                // Error rather than sent to a callback.
                __temp_discvar492_4 = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
                switch (__temp_discvar492_4.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar492_4.@params[0])) );
                        return model.Result.Error(((string) (message) ));
                    }
                    
                    
                    case 1:
                    {
                        model.entity.ModelEntity __temp_player495_11 = ((model.entity.ModelEntity) (__temp_discvar492_4.@params[0]) );
                        player = ((model.entity.ModelEntity) (__temp_player495_11) );
                        break;
                    }
                    
                    
                }
                
                model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
                System.Type __temp_componentType496_12 = typeof(model.component.player.PlayerComponent);
                // The PlayerComponent is found the same way as in onLoaded: the type map first,
                // then getComponent_.
                if (player.m_componentTypeMap.exists(__temp_componentType496_12)) {
                    playerComponent = ((model.component.player.PlayerComponent) (((object) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(__temp_componentType496_12).@value) )) )) );
                }
                else {
                    playerComponent = ((model.component.player.PlayerComponent) (player.getComponent_<object>(__temp_componentType496_12)) );
                }
                
                model.system.RequirementCheck canPurchase = default(model.system.RequirementCheck);
                model.system.RequirementSystem __temp_theInstance510_45 = default(model.system.RequirementSystem);
                if (( model.system.RequirementSystem.m_instance == default(model.system.RequirementSystem) )) {
                    model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
                }
                
                __temp_theInstance510_45 = model.system.RequirementSystem.m_instance;
                model.system.RequirementSystem __temp_splitInstance511_46 = __temp_theInstance510_45;
                // slotIndex indexes m_unitSlotData directly, so a tap can only come from an index
                // inside that array.
                model.Result __temp_discvar509_14 = ((model.Result) (__temp_splitInstance511_46.check(((model.component.player.UnitUpgradeSlot) (this.m_unitSlotData[slotIndex]) ).requirements)) );
                switch (__temp_discvar509_14.index) {
                    case 0:
                    {
                        string message1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar509_14.@params[0])) );
                        return model.Result.Error(((string) (message1) ));
                    }
                    
                    
                    case 1:
                    {
                        model.system.RequirementCheck __temp_check512_18 = ((model.system.RequirementCheck) (__temp_discvar509_14.@params[0]) );
                        canPurchase = ((model.system.RequirementCheck) (__temp_check512_18) );
                        break;
                    }
                    
                    
                }
                
                bool __temp_stmt514_79 = ((bool) (( canPurchase.index == 0 )) );
                // Index 0 means the slot is open. Any other check result takes the purchase branch
                // at the end.
                if (__temp_stmt514_79) {
                    string sfx = default(string);
                    {
                        model.Faction __temp_switchtmp1354_81 = ((model.Faction) (this.m_faction) );
                        {
                            model.Faction __temp_switchtmp1354_82 = ((model.Faction) (__temp_switchtmp1354_81) );
                            // The opening sound depends on faction, with one sound for Human and
                            // another for Zombie. It plays once, unlike the ambient loop.
                            switch (__temp_switchtmp1354_82) {
                                case model.Faction.Human:
                                {
                                    sfx = ((string) (@"sound_ui_open_traning_locker") );
                                    break;
                                }
                                
                                
                                case model.Faction.Zombie:
                                {
                                    sfx = ((string) (@"sound_ui_open_mutation_station") );
                                    break;
                                }
                                
                                
                            }
                            
                            ;
                        }
                        
                    }
                    
                    utils.ResourceDomain __temp_stmt515_84 = ((utils.ResourceDomain) (this.getUIDomain()) );
                    sound.SoundManager __temp_theInstance520_85 = default(sound.SoundManager);
                    if (( sound.SoundManager.m_instance == default(sound.SoundManager) )) {
                        sound.SoundManager.m_instance = new sound.SoundManager();
                    }
                    
                    __temp_theInstance520_85 = sound.SoundManager.m_instance;
                    sound.SoundManager __temp_splitInstance521_52 = __temp_theInstance520_85;
                    __temp_splitInstance521_52.playSound(((UnityEngine.GameObject) (null) ), ((string) (sfx) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ), ((utils.ResourceDomain) (__temp_stmt515_84) ));
                    // The tutorial follows this slot only when the state is case 2, the case in
                    // which setFTUEStepState shows the tooltip on slot 0.
                    bool shouldTutorialTrackSlot = ((bool) (( this.m_state.index == 2 )) );
                    // upgradingUnits is indexed by slot index, like m_unitSlotData. A non-null
                    // entry selects UpgradeFull below.
                    string unit = ((string) (haxe.lang.Runtime.toString(playerComponent.upgradingUnits[slotIndex])) );
                    if ( ! (string.Equals(unit, ((string) (null) ))) ) {
                        this.m_showingModal = true;
                        this.showSlots();
                        // Slots and HUD are hidden and the tutorial tooltip removed before the
                        // popup opens. resetSlotUI later makes slots and HUD visible again.
                        MetagameHUD.hideAll();
                        model.Result __temp_discvar524_152 = ((model.Result) (this.showSlotTooltips(false, default(haxe.lang.Null<int>))) );
                        switch (__temp_discvar524_152.index) {
                            case 0:
                            {
                                string message2 = ((string) (haxe.lang.Runtime.toString(__temp_discvar524_152.@params[0])) );
                                return model.Result.Error(((string) (message2) ));
                            }
                            
                            
                            case 1:
                            {
                                model.Nothing _1 = ((model.Nothing) (__temp_discvar524_152.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                        // The tutorial flag is wrapped as a Null<bool> that has a value.
                        ngui.upgrade.UpgradeFull upgradeFull = new ngui.upgrade.UpgradeFull(this, new haxe.lang.Null<bool>(((bool) (shouldTutorialTrackSlot) ), true));
                        // Three callbacks: one holding this tab, one holding the slot index and
                        // this tab, and ErrorGameMode.onResult for results.
                        upgradeFull.show(((int) (slotIndex) ), ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_onSlotClicked_256__Fun(((ngui.upgrade.UpgradeTab) (__hx_local_2) )) )), ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_onSlotClicked_258__Fun(((int) (slotIndex) ), ((ngui.upgrade.UpgradeTab) (__hx_local_2) )))), ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140))));
                    }
                    else {
                        this.m_showingModal = true;
                        this.showSlots();
                        MetagameHUD.hideAll();
                        // An empty slot goes through the same hiding steps but keeps the tooltip.
                        // The tutorial flag goes to UpgradeEmpty's constructor instead.
                        ngui.upgrade.UpgradeEmpty upgradeEmpty = new ngui.upgrade.UpgradeEmpty(this, ((bool) (shouldTutorialTrackSlot) ));
                        upgradeEmpty.show(((int) (slotIndex) ), ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_onSlotClicked_271__Fun(((ngui.upgrade.UpgradeTab) (__hx_local_2) )) )), ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140))));
                    }
                    
                }
                else {
                    // A slot that is not open leads to the unlock confirmation. Only an error from
                    // setting up that confirmation comes back from here.
                    model.Result __temp_discvar525_272 = ((model.Result) (this.buySlot(((int) (slotIndex) ))) );
                    switch (__temp_discvar525_272.index) {
                        case 0:
                        {
                            string message3 = ((string) (haxe.lang.Runtime.toString(__temp_discvar525_272.@params[0])) );
                            return model.Result.Error(((string) (message3) ));
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing _2 = ((model.Nothing) (__temp_discvar525_272.@params[0]) );
                            break;
                        }
                        
                        
                    }
                    
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Asks the player to confirm unlocking slotIndex, using a Notification popup built from
        /// localized strings. When getUnlockStoreEntry finds no purchasable entry (it returns
        /// null), nothing is shown and success is returned. The actual purchase happens in the
        /// confirm callback, not here.
        /// </summary>
        public virtual model.Result buySlot(int slotIndex) {
            unchecked {
                ngui.upgrade.UpgradeTab __hx_local_3 = this;
                model.component.store.StoreComponent storeComponent = default(model.component.store.StoreComponent);
                // The first store entry whose requirements pass is used. An error from that lookup
                // is returned.
                model.Result __temp_discvar527_4 = ((model.Result) (this.getUnlockStoreEntry(((int) (slotIndex) ))) );
                switch (__temp_discvar527_4.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar527_4.@params[0])) );
                        return model.Result.Error(((string) (message) ));
                    }
                    
                    
                    case 1:
                    {
                        model.component.store.StoreComponent __temp_storeEntry528_6 = ((model.component.store.StoreComponent) (__temp_discvar527_4.@params[0]) );
                        storeComponent = ((model.component.store.StoreComponent) (__temp_storeEntry528_6) );
                        break;
                    }
                    
                    
                }
                
                if (( storeComponent != default(model.component.store.StoreComponent) )) {
                    // The message id depends on faction: Human uses the _h string and any other
                    // faction the _z string.
                    int confirmMessage = default(int);
                    if (( this.m_faction == model.Faction.Human )) {
                        model.component.locale.LocaleComponent __temp_theInstance540_16 = default(model.component.locale.LocaleComponent);
                        // The locale template is loaded once from the singleton component named
                        // locale and cached in Locale.m_template. The same guard comes before each
                        // read below, so only the first read in a session performs the lookup.
                        if (( Locale.m_template == default(model.component.locale.LocaleComponent) )) {
                            model.Result __temp_discvar538_23 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(model.component.locale.LocaleComponent))) );
                            switch (__temp_discvar538_23.index) {
                                case 0:
                                {
                                    string err = ((string) (haxe.lang.Runtime.toString(__temp_discvar538_23.@params[0])) );
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    model.component.locale.LocaleComponent __temp_component540_42 = ((model.component.locale.LocaleComponent) (__temp_discvar538_23.@params[0]) );
                                    Locale.m_template = __temp_component540_42;
                                    break;
                                }
                                
                                
                            }
                            
                        }
                        
                        // The cached template supplies the Human confirmation message id.
                        __temp_theInstance540_16 = Locale.m_template;
                        confirmMessage = ((int) (__temp_theInstance540_16.upgrade_tab_unlock_slot_message_h) );
                    }
                    else {
                        model.component.locale.LocaleComponent __temp_theInstance543_56 = default(model.component.locale.LocaleComponent);
                        if (( Locale.m_template == default(model.component.locale.LocaleComponent) )) {
                            model.Result __temp_discvar541_63 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(model.component.locale.LocaleComponent))) );
                            switch (__temp_discvar541_63.index) {
                                case 0:
                                {
                                    string err1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar541_63.@params[0])) );
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    model.component.locale.LocaleComponent __temp_component543_82 = ((model.component.locale.LocaleComponent) (__temp_discvar541_63.@params[0]) );
                                    Locale.m_template = __temp_component543_82;
                                    break;
                                }
                                
                                
                            }
                            
                        }
                        
                        __temp_theInstance543_56 = Locale.m_template;
                        confirmMessage = ((int) (__temp_theInstance543_56.upgrade_tab_unlock_slot_message_z) );
                    }
                    
                    model.component.locale.LocaleComponent __temp_theInstance546_89 = default(model.component.locale.LocaleComponent);
                    if (( Locale.m_template == default(model.component.locale.LocaleComponent) )) {
                        model.Result __temp_discvar544_96 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(model.component.locale.LocaleComponent))) );
                        switch (__temp_discvar544_96.index) {
                            case 0:
                            {
                                string err2 = ((string) (haxe.lang.Runtime.toString(__temp_discvar544_96.@params[0])) );
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent __temp_component546_115 = ((model.component.locale.LocaleComponent) (__temp_discvar544_96.@params[0]) );
                                Locale.m_template = __temp_component546_115;
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    // The title, confirm label and cancel label are read from the cached template
                    // through separate variables, each guarded in the same way.
                    __temp_theInstance546_89 = Locale.m_template;
                    model.component.locale.LocaleComponent __temp_theInstance550_129 = default(model.component.locale.LocaleComponent);
                    if (( Locale.m_template == default(model.component.locale.LocaleComponent) )) {
                        model.Result __temp_discvar548_136 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(model.component.locale.LocaleComponent))) );
                        switch (__temp_discvar548_136.index) {
                            case 0:
                            {
                                string err3 = ((string) (haxe.lang.Runtime.toString(__temp_discvar548_136.@params[0])) );
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent __temp_component550_155 = ((model.component.locale.LocaleComponent) (__temp_discvar548_136.@params[0]) );
                                Locale.m_template = __temp_component550_155;
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    __temp_theInstance550_129 = Locale.m_template;
                    // The confirm callback keeps the chosen store entry, the slot index and this
                    // tab.
                    haxe.lang.Function confirm = ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_buySlot_293__Fun(((model.component.store.StoreComponent) (storeComponent) ), ((int) (slotIndex) ), ((ngui.upgrade.UpgradeTab) (__hx_local_3) ))) );
                    model.component.locale.LocaleComponent __temp_theInstance553_157 = default(model.component.locale.LocaleComponent);
                    if (( Locale.m_template == default(model.component.locale.LocaleComponent) )) {
                        model.Result __temp_discvar551_164 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(model.component.locale.LocaleComponent))) );
                        switch (__temp_discvar551_164.index) {
                            case 0:
                            {
                                string err4 = ((string) (haxe.lang.Runtime.toString(__temp_discvar551_164.@params[0])) );
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent __temp_component553_183 = ((model.component.locale.LocaleComponent) (__temp_discvar551_164.@params[0]) );
                                Locale.m_template = __temp_component553_183;
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    __temp_theInstance553_157 = Locale.m_template;
                    ngui.upgrade.UpgradeTab_buySlot_316__Fun __temp_cancelFun555_160 = default(ngui.upgrade.UpgradeTab_buySlot_316__Fun);
                    // The cancel callback takes no arguments. One instance is created on first use
                    // and shared afterwards through its static __hx_current.
                    if (( ngui.upgrade.UpgradeTab_buySlot_316__Fun.__hx_current != default(ngui.upgrade.UpgradeTab_buySlot_316__Fun) )) {
                        __temp_cancelFun555_160 = ngui.upgrade.UpgradeTab_buySlot_316__Fun.__hx_current;
                    }
                    else {
                        __temp_cancelFun555_160 = new ngui.upgrade.UpgradeTab_buySlot_316__Fun();
                        ngui.upgrade.UpgradeTab_buySlot_316__Fun.__hx_current = __temp_cancelFun555_160;
                    }
                    
                    haxe.lang.Function cancel = ((haxe.lang.Function) (__temp_cancelFun555_160) );
                    // Notification arguments, in order: title, message id, confirm label and
                    // callback, cancel label and callback. The null arguments leave those options
                    // unset.
                    Notification notification = new Notification(__temp_theInstance546_89.upgrade_tab_unlock_slot_title, ((haxe.root.Array<object>) (null) ), ((int) (confirmMessage) ), ((haxe.root.Array<object>) (null) ), __temp_theInstance550_129.upgrade_tab_unlock_slot_confirm, ((haxe.lang.Function) (((haxe.lang.Function) (confirm) )) ), new haxe.lang.Null<int>(__temp_theInstance553_157.upgrade_tab_unlock_slot_cancel, true), ((haxe.lang.Function) (((haxe.lang.Function) (cancel) )) ), ((haxe.lang.Function) (null)), ((NotificationUIType) (null)));
                    haxe.lang.Function onResult = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                    PopupManager __temp_theInstance556_169 = default(PopupManager);
                    if (( PopupManager.s_instance == default(PopupManager) )) {
                        PopupManager.s_instance = new PopupManager();
                    }
                    
                    __temp_theInstance556_169 = PopupManager.s_instance;
                    PopupManager __temp_splitInstance557_158 = __temp_theInstance556_169;
                    // Shown through the shared PopupManager with the flag true. Results go to
                    // ErrorGameMode.onResult.
                    __temp_splitInstance557_158.show<object>(notification, ((haxe.lang.Null<bool>) (new haxe.lang.Null<bool>(((bool) (true) ), true)) ), ((haxe.lang.Function) (((haxe.lang.Function) (onResult) )) ));
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Picks the first store entry for the slot whose requirements pass, in the order listed in
        /// storeEntries. For example, with entries a and b where only b passes, b is returned. If
        /// none pass, or the list is empty, the Result is success with null, which buySlot treats
        /// as nothing to buy. A failed lookup or check stops the scan and returns its error.
        /// </summary>
        public virtual model.Result getUnlockStoreEntry(int slotIndex) {
            unchecked {
                model.component.store.StoreComponent selectedStoreComponent = default(model.component.store.StoreComponent);
                {
                    int __temp_iterator392 = (default(int));
                    haxe.root.Array<object> __temp_arr393 = ((haxe.root.Array<object>) (((model.component.player.UnitUpgradeSlot) (this.m_unitSlotData[slotIndex]) ).storeEntries) );
                    while (( __temp_iterator392 < __temp_arr393.length )) {
                        string storeComponentName = ((string) (haxe.lang.Runtime.toString(__temp_arr393[__temp_iterator392])) );
                        ++__temp_iterator392;
                        model.component.store.StoreComponent storeComponent = ((model.component.store.StoreComponent) (default(model.component.store.StoreComponent)) );
                        // Each name in storeEntries is looked up as a singleton StoreComponent.
                        model.Result __temp_discvar557_17 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(((string) (storeComponentName) ), null, typeof(model.component.store.StoreComponent))) );
                        switch (__temp_discvar557_17.index) {
                            case 0:
                            {
                                string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar557_17.@params[0])) );
                                return model.Result.Error(((string) (message) ));
                            }
                            
                            
                            case 1:
                            {
                                model.component.store.StoreComponent __temp_component558_19 = ((model.component.store.StoreComponent) (__temp_discvar557_17.@params[0]) );
                                storeComponent = ((model.component.store.StoreComponent) (__temp_component558_19) );
                                break;
                            }
                            
                            
                        }
                        
                        model.system.RequirementCheck canPurchase = default(model.system.RequirementCheck);
                        model.system.RequirementSystem __temp_theInstance560_42 = default(model.system.RequirementSystem);
                        if (( model.system.RequirementSystem.m_instance == default(model.system.RequirementSystem) )) {
                            model.system.RequirementSystem.m_instance = new model.system.RequirementSystem();
                        }
                        
                        __temp_theInstance560_42 = model.system.RequirementSystem.m_instance;
                        model.system.RequirementSystem __temp_splitInstance561_43 = __temp_theInstance560_42;
                        model.Result __temp_discvar559_11 = ((model.Result) (__temp_splitInstance561_43.check(storeComponent.requirements)) );
                        switch (__temp_discvar559_11.index) {
                            case 0:
                            {
                                string message1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar559_11.@params[0])) );
                                return model.Result.Error(((string) (message1) ));
                            }
                            
                            
                            case 1:
                            {
                                model.system.RequirementCheck __temp_check562_13 = ((model.system.RequirementCheck) (__temp_discvar559_11.@params[0]) );
                                canPurchase = ((model.system.RequirementCheck) (__temp_check562_13) );
                                break;
                            }
                            
                            
                        }
                        
                        // Index 0 means the entry's requirements are met, the same meaning as for
                        // slot checks.
                        bool __temp_stmt564_64 = ((bool) (( canPurchase.index == 0 )) );
                        bool __temp_stmt567_69 = ((bool) (__temp_stmt564_64) );
                        if (__temp_stmt567_69) {
                            selectedStoreComponent = ((model.component.store.StoreComponent) (storeComponent) );
                            // This break leaves the while loop, not a switch, so later entries are
                            // never looked up.
                            break;
                        }
                        
                    }
                    
                }
                
                return ((model.Result) (model.Result.Success(((model.component.store.StoreComponent) (selectedStoreComponent) ))) );
            }
        }
        
        
        /// <summary>
        /// Searches the bound widgets one by one and returns the first with a matching slotIndex.
        /// Returns null when that slot's list item is not bound, so every caller checks for null.
        /// </summary>
        public virtual ngui.upgrade.UpgradeSlot getWidgetForSlot(int slotIndex) {
            unchecked {
                int __temp_iterator394 = (default(int));
                haxe.root.Array<object> __temp_arr395 = ((haxe.root.Array<object>) (this.m_visibleSlots) );
                while (( __temp_iterator394 < __temp_arr395.length )) {
                    ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (__temp_arr395[__temp_iterator394]) );
                    ++__temp_iterator394;
                    if (( slot.slotIndex == slotIndex )) {
                        return ((ngui.upgrade.UpgradeSlot) (slot) );
                    }
                    
                }
                
                return ((ngui.upgrade.UpgradeSlot) (default(ngui.upgrade.UpgradeSlot)) );
            }
        }
        
        
        /// <summary>
        /// Refreshes the bound slots in m_visibleSlots order and stops at the first error. Slots
        /// after the failing one are not refreshed.
        /// </summary>
        public virtual model.Result refreshSlots() {
            unchecked {
                {
                    int __temp_iterator396 = (default(int));
                    haxe.root.Array<object> __temp_arr397 = ((haxe.root.Array<object>) (this.m_visibleSlots) );
                    while (( __temp_iterator396 < __temp_arr397.length )) {
                        ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (__temp_arr397[__temp_iterator396]) );
                        ++__temp_iterator396;
                        model.Result __temp_discvar570_17 = ((model.Result) (slot.refresh()) );
                        switch (__temp_discvar570_17.index) {
                            case 0:
                            {
                                string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar570_17.@params[0])) );
                                return model.Result.Error(((string) (message) ));
                            }
                            
                            
                            case 1:
                            {
                                model.Nothing _ = ((model.Nothing) (__temp_discvar570_17.@params[0]) );
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// One list item per entry in m_unitSlotData. That array is set only in onLoaded, so this
        /// depends on onLoaded having succeeded.
        /// </summary>
        public virtual int getNumItemsForView(UIScrollView scrollView) {
            unchecked {
                return ((int) (this.m_unitSlotData.length) );
            }
        }
        
        
        /// <summary>
        /// Wraps viewItem in a new UpgradeSlot for dataIndex. The slot is added to m_visibleSlots
        /// only when ErrorGameMode.onResult returns false for its initialize result. It then takes
        /// m_slotsVisible as its active state and gets the current tutorial state.
        /// </summary>
        public virtual void applyDataToViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem, int dataIndex) {
            unchecked {
                // The third argument is a Null<bool> with no value, unlike the popup slot built in
                // setupPopupWidget.
                ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (new ngui.upgrade.UpgradeSlot(this, viewItem, default(haxe.lang.Null<bool>))) );
                if ( ! (controller.gamemode.ErrorGameMode.onResult(((model.Result) (slot.initialize(((int) (dataIndex) ), ((model.component.player.UnitUpgradeSlot) (this.m_unitSlotData[dataIndex]) ), ((model.Faction) (this.m_faction) )))))) ) {
                    this.m_visibleSlots.push(((ngui.upgrade.UpgradeSlot) (slot) ));
                    slot.gameObject.SetActive(((bool) (this.m_slotsVisible) ));
                    // Reapplies the whole tutorial state rather than only the new slot's part, so
                    // a newly bound slot 0 gets its tooltip and button state too.
                    this.setFTUEStepState(((ngui.upgrade.UpgradeTabFTUEStepState) (this.m_state) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Removes every bound slot whose GameObject is viewItem, without keeping order. Each match
        /// is swapped with the last element and the array is popped. For example, removing A from
        /// [A, B, C] pops C and writes it at index 0, giving [C, B]. Index 0 is then checked again,
        /// because i only advances when there is no match.
        /// </summary>
        public virtual void releaseDataForViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem) {
            unchecked {
                {
                    int i = default(int);
                    while (( i < ((int) (this.m_visibleSlots.length) ) )) {
                        ngui.upgrade.UpgradeSlot slot = ((ngui.upgrade.UpgradeSlot) (this.m_visibleSlots[i]) );
                        if (( slot.gameObject == viewItem )) {
                            haxe.root.Array<object> __temp_a639 = ((haxe.root.Array<object>) (this.m_visibleSlots) );
                            ngui.upgrade.UpgradeSlot __temp_expr640 = ((ngui.upgrade.UpgradeSlot) (__temp_a639.pop().@value) );
                            // When the match was the last element, the pop alone removes it. For
                            // example, removing C at index 2 from [A, B, C] leaves [A, B] and
                            // writes nothing.
                            if (( i != __temp_a639.length )) {
                                __temp_a639[i] = ((object) (__temp_expr640) );
                            }
                            
                        }
                        else {
                            i++;
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Fills the stat rows in items for unit. Each row with a matching level-up stat gets icon,
        /// translated title, current value and next-level value and is made active. Rows without a
        /// stat are hidden. For example, with 4 rows and 3 stats, rows 0 to 2 are filled and row 3
        /// is hidden. An error from a stat lookup returns at once, leaving later rows as they were.
        /// </summary>
        public virtual model.Result setupStats(model.entity.ModelEntity unit, haxe.root.Array<object> items) {
            unchecked {
                haxe.root.Array<object> stats = default(haxe.root.Array<object>);
                model.Result __temp_discvar574_4 = ((model.Result) (UnitStatsUtils.getUnitStats(((model.entity.ModelEntity) (unit) ))) );
                switch (__temp_discvar574_4.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar574_4.@params[0])) );
                        return model.Result.Error(((string) (message) ));
                    }
                    
                    
                    case 1:
                    {
                        haxe.root.Array<object> __temp_data575 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (__temp_discvar574_4.@params[0]) ))) );
                        stats = ((haxe.root.Array<object>) (__temp_data575) );
                        break;
                    }
                    
                    
                }
                
                // Asks for as many level-up stats as there are rows. The result may still be
                // shorter, which the bounds check below handles.
                haxe.root.Array<object> levelUpStats = ((haxe.root.Array<object>) (UnitStatsUtils.getLevelUpStats(((model.entity.ModelEntity) (unit) ), ((haxe.root.Array<object>) (stats) ), ((int) (items.length) ))) );
                {
                    int __temp_iterator401 = (default(int));
                    int __temp_stop402 = ((int) (items.length) );
                    while (( __temp_iterator401 < __temp_stop402 )) {
                        int i1 = ((int) (__temp_iterator401++) );
                        if (( i1 < levelUpStats.length )) {
                            object stat = levelUpStats[((int) (i1) )];
                            model.component.stat.UnitStatComponent unitStatCmp = default(model.component.stat.UnitStatComponent);
                            // Each stat's statID names a singleton UnitStatComponent. That
                            // component gives the icon sprite and the display name key.
                            model.Result __temp_discvar581_105 = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(stat, @"statID", 100384943, true)), null, typeof(model.component.stat.UnitStatComponent))) );
                            switch (__temp_discvar581_105.index) {
                                case 0:
                                {
                                    string message1 = ((string) (haxe.lang.Runtime.toString(__temp_discvar581_105.@params[0])) );
                                    return model.Result.Error(((string) (message1) ));
                                }
                                
                                
                                case 1:
                                {
                                    model.component.stat.UnitStatComponent __temp_readonlyunitStatCmp582_145 = ((model.component.stat.UnitStatComponent) (__temp_discvar581_105.@params[0]) );
                                    unitStatCmp = ((model.component.stat.UnitStatComponent) (__temp_readonlyunitStatCmp582_145) );
                                    break;
                                }
                                
                                
                            }
                            
                            ((UISprite) (utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (items[((int) (i1) )]) ), @"icon", typeof(UISprite))) ).spriteName = unitStatCmp.icon;
                            ((UILabel) (utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (items[((int) (i1) )]) ), @"titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(unitStatCmp.displayName, null);
                            ((UILabel) (utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (items[((int) (i1) )]) ), @"valueField", typeof(UILabel))) ).text = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(stat, @"valueThisLevel", 742134933, true));
                            ((UILabel) (utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (items[((int) (i1) )]) ), @"valueNextLevelField", typeof(UILabel))) ).text = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(stat, @"valueNextLevel", 1696176608, true));
                            ((UnityEngine.GameObject) (items[((int) (i1) )]) ).SetActive(((bool) (true)));
                        }
                        else {
                            ((UnityEngine.GameObject) (items[((int) (i1) )]) ).SetActive(((bool) (false)));
                        }
                        
                    }
                    
                }
                
                // Success after every row has been filled or hidden.
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Builds three currency displays under currencyDisplay, using the faction's currency list
        /// in order, and stores them for refreshCurrencies. Each display gets a buy button that
        /// opens the store for its currency. The buttons are shown only once the player has reached
        /// the HeroUnitReceived tutorial step. An error from that step check returns before the
        /// current and later displays are stored.
        /// </summary>
        public virtual model.Result setupCurrency(UnityEngine.GameObject currencyDisplay) {
            unchecked {
                // Indices 0 to 2 of this list are read below, so the faction needs at least three
                // currencies.
                haxe.root.Array<object> currencies = ((haxe.root.Array<object>) (model.system.InventorySystem.getCurrencies(((model.Faction) (this.m_faction) ))) );
                {
                    {
                        int __temp_iterator403 = (default(int));
                        // The loop is fixed at 3, the size of m_currencyDisplays.
                        while (( __temp_iterator403 < 3 )) {
                            int i1 = ((int) (__temp_iterator403++) );
                            // The child names are 1-based. For example, i1 = 0 finds
                            // currencyDisplay1 and a buy button at currencyDisplay1/btn_buy1.
                            UnityEngine.GameObject currencyDisplayGameObject = ((UnityEngine.GameObject) (utils.UnityUtils.findGameObject(((UnityEngine.GameObject) (currencyDisplay) ), haxe.lang.Runtime.concat("currencyDisplay", haxe.lang.Runtime.toString(((int) (((int) (i1 + 1) )) ))))) );
                            ngui.CurrencyDisplay display = ((ngui.CurrencyDisplay) (new ngui.CurrencyDisplay(((UnityEngine.GameObject) (currencyDisplayGameObject) ), haxe.lang.Runtime.toString(currencies[((int) (i1) )]))) );
                            // The new display shows its value at once, before any player or store
                            // event.
                            display.update();
                            ngui.upgrade.UpgradeTab __hx_local_12 = this;
                            string currency = ((string) (haxe.lang.Runtime.toString(currencies[((int) (i1) )])) );
                            string __temp_path586 = ((string) (haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("currencyDisplay", haxe.lang.Runtime.toString(((int) (((int) (i1 + 1) )) ))), @"/btn_buy1")) );
                            // Each button's callback holds a closure to onClickCurrency together
                            // with this display's currency id, so a tap opens the store for that
                            // currency.
                            haxe.lang.Function __temp_onClick587 = ((haxe.lang.Function) (new ngui.upgrade.UpgradeTab_setupCurrency_404__Fun(((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (__hx_local_12) ), ((string) (@"onClickCurrency") ), ((int) (362491674)))) ), ((string) (currency) ))) );
                            Button button = ((Button) (new Button(((UnityEngine.GameObject) (currencyDisplay) ), ((string) (__temp_path586) ), ((haxe.lang.Function) (__temp_onClick587) ), ((ButtonToggleType) (null)))) );
                            bool buyButtonShouldShow = default(bool);
                            model.system.PlayerSystem __temp_theInstance590_99 = default(model.system.PlayerSystem);
                            if (( model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem) )) {
                                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                            }
                            
                            __temp_theInstance590_99 = model.system.PlayerSystem.m_instance;
                            // The same step check is repeated for each of the three displays.
                            model.Result __temp_discvar588_107 = ((model.Result) (__temp_theInstance590_99.hasReachedFTUEStep(((model.component.player.FTUEStepType) (model.component.player.FTUEStepType.HeroUnitReceived) ))) );
                            switch (__temp_discvar588_107.index) {
                                case 0:
                                {
                                    string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar588_107.@params[0])) );
                                    return model.Result.Error(((string) (message) ));
                                }
                                
                                
                                case 1:
                                {
                                    bool __temp_shouldShow589 = ((bool) (haxe.lang.Runtime.toBool(__temp_discvar588_107.@params[0])) );
                                    buyButtonShouldShow = ((bool) (__temp_shouldShow589) );
                                    break;
                                }
                                
                                
                            }
                            
                            button.setShowing(((bool) (buyButtonShouldShow) ));
                            // Stored so refreshCurrencies can update it later. The index matches
                            // the display's position under currencyDisplay.
                            this.m_currencyDisplays[i1] = ((ngui.CurrencyDisplay) (display) );
                        }
                        
                    }
                    
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Opens the store as a modal in currency mode for the given currency, with results going
        /// to ErrorGameMode.onResult. It then records a client-only funnel event tagged HUD for
        /// that currency. Always reports success.
        /// </summary>
        public virtual model.Result onClickCurrency(string currency) {
            unchecked {
                ngui.store.StoreTab storeTab = new ngui.store.StoreTab(ngui.store.StoreMode.Currency(((string) (currency) )), ((MetaTabData) (null) ));
                haxe.lang.Function onComplete = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                PopupManager __temp_theInstance591_8 = default(PopupManager);
                if (( PopupManager.s_instance == default(PopupManager) )) {
                    PopupManager.s_instance = new PopupManager();
                }
                
                __temp_theInstance591_8 = PopupManager.s_instance;
                PopupManager __temp_splitInstance592_6 = __temp_theInstance591_8;
                __temp_splitInstance592_6.showModal(storeTab, ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) ), ((haxe.lang.Function) (((haxe.lang.Function) (onComplete) )) ));
                model.service.tracking.CurrencyMenuFunnelTracker currencyTracking = new model.service.tracking.CurrencyMenuFunnelTracker(((string) (currency) ), ((model.service.tracking.CurrencyMenuFunnelTrackerType) (model.service.tracking.CurrencyMenuFunnelTrackerType.HUD) ));
                currencyTracking.dispatch(((model.service.tracking.TrackingFilter) (model.service.tracking.TrackingFilter.ClientOnly) ), ((haxe.lang.Null<double>) (default(haxe.lang.Null<double>)) ), null, null);
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Builds a second UpgradeSlot on widget for use inside a popup. Its position starts at the
        /// bound list widget for the same slot when there is one, and otherwise at widget's current
        /// position. animatePosition is turned on. Returns the slot as the success value, or the
        /// error from initialize.
        /// </summary>
        public virtual model.Result setupPopupWidget(UnityEngine.GameObject widget, int slotIndex) {
            unchecked {
                // Built with false as its third argument, unlike the list slots, which pass a
                // Null<bool> without a value.
                ngui.upgrade.UpgradeSlot popupSlot = ((ngui.upgrade.UpgradeSlot) (new ngui.upgrade.UpgradeSlot(this, widget, new haxe.lang.Null<bool>(false, true))) );
                model.Result __temp_discvar593_2 = ((model.Result) (popupSlot.initialize(((int) (slotIndex) ), ((model.component.player.UnitUpgradeSlot) (this.m_unitSlotData[slotIndex]) ), ((model.Faction) (this.m_faction) ))) );
                switch (__temp_discvar593_2.index) {
                    case 0:
                    {
                        string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar593_2.@params[0])) );
                        return model.Result.Error(((string) (message) ));
                    }
                    
                    
                    case 1:
                    {
                        model.Nothing _ = ((model.Nothing) (__temp_discvar593_2.@params[0]) );
                        break;
                    }
                    
                    
                }
                
                // The list widget may not be bound, so the lookup can return null.
                ngui.upgrade.UpgradeSlot widgetForSlot = ((ngui.upgrade.UpgradeSlot) (this.getWidgetForSlot(((int) (slotIndex) ))) );
                if (( widgetForSlot != default(ngui.upgrade.UpgradeSlot) )) {
                    popupSlot.initialPosition = ((UnityEngine.Vector3) (widgetForSlot.gameObject.transform.position) );
                }
                else {
                    popupSlot.initialPosition = ((UnityEngine.Vector3) (popupSlot.gameObject.transform.position) );
                }
                
                // The position is written back to the widget, so it starts exactly at
                // initialPosition.
                popupSlot.gameObject.transform.position = ((UnityEngine.Vector3) (popupSlot.initialPosition) );
                popupSlot.animatePosition = true;
                return ((model.Result) (model.Result.Success(((ngui.upgrade.UpgradeSlot) (popupSlot) ))) );
            }
        }
        
        
        /// <summary>
        /// Only player event case 1 refreshes the currency displays. Every other case is ignored.
        /// Refresh errors go to ErrorGameMode.onResult.
        /// </summary>
        public virtual void onPlayerEvent(model.system.@event.PlayerEvent @event) {
            unchecked {
                {
                    model.system.@event.PlayerEvent __temp_switchtmp1357_7 = ((model.system.@event.PlayerEvent) (@event) );
                    switch (((int) (__temp_switchtmp1357_7.index) )) {
                        case 1:
                        {
                            controller.gamemode.ErrorGameMode.onResult(((model.Result) (this.refreshCurrencies()) ));
                            break;
                        }
                        
                        
                    }
                    
                    ;
                }
                
            }
        }
        
        
        /// <summary>
        /// Every store event, whatever its kind, refreshes the currency displays.
        /// </summary>
        public virtual void onStoreEvent(model.system.@event.StoreEvent @event) {
            unchecked {
                controller.gamemode.ErrorGameMode.onResult(((model.Result) (this.refreshCurrencies()) ));
            }
        }
        
        
        /// <summary>
        /// Updates each stored display and skips null entries, which remain when setupCurrency has
        /// not run or stopped early. The first update error is returned and the remaining displays
        /// are not updated.
        /// </summary>
        public virtual model.Result refreshCurrencies() {
            unchecked {
                {
                    int __temp_iterator404 = (default(int));
                    ngui.CurrencyDisplay[] __temp_arr405 = ((ngui.CurrencyDisplay[]) (this.m_currencyDisplays) );
                    while (( __temp_iterator404 < __temp_arr405.Length )) {
                        ngui.CurrencyDisplay display = ((ngui.CurrencyDisplay) (__temp_arr405[__temp_iterator404]) );
                        ++__temp_iterator404;
                        if (( display != default(ngui.CurrencyDisplay) )) {
                            model.Result __temp_discvar596_16 = ((model.Result) (display.update()) );
                            switch (__temp_discvar596_16.index) {
                                case 0:
                                {
                                    string message = ((string) (haxe.lang.Runtime.toString(__temp_discvar596_16.@params[0])) );
                                    return model.Result.Error(((string) (message) ));
                                }
                                
                                
                                case 1:
                                {
                                    model.Nothing _ = ((model.Nothing) (__temp_discvar596_16.@params[0]) );
                                    break;
                                }
                                
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                return ((model.Result) (model.Nothing.Success) );
            }
        }
        
        
        /// <summary>
        /// Numeric setter for dynamic access. Only the popup slot index field is handled here. The
        /// double is truncated to an int, so 2.7 becomes 2. Every other hash goes to the base
        /// class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                if (( hash == 611286438 )) {
                    this.m_slotShownInPopup = ((int) (value) );
                    return ((double) (value) );
                }
                
                return ((double) (base.__hx_setField_f(((string) (@field) ), ((int) (hash) ), ((double) (value) ), ((bool) (handleProperties)))) );
            }
        }
        
        
        /// <summary>
        /// Dynamic setter keyed by field-name hash. Each case casts value to the field's type, so a
        /// value of the wrong type throws an invalid cast. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 752512948:
                    {
                        this.m_currencyDisplays = ((ngui.CurrencyDisplay[]) (value) );
                        return value;
                    }
                    
                    
                    case 343744489:
                    {
                        this.m_ambientSound = ((sound.PlaySoundState) (value) );
                        return value;
                    }
                    
                    
                    case 882265471:
                    {
                        this.m_state = ((ngui.upgrade.UpgradeTabFTUEStepState) (value) );
                        return value;
                    }
                    
                    
                    case 515848392:
                    {
                        this.m_metaTabData = ((ngui.MetaTabData) (value) );
                        return value;
                    }
                    
                    
                    case 611286438:
                    {
                        this.m_slotShownInPopup = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 1155203727:
                    {
                        this.m_slotsVisible = ((bool) (haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 977812538:
                    {
                        this.m_showingModal = ((bool) (haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 844471178:
                    {
                        // The faction must arrive as a boxed int, which is unboxed and then cast
                        // to the enum.
                        this.m_faction = ((model.Faction) (((int) (value) )) );
                        return value;
                    }
                    
                    
                    case 982289717:
                    {
                        this.m_visibleSlots = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 368505918:
                    {
                        this.m_unitSlotData = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return ((object) (base.__hx_setField(((string) (@field) ), ((int) (hash) ), ((object) (value) ), ((bool) (handleProperties)))) );
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic getter. A method-name hash returns a new Closure bound to this instance and that
        /// hash. A field hash returns the field's current value. Anything else goes to the base
        /// class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 252137386:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"refreshCurrencies") ), ((int) (hash)))) );
                    }
                    
                    
                    case 193402488:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onStoreEvent") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1603111450:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onPlayerEvent") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1653491603:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"setupPopupWidget") ), ((int) (hash)))) );
                    }
                    
                    
                    case 362491674:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onClickCurrency") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1264891630:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"setupCurrency") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1712231010:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"setupStats") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1509164592:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"releaseDataForViewItem") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1648770955:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"applyDataToViewItem") ), ((int) (hash)))) );
                    }
                    
                    
                    case 76936542:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"getNumItemsForView") ), ((int) (hash)))) );
                    }
                    
                    
                    case 307125466:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"refreshSlots") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1114237901:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"getWidgetForSlot") ), ((int) (hash)))) );
                    }
                    
                    
                    case 361877867:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"getUnlockStoreEntry") ), ((int) (hash)))) );
                    }
                    
                    
                    case 363063396:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"buySlot") ), ((int) (hash)))) );
                    }
                    
                    
                    case 256162154:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onSlotClicked") ), ((int) (hash)))) );
                    }
                    
                    
                    case 337422081:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"resetSlotUI") ), ((int) (hash)))) );
                    }
                    
                    
                    case 758171256:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"showSlots") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1876791333:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"openSlotForUnit") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1212045673:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"setPopupSlotShown") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1722973320:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onUpdate") ), ((int) (hash)))) );
                    }
                    
                    
                    case 2083579291:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onDestroy") ), ((int) (hash)))) );
                    }
                    
                    
                    case 113511289:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onEnter") ), ((int) (hash)))) );
                    }
                    
                    
                    case 625780427:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"showSlotTooltips") ), ((int) (hash)))) );
                    }
                    
                    
                    case 1377462085:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"setFTUEStepState") ), ((int) (hash)))) );
                    }
                    
                    
                    case 941375108:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"onLoaded") ), ((int) (hash)))) );
                    }
                    
                    
                    case 2025283365:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) (@"getPrefabName") ), ((int) (hash)))) );
                    }
                    
                    
                    case 752512948:
                    {
                        return this.m_currencyDisplays;
                    }
                    
                    
                    case 343744489:
                    {
                        return this.m_ambientSound;
                    }
                    
                    
                    case 882265471:
                    {
                        return this.m_state;
                    }
                    
                    
                    case 515848392:
                    {
                        return this.m_metaTabData;
                    }
                    
                    
                    case 611286438:
                    {
                        return this.m_slotShownInPopup;
                    }
                    
                    
                    case 1155203727:
                    {
                        return this.m_slotsVisible;
                    }
                    
                    
                    case 977812538:
                    {
                        return this.m_showingModal;
                    }
                    
                    
                    case 844471178:
                    {
                        return this.m_faction;
                    }
                    
                    
                    case 982289717:
                    {
                        return this.m_visibleSlots;
                    }
                    
                    
                    case 368505918:
                    {
                        return this.m_unitSlotData;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(((string) (@field) ), ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (isCheck)) ,((bool) (handleProperties)));
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric getter, the counterpart of __hx_setField_f. The popup slot index is widened to
        /// double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                if (( hash == 611286438 )) {
                    return ((double) (this.m_slotShownInPopup) );
                }
                
                return ((double) (base.__hx_getField_f(((string) (@field) ), ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (handleProperties)))) );
            }
        }
        
        
        /// <summary>
        /// Dynamic invocation by name hash. Arguments are taken from dynargs and cast to the
        /// method's parameter types. Methods that return void break out of the switch and end by
        /// returning null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 113511289:
                    case 941375108:
                    case 1722973320:
                    case 2025283365:
                    case 2083579291:
                    {
                        // These five hashes are the overrides onEnter, onLoaded, onUpdate,
                        // getPrefabName and onDestroy, as the matching Closure names in
                        // __hx_getField show. They are dispatched by name through slowCallField
                        // rather than called directly.
                        return ((object) (haxe.lang.Runtime.slowCallField(this, ((string) (@field) ), ((haxe.root.Array) (dynargs) ))) );
                    }
                    
                    
                    case 252137386:
                    {
                        return ((object) (this.refreshCurrencies()) );
                    }
                    
                    
                    case 193402488:
                    {
                        this.onStoreEvent(((model.system.@event.StoreEvent) (((model.system.@event.StoreEvent) (dynargs[0]) ))));
                        break;
                    }
                    
                    
                    case 1603111450:
                    {
                        this.onPlayerEvent(((model.system.@event.PlayerEvent) (((model.system.@event.PlayerEvent) (dynargs[0]) ))));
                        break;
                    }
                    
                    
                    case 1653491603:
                    {
                        return ((object) (this.setupPopupWidget(((UnityEngine.GameObject) (((UnityEngine.GameObject) (dynargs[0]) ))), haxe.lang.Runtime.toInt(dynargs[1]))) );
                    }
                    
                    
                    case 362491674:
                    {
                        return ((object) (this.onClickCurrency(haxe.lang.Runtime.toString(dynargs[0]))) );
                    }
                    
                    
                    case 1264891630:
                    {
                        return ((object) (this.setupCurrency(((UnityEngine.GameObject) (((UnityEngine.GameObject) (dynargs[0]) ))))) );
                    }
                    
                    
                    case 1712231010:
                    {
                        return ((object) (this.setupStats(((model.entity.ModelEntity) (((model.entity.ModelEntity) (dynargs[0]) ))), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[1]) )))) )) );
                    }
                    
                    
                    case 1509164592:
                    {
                        this.releaseDataForViewItem(((UIScrollView) (((UIScrollView) (dynargs[0]) ))), ((UnityEngine.GameObject) (((UnityEngine.GameObject) (dynargs[1]) ))));
                        break;
                    }
                    
                    
                    case 1648770955:
                    {
                        this.applyDataToViewItem(((UIScrollView) (((UIScrollView) (dynargs[0]) ))), ((UnityEngine.GameObject) (((UnityEngine.GameObject) (dynargs[1]) ))), haxe.lang.Runtime.toInt(dynargs[2]));
                        break;
                    }
                    
                    
                    case 76936542:
                    {
                        return ((object) (this.getNumItemsForView(((UIScrollView) (((UIScrollView) (dynargs[0]) ))))) );
                    }
                    
                    
                    case 307125466:
                    {
                        return ((object) (this.refreshSlots()) );
                    }
                    
                    
                    case 1114237901:
                    {
                        return ((object) (this.getWidgetForSlot(haxe.lang.Runtime.toInt(dynargs[0]))) );
                    }
                    
                    
                    case 361877867:
                    {
                        return ((object) (this.getUnlockStoreEntry(haxe.lang.Runtime.toInt(dynargs[0]))) );
                    }
                    
                    
                    case 363063396:
                    {
                        return ((object) (this.buySlot(haxe.lang.Runtime.toInt(dynargs[0]))) );
                    }
                    
                    
                    case 256162154:
                    {
                        return ((object) (this.onSlotClicked(haxe.lang.Runtime.toInt(dynargs[0]))) );
                    }
                    
                    
                    case 337422081:
                    {
                        this.resetSlotUI();
                        break;
                    }
                    
                    
                    case 758171256:
                    {
                        this.showSlots();
                        break;
                    }
                    
                    
                    case 1876791333:
                    {
                        return ((object) (this.openSlotForUnit(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1]))) );
                    }
                    
                    
                    case 1212045673:
                    {
                        this.setPopupSlotShown(haxe.lang.Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 625780427:
                    {
                        // The second argument may be null. It then becomes a Null<int> without a
                        // value, which showSlotTooltips reads as 0.
                        return ((object) (this.showSlotTooltips(haxe.lang.Runtime.toBool(dynargs[0]), haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]))) );
                    }
                    
                    
                    case 1377462085:
                    {
                        return ((object) (this.setFTUEStepState(((ngui.upgrade.UpgradeTabFTUEStepState) (((ngui.upgrade.UpgradeTabFTUEStepState) (dynargs[0]) ))))) );
                    }
                    
                    
                    default:
                    {
                        return ((object) (base.__hx_invokeField(((string) (@field) ), ((int) (hash) ), ((haxe.root.Array) (dynargs) ))) );
                    }
                    
                }
                
            }
            
            // Reached only after one of the void cases breaks out.
            return default(object);
        }
        
        
        /// <summary>
        /// Lists this class's ten field names, the same ten the dynamic getters and setters handle,
        /// and then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push(((string) (@"m_currencyDisplays") ));
                baseArr.push(((string) (@"m_ambientSound") ));
                baseArr.push(((string) (@"m_state") ));
                baseArr.push(((string) (@"m_metaTabData") ));
                baseArr.push(((string) (@"m_slotShownInPopup") ));
                baseArr.push(((string) (@"m_slotsVisible") ));
                baseArr.push(((string) (@"m_showingModal") ));
                baseArr.push(((string) (@"m_faction") ));
                baseArr.push(((string) (@"m_visibleSlots") ));
                baseArr.push(((string) (@"m_unitSlotData") ));
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Per-slot data from the player component, indexed by slot index. Set in onLoaded.
        /// </summary>
        public haxe.root.Array<object> m_unitSlotData;
        
        /// <summary>
        /// Slot widgets bound to list items right now, in no particular order.
        /// </summary>
        public haxe.root.Array<object> m_visibleSlots;
        
        /// <summary>
        /// Set from PlayerSystem in onLoaded. It chooses sounds, anchor prefixes, confirmation text
        /// and currencies.
        /// </summary>
        public model.Faction m_faction;
        
        /// <summary>
        /// True while a slot popup covers the list. showSlots hides the slots while it is set, and
        /// onDestroy closes the modal if it is still set.
        /// </summary>
        public bool m_showingModal;
        
        /// <summary>
        /// Active state applied to each slot when it is bound.
        /// </summary>
        public bool m_slotsVisible;
        
        /// <summary>
        /// Slot index currently shown in a popup, or -1 for none.
        /// </summary>
        public int m_slotShownInPopup;
        
        /// <summary>
        /// Tab data from construction. onEnter reads it.
        /// </summary>
        public ngui.MetaTabData m_metaTabData;
        
        /// <summary>
        /// Current tutorial state. It is reapplied to every newly bound slot.
        /// </summary>
        public ngui.upgrade.UpgradeTabFTUEStepState m_state;
        
        /// <summary>
        /// Ambient sound state. onDestroy frees it when it is set.
        /// </summary>
        public sound.PlaySoundState m_ambientSound;
        
        /// <summary>
        /// The three currency displays, filled by setupCurrency. Null entries are skipped when
        /// refreshing.
        /// </summary>
        public ngui.CurrencyDisplay[] m_currencyDisplays;
    }
}
