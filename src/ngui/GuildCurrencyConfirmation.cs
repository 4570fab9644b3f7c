/*
 * Shows a confirmation dialog for a store purchase paid in guild currency. The dialog shows a
 * translated title and message, the guild's current guild-currency amount, and a buy button whose
 * price comes from a store entry scaled by a multiplier. The constructor only stores its
 * arguments. onLoaded looks up the StoreComponent, fills the labels, wires the buy and close
 * buttons to the same onSelect callback with true and false, then reads the guild's amount and
 * reports through __return. The locale cache and the InventorySystem singleton are shared with
 * other code and created lazily here. Reflective accessors expose all eight fields by name hash,
 * with _f variants for the numeric ones.
 */
namespace ngui {
    using System;
	using haxe.lang;
	using haxe.root;

    public class GuildCurrencyConfirmation : ngui.UI {
        public GuildCurrencyConfirmation(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// title, message and confirmLabel are locale string IDs. titleParams and messageParams are
        /// passed to the translator for formatting. onSelect receives true for buy and false for
        /// close.
        /// </summary>
        public GuildCurrencyConfirmation(string storeEntry, haxe.lang.Null<double> costMultiplier, int title, haxe.root.Array<object> titleParams, int message, haxe.root.Array<object> messageParams, int confirmLabel, haxe.lang.Function onSelect) : base(haxe.lang.EmptyObject.EMPTY) {
            global::ngui.GuildCurrencyConfirmation.__hx_ctor_ngui_GuildCurrencyConfirmation(this, storeEntry, costMultiplier, title, titleParams, message, messageParams, confirmLabel, onSelect);
        }
        
        
        public static void __hx_ctor_ngui_GuildCurrencyConfirmation(global::ngui.GuildCurrencyConfirmation __temp_me1049, string storeEntry, haxe.lang.Null<double> costMultiplier, int title, haxe.root.Array<object> titleParams, int message, haxe.root.Array<object> messageParams, int confirmLabel, haxe.lang.Function onSelect) {
            // A multiplier without a value becomes 1.0, so the store price is used unchanged. It
            // is resolved before base UI initialization, and the rest of the fields are assigned
            // after it.
            double multiplier = ( (!( costMultiplier.hasValue )) ? (((double) (1) )) : (((double) (costMultiplier.@value) )) );
            global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1049);
            __temp_me1049.m_storeEntry = storeEntry;
            __temp_me1049.m_costMultiplier = multiplier;
            __temp_me1049.m_title = title;
            __temp_me1049.m_titleParams = titleParams;
            __temp_me1049.m_message = message;
            __temp_me1049.m_messageParams = messageParams;
            __temp_me1049.m_confirmLabel = confirmLabel;
            __temp_me1049.m_onSelect = onSelect;
        }
        
        
        public static new object __hx_createEmpty() {
            return new global::ngui.GuildCurrencyConfirmation(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        public static new object __hx_create(haxe.root.Array arr) {
            // arr[1] goes through Null.ofDynamic, so a null slot yields a multiplier with no
            // value, which the constructor turns into 1. The other slots are converted with
            // Runtime helpers or casts in the constructor's argument order.
            return new global::ngui.GuildCurrencyConfirmation(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), haxe.lang.Null<object>.ofDynamic<double>(arr[1]), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[5]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(arr[6])) ), ((haxe.lang.Function) (arr[7]) ));
        }
        
        
        /// <summary>
        /// Reports through __return once per path that reaches a 0 or 1 result index. A store
        /// lookup error reports Error before any label or button is touched.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            model.component.store.StoreComponent storeComponent = default(model.component.store.StoreComponent);
            model.Result storeResult = model.entity.ModelEntity.getSingletonComponent<object>(this.m_storeEntry, null, typeof(model.component.store.StoreComponent));
            switch (storeResult.index) {
                case 0:
                {
                    string err = ((string) (global::haxe.lang.Runtime.toString(storeResult.@params[0])) );
                    __return.__hx_invoke1_o(0.0, model.Result.Error(err));
                    break;
                }
                
                
                case 1:
                {
                    model.component.store.StoreComponent storeCom = ((model.component.store.StoreComponent) (storeResult.@params[0]) );
                    storeComponent = storeCom;
                    ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_title, this.m_titleParams);
                    ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "labelMessage", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_message, this.m_messageParams);
                    // The bank title label reads an ID from the shared template locale, which is
                    // loaded into Locale.m_template on first use.
                    int bankTitle = default(int);
                    model.component.locale.LocaleComponent templateLocale = default(model.component.locale.LocaleComponent);
                    // If this lookup does not return Success, m_template stays null.
                    if (null == ((model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) )) {
                        model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = locale;
                                break;
                            }
                            
                            
                        }
                    }
                    
                    templateLocale = global::ngui.Locale.m_template;
                    
                    bankTitle = templateLocale.guild_currency_confirm_bank_title;
                    ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "guildCurrencyGroup/bankTitleField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(bankTitle, null);
                    ((UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "guildCurrencyGroup/iconCurrency", typeof(UISprite))) ).spriteName = "icon_currency_guild_sm";
                    UnityEngine.GameObject btnBuy = global::utils.UnityUtils.findGameObject(this.gameObject, "btnBuy");
                    // Buy and close reuse the same m_onSelect and differ only in the boolean their
                    // wrappers pass.
                    haxe.lang.Function buyCallback = new GuildCurrencyConfirmation_onLoaded_77__Fun(((haxe.lang.Function) (this.m_onSelect) ));
                    // No child path is given, so the Button wraps the btnBuy object itself.
                    ngui.Button btnBuyButton = new ngui.Button(((UnityEngine.GameObject) (btnBuy) ), default(string), ((haxe.lang.Function) (buyCallback) ), default(global::ngui.ButtonToggleType));
                    btnBuyButton.setLabel(((int) (this.m_confirmLabel) ), null);
                    // Price is costAmount times m_costMultiplier, truncated toward zero by the int
                    // cast. For example, 150 × 1.5 gives 225, and 100 × 0.333 gives 33.3, shown as
                    // 33.
                    btnBuyButton.setCost(((string) (storeComponent.costItemID) ), ((int) (((double) (((double) (storeComponent.costAmount) ) * ((double) (this.m_costMultiplier) )) )) ));
                    UnityEngine.GameObject btnClose = global::utils.UnityUtils.findGameObject(this.gameObject, "btnClose");
                    // Both buttons are wired before the inventory read below, so they respond even
                    // if that read then reports an error.
                    haxe.lang.Function closeCallback = new GuildCurrencyConfirmation_onLoaded_81__Fun(((haxe.lang.Function) (this.m_onSelect) ));
                    ngui.Button btnCloseButton = new ngui.Button(((UnityEngine.GameObject) (btnClose) ), default(string), ((haxe.lang.Function) (closeCallback) ), default(global::ngui.ButtonToggleType));
                    int amount = default(int);
                    model.system.InventorySystem inventory = default(model.system.InventorySystem);
                    // Creates the InventorySystem singleton if no instance exists yet.
                    if (null == model.system.InventorySystem.m_instance) {
                        model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                    }
                    
                    inventory = model.system.InventorySystem.m_instance;
                    
                    // Reads the amount of "item_currency_guild" owned by the guild, not the
                    // player. On success the amount is shown with Std.string (42 becomes "42") and
                    // Nothing.Success is reported. On failure the label keeps its prefab text and
                    // the error message is reported.
                    model.Result amountResult = inventory.getAmountByTemplateID("item_currency_guild", model.system.InventoryOwner.Guild);
                    switch (amountResult.index) {
                        case 0:
                        {
                            string err2 = ((string) (global::haxe.lang.Runtime.toString(amountResult.@params[0])) );
                            __return.__hx_invoke1_o(0.0, model.Result.Error(err2));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            int quantity = ((int) (global::haxe.lang.Runtime.toInt(amountResult.@params[0])) );
                            amount = quantity;
                            ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "guildCurrencyGroup/currencyField", typeof(UILabel))) ).text = global::haxe.root.Std.@string(((object) (amount) ));
                            __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                            break;
                        }
                        
                        
                    }
                    
                    break;
                }
                
                
            }
            
        }
        
        
        /// <summary>
        /// Uses the same layout whatever the arguments are.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_RaidAddTime";
        }
        
        
        /// <summary>
        /// Numeric setter. Int fields take the double truncated toward zero (3.9 becomes 3);
        /// m_costMultiplier keeps it unchanged. Other hashes go to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1373950758:
                {
                    this.m_confirmLabel = ((int) (value) );
                    return value;
                }
                
                
                case 613631157:
                {
                    this.m_message = ((int) (value) );
                    return value;
                }
                
                
                case 1086713094:
                {
                    this.m_title = ((int) (value) );
                    return value;
                }
                
                
                case 99628800:
                {
                    this.m_costMultiplier = value;
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1898648269:
                {
                    this.m_onSelect = ((haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 1373950758:
                {
                    this.m_confirmLabel = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 286960091:
                {
                    this.m_messageParams = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 613631157:
                {
                    this.m_message = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 486925548:
                {
                    this.m_titleParams = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 1086713094:
                {
                    this.m_title = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 99628800:
                {
                    this.m_costMultiplier = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                
                case 2131795619:
                {
                    this.m_storeEntry = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns a new Closure bound to this for getPrefabName and onLoaded, and the stored
        /// value, boxed, for each field.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 2025283365:
                {
                    return ((haxe.lang.Closure) (new haxe.lang.Closure(((object) (this) ), "getPrefabName", ((int) (2025283365) ))) );
                }
                
                
                case 941375108:
                {
                    return ((haxe.lang.Closure) (new haxe.lang.Closure(((object) (this) ), "onLoaded", ((int) (941375108) ))) );
                }
                
                
                case 1898648269:
                {
                    return this.m_onSelect;
                }
                
                
                case 1373950758:
                {
                    return this.m_confirmLabel;
                }
                
                
                case 286960091:
                {
                    return this.m_messageParams;
                }
                
                
                case 613631157:
                {
                    return this.m_message;
                }
                
                
                case 486925548:
                {
                    return this.m_titleParams;
                }
                
                
                case 1086713094:
                {
                    return this.m_title;
                }
                
                
                case 99628800:
                {
                    return this.m_costMultiplier;
                }
                
                
                case 2131795619:
                {
                    return this.m_storeEntry;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric getter. The int fields come back widened to double and the multiplier as stored;
        /// other hashes go to the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1373950758:
                {
                    return ((double) (this.m_confirmLabel) );
                }
                
                
                case 613631157:
                {
                    return ((double) (this.m_message) );
                }
                
                
                case 1086713094:
                {
                    return ((double) (this.m_title) );
                }
                
                
                case 99628800:
                {
                    return this.m_costMultiplier;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Adds all eight field names ahead of the base class's names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_onSelect");
            baseArr.push("m_confirmLabel");
            baseArr.push("m_messageParams");
            baseArr.push("m_message");
            baseArr.push("m_titleParams");
            baseArr.push("m_title");
            baseArr.push("m_costMultiplier");
            baseArr.push("m_storeEntry");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Template ID of the singleton StoreComponent that provides costItemID and costAmount.
        /// </summary>
        public string m_storeEntry;
        
        /// <summary>
        /// Always holds a value after construction, because a missing multiplier is stored as 1.0.
        /// </summary>
        public double m_costMultiplier;
        
        public int m_title;
        
        public haxe.root.Array<object> m_titleParams;
        
        public int m_message;
        
        public haxe.root.Array<object> m_messageParams;
        
        /// <summary>
        /// Locale ID for the buy button's label.
        /// </summary>
        public int m_confirmLabel;
        
        /// <summary>
        /// Receives true from the buy button and false from the close button, and must return a
        /// model.Result because the wrappers cast its return value.
        /// </summary>
        public haxe.lang.Function m_onSelect;
        
    }
    
    
    /// <summary>
    /// Buy adapter: turns the zero-argument click into a call to f with true.
    /// </summary>
    public class GuildCurrencyConfirmation_onLoaded_77__Fun : haxe.lang.Function {
        
        public GuildCurrencyConfirmation_onLoaded_77__Fun(haxe.lang.Function f) : base(0, 0) {
            this.f = f;
        }
        
        
        public override object __hx_invoke0_o() {
            // The return value of f is cast to model.Result, which throws for any other type.
            return ((model.Result) (this.f.__hx_invoke1_o(0.0, ((object) (true) ))) );
        }
        
        
        public haxe.lang.Function f;
        
    }
    
    
    /// <summary>
    /// Close adapter: turns the zero-argument click into a call to f1 with false.
    /// </summary>
    public class GuildCurrencyConfirmation_onLoaded_81__Fun : haxe.lang.Function {
        
        public GuildCurrencyConfirmation_onLoaded_81__Fun(haxe.lang.Function f1) : base(0, 0) {
            this.f1 = f1;
        }
        
        
        public override object __hx_invoke0_o() {
            // Passes false, so the caller can tell a close apart from a confirmed purchase.
            return ((model.Result) (this.f1.__hx_invoke1_o(0.0, ((object) (false) ))) );
        }
        
        
        public haxe.lang.Function f1;
        
    }
}
