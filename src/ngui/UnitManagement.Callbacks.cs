/*
 * Holds the callback objects that the unit management screen hands to other code; each class
 * derives from haxe.lang.Function and runs its body when invoked with zero or one argument. The
 * stateless callbacks only return model.Nothing.Success, and each has a static __hx_current slot
 * so a caller can reuse one instance. The consume callbacks capture state. One is a predicate that
 * matches inventory cards against a captured unit entity. The other handles the consume result
 * through an index array shared by reference: it plays a faction sound, rebuilds the card list,
 * clamps and steps the index, then selects and scrolls to a card. The add-inventory callbacks
 * build a purchase popup whose OK handler buys an upgrade, repopulates the list and scrolls to one
 * end of it.
 */
namespace ngui {
    using System;

    /// <summary>
    /// One-argument callback that casts its argument to UnitCard and reports success; it changes no
    /// state.
    /// </summary>
    public class UnitManagement_applyDataToViewItem_250__Fun : haxe.lang.Function {
        
        /// <summary>
        /// Slot for a reusable instance; it stays null until some caller stores one here.
        /// </summary>
        public static ngui.UnitManagement_applyDataToViewItem_250__Fun __hx_current;
        
        /// <summary>
        /// The base arguments declare one parameter, so this callback is entered through
        /// __hx_invoke1_o.
        /// </summary>
        public UnitManagement_applyDataToViewItem_250__Fun() : 
                base(1, 0) {
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // A numeric argument arrives in __fn_float1 with __fn_dyn1 set to undefined; any other
            // argument comes in __fn_dyn1. Every one-argument callback in this file unpacks its
            // argument this way.
            ngui.UnitCard a = ((ngui.UnitCard) (__fn_dyn1 ==  haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return model.Nothing.Success;
        }
        
    }
    
    
    /// <summary>
    /// No-argument callback that only returns Nothing.Success. The four classes after it have the
    /// same body, so each is a do-nothing handler for a separate use.
    /// </summary>
    public class UnitManagement_onConsumeUnit_292__Fun : haxe.lang.Function {
        
        public static ngui.UnitManagement_onConsumeUnit_292__Fun __hx_current;
        
        public UnitManagement_onConsumeUnit_292__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    public class UnitManagement_onConsumeUnit_295__Fun : haxe.lang.Function {
        
        public static ngui.UnitManagement_onConsumeUnit_295__Fun __hx_current;
        
        public UnitManagement_onConsumeUnit_295__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    public class UnitManagement_onConsumeUnit_298__Fun : haxe.lang.Function {
        
        public static ngui.UnitManagement_onConsumeUnit_298__Fun __hx_current;
        
        public UnitManagement_onConsumeUnit_298__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    public class UnitManagement_onConsumeUnit_301__Fun : haxe.lang.Function {
        
        public static ngui.UnitManagement_onConsumeUnit_301__Fun __hx_current;
        
        public UnitManagement_onConsumeUnit_301__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    public class UnitManagement_onConsumeUnit_304__Fun : haxe.lang.Function {
        
        public static ngui.UnitManagement_onConsumeUnit_304__Fun __hx_current;
        
        public UnitManagement_onConsumeUnit_304__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    /// <summary>
    /// Predicate over inventory cards. It returns true only when the card is variant 0 and its
    /// payload is the very same object as the captured unitEntity.
    /// </summary>
    public class UnitManagement__doConsume_334__Fun : haxe.lang.Function {
        
        /// <summary>
        /// The entity is captured at construction, so every later call compares against that one
        /// entity.
        /// </summary>
        public UnitManagement__doConsume_334__Fun(model.entity.ModelEntity unitEntity) : 
                base(1, 0) {
            this.unitEntity = unitEntity;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            ngui.view.inventory.InventoryCardType a = ((ngui.view.inventory.InventoryCardType) (__fn_dyn1 ==  haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            model.entity.ModelEntity b = default(model.entity.ModelEntity);
            {
                // The card is enum-like: index picks the variant and @params holds its payload,
                // with variant 0 carrying a ModelEntity in params[0].
                int __temp_stmt215 = ((int) (a.index) );
                switch (__temp_stmt215) {
                    case 0:
                    {
                        b = ((model.entity.ModelEntity) (a.@params[0]) );
                        // Both sides are cast to object, so this is reference equality: a distinct
                        // entity with equal data does not match. The bool is boxed as the return
                        // value.
                        return ((object) (((object) (b) ) == ((object) (this.unitEntity) )) );
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
            // Every variant other than 0 yields false.
            return false;
        }
        
        
        public model.entity.ModelEntity unitEntity;
        
    }
    
    
    /// <summary>
    /// Completion handler for the consume request. It receives a model.Result and, only on success,
    /// plays a sound, refreshes the list and moves the selection to a nearby card.
    /// </summary>
    public class UnitManagement__doConsume_342__Fun : haxe.lang.Function {
        
        /// <summary>
        /// nextUnitIdx is a one-element array, so the index is shared with whoever created this
        /// callback, and writes made here are visible through that same array.
        /// </summary>
        public UnitManagement__doConsume_342__Fun(int[] nextUnitIdx, ngui.UnitManagement _g) : 
                base(1, 0) {
            this.nextUnitIdx = nextUnitIdx;
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 ==  haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            // The indicator is hidden before the result is checked, so it is cleared on both error
            // and success.
            ui.ActivityIndicator.hide();
            // When onResult returns true, nothing else in this handler runs; every success step
            // sits inside this branch.
            if (!( controller.gamemode.ErrorGameMode.onResult(a) )) {
                // Stays null for any faction other than Human or Zombie, and the null is still
                // passed to playSound.
                string soundObtainUnit = null;
                model.Faction __temp_csswitch506 = this._g.m_faction;
                switch (__temp_csswitch506) {
                    case model.Faction.Human:
                    {
                        soundObtainUnit = "sound_ui_consume_human";
                        break;
                    }
                    
                    case model.Faction.Zombie:
                    {
                        soundObtainUnit = "sound_ui_consume_zombie";
                        break;
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
                utils.ResourceDomain domain = this._g.getUIDomain();
                sound.SoundManager _g75 = null;
                // Lazy singleton: created on first use and shared after that.
                if (sound.SoundManager.m_instance == null) {
                    sound.SoundManager.m_instance = new sound.SoundManager();
                }
                
                _g75 = sound.SoundManager.m_instance;
                _g75.playSound(null, soundObtainUnit, default(haxe.lang.Null<double>), domain);
                // The list is rebuilt before m_allCards is read, so the clamp below uses the new
                // length. An error from populateList goes to onResult.
                controller.gamemode.ErrorGameMode.onResult(this._g.populateList());
                // Clamps the stored index into [0, len]. Example: with 10 cards after the rebuild,
                // len is 9, so a stored 12 becomes 9 and -1 becomes 0.
                int len = this._g.m_allCards.length - 1;
                if (((int) (this.nextUnitIdx[0]) ) < 0) {
                    this.nextUnitIdx[0] = 0;
                }
                else {
                    if (((int) (this.nextUnitIdx[0]) ) > len) {
                        this.nextUnitIdx[0] = len;
                    }
                    else {
                        this.nextUnitIdx[0] = this.nextUnitIdx[0];
                    }
                    
                }
                
                // Card at the clamped index; its variant decides whether the index moves one more
                // step.
                ngui.view.inventory.InventoryCardType nextUnit = ((ngui.view.inventory.InventoryCardType) (this._g.m_allCards[this.nextUnitIdx[0]]) );
                {
                    int __temp_stmt216 = ((int) (nextUnit.index) );
                    switch (__temp_stmt216) {
                        // For variants 1 and 2 the index moves one place: toward the end when
                        // m_reverseSort is set and toward the start otherwise. The result is then
                        // clamped again. Example: index 4 without reverse sort gives 3, and index
                        // 0 gives -1, which clamps back to 0.
                        case 1:
                        case 2:
                        {
                            int add = default(int);
                            if (this._g.m_reverseSort) {
                                add = 1;
                            }
                            else {
                                add = -1;
                            }
                            
                            int __temp_stmt214 = ( ( ((int) (this.nextUnitIdx[0]) ) + add ) );
                            int len1 = this._g.m_allCards.length - 1;
                            if (__temp_stmt214 < 0) {
                                this.nextUnitIdx[0] = 0;
                            }
                            else {
                                if (__temp_stmt214 > len1) {
                                    this.nextUnitIdx[0] = len1;
                                }
                                else {
                                    this.nextUnitIdx[0] = __temp_stmt214;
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
                
                // Read again after the possible step. This card is selected first and then
                // scrolled into view.
                ngui.view.inventory.InventoryCardType nextUnit1 = ((ngui.view.inventory.InventoryCardType) (this._g.m_allCards[this.nextUnitIdx[0]]) );
                this._g.selectCard(nextUnit1);
                this._g.scrollToCard(nextUnit1);
                model.system.PlayerSystem playerSystem = null;
                if (model.system.PlayerSystem.m_instance == null) {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                
                playerSystem = model.system.PlayerSystem.m_instance;
                // After a successful consume, the consume popup tooltip is recorded as shown; any
                // error from that call goes to onResult.
                controller.gamemode.ErrorGameMode.onResult(playerSystem.setFTUETooltipShown(model.component.player.FTUETooltipType.Consume_Popup));
            }
            
            // Returns null on both paths, so callers get no value.
            return null;
        }
        
        
        public int[] nextUnitIdx;
        
        public ngui.UnitManagement _g;
        
    }
    
    
    /// <summary>
    /// OK handler of the buy-inventory popup; it holds the screen in _g so it can refresh and
    /// scroll it after buying.
    /// </summary>
    public class UnitManagement_onClickAddInventory_409__Fun : haxe.lang.Function {
        
        public UnitManagement_onClickAddInventory_409__Fun(ngui.UnitManagement _g) : 
                base(0, 0) {
            this._g = _g;
        }
        
        
        public override object __hx_invoke0_o() {
            // Wraps the static ErrorGameMode.onResult as a Function, so the purchase reports its
            // result to that shared handler.
            haxe.lang.Function action = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
            model.system.InventorySystem inventorySystem = null;
            if (model.system.InventorySystem.m_instance == null) {
                model.system.InventorySystem.m_instance = new model.system.InventorySystem();
            }
            
            inventorySystem = model.system.InventorySystem.m_instance;
            // The upgrade is bought for the Unit inventory, and populateList is called as soon as
            // buyInventoryUpgradeOfType returns.
            inventorySystem.buyInventoryUpgradeOfType(model.system.InventoryType.Unit, action);
            this._g.populateList();
            // With m_reverseSort set, the first card is used; otherwise the last. Example: with 20
            // cards this is index 0 when reversed and index 19 when not.
            ngui.view.inventory.InventoryCardType card = default(ngui.view.inventory.InventoryCardType);
            if (this._g.m_reverseSort) {
                card = ((ngui.view.inventory.InventoryCardType) (this._g.m_allCards[0]) );
            }
            else {
                card = ((ngui.view.inventory.InventoryCardType) (this._g.m_allCards[this._g.m_allCards.length - 1]) );
            }
            
            this._g.scrollToCard(card);
            return model.Nothing.Success;
        }
        
        
        public ngui.UnitManagement _g;
        
    }
    
    
    /// <summary>
    /// Cancel handler for the buy popup. It only reports success, and the popup builder below
    /// caches it in __hx_current.
    /// </summary>
    public class UnitManagement_onClickAddInventory_415__Fun : haxe.lang.Function {
        
        public static ngui.UnitManagement_onClickAddInventory_415__Fun __hx_current;
        
        public UnitManagement_onClickAddInventory_415__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    /// <summary>
    /// Builds and shows the confirmation popup for buying a larger unit inventory. upgrade supplies
    /// the size shown in the message, and _g is handed on to the OK handler.
    /// </summary>
    public class UnitManagement_onClickAddInventory_405__Fun : haxe.lang.Function {
        
        public UnitManagement_onClickAddInventory_405__Fun(model.component.inventory.InventoryUpgradeEntry upgrade, ngui.UnitManagement _g) : 
                base(0, 0) {
            this.upgrade = upgrade;
            this._g = _g;
        }
        
        
        public override object __hx_invoke0_o() {
            model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
            // The locale template is loaded lazily from the singleton "locale" component. Result
            // variant 1 carries the component, and any other variant leaves m_template null.
            if (Locale.m_template == null) {
                model.Result __temp_switchsubj413 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (__temp_switchsubj413.index) {
                    case 1:
                    {
                        model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (__temp_switchsubj413.@params[0]) );
                        Locale.m_template = component;
                        break;
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
            locale = Locale.m_template;
            // Same lookup again; once m_template is set, both locals hold the same component.
            model.component.locale.LocaleComponent locale1 = default(model.component.locale.LocaleComponent);
            if (Locale.m_template == null) {
                model.Result __temp_switchsubj415 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (__temp_switchsubj415.index) {
                    case 1:
                    {
                        model.component.locale.LocaleComponent component1 = ((model.component.locale.LocaleComponent) (__temp_switchsubj415.@params[0]) );
                        Locale.m_template = component1;
                        break;
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
            locale1 = Locale.m_template;
            // The single message format argument is the upgrade's inventorySize, passed as an
            // integer string parameter.
            object[] formats = new object[]{utils.StringParams.Integer(this.upgrade.inventorySize)};
            model.component.locale.PreloadLocaleComponent preloadLocale = default(model.component.locale.PreloadLocaleComponent);
            // Button labels come from the "preload_locale" component, cached in Locale.m_preload
            // by the same lazy pattern.
            if (Locale.m_preload == null) {
                model.Result __temp_switchsubj417 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                switch (__temp_switchsubj417.index) {
                    case 1:
                    {
                        model.component.locale.PreloadLocaleComponent component2 = ((model.component.locale.PreloadLocaleComponent) (__temp_switchsubj417.@params[0]) );
                        Locale.m_preload = component2;
                        break;
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
            preloadLocale = Locale.m_preload;
            // A new OK handler is created on each call because it captures _g, while the stateless
            // cancel handler is reused through __hx_current.
            haxe.lang.Function onOkay = ((haxe.lang.Function) (new ngui.UnitManagement_onClickAddInventory_409__Fun(this._g)) );
            model.component.locale.PreloadLocaleComponent preloadLocale1 = default(model.component.locale.PreloadLocaleComponent);
            if (Locale.m_preload == null) {
                model.Result __temp_switchsubj419 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                switch (__temp_switchsubj419.index) {
                    case 1:
                    {
                        model.component.locale.PreloadLocaleComponent component3 = ((model.component.locale.PreloadLocaleComponent) (__temp_switchsubj419.@params[0]) );
                        Locale.m_preload = component3;
                        break;
                    }
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
            preloadLocale1 = Locale.m_preload;
            ngui.UnitManagement_onClickAddInventory_415__Fun cancelFun;
            if (ngui.UnitManagement_onClickAddInventory_415__Fun.__hx_current != null) {
                cancelFun = ngui.UnitManagement_onClickAddInventory_415__Fun.__hx_current;
            }
            else {
                cancelFun = new ngui.UnitManagement_onClickAddInventory_415__Fun();
                ngui.UnitManagement_onClickAddInventory_415__Fun.__hx_current = cancelFun;
            }
            
            haxe.lang.Function onCancel = ((haxe.lang.Function) (cancelFun) );
            haxe.lang.Function action = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
            PopupManager popupManager = null;
            if (PopupManager.s_instance == null) {
                PopupManager.s_instance = new PopupManager();
            }
            
            popupManager = PopupManager.s_instance;
            // The title comes without format arguments, and the message gets the inventory size.
            // The buy label comes from the preload locale, and the cancel label is passed as a
            // Null<int> with its value set. Results of show go to onResult.
            popupManager.show<object>(new Notification(locale.unit_management_increase_size_title, default(haxe.root.Array<object>), locale1.unit_management_increase_size_message, new haxe.root.Array<object>(formats), preloadLocale.button_buy, onOkay, new haxe.lang.Null<int>(preloadLocale1.button_cancel, true), onCancel, null, default(NotificationUIType)), new haxe.lang.Null<bool>(true, true), action);
            return null;
        }
        
        
        public model.component.inventory.InventoryUpgradeEntry upgrade;
        
        public ngui.UnitManagement _g;
        
    }
}
