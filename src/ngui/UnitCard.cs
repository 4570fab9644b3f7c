/*
 * Drives one unit card in the NGUI interface. It shows a unit's art, name, level, power, rarity,
 * stamina, harvest and upgrade state, or turns the cell into an empty inventory slot or a
 * buy-more-slots entry. setUnit caches the unit's item, advancement and unit components.
 * setLevelLock, setHeroLock, setLendingLock, updateUnitState and update then read those
 * components, so setUnit must run first. The lock setters raise flags, and updateLockedState turns
 * them into one overlay message and the locked field, which makes onSelect and showInfo do
 * nothing. Model lookups return Result values: errors are either returned to the caller or handed
 * to ErrorGameMode.onResult.
 */
namespace ngui {
    /// <summary>
    /// Extends Card and inherits the widget fields it drives through that hierarchy, such as
    /// m_cardObj, m_disableGroup, m_teamGroup, m_harvestGroup and the three stamina bars. This
    /// class adds the unit data, the lock flags and the inventory-slot modes on top.
    /// </summary>
    public class UnitCard : global::ngui.Card {
        /// <summary>
        /// Handler that onSelect runs with this card as its only argument. Its return value is cast
        /// to a Result, and an error from it goes back to onSelect's caller. The constructor
        /// enables the card only when this handler is non-null.
        /// </summary>
        public global::haxe.lang.Function m_clickCallback;
        
        /// <summary>
        /// Unit entity currently shown, or null for an empty card. setUnit replaces it. showInfo,
        /// update and the seen-marking step of onSelect skip their unit-specific work while it is
        /// null.
        /// </summary>
        public global::model.entity.ModelEntity m_unit;
        
        /// <summary>
        /// Team membership of the shown unit, written only by checkTeamStatus. It hides the
        /// new-unit badge. It must also be true, together with m_teamLocked, before
        /// updateLockedState applies the team lock.
        /// </summary>
        public bool m_inTeam;
        
        /// <summary>
        /// Set by hideStaminaGroup and never cleared in this class. While it is true,
        /// updateUnitState keeps both the stamina group and the wounded group hidden on every
        /// refresh.
        /// </summary>
        public bool m_forceHideStamina;
        
        /// <summary>
        /// True while the unit has a harvestable attached. updateUnitState resets it to false and
        /// showHarvestState sets it back to true, so it reflects the most recent refresh rather
        /// than live data. setHarvestingLock ignores calls while it is false.
        /// </summary>
        public bool m_showHarvest;
        
        /// <summary>
        /// Optional membership predicate called with the unit. When it is set, checkTeamStatus
        /// takes its boolean result as team membership instead of scanning the player's team list.
        /// </summary>
        public global::haxe.lang.Function m_teamCallback;
        
        /// <summary>
        /// Requested team lock. It only locks the card when m_inTeam is also true, because
        /// updateLockedState tests both flags together.
        /// </summary>
        public bool m_teamLocked;
        
        /// <summary>
        /// Level lock flag, set together with m_levelLockedLevel by setLevelLock, and only while
        /// the unit is below that level.
        /// </summary>
        public bool m_levelLocked;
        
        /// <summary>
        /// Harvest lock flag. Besides locking the card, it keeps the harvest group hidden in both
        /// updateUnitState and updateLockedState.
        /// </summary>
        public bool m_harvestLocked;
        
        /// <summary>
        /// Required level written into the level lock message. It is also the one numeric field
        /// served by the numeric reflection getter and setter.
        /// </summary>
        public int m_levelLockedLevel;
        
        /// <summary>
        /// Hero lock flag. setHeroLock changes it only for rarity 6 units that can neither level
        /// nor evolve.
        /// </summary>
        public bool m_heroLocked;
        
        /// <summary>
        /// Lend lock flag. setLendingLock only ever sets it to true. While it is set,
        /// updateUnitState rewrites the overlay title with the remaining cooldown.
        /// </summary>
        public bool m_lendLocked;
        
        /// <summary>
        /// Advancement component of m_unit, cached by setUnit. It supplies the level, the upgrading
        /// state and the canLevel and canEvolve checks.
        /// </summary>
        public global::model.component.unitadvancement.UnitAdvancementComponent m_unitAdvancementCom;
        
        /// <summary>
        /// Item component of m_unit, cached by setUnit. It supplies the rarity, the icon used in
        /// the image path and the name id.
        /// </summary>
        public global::model.component.item.ItemComponent m_itemCom;
        
        /// <summary>
        /// Unit component of m_unit, cached by setUnit. It supplies power, power type, stamina,
        /// harvestableID and lastLendTime.
        /// </summary>
        public global::model.component.unit.UnitComponent m_unitCom;
        
        /// <summary>
        /// Path last requested by loadCardImage. A repeat request for the same path skips the
        /// reload and runs the completion callback at once.
        /// </summary>
        public string m_loadedImagePath;
        
        /// <summary>
        /// Child domain named card, made from the domain given to the constructor. loadCardImage
        /// clears it before each new image and dispose disposes it.
        /// </summary>
        public global::utils.ResourceDomain m_imageDomain;
        
        /// <summary>
        /// Group shown in place of the card for an empty inventory slot. Its label m_unitCountField
        /// shows the slot count.
        /// </summary>
        public global::UnityEngine.GameObject m_emptySlotGroup;
        
        /// <summary>
        /// Count label inside m_emptySlotGroup. setInventoryCard fills it with index/maxUnits.
        /// </summary>
        public global::UILabel m_unitCountField;
        
        /// <summary>
        /// Group shown in place of the card for the buy-more-slots entry. It holds the btnBuy
        /// object and the m_upgradeUnitAmount label.
        /// </summary>
        public global::UnityEngine.GameObject m_buySlotsGroup;
        
        /// <summary>
        /// Click handler given to the buy button that setupAddInventoryButton builds.
        /// </summary>
        public global::haxe.lang.Function m_addInventoryCallback;
        
        /// <summary>
        /// Label found inside m_buySlotsGroup under the same child name as m_unitCountField. It
        /// shows either the full text or the number of slots the next upgrade adds.
        /// </summary>
        public global::UILabel m_upgradeUnitAmount;
        
        /// <summary>
        /// Gate for onSelect and showInfo: while it is true, both return success without acting.
        /// updateLockedState copies its result here, and the empty-slot case of setInventoryCard
        /// sets it to true.
        /// </summary>
        public bool locked;
        
        /// <summary>
        /// Cleared by the constructor and set to true by loadCardImage each time it starts loading
        /// a new image.
        /// </summary>
        public bool loading;
        
        /// <summary>
        /// Bare constructor that skips all setup and leaves every field at its default.
        /// __hx_createEmpty uses it.
        /// </summary>
        public UnitCard(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Builds the base with EMPTY so no setup runs there, then hands every step, including
        /// Card's own setup, to __hx_ctor_ngui_UnitCard.
        /// </summary>
        public UnitCard(global::UnityEngine.GameObject cardObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, global::haxe.lang.Function addInventoryCallback) : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::ngui.UnitCard.__hx_ctor_ngui_UnitCard(this, cardObj, faction, domain, clickCallback, addInventoryCallback);
            }
        }
        
        
        /// <summary>
        /// Does the real construction. It resets two flags, runs Card's setup with the card object
        /// and faction, creates the image domain and stores the callbacks. It then enables the card
        /// only when a click callback exists and looks up the slot groups and their labels. Card's
        /// setup must come before the lookups, because they search under m_gameObj, which this
        /// class never assigns.
        /// </summary>
        public static void __hx_ctor_ngui_UnitCard(global::ngui.UnitCard __temp_me1136, global::UnityEngine.GameObject cardObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, global::haxe.lang.Function addInventoryCallback) {
            unchecked {
                // Both flags are set before Card's setup runs, so they hold known values from the
                // start of construction.
                __temp_me1136.loading = false;
                __temp_me1136.m_forceHideStamina = false;
                global::ngui.Card.__hx_ctor_ngui_Card(((global::ngui.Card) (__temp_me1136) ), cardObj, faction);
                // Card art gets its own child domain of the domain passed in. loadCardImage clears
                // that child and dispose disposes it.
                __temp_me1136.m_imageDomain = domain.addChild("card");
                __temp_me1136.m_clickCallback = clickCallback;
                // A card built without a click callback is disabled.
                __temp_me1136.enable((__temp_me1136.m_clickCallback != null));
                __temp_me1136.m_emptySlotGroup = global::utils.UnityUtils.findGameObject(__temp_me1136.m_gameObj, "emptySlotGroup");
                __temp_me1136.m_buySlotsGroup = global::utils.UnityUtils.findGameObject(__temp_me1136.m_gameObj, "buySlotsGroup");
                // Both labels use the child name unitCountField, but they are searched in
                // different groups, so each finds its own label.
                __temp_me1136.m_unitCountField = (( global::UILabel ) (global::utils.UnityUtils.findComponent<object>(__temp_me1136.m_emptySlotGroup, "unitCountField", typeof(global::UILabel))) );
                __temp_me1136.m_addInventoryCallback = addInventoryCallback;
                __temp_me1136.m_upgradeUnitAmount = (( global::UILabel ) (global::utils.UnityUtils.findComponent<object>(__temp_me1136.m_buySlotsGroup, "unitCountField", typeof(global::UILabel))) );
            }
        }
        
        
        /// <summary>
        /// Reflection factory that returns a card built with the bare constructor, so none of the
        /// constructor setup above runs.
        /// </summary>
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::ngui.UnitCard(global::haxe.lang.EmptyObject.EMPTY);
            }
        }
        
        
        /// <summary>
        /// Reflection factory that takes the constructor arguments in order: card object, faction,
        /// resource domain, click callback and add-inventory callback. The faction arrives boxed as
        /// an int and is cast to Faction.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::ngui.UnitCard(((global::UnityEngine.GameObject) (arr[0]) ), ((global::model.Faction) (((int) (arr[1]) )) ), ((global::utils.ResourceDomain) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ), ((global::haxe.lang.Function) (arr[4]) ));
            }
        }
        
        
        /// <summary>
        /// Disposes the card's image domain. No other field is released here, and the groups and
        /// labels stay in place.
        /// </summary>
        public virtual void dispose() {
            unchecked {
                this.m_imageDomain.dispose();
            }
        }
        
        
        /// <summary>
        /// Returns m_showHarvest, so the answer reflects the last updateUnitState or
        /// showHarvestState call.
        /// </summary>
        public virtual bool isHarvesting() {
            unchecked {
                return this.m_showHarvest;
            }
        }
        
        
        /// <summary>
        /// Stores the team lock request and recomputes the overlay. Whether the lock shows still
        /// depends on m_inTeam.
        /// </summary>
        public virtual void setTeamLock(bool @lock) {
            unchecked {
                this.m_teamLocked = @lock;
                this.updateLockedState();
            }
        }
        
        
        /// <summary>
        /// Installs the membership predicate, then reruns checkTeamStatus and updateLockedState in
        /// that order, so the team lock is judged against the new membership. checkTeamStatus reads
        /// m_unit, so a unit should already be set.
        /// </summary>
        public virtual void setTeamCallback(global::haxe.lang.Function callback) {
            unchecked {
                this.m_teamCallback = callback;
                this.checkTeamStatus();
                this.updateLockedState();
            }
        }
        
        
        /// <summary>
        /// Acts only while the card shows a harvesting unit. On other cards the call is ignored and
        /// m_harvestLocked keeps its previous value, so a later harvest does not pick up a lock
        /// requested earlier.
        /// </summary>
        public virtual void setHarvestingLock(bool @lock) {
            unchecked {
                if (this.m_showHarvest) {
                    this.m_harvestLocked = @lock;
                    this.updateLockedState();
                }
            }
        }
        
        
        /// <summary>
        /// Locks only when the unit is below the required level. Example: for a unit at level 3,
        /// setLevelLock(true, 5) stores 5 and locks the card. For a unit at level 5 or above the
        /// call does nothing, so it cannot clear an earlier lock either.
        /// </summary>
        public virtual void setLevelLock(bool @lock, int level) {
            unchecked {
                // m_unitAdvancementCom is filled by setUnit, which is why setUnit must run first.
                if ((this.m_unitAdvancementCom.getLevel() < level)) {
                    this.m_levelLocked = @lock;
                    this.m_levelLockedLevel = level;
                    this.updateLockedState();
                }
            }
        }
        
        
        /// <summary>
        /// Only touches rarity 6 units that can neither level nor evolve. For any other unit,
        /// m_heroLocked stays unchanged.
        /// </summary>
        public virtual void setHeroLock(bool @lock) {
            unchecked {
                // Rarity 6 is the same value setUnit uses to choose the hero rarity group and the
                // hero flag for the image load.
                if (((this.m_itemCom.rarity == 6) && (!this.m_unitAdvancementCom.canLevel() && !this.m_unitAdvancementCom.canEvolve()))) {
                    this.m_heroLocked = @lock;
                    this.updateLockedState();
                }
            }
        }
        
        
        /// <summary>
        /// Checks the lend cooldown and locks the card while the unit is still inside it. Passing
        /// false does nothing, and this method never clears m_lendLocked. It reads m_unitCom, so
        /// setUnit must have run first.
        /// </summary>
        public virtual void setLendingLock(bool lending) {
            unchecked {
                if (lending) {
                    global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                    {
                        // Creates the PlayerSystem singleton on first use, although the player
                        // entity itself is read from the session service below.
                        if (global::model.system.PlayerSystem.m_instance == null) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        // A session error goes to ErrorGameMode.onResult and ends the method
                        // without changing the lock.
                        global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                        switch (playerResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                                global::controller.gamemode.ErrorGameMode.onResult(global::model.Result.Error(msg));
                                return;
                            }
                            
                            
                            case 1:
                            {
                                global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
                                player = p;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    global::System.Type borrowType = typeof(global::model.component.player.PlayerBorrowUnitComponent);
                    global::model.component.player.PlayerBorrowUnitComponent borrowUnitCom = default(global::model.component.player.PlayerBorrowUnitComponent);
                    // The borrow component is read from the player's type map when cached there,
                    // and otherwise fetched through getComponent_.
                    if (player.m_componentTypeMap.exists(borrowType)) {
                        borrowUnitCom = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(borrowType).value) )) );
                    }
                    else {
                        borrowUnitCom = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowType)) );
                    }
                    // Cooldown threshold in milliseconds: now minus the cooldown. Example: a 30
                    // minute cooldown subtracts 30 × 60 × 1000 = 1,800,000 ms, so any lastLendTime
                    // later than that moment is still inside the cooldown.
                    double currentTime = ((double) (global::utils.DateUtils.now()) ) - ((double) (borrowUnitCom.unitLendCooldownMins) ) * 60.0 * 1000.0;
                    // Example: with a 30 minute cooldown, a unit lent 10 minutes ago has a
                    // lastLendTime 20 minutes past the threshold, so the card locks. A unit lent
                    // 40 minutes ago does not.
                    if (((double) (this.m_unitCom.lastLendTime) ) > currentTime) {
                        this.m_lendLocked = true;
                        this.updateLockedState();
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Turns the lock flags into the disable overlay, checking them in a fixed priority: team
        /// (only while in the team), level, harvest, hero, lend. The first match picks the message,
        /// and later flags are not examined. The team case also hides the team badge, and the
        /// harvest case hides the harvest group. The method ends by showing or hiding
        /// m_disableGroup and copying the outcome into locked.
        /// </summary>
        public virtual void updateLockedState() {
            unchecked {
                int lockStringId = default(int);
                global::haxe.root.Array<object> lockStringParams = default(global::haxe.root.Array<object>);
                bool shouldLock = false;
                if ((this.m_teamLocked && this.m_inTeam)) {
                    shouldLock = true;
                    this.m_teamGroup.SetActive(false);
                    // Locale.m_template is loaded lazily from the locale singleton component and
                    // kept in a static field, so once a lookup succeeds it is not repeated. If the
                    // lookup fails, the field stays null. Each branch below repeats this pattern.
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    // The team branch passes no parameters, so lockStringParams stays at its
                    // default.
                    lockStringId = global::ngui.Locale.m_template.unit_card_lock_team;
                }
                else if (this.m_levelLocked) {
                    shouldLock = true;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    lockStringId = global::ngui.Locale.m_template.unit_card_lock_level;
                    // The required level becomes an integer parameter of the translated text. For
                    // example, a lock set with setLevelLock(true, 5) passes 5.
                    lockStringParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(this.m_levelLockedLevel)});
                }
                else if (this.m_harvestLocked) {
                    shouldLock = true;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    lockStringId = global::ngui.Locale.m_template.unit_card_lock_harvest;
                    // The harvest indicator is hidden while the harvest lock message is shown.
                    this.m_harvestGroup.SetActive(false);
                }
                else if (this.m_heroLocked) {
                    shouldLock = true;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    lockStringId = global::ngui.Locale.m_template.unit_card_lock_hero;
                }
                else if (this.m_lendLocked) {
                    shouldLock = true;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    // The lend branch only sets the plain message. updateUnitState later replaces
                    // the title with one that includes the remaining time.
                    lockStringId = global::ngui.Locale.m_template.unit_card_lock_lend;
                }
                // The overlay follows shouldLock. The title label is written every time, using the
                // id and parameters chosen above.
                this.m_disableGroup.SetActive(shouldLock);
                ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_disableGroup, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(lockStringId, lockStringParams);
                // Because locked is recomputed on every call, clearing all flags and calling this
                // method again unlocks the card.
                this.locked = shouldLock;
            }
        }
        
        
        /// <summary>
        /// Opens the unit's info tip. A locked card and an empty card both return success without
        /// showing anything. Otherwise the unit is first marked as seen and the new-unit badge
        /// hidden. Then TipInfoPane.showForUnit opens for the unit's template, with a closure to
        /// ErrorGameMode.onResult as its last argument.
        /// </summary>
        public virtual global::model.Result showInfo() {
            unchecked {
                if (this.locked) {
                    return global::model.Nothing.Success;
                }
                if ((this.m_unit != null)) {
                    {
                        if (global::model.system.UnitSystem.m_instance == null) {
                            global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                        }
                        global::model.system.UnitSystem unitSystem = global::model.system.UnitSystem.m_instance;
                        // An error from marking the unit as seen is returned before the tip opens,
                        // and the badge stays visible.
                        global::model.Result seenResult = unitSystem.markUnitInstanceSeen(this.m_unit.instanceID);
                        switch (seenResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(seenResult.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    this.m_newUnitGroup.SetActive(false);
                    global::ngui.tip.TipInfoPane.showForUnit(this.m_unit.templateID, false, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Function), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                }
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Sets the card up for one inventory grid cell. Case 0 carries a unit in its parameters
        /// and hands it to setUnit. Case 1 is an empty slot: the card is hidden, the empty group
        /// shows a count and the card is locked. Case 2 is the buy entry: the card and empty group
        /// are hidden and setupAddInventoryButton fills the buy group. Any other case changes
        /// nothing.
        /// </summary>
        public virtual void setInventoryCard(global::ngui.view.inventory.InventoryCardType cardType, int index, int maxUnits) {
            unchecked {
                switch (cardType.@index) {
                    case 0:
                    {
                        global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (cardType.@params[0]) );
                        this.setUnit(unit);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        this.m_cardObj.SetActive(false);
                        this.m_emptySlotGroup.SetActive(true);
                        this.m_buySlotsGroup.SetActive(false);
                        // Locking the empty slot makes onSelect and showInfo ignore taps on it.
                        this.locked = true;
                        // The count text is index/maxUnits. For example, index 12 and maxUnits 50
                        // give 12/50.
                        this.m_unitCountField.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(index), "/"), global::haxe.lang.Runtime.toString(maxUnits));
                        break;
                    }
                    
                    
                    case 2:
                    {
                        this.m_cardObj.SetActive(false);
                        this.m_emptySlotGroup.SetActive(false);
                        this.m_buySlotsGroup.SetActive(true);
                        // Errors from building the buy button are not returned. They go to
                        // ErrorGameMode.onResult instead.
                        global::controller.gamemode.ErrorGameMode.onResult(this.setupAddInventoryButton(maxUnits));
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
        /// Builds the buy button and its caption from the current player's unit inventory. If the
        /// final upgrade's size is at or below softMaxUnits, the button is hidden and the full text
        /// is shown. Otherwise, the next upgrade's store entry sets the price and the caption shows
        /// how many slots it adds. Each failing model lookup returns its error at once, which can
        /// leave the buy group partly set up.
        /// </summary>
        public virtual global::model.Result setupAddInventoryButton(int softMaxUnits) {
            unchecked {
                // A new Button wraps btnBuy on every call, with m_addInventoryCallback as its
                // click handler.
                global::ngui.Button addButton = new global::ngui.Button(global::utils.UnityUtils.findGameObject(this.m_buySlotsGroup, "btnBuy"), default(string), this.m_addInventoryCallback, default(global::ngui.ButtonToggleType));
                global::model.component.inventory.InventoryComponent inventoryCom = default(global::model.component.inventory.InventoryComponent);
                {
                    if (global::model.system.InventorySystem.m_instance == null) {
                        global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                    }
                    global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.m_instance;
                    global::model.Result inventoryResult = inventorySystem.getInventoryComponentForCurrentPlayer();
                    switch (inventoryResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(inventoryResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.inventory.InventoryComponent res = ((global::model.component.inventory.InventoryComponent) (inventoryResult.@params[0]) );
                            inventoryCom = res;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                global::model.component.inventory.InventoryUpgradeEntry finalUpgrade = default(global::model.component.inventory.InventoryUpgradeEntry);
                {
                    // Fetches the final upgrade for the Unit inventory type. Its size decides
                    // below whether any purchase is still offered.
                    global::model.Result finalUpgradeResult = inventoryCom.getFinalUpgradeByType(global::model.system.InventoryType.Unit);
                    switch (finalUpgradeResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(finalUpgradeResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.inventory.InventoryUpgradeEntry result = ((global::model.component.inventory.InventoryUpgradeEntry) (finalUpgradeResult.@params[0]) );
                            finalUpgrade = result;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                // Example: a final upgrade size of 100 with softMaxUnits 100 hides the button.
                // With softMaxUnits 80, the else branch builds the price and caption.
                if (finalUpgrade.inventorySize <= softMaxUnits) {
                    addButton.gameObject.SetActive(false);
                    int maxUnits = 0;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    maxUnits = global::ngui.Locale.m_template.unit_management_increase_size_full;
                    // The full text is translated without parameters.
                    this.m_upgradeUnitAmount.text = global::utils.LocaleUtils.translate(maxUnits, default(global::haxe.root.Array));
                }
                else {
                    global::model.component.inventory.InventoryUpgradeEntry nextUpgrade = default(global::model.component.inventory.InventoryUpgradeEntry);
                    {
                        if (global::model.system.InventorySystem.m_instance == null) {
                            global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                        }
                        global::model.system.InventorySystem inventorySystem1 = global::model.system.InventorySystem.m_instance;
                        // The next upgrade decides both the price, through its store component,
                        // and the slot gain shown in the caption.
                        global::model.Result nextUpgradeResult = inventorySystem1.getNextUpgradeByType(global::model.system.InventoryType.Unit);
                        switch (nextUpgradeResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(nextUpgradeResult.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            case 1:
                            {
                                global::model.component.inventory.InventoryUpgradeEntry res1 = ((global::model.component.inventory.InventoryUpgradeEntry) (nextUpgradeResult.@params[0]) );
                                nextUpgrade = res1;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    global::model.component.store.StoreComponent itemStoreCom = default(global::model.component.store.StoreComponent);
                    {
                        // The next upgrade's templateID names the singleton store component that
                        // holds its cost item and cost amount.
                        global::model.Result storeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(nextUpgrade.templateID, default(global::haxe.root.Array), typeof(global::model.component.store.StoreComponent));
                        switch (storeResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(storeResult.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            case 1:
                            {
                                global::model.component.store.StoreComponent c = ((global::model.component.store.StoreComponent) (storeResult.@params[0]) );
                                itemStoreCom = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    // The price on the button comes straight from the store component's cost item
                    // and amount.
                    addButton.setCost(itemStoreCom.costItemID, itemStoreCom.costAmount);
                    // Locale.m_preload is loaded lazily from the preload_locale singleton
                    // component, in the same way as Locale.m_template.
                    if (global::ngui.Locale.m_preload == null) {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::haxe.root.Array), typeof(global::model.component.locale.PreloadLocaleComponent));
                        switch (preloadResult.index) {
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent c = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    addButton.setLabel(global::ngui.Locale.m_preload.button_buy, null);
                    int maxUnits1 = 0;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    maxUnits1 = global::ngui.Locale.m_template.unit_management_increase_size_above_button_text;
                    // Shows the slot gain. Example: a next upgrade size of 60 with softMaxUnits 50
                    // passes 10 as the integer parameter.
                    global::haxe.root.Array<object> amountParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer((nextUpgrade.inventorySize - softMaxUnits))});
                    this.m_upgradeUnitAmount.text = global::utils.LocaleUtils.translate(maxUnits1, amountParams);
                }
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Shows a unit on the card, or hides the card when unit is null. For a unit, it shows the
        /// card and unit groups, hides the empty and buy groups, caches three components and starts
        /// the image load. It then fills name, level, power, rarity and power icon, refreshes
        /// stamina and harvest, team membership and locks in that order, and finally sets the
        /// new-unit badge. With null, only m_cardObj is hidden, and the cached components and lock
        /// flags keep their old values.
        /// </summary>
        public virtual void setUnit(global::model.entity.ModelEntity unit) {
            unchecked {
                this.m_unit = unit;
                if ((this.m_unit != null)) {
                    this.m_cardObj.SetActive(true);
                    this.m_unitGroup.SetActive(true);
                    this.m_emptySlotGroup.SetActive(false);
                    this.m_buySlotsGroup.SetActive(false);
                    global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
                    // Each component is read from m_componentTypeMap when present and otherwise
                    // through getComponent_. All three components here, and other lookups in this
                    // class, use the same two-step lookup.
                    if (unit.m_componentTypeMap.exists(itemType)) {
                        this.m_itemCom = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(itemType).value) )) );
                    }
                    else {
                        this.m_itemCom = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
                    }
                    global::System.Type advancementType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
                    if (unit.m_componentTypeMap.exists(advancementType)) {
                        this.m_unitAdvancementCom = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(advancementType).value) )) );
                    }
                    else {
                        this.m_unitAdvancementCom = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(advancementType)) );
                    }
                    global::System.Type unitType = typeof(global::model.component.unit.UnitComponent);
                    if (unit.m_componentTypeMap.exists(unitType)) {
                        this.m_unitCom = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(unitType).value) )) );
                    }
                    else {
                        this.m_unitCom = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(unitType)) );
                    }
                    this.m_cardObj.SetActive(true);
                    // Rarity 6 sets the hero flag passed to loadCardImage. The same value selects
                    // m_rarityHeroGroup further down.
                    bool hero = (this.m_itemCom.rarity == 6);
                    // One callback instance is cached in the static
                    // UnitCard_setUnit_255__Fun.__hx_current and shared by every card.
                    global::ngui.UnitCard_setUnit_255__Fun onLoaded;
                    if (global::ngui.UnitCard_setUnit_255__Fun.__hx_current != null) {
                        onLoaded = global::ngui.UnitCard_setUnit_255__Fun.__hx_current;
                    }
                    else {
                        onLoaded = new global::ngui.UnitCard_setUnit_255__Fun();
                        global::ngui.UnitCard_setUnit_255__Fun.__hx_current = onLoaded;
                    }
                    // The image path is built from the item icon. For example, icon abc gives
                    // UI/img/unit_cards/abc_card.
                    this.loadCardImage(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/img/unit_cards/", this.m_itemCom.icon), "_card"), hero, onLoaded);
                    this.m_nameLabel.text = global::utils.LocaleUtils.translate(this.m_itemCom.name, default(global::haxe.root.Array));
                    // The level text is just the number. The icon name appends the same number, so
                    // level 4 selects the sprite icon_level4.
                    this.m_levelLabel.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(this.m_unitAdvancementCom.getLevel())), "");
                    string levelIconName = default(string);
                    int level = this.m_unitAdvancementCom.getLevel();
                    levelIconName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(level));
                    this.m_levelIcon.spriteName = levelIconName;
                    // Power is shown as a plain number string.
                    this.m_powerLabel.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(this.m_unitCom.power)), "");
                    ((global::UIWidget) (this.m_raritySprite) ).color = global::utils.UnitUtils.getRarityColor(this.m_itemCom.rarity);
                    ((global::UnityEngine.Component) (this.m_raritySprite) ).gameObject.SetActive(true);
                    // Both special rarity groups start hidden. Rarity 6 then swaps the coloured
                    // rarity sprite for the hero group, and rarity 7 swaps it for the mythic card.
                    // Every other rarity keeps the coloured sprite.
                    this.m_rarityHeroGroup.SetActive(false);
                    this.m_rarityMythicCard.SetActive(false);
                    if ((this.m_itemCom.rarity == 6)) {
                        ((global::UnityEngine.Component) (this.m_raritySprite) ).gameObject.SetActive(false);
                        this.m_rarityHeroGroup.SetActive(true);
                    }
                    else if ((this.m_itemCom.rarity == 7)) {
                        ((global::UnityEngine.Component) (this.m_raritySprite) ).gameObject.SetActive(false);
                        this.m_rarityMythicCard.SetActive(true);
                    }
                    ((global::UnityEngine.Component) (this.m_levelLabel) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_levelIcon) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_powerLabel) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_powerIcon) ).gameObject.SetActive(true);
                    string powerIconName = default(string);
                    // Power type index 0 to 6 picks a stat icon. Any other index leaves
                    // powerIconName null, and that null is written to the sprite.
                    switch (global::haxe.lang.Runtime.toInt(this.m_unitCom.powerType.@index)) {
                        case 0:
                        {
                            powerIconName = "icon_stat_offense";
                            break;
                        }
                        
                        
                        case 1:
                        {
                            powerIconName = "icon_stat_defense";
                            break;
                        }
                        
                        
                        case 2:
                        {
                            powerIconName = "icon_stat_support";
                            break;
                        }
                        
                        
                        case 3:
                        {
                            powerIconName = "icon_stat_ranged";
                            break;
                        }
                        
                        
                        case 4:
                        {
                            powerIconName = "icon_stat_fire";
                            break;
                        }
                        
                        
                        case 5:
                        {
                            powerIconName = "icon_stat_water";
                            break;
                        }
                        
                        
                        case 6:
                        {
                            powerIconName = "icon_stat_oil";
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    this.m_powerIcon.spriteName = powerIconName;
                    // updateUnitState runs first so that m_showHarvest and the group visibility
                    // are current. It also calls checkTeamStatus at its end. checkTeamStatus then
                    // sets m_inTeam again, and updateLockedState and the badge below read it.
                    this.updateUnitState();
                    this.checkTeamStatus();
                    this.updateLockedState();
                    bool isNewUnit = false;
                    {
                        if (global::model.system.UnitSystem.m_instance == null) {
                            global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                        }
                        global::model.system.UnitSystem unitSystem = global::model.system.UnitSystem.m_instance;
                        // If the new-unit check fails, a warning is logged and the unit is treated
                        // as new, so the badge errs toward showing.
                        global::model.Result newUnitResult = unitSystem.isNewUnit(this.m_unit.instanceID);
                        switch (newUnitResult.index) {
                            case 1:
                            {
                                bool res = global::haxe.lang.Runtime.toBool(newUnitResult.@params[0]);
                                isNewUnit = res;
                                break;
                            }
                            
                            
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(newUnitResult.@params[0]);
                                global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Error checking isNewUnitType: ", msg), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setUnit", "ngui.UnitCard", "UnitCard.hx"}, new int[]{1981972957}, new double[]{285.0}));
                                isNewUnit = true;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    // Team members never show the new badge, even when they have not been seen.
                    this.m_newUnitGroup.SetActive((isNewUnit && !this.m_inTeam));
                }
                else {
                    // For an empty card, only the card object is hidden.
                    this.m_cardObj.SetActive(false);
                }
            }
        }
        
        
        /// <summary>
        /// Recomputes m_inTeam and shows or hides the team badge. The player's team is always
        /// fetched first, so a team lookup error is returned even when a membership callback is
        /// installed. With a callback, its result decides. Otherwise, team entries are compared
        /// with the unit's instance id, stopping at the first match, and an empty team leaves the
        /// unit outside it.
        /// </summary>
        public virtual global::model.Result checkTeamStatus() {
            unchecked {
                global::haxe.root.Array<object> playerTeam = default(global::haxe.root.Array<object>);
                {
                    if (global::model.system.PlayerSystem.m_instance == null) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
                    global::model.Result teamResult = playerSystem.getTeam(default(global::haxe.lang.Null<bool>));
                    switch (teamResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(teamResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        case 1:
                        {
                            global::haxe.root.Array<object> team = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (teamResult.@params[0]) ))) );
                            playerTeam = team;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                if ((this.m_teamCallback != null)) {
                    // The callback receives m_unit, and its result is converted with
                    // Runtime.toBool.
                    this.m_inTeam = global::haxe.lang.Runtime.toBool(this.m_teamCallback.__hx_invoke1_o(((double) (0.0) ), this.m_unit));
                }
                else {
                    bool foundUnit = false;
                    {
                        int count = playerTeam.length;
                        int i = 0;
                        while (( i < count )) {
                            int teamIndex = i++;
                            // Each team entry is converted to a string and compared with
                            // instanceID using ordinal string equality.
                            if (string.Equals(global::haxe.lang.Runtime.toString(playerTeam[teamIndex]), this.m_unit.instanceID)) {
                                foundUnit = true;
                                break;
                            }
                        }
                    }
                    this.m_inTeam = foundUnit;
                }
                // The team badge always follows the freshly computed membership.
                this.m_teamGroup.SetActive(this.m_inTeam);
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Marks the card as harvesting and sets the harvest icon. m_showHarvest becomes true
        /// before any lookup, so it stays true even when a lookup below fails. The harvestable
        /// entity is found from the unit's harvestableID, and its HarvestableComponent supplies the
        /// reward icon name. That name goes into the icon sprite in m_harvestGroup, while the
        /// group's visibility is left to updateUnitState.
        /// </summary>
        public virtual global::model.Result showHarvestState() {
            unchecked {
                this.m_showHarvest = true;
                global::model.entity.ModelEntity harvestable = default(global::model.entity.ModelEntity);
                {
                    if (global::model.system.HarvestSystem.m_instance == null) {
                        global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
                    }
                    global::model.system.HarvestSystem harvestSystem = global::model.system.HarvestSystem.m_instance;
                    // Errors from the harvest lookups are returned to updateUnitState, which
                    // returns them too.
                    global::model.Result harvestableResult = harvestSystem.getHarvestableFromInstanceID(this.m_unitCom.harvestableID);
                    switch (harvestableResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(harvestableResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        case 1:
                        {
                            global::model.entity.ModelEntity harv = ((global::model.entity.ModelEntity) (harvestableResult.@params[0]) );
                            harvestable = harv;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                global::System.Type harvestableType = typeof(global::model.component.harvestable.HarvestableComponent);
                global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
                if (harvestable.m_componentTypeMap.exists(harvestableType)) {
                    harvestableCom = ((global::model.component.harvestable.HarvestableComponent) (((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.@get(harvestableType).value) )) );
                }
                else {
                    harvestableCom = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(harvestableType)) );
                }
                string iconName = default(string);
                {
                    global::model.Result iconResult = harvestableCom.getRewardIconName();
                    switch (iconResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        case 1:
                        {
                            string icon = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
                            iconName = icon;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_harvestGroup, "icon", typeof(global::UISprite))) ).spriteName = iconName;
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Refreshes everything that changes over time: harvest state, upgrade badge, stamina bars
        /// and colour, wounded timer, lend cooldown text and team badge. m_showHarvest is reset and
        /// recomputed first, because the group visibility below depends on it. Errors from the
        /// harvest, player or team lookups are returned, and the UI changes made before them stay
        /// applied.
        /// </summary>
        public virtual global::model.Result updateUnitState() {
            unchecked {
                this.m_showHarvest = false;
                // A null harvestableID means the unit is not harvesting, so showHarvestState is
                // skipped and m_showHarvest stays false.
                if (!string.Equals(this.m_unitCom.harvestableID, null)) {
                    global::model.Result harvestResult = this.showHarvestState();
                    switch (harvestResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(harvestResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                bool isUpgrading = this.m_unitAdvancementCom.isUpgrading();
                // The upgrade badge follows the advancement component's isUpgrading on every
                // refresh.
                this.m_upgradeGroup.SetActive(isUpgrading);
                // The harvest group shows only while harvesting and not harvest-locked. The
                // stamina group shows only while not harvesting and not force-hidden, so the two
                // never appear together.
                this.m_harvestGroup.SetActive((this.m_showHarvest && !this.m_harvestLocked));
                this.m_staminaGroup.SetActive((!this.m_showHarvest && !this.m_forceHideStamina));
                // The three stamina bars are visible only when maximum stamina is exactly 3. For
                // any other maximum they are hidden, but their values below are still written.
                int staminaMax = this.m_unitCom.staminaMax;
                ((global::UnityEngine.Component) (this.m_staminaBar1) ).gameObject.SetActive((staminaMax == 3));
                ((global::UnityEngine.Component) (this.m_staminaBar2) ).gameObject.SetActive((staminaMax == 3));
                ((global::UnityEngine.Component) (this.m_staminaBar3) ).gameObject.SetActive((staminaMax == 3));
                int currentStamina = 0;
                {
                    global::model.component.unit.UnitComponent unitCom = this.m_unitCom;
                    // regenStamina updates m_staminaCurrent before it is read, so the bars match
                    // the current time.
                    unitCom.regenStamina();
                    currentStamina = unitCom.m_staminaCurrent;
                }
                double healTimeStamina = 0.0;
                {
                    double healTime = ((double) (this.m_unitCom.getStaminaRegenDuration()) );
                    // Converts the regen duration from milliseconds to seconds, matching
                    // getSecondsUntilStamina.
                    healTimeStamina = ((double) (healTime) ) / 1000.0;
                }
                int secondsUntilNextStamina = this.m_unitCom.getSecondsUntilStamina((currentStamina + 1));
                // barAmount is the fraction of one regen period still to wait. Example: a 600,000
                // ms duration gives 600 s. With 150 s left, barAmount is 0.25, so the regenerating
                // bar is filled to 0.75.
                double barAmount = ((double) (secondsUntilNextStamina) ) / healTimeStamina;
                // Colour rule: full stamina is green, below 2 is red, otherwise yellow. Example:
                // with a maximum of 3, current 2 gives yellow and current 1 gives red.
                this.setStaminaBarColor(((currentStamina == this.m_unitCom.staminaMax) ? (global::ngui.UIUtils.COLOR_GREEN) : (((currentStamina < 2) ? (global::ngui.UIUtils.COLOR_RED) : (global::ngui.UIUtils.COLOR_YELLOW)))));
                // Bars fill from bar 3 toward bar 1. The bar for the point being regenerated shows
                // 1 minus barAmount, earned bars are full and the rest are empty. Current stamina
                // of 3 or more falls to the default case, with all bars full.
                switch (currentStamina) {
                    case 0:
                    {
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar1, ((float) (0) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar2, ((float) (0) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar3, ((float) (((double) (1) ) - barAmount) ));
                        // At zero stamina, the wounded group and heal timer show, unless stamina
                        // is hidden because of harvesting or hideStaminaGroup.
                        this.m_woundedGroup.SetActive((!this.m_showHarvest && !this.m_forceHideStamina));
                        global::ngui.UIUtils.setSliderValue(this.m_healProgressSlider, ((float) (1) ));
                        // formatTimeRemaining takes milliseconds, so the seconds value is
                        // multiplied by 1000. For example, 150 s becomes 150,000 ms.
                        this.m_healTimerLabel.text = global::utils.DateUtils.formatTimeRemaining((secondsUntilNextStamina * 1000), null, null);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar1, ((float) (0) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar2, ((float) (((double) (1) ) - barAmount) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar3, ((float) (1) ));
                        this.m_woundedGroup.SetActive(false);
                        break;
                    }
                    
                    
                    case 2:
                    {
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar1, ((float) (((double) (1) ) - barAmount) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar2, ((float) (1) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar3, ((float) (1) ));
                        this.m_woundedGroup.SetActive(false);
                        break;
                    }
                    
                    
                    default:
                    {
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar1, ((float) (1) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar2, ((float) (1) ));
                        global::ngui.UIUtils.setSliderValue(this.m_staminaBar3, ((float) (1) ));
                        this.m_woundedGroup.SetActive(false);
                        break;
                    }
                    
                }
                // While lend-locked, the overlay title is rewritten with the remaining cooldown,
                // replacing the plain message that updateLockedState wrote.
                if (this.m_lendLocked) {
                    global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                    {
                        if (global::model.system.PlayerSystem.m_instance == null) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                        switch (playerResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            case 1:
                            {
                                global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
                                player = p;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    global::System.Type borrowType = typeof(global::model.component.player.PlayerBorrowUnitComponent);
                    global::model.component.player.PlayerBorrowUnitComponent borrowUnitCom = default(global::model.component.player.PlayerBorrowUnitComponent);
                    if (player.m_componentTypeMap.exists(borrowType)) {
                        borrowUnitCom = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(borrowType).value) )) );
                    }
                    else {
                        borrowUnitCom = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowType)) );
                    }
                    // Uses the same threshold as setLendingLock, and the remaining time is
                    // lastLendTime minus the threshold. Example: with a 30 minute cooldown and a
                    // lend 10 minutes ago, 1,200,000 ms (20 minutes) remain.
                    double currentTime = ((double) (global::utils.DateUtils.now()) ) - ((double) (borrowUnitCom.unitLendCooldownMins) ) * 60.0 * 1000.0;
                    global::haxe.root.Array<object> lendParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(global::utils.DateUtils.formatTimeRemaining((this.m_unitCom.lastLendTime - currentTime), null, null))});
                    int lockStringId = 0;
                    if (global::ngui.Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.root.Array), typeof(global::model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent c = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = c;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    lockStringId = global::ngui.Locale.m_template.unit_card_lock_lend;
                    ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_disableGroup, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(lockStringId, lendParams);
                }
                {
                    // Team membership is refreshed last, so an error here is returned after every
                    // stamina and harvest change has been applied.
                    global::model.Result teamResult = this.checkTeamStatus();
                    switch (teamResult.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(teamResult.@params[0]);
                            return global::model.Result.Error(msg);
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Loads the card art for imagePath and then calls __return. A path equal to
        /// m_loadedImagePath calls __return at once and leaves the domain alone. A new path clears
        /// the domain, records the path, shows the loading wheel and the faction's card back, hides
        /// the texture and hero card group, bumps the pending count and requests a Texture2D. The
        /// two callback objects capture the path, hero flag, card back, this card and __return.
        /// </summary>
        public virtual void loadCardImage(string imagePath, bool hero, global::haxe.lang.Function __return) {
            unchecked {
                if ( ! ( string.Equals(this.m_loadedImagePath, imagePath) ) ) {
                    // Clearing comes before the new request, so the previous art is dropped before
                    // any new load starts.
                    this.m_imageDomain.clear(default(global::haxe.lang.Null<bool>));
                    // The path is recorded before loading finishes, so a second call with the same
                    // path while loading goes straight to __return.
                    this.m_loadedImagePath = imagePath;
                    this.m_loadingWheel.SetActive(true);
                    this.loading = true;
                    string cardBackName = default(string);
                    global::model.Faction faction = this.m_faction;
                    // Human selects cardBack_survivors and Zombie selects cardBack_infected. Any
                    // other faction leaves cardBackName null for the lookup below.
                    switch (faction) {
                        case global::model.Faction.Human:
                        {
                            cardBackName = ((string) ("cardBack_survivors") );
                            break;
                        }
                        
                        
                        case global::model.Faction.Zombie:
                        {
                            cardBackName = ((string) ("cardBack_infected") );
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    global::UnityEngine.GameObject cardBack = global::utils.UnityUtils.findGameObject(this.m_cardBackGroup, cardBackName);
                    cardBack.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_cardTexture) ).gameObject.SetActive(false);
                    this.m_heroCardGroup.gameObject.SetActive(false);
                    global::utils.ResourceDomain domain = this.m_imageDomain;
                    string path = imagePath;
                    global::haxe.lang.Function callback = new global::ngui.UnitCard_loadCardImage_401__Fun_0(imagePath, hero, cardBack, this, __return);
                    // m_loadingResources counts pending requests per path. A path with no entry
                    // starts at 0, so the first request stores 1 and a second concurrent request
                    // stores 2.
                    int loadingCount = 0;
                    if (domain.m_loadingResources.exists(path)) {
                        loadingCount = domain.m_loadingResources.@get(path).value;
                    }
                    domain.m_loadingResources.@set(path, (loadingCount + 1));
                    // The outer callback receives the path and the domain along with the
                    // completion callback built above.
                    domain.getResource_<object>(path, typeof(global::UnityEngine.Texture2D), null, new global::ngui.UnitCard_loadCardImage_401__Fun(path, domain, callback));
                }
                else {
                    __return.__hx_invoke0_o();
                }
            }
        }
        
        
        /// <summary>
        /// Applies one colour to the foreground widget of all three stamina bars, so they always
        /// match.
        /// </summary>
        public virtual void setStaminaBarColor(global::UnityEngine.Color color) {
            unchecked {
                ((global::UIProgressBar) (this.m_staminaBar1) ).foregroundWidget.color = color;
                ((global::UIProgressBar) (this.m_staminaBar2) ).foregroundWidget.color = color;
                ((global::UIProgressBar) (this.m_staminaBar3) ).foregroundWidget.color = color;
            }
        }
        
        
        /// <summary>
        /// Per-refresh update for a card that shows a unit. It rewrites the level text and icon,
        /// re-checks the new-unit badge the same way setUnit does, then runs updateUnitState. Empty
        /// cards are skipped. The Result from updateUnitState is not inspected here.
        /// </summary>
        public virtual void update() {
            unchecked {
                if ((this.m_unit != null)) {
                    this.m_levelLabel.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(this.m_unitAdvancementCom.getLevel())), "");
                    string levelIconName = default(string);
                    int level = this.m_unitAdvancementCom.getLevel();
                    levelIconName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(level));
                    this.m_levelIcon.spriteName = levelIconName;
                    bool isNewUnit = false;
                    {
                        if (global::model.system.UnitSystem.m_instance == null) {
                            global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                        }
                        global::model.system.UnitSystem unitSystem = global::model.system.UnitSystem.m_instance;
                        global::model.Result newUnitResult = unitSystem.isNewUnit(this.m_unit.instanceID);
                        switch (newUnitResult.index) {
                            case 1:
                            {
                                bool res = global::haxe.lang.Runtime.toBool(newUnitResult.@params[0]);
                                isNewUnit = res;
                                break;
                            }
                            
                            
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(newUnitResult.@params[0]);
                                // As in setUnit, a failed check is logged as a warning and counted
                                // as new.
                                global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Error checking isNewUnitType: ", msg), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"update", "ngui.UnitCard", "UnitCard.hx"}, new int[]{1981972957}, new double[]{446.0}));
                                isNewUnit = true;
                                break;
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    this.m_newUnitGroup.SetActive((isNewUnit && !this.m_inTeam));
                    this.updateUnitState();
                }
            }
        }
        
        
        /// <summary>
        /// Hides stamina now and, through m_forceHideStamina, on every later updateUnitState.
        /// Nothing in this class shows it again.
        /// </summary>
        public virtual void hideStaminaGroup() {
            unchecked {
                this.m_staminaGroup.SetActive(false);
                this.m_forceHideStamina = true;
            }
        }
        
        
        /// <summary>
        /// Toggles only the selection highlight. Locks and callbacks are not involved.
        /// </summary>
        public virtual void setSelected(bool selected) {
            unchecked {
                this.m_selectionObject.SetActive(selected);
            }
        }
        
        
        /// <summary>
        /// Handles a click. A locked card returns success without acting. Otherwise, the unit is
        /// marked as seen and the badge hidden, the unit's sound plays, and m_clickCallback runs
        /// with this card. The first failing step returns its error and stops the rest.
        /// </summary>
        public override global::model.Result onSelect() {
            unchecked {
                if ( ! ( this.locked ) ) {
                    if ((this.m_unit != null)) {
                        {
                            if (global::model.system.UnitSystem.m_instance == null) {
                                global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                            }
                            global::model.system.UnitSystem unitSystem = global::model.system.UnitSystem.m_instance;
                            global::model.Result seenResult = unitSystem.markUnitInstanceSeen(this.m_unit.instanceID);
                            switch (seenResult.index) {
                                case 0:
                                {
                                    string msg = global::haxe.lang.Runtime.toString(seenResult.@params[0]);
                                    return global::model.Result.Error(msg);
                                }
                                
                                
                                default:
                                {
                                    break;
                                }
                                
                            }
                        }
                        this.m_newUnitGroup.SetActive(false);
                    }
                    {
                        // The sound step runs whether or not a unit is set, and it receives m_unit
                        // as it stands.
                        global::model.Result soundResult = global::utils.UnitUtils.playUnitSound(this.m_unit, default(global::haxe.lang.Null<bool>));
                        switch (soundResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(soundResult.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                    {
                        // The callback's return value is cast to a Result, and an error from it is
                        // passed back to the caller.
                        global::model.Result clickResult = ((global::model.Result) (this.m_clickCallback.__hx_invoke1_o(((double) (0.0) ), this)) );
                        switch (clickResult.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(clickResult.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            default:
                            {
                                break;
                            }
                            
                        }
                    }
                }
                return global::model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Numeric reflection setter. m_levelLockedLevel is the only field handled here, truncated
        /// from double to int. Other names go to Card.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                if (( hash == 1093847112 )) {
                    this.m_levelLockedLevel = ((int) (value) );
                    return value;
                }
                else {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
            }
        }
        
        
        /// <summary>
        /// Reflection setter keyed on the runtime's field hash. Each case casts the value to the
        /// field's type, booleans go through Runtime.toBool and strings through Runtime.toString.
        /// Unknown hashes go to Card. Setting a lock flag this way does not refresh the overlay.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 525160347:
                    {
                        this.m_clickCallback = ((global::haxe.lang.Function) (value) );
                        return value;
                    }
                    
                    
                    case 362887894:
                    {
                        this.m_unit = ((global::model.entity.ModelEntity) (value) );
                        return value;
                    }
                    
                    
                    case 1381056500:
                    {
                        this.m_inTeam = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 299598260:
                    {
                        this.m_forceHideStamina = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 350965722:
                    {
                        this.m_showHarvest = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 1852999124:
                    {
                        this.m_teamCallback = ((global::haxe.lang.Function) (value) );
                        return value;
                    }
                    
                    
                    case 455376729:
                    {
                        this.m_teamLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 969713564:
                    {
                        this.m_levelLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 1093847112:
                    {
                        this.m_levelLockedLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 1133279425:
                    {
                        this.m_harvestLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 925590134:
                    {
                        this.m_heroLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 169828139:
                    {
                        this.m_lendLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 663064183:
                    {
                        this.m_unitAdvancementCom = ((global::model.component.unitadvancement.UnitAdvancementComponent) (value) );
                        return value;
                    }
                    
                    
                    case 1777184732:
                    {
                        this.m_itemCom = ((global::model.component.item.ItemComponent) (value) );
                        return value;
                    }
                    
                    
                    case 1225123595:
                    {
                        this.m_unitCom = ((global::model.component.unit.UnitComponent) (value) );
                        return value;
                    }
                    
                    
                    case 1340413641:
                    {
                        this.m_loadedImagePath = ((string) (global::haxe.lang.Runtime.toString(value)) );
                        return value;
                    }
                    
                    
                    case 247453933:
                    {
                        this.m_imageDomain = ((global::utils.ResourceDomain) (value) );
                        return value;
                    }
                    
                    
                    case 1104675558:
                    {
                        this.m_emptySlotGroup = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 682842081:
                    {
                        this.m_unitCountField = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 2038817438:
                    {
                        this.m_buySlotsGroup = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 850318706:
                    {
                        this.m_addInventoryCallback = ((global::haxe.lang.Function) (value) );
                        return value;
                    }
                    
                    
                    case 1652712358:
                    {
                        this.m_upgradeUnitAmount = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 1506215178:
                    {
                        this.locked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 150130300:
                    {
                        this.loading = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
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
        /// Reflection getter. Field hashes return the stored value, method hashes return a new
        /// Closure bound to this card on every read, and unknown hashes go to Card.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 525160347:
                    {
                        return this.m_clickCallback;
                    }
                    
                    
                    case 362887894:
                    {
                        return this.m_unit;
                    }
                    
                    
                    case 1381056500:
                    {
                        return this.m_inTeam;
                    }
                    
                    
                    case 299598260:
                    {
                        return this.m_forceHideStamina;
                    }
                    
                    
                    case 350965722:
                    {
                        return this.m_showHarvest;
                    }
                    
                    
                    case 1852999124:
                    {
                        return this.m_teamCallback;
                    }
                    
                    
                    case 455376729:
                    {
                        return this.m_teamLocked;
                    }
                    
                    
                    case 969713564:
                    {
                        return this.m_levelLocked;
                    }
                    
                    
                    case 1093847112:
                    {
                        return this.m_levelLockedLevel;
                    }
                    
                    
                    case 1133279425:
                    {
                        return this.m_harvestLocked;
                    }
                    
                    
                    case 925590134:
                    {
                        return this.m_heroLocked;
                    }
                    
                    
                    case 169828139:
                    {
                        return this.m_lendLocked;
                    }
                    
                    
                    case 663064183:
                    {
                        return this.m_unitAdvancementCom;
                    }
                    
                    
                    case 1777184732:
                    {
                        return this.m_itemCom;
                    }
                    
                    
                    case 1225123595:
                    {
                        return this.m_unitCom;
                    }
                    
                    
                    case 1340413641:
                    {
                        return this.m_loadedImagePath;
                    }
                    
                    
                    case 247453933:
                    {
                        return this.m_imageDomain;
                    }
                    
                    
                    case 1104675558:
                    {
                        return this.m_emptySlotGroup;
                    }
                    
                    
                    case 682842081:
                    {
                        return this.m_unitCountField;
                    }
                    
                    
                    case 2038817438:
                    {
                        return this.m_buySlotsGroup;
                    }
                    
                    
                    case 850318706:
                    {
                        return this.m_addInventoryCallback;
                    }
                    
                    
                    case 1652712358:
                    {
                        return this.m_upgradeUnitAmount;
                    }
                    
                    
                    case 1506215178:
                    {
                        return this.locked;
                    }
                    
                    
                    case 150130300:
                    {
                        return this.loading;
                    }
                    
                    
                    case 1239421307:
                    {
                        return new global::haxe.lang.Closure(this, "onSelect", 1239421307);
                    }
                    
                    
                    case 1640887325:
                    {
                        return new global::haxe.lang.Closure(this, "setSelected", 1640887325);
                    }
                    
                    
                    case 1139772786:
                    {
                        return new global::haxe.lang.Closure(this, "hideStaminaGroup", 1139772786);
                    }
                    
                    
                    case 117802505:
                    {
                        return new global::haxe.lang.Closure(this, "update", 117802505);
                    }
                    
                    
                    case 2064076637:
                    {
                        return new global::haxe.lang.Closure(this, "setStaminaBarColor", 2064076637);
                    }
                    
                    
                    case 313798757:
                    {
                        return new global::haxe.lang.Closure(this, "loadCardImage", 313798757);
                    }
                    
                    
                    case 1383681444:
                    {
                        return new global::haxe.lang.Closure(this, "updateUnitState", 1383681444);
                    }
                    
                    
                    case 1018444933:
                    {
                        return new global::haxe.lang.Closure(this, "showHarvestState", 1018444933);
                    }
                    
                    
                    case 1873235607:
                    {
                        return new global::haxe.lang.Closure(this, "checkTeamStatus", 1873235607);
                    }
                    
                    
                    case 321784646:
                    {
                        return new global::haxe.lang.Closure(this, "setUnit", 321784646);
                    }
                    
                    
                    case 244056682:
                    {
                        return new global::haxe.lang.Closure(this, "setupAddInventoryButton", 244056682);
                    }
                    
                    
                    case 1671550346:
                    {
                        return new global::haxe.lang.Closure(this, "setInventoryCard", 1671550346);
                    }
                    
                    
                    case 759299083:
                    {
                        return new global::haxe.lang.Closure(this, "showInfo", 759299083);
                    }
                    
                    
                    case 417007902:
                    {
                        return new global::haxe.lang.Closure(this, "updateLockedState", 417007902);
                    }
                    
                    
                    case 1758094940:
                    {
                        return new global::haxe.lang.Closure(this, "setLendingLock", 1758094940);
                    }
                    
                    
                    case 93408967:
                    {
                        return new global::haxe.lang.Closure(this, "setHeroLock", 93408967);
                    }
                    
                    
                    case 567717773:
                    {
                        return new global::haxe.lang.Closure(this, "setLevelLock", 567717773);
                    }
                    
                    
                    case 1561612006:
                    {
                        return new global::haxe.lang.Closure(this, "setHarvestingLock", 1561612006);
                    }
                    
                    
                    case 1189955140:
                    {
                        return new global::haxe.lang.Closure(this, "setTeamCallback", 1189955140);
                    }
                    
                    
                    case 1091591402:
                    {
                        return new global::haxe.lang.Closure(this, "setTeamLock", 1091591402);
                    }
                    
                    
                    case 1733371811:
                    {
                        return new global::haxe.lang.Closure(this, "isHarvesting", 1733371811);
                    }
                    
                    
                    case 994869407:
                    {
                        return new global::haxe.lang.Closure(this, "dispose", 994869407);
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Numeric reflection getter. Only m_levelLockedLevel is served here, widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                if (( hash == 1093847112 )) {
                    return ((double) (this.m_levelLockedLevel) );
                }
                else {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
            }
        }
        
        
        /// <summary>
        /// Reflection call dispatcher. Arguments are taken from dynargs in parameter order and
        /// converted with Runtime helpers. isHarvesting and the methods that return a Result return
        /// their value, while void methods break out and return null. onSelect is routed through
        /// Runtime.slowCallField, and unknown hashes go to Card.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1239421307:
                    {
                        return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                    }
                    
                    
                    case 1640887325:
                    {
                        this.setSelected(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1139772786:
                    {
                        this.hideStaminaGroup();
                        break;
                    }
                    
                    
                    case 117802505:
                    {
                        this.update();
                        break;
                    }
                    
                    
                    case 2064076637:
                    {
                        this.setStaminaBarColor(((global::UnityEngine.Color) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 313798757:
                    {
                        this.loadCardImage(global::haxe.lang.Runtime.toString(dynargs[0]), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }
                    
                    
                    case 1383681444:
                    {
                        return this.updateUnitState();
                    }
                    
                    
                    case 1018444933:
                    {
                        return this.showHarvestState();
                    }
                    
                    
                    case 1873235607:
                    {
                        return this.checkTeamStatus();
                    }
                    
                    
                    case 321784646:
                    {
                        this.setUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 244056682:
                    {
                        return this.setupAddInventoryButton(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    
                    case 1671550346:
                    {
                        this.setInventoryCard(((global::ngui.view.inventory.InventoryCardType) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                        break;
                    }
                    
                    
                    case 759299083:
                    {
                        return this.showInfo();
                    }
                    
                    
                    case 417007902:
                    {
                        this.updateLockedState();
                        break;
                    }
                    
                    
                    case 1758094940:
                    {
                        this.setLendingLock(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 93408967:
                    {
                        this.setHeroLock(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 567717773:
                    {
                        this.setLevelLock(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                        break;
                    }
                    
                    
                    case 1561612006:
                    {
                        this.setHarvestingLock(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 1189955140:
                    {
                        this.setTeamCallback(((global::haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 1091591402:
                    {
                        this.setTeamLock(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 1733371811:
                    {
                        return this.isHarvesting();
                    }
                    
                    
                    case 994869407:
                    {
                        this.dispose();
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                return null;
            }
        }
        
        
        /// <summary>
        /// Appends this class's data field names for reflection listing, then lets Card add its
        /// own. Method names are not listed.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("loading");
                baseArr.push("locked");
                baseArr.push("m_upgradeUnitAmount");
                baseArr.push("m_addInventoryCallback");
                baseArr.push("m_buySlotsGroup");
                baseArr.push("m_unitCountField");
                baseArr.push("m_emptySlotGroup");
                baseArr.push("m_imageDomain");
                baseArr.push("m_loadedImagePath");
                baseArr.push("m_unitCom");
                baseArr.push("m_itemCom");
                baseArr.push("m_unitAdvancementCom");
                baseArr.push("m_lendLocked");
                baseArr.push("m_heroLocked");
                baseArr.push("m_levelLockedLevel");
                baseArr.push("m_harvestLocked");
                baseArr.push("m_levelLocked");
                baseArr.push("m_teamLocked");
                baseArr.push("m_teamCallback");
                baseArr.push("m_showHarvest");
                baseArr.push("m_forceHideStamina");
                baseArr.push("m_inTeam");
                baseArr.push("m_unit");
                baseArr.push("m_clickCallback");
                base.__hx_getFields(baseArr);
            }
        }
    }
}
