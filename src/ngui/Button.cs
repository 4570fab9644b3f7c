/*
 * Wraps an NGUI button that lives somewhere in a Unity GameObject tree and gives the game one
 * object for clicks, labels, prices, enabled state and tab toggling. The constructor resolves the
 * button root from a parent and a path, looks up its child widgets by name, and attaches a
 * ButtonCallback component whose source points back at this wrapper. A click flows through
 * onClick: feedback sound and press animation, then any one-shot callbacks queued by waitForClick,
 * then the persistent callback, whose result is handed to ErrorGameMode.onResult. The cost setters
 * turn a number into text, pick a currency icon and swap the click sound to match the currency.
 * The field and invoke overrides let the haxe runtime read, write and call members by hash.
 */
namespace ngui {
    using System;

    /// <summary>
    /// Widgets that were not found by name are left unset, and most setters check them for null
    /// before use. The exceptions are setJewelShowing and any method called after onDestroy.
    /// </summary>
    public sealed class Button : haxe.lang.HxObject {
        
        /// <summary>
        /// Leaves every field at its default and skips all lookups. __hx_createEmpty uses it to get
        /// an instance without touching the scene.
        /// </summary>
        public Button(haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Passes all arguments to the static constructor body, so this constructor and __hx_create
        /// share one setup path.
        /// </summary>
        public Button(UnityEngine.GameObject ui, string path, haxe.lang.Function clickCallback, ButtonToggleType type) {
            unchecked {
                ngui.Button.__hx_ctor_ngui_Button(this, ui, path, clickCallback, type);
            }
        }
        
        
        /// <summary>
        /// Static slot shared by all buttons. The static constructor and resetButtonClicks clear it
        /// to null.
        /// </summary>
        public static ButtonCallback buttonClickedThisFrame;
        
        /// <summary>
        /// Root of this button: either the ui object itself or the child found at path under it.
        /// Every child lookup and setShowing work from here.
        /// </summary>
        public UnityEngine.GameObject gameObject;
        
        /// <summary>
        /// Sound event that onClick plays. It starts as the generic click, and setCostText swaps it
        /// for a currency-specific spend sound or resets it to the click.
        /// </summary>
        public string soundEvent;
        
        /// <summary>
        /// Child "Label". setLabel writes its text and enable toggles its gradient.
        /// </summary>
        public UILabel m_label;
        
        /// <summary>
        /// Child "JewelLabel". It is hidden at construction and made visible only through
        /// setJewelShowing.
        /// </summary>
        public UILabel m_jewelLabel;
        
        /// <summary>
        /// Image-button component on the root. enable uses it only when no UIButton is present.
        /// </summary>
        public UIImageButton m_imageButton;
        
        /// <summary>
        /// UIButton on the root. When present it takes precedence in enable and also drives the
        /// disabled overlay.
        /// </summary>
        public UIButton m_uiButton;
        
        /// <summary>
        /// Sprite of the child "Background", which setSprite renames.
        /// </summary>
        public UISprite m_background;
        
        /// <summary>
        /// Child "disabledGroup". It is hidden at construction and shown by enable(false), but only
        /// when a UIButton exists.
        /// </summary>
        public UnityEngine.GameObject m_disabledGroup;
        
        /// <summary>
        /// Currency icon sprite from child "iconCurrency". It is shown only while a currency is
        /// set.
        /// </summary>
        public UISprite m_icon;
        
        /// <summary>
        /// Label "costField", used when a currency is given or when no "realMoneyField" label
        /// exists.
        /// </summary>
        public UILabel m_costLabel;
        
        /// <summary>
        /// Label "realMoneyField", shown only when the cost has no currency.
        /// </summary>
        public UILabel m_noIconCostLabel;
        
        /// <summary>
        /// Toggle found only for the tab type. It stays null otherwise, which makes setTabPressed a
        /// no-op and isChecked false.
        /// </summary>
        public UIToggle m_toggle;
        
        /// <summary>
        /// Component on the root whose source is this wrapper. It links the Unity object back to
        /// this instance.
        /// </summary>
        public ButtonCallback m_buttonCallback;
        
        /// <summary>
        /// Records the last value given to enable and starts true. onClick does not consult it.
        /// </summary>
        public bool m_enabled;
        
        /// <summary>
        /// Persistent click handler, run on every click. Its return value is treated as a
        /// model.Result.
        /// </summary>
        public haxe.lang.Function m_callback;
        
        /// <summary>
        /// One-shot handlers queued by waitForClick. It is null when nothing is pending and is
        /// cleared before the handlers run.
        /// </summary>
        public haxe.root.Array<object> m_temporaryCallbacks;
        
        /// <summary>
        /// Constructor body. It sets defaults, resolves the root, caches child widgets, hooks up
        /// the callback component and applies the toggle type, in that order, because each later
        /// step reads the root resolved earlier.
        /// </summary>
        public static void __hx_ctor_ngui_Button(ngui.Button __temp_me1030, UnityEngine.GameObject ui, string path, haxe.lang.Function clickCallback, ngui.ButtonToggleType type) {
            unchecked {
                // The button starts enabled, which matches hiding the disabled overlay further
                // down.
                __temp_me1030.m_enabled = true;
                __temp_me1030.m_background = default(UISprite);
                __temp_me1030.soundEvent = "sound_ui_click";
                // A missing type is treated as NoToggle.
                if (type == null) {
                    type = ngui.ButtonToggleType.NoToggle;
                }
                // A null path means ui itself is the button. Any other path is resolved beneath
                // ui.
                if (!string.Equals(path, default(string))) {
                    __temp_me1030.gameObject = utils.UnityUtils.findGameObject(ui, path);
                }
                else {
                    __temp_me1030.gameObject = ui;
                }
                // Children are looked up by fixed names under the root. The null checks in later
                // methods cover buttons that lack some of these children.
                __temp_me1030.m_label = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1030.gameObject, "Label", typeof(UILabel))) );
                __temp_me1030.m_background = ((UISprite) (utils.UnityUtils.findComponent<object>(__temp_me1030.gameObject, "Background", typeof(UISprite))) );
                __temp_me1030.m_disabledGroup = utils.UnityUtils.findGameObject(__temp_me1030.gameObject, "disabledGroup");
                // Hides the overlay so the freshly built button looks enabled, consistent with
                // m_enabled = true.
                if (((UnityEngine.Object) (__temp_me1030.m_disabledGroup) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    __temp_me1030.m_disabledGroup.SetActive(false);
                }
                __temp_me1030.m_icon = ((UISprite) (utils.UnityUtils.findComponent<object>(__temp_me1030.gameObject, "iconCurrency", typeof(UISprite))) );
                __temp_me1030.m_costLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1030.gameObject, "costField", typeof(UILabel))) );
                __temp_me1030.m_noIconCostLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1030.gameObject, "realMoneyField", typeof(UILabel))) );
                __temp_me1030.m_jewelLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1030.gameObject, "JewelLabel", typeof(UILabel))) );
                // The jewel label begins hidden until setJewelShowing(true) is called.
                if (((UnityEngine.Object) (__temp_me1030.m_jewelLabel) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (__temp_me1030.m_jewelLabel) ).gameObject.SetActive(false);
                }
                // Both button components are read straight from the root, not from a child, and
                // either may be absent.
                __temp_me1030.m_imageButton = ((UIImageButton) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_me1030.gameObject, typeof(UIImageButton))) );
                __temp_me1030.m_uiButton = ((UIButton) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_me1030.gameObject, typeof(UIButton))) );
                // Gets a ButtonCallback on the root and points its source back here, so the
                // component can reach this wrapper.
                __temp_me1030.m_buttonCallback = ((ngui.ButtonCallback) (utils.UnityUtils.ensureComponent<object>(__temp_me1030.gameObject, typeof(ngui.ButtonCallback))) );
                __temp_me1030.m_buttonCallback.source = __temp_me1030;
                // Stores the persistent handler. A null handler is allowed, and onClick then skips
                // the sound, animation and result step unless one-shots are pending.
                __temp_me1030.setClickCallback(clickCallback);
                if (type != null) {
                    // Dispatches on the enum index. Only index 1 carries a parameter, the toggle
                    // group.
                    switch (type.index) {
                        
                        // Index 0 needs no extra setup.
                        case 0:
                        {
                            break;
                        }
                        
                        case 1:
                        {
                            // Group number taken from the enum's first parameter, for example 2
                            // for the second tab row.
                            int group = ((int) (((int) (global::haxe.lang.Runtime.toInt(type.@params[0])) )) );
                            __temp_me1030.m_toggle = ((UIToggle) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_me1030.gameObject, typeof(UIToggle))) );
                            // Without a UIToggle the button cannot act as a tab, so it logs a
                            // warning and falls back. m_toggle then stays null.
                            if (((UIToggle) (__temp_me1030.m_toggle) ) == ((UIToggle) (default(UIToggle)) )) {
                                object cause = default(object);
                                object fileName_request = cause;
                                logging.ILogger __temp_logger1035 = logging.Logging.getLogger(default(string));
                                // Logs at WARNING with a position-info object naming the method,
                                // class and file. The numeric arrays are passed through as they
                                // stand.
                                __temp_logger1035.log(logging.Level.WARNING, "Button wants to be type Tab, but has no UIToggle; reverting to type Button", fileName_request, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "ngui.Button", "Button.hx"}, new int[]{1981972957}, new double[]{109}));
                                type = ngui.ButtonToggleType.NoToggle;
                            }
                            else {
                                // NGUI toggles that share a nonzero group number behave as a radio
                                // set, so only one tab in the group stays checked.
                                __temp_me1030.m_toggle.group = group;
                            }
                            break;
                        }
                        
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Clears the shared per-frame slot so the next frame starts with no button recorded.
        /// </summary>
        public static void resetButtonClicks() {
            unchecked {
                ngui.Button.buttonClickedThisFrame = default(ngui.ButtonCallback);
            }
        }
        
        
        /// <summary>
        /// Runtime factory that builds an instance without running setup, through the empty
        /// constructor.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                return new ngui.Button(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Runtime factory taking arguments in constructor order: ui, path, callback, type. The
        /// path is converted with Runtime.toString and the rest are cast directly.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new ngui.Button(((UnityEngine.GameObject) (arr[0]) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ), ((haxe.lang.Function) (arr[2]) ), ((ngui.ButtonToggleType) (arr[3]) ));
            }
        }
        
        
        /// <summary>
        /// Queues a handler that runs once on the next click. Calls accumulate in order, and
        /// registering the same handler twice makes it run twice.
        /// </summary>
        public void waitForClick(haxe.lang.Function callback) {
            unchecked {
                // The list is created lazily, so m_temporaryCallbacks is null whenever nothing is
                // queued.
                if (this.m_temporaryCallbacks == null) {
                    this.m_temporaryCallbacks = new haxe.root.Array<object>(new object[]{});
                }
                this.m_temporaryCallbacks.push(callback);
            }
        }
        
        
        /// <summary>
        /// Runs a click in three steps: feedback, then one-shot handlers in queue order, then the
        /// persistent handler. One-shots therefore always run before m_callback on the same click.
        /// </summary>
        public void onClick() {
            unchecked {
                // Feedback is played only when there is something to call, so a button with no
                // handlers clicks silently.
                if (((haxe.lang.Function) (this.m_callback) ) != default(haxe.lang.Function) || this.m_temporaryCallbacks != null) {
                    sound.SoundManager soundManager = ((sound.SoundManager) (null) );
                    // Creates the shared SoundManager on first use, then reuses the static
                    // instance.
                    if (((sound.SoundManager) (sound.SoundManager.m_instance) ) == ((sound.SoundManager) (null) )) {
                        sound.SoundManager.m_instance = new sound.SoundManager();
                    }
                    soundManager = sound.SoundManager.m_instance;
                    // Plays soundEvent with a null GameObject and default optional arguments.
                    // After setCostText("item_currency_cash", …) this is the coins spend sound.
                    soundManager.playSound(((UnityEngine.GameObject) (null) ), ((string) (this.soundEvent) ), default(global::haxe.lang.Null<double>), ((utils.ResourceDomain) (null) ));
                    // The "btn_pressed" animation is optional and is played only if it is found on
                    // the root.
                    ngui.UIAnimation animation = ((ngui.UIAnimation) (ngui.UIAnimation.findAndCreateAnim(this.gameObject, "btn_pressed")) );
                    if (((UnityEngine.Object) (animation) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                        animation.play(default(haxe.lang.Null<double>), ((haxe.lang.Function) (default(haxe.lang.Function)) ));
                    }
                }
                // The queue is copied and cleared before any handler runs. If handler A calls
                // waitForClick(B), B lands in a fresh list and runs on the next click, not in this
                // loop.
                if (this.m_temporaryCallbacks != null) {
                    haxe.root.Array<object> callbacks = ((haxe.root.Array<object>) (this.m_temporaryCallbacks.copy()) );
                    this.m_temporaryCallbacks = default(haxe.root.Array<object>);
                    {
                        int _g = 0;
                        // Walks the copy by index. Handlers are called with no arguments, and
                        // their return values are ignored.
                        while (_g < callbacks.length) {
                            haxe.lang.Function c = ((haxe.lang.Function) (callbacks[_g]) );
                            _g++;
                            c.__hx_invoke0_o();
                        }
                    }
                }
                // The persistent handler's return is cast to model.Result and passed on. A handler
                // that returns something else fails at that cast.
                if (((haxe.lang.Function) (this.m_callback) ) != default(haxe.lang.Function)) {
                    controller.gamemode.ErrorGameMode.onResult(((model.Result) (this.m_callback.__hx_invoke0_o()) ));
                }
            }
        }
        
        
        /// <summary>
        /// Replaces any previous persistent handler. Passing null stops the result step and, with
        /// no one-shots pending, the feedback too.
        /// </summary>
        public void setClickCallback(haxe.lang.Function callback) {
            unchecked {
                this.m_callback = callback;
            }
        }
        
        
        /// <summary>
        /// Translates the numeric label id with params and writes the result only when the text
        /// differs, so repeated calls with the same id do not touch the widget.
        /// </summary>
        public void setLabel(int label, haxe.root.Array<object> @params) {
            unchecked {
                string text = default(string);
                text = utils.LocaleUtils.translate(label, @params);
                if (((UnityEngine.Object) (this.m_label) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) ) && !string.Equals(this.m_label.text, text)) {
                    this.m_label.text = text;
                }
            }
        }
        
        
        /// <summary>
        /// Renames the background sprite. It does nothing if no "Background" child was found.
        /// </summary>
        public void setSprite(string spriteName) {
            unchecked {
                if (((UnityEngine.Object) (this.m_background) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    this.m_background.spriteName = spriteName;
                }
            }
        }
        
        
        /// <summary>
        /// Formats a cost and forwards it to setCostText. Zero becomes the localized "free" text,
        /// and anything else becomes its decimal string, so 250 becomes "250" and -5 becomes "-5".
        /// </summary>
        public void setCost(string currency, int cost) {
            unchecked {
                string costText = default(string);
                if (cost == 0) {
                    model.component.locale.LocaleComponent localeComp = default(model.component.locale.LocaleComponent);
                    // The locale component is cached in the static ngui.Locale.m_template and
                    // fetched from the model only while that cache is null.
                    if (((model.component.locale.LocaleComponent) (ngui.Locale.m_template) ) == ((model.component.locale.LocaleComponent) (null) )) {
                        model.Result _g = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent))) );
                        // Index 0 carries an error string that is not used further. Index 1
                        // carries the component, which fills the shared cache.
                        switch (_g.index) {
                            
                            case 0:
                            {
                                string error = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                                break;
                            }
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
                                ngui.Locale.m_template = localeComponent;
                                break;
                            }
                            
                        }
                        
                    }
                    localeComp = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
                    // Translates the locale's free entry with no parameters.
                    costText = utils.LocaleUtils.translate(localeComp.free, default(haxe.root.Array<object>));
                }
                else {
                    costText = global::haxe.root.Std.@string(((object) (cost) ));
                }
                // Both branches hand the same currency to setCostText, so a free item still shows
                // its currency icon.
                this.setCostText(currency, costText);
            }
        }
        
        
        /// <summary>
        /// Hides the currency icon and blanks the cost label. The no-icon label and soundEvent keep
        /// whatever the last setCostText put there.
        /// </summary>
        public void removeCost() {
            unchecked {
                if (((UnityEngine.Object) (this.m_icon) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (this.m_icon) ).gameObject.SetActive(false);
                }
                if (((UnityEngine.Object) (this.m_costLabel) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    this.m_costLabel.text = string.Empty;
                }
            }
        }
        
        
        /// <summary>
        /// Shows a price. A non-null currency shows its icon in costField and picks a spend sound.
        /// A null currency moves the text to realMoneyField when that label exists and restores the
        /// plain click sound.
        /// </summary>
        public void setCostText(string currency, string costText) {
            unchecked {
                if (((UnityEngine.Object) (this.m_icon) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (this.m_icon) ).gameObject.SetActive(!string.Equals(currency, default(string)));
                    if (!string.Equals(currency, default(string))) {
                        string iconName = default(string);
                        // Looks up the item component named by the currency. On failure (index 0)
                        // the icon name becomes null, and on success it is the item's icon.
                        model.Result _g = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>(currency, default(string), typeof(model.component.item.ItemComponent))) );
                        switch (_g.index) {
                            
                            case 0:
                            {
                                iconName = default(string);
                                break;
                            }
                            
                            case 1:
                            {
                                model.component.item.ItemComponent itemComponent = ((model.component.item.ItemComponent) (_g.@params[0]) );
                                iconName = itemComponent.icon;
                                break;
                            }
                            
                        }
                        
                        this.m_icon.spriteName = iconName;
                    }
                }
                // Maps known currency ids to spend sounds. An unknown non-null id leaves
                // soundEvent as it was, including any sound from an earlier call.
                if (!string.Equals(currency, default(string))) {
                    string __temp_switchtmp1116 = currency;
                    switch (__temp_switchtmp1116) {
                        
                        case "item_currency_zombie_dna":
                        {
                            this.soundEvent = "sound_ui_spend_dna";
                            break;
                        }
                        
                        case "item_currency_zombie_brains":
                        {
                            this.soundEvent = "sound_ui_spend_brains";
                            break;
                        }
                        
                        case "item_currency_human_supplies":
                        {
                            this.soundEvent = "sound_ui_spend_supplies";
                            break;
                        }
                        
                        case "item_currency_human_rations":
                        {
                            this.soundEvent = "sound_ui_spend_rations";
                            break;
                        }
                        
                        case "item_currency_cash":
                        {
                            this.soundEvent = "sound_ui_spend_coins";
                            break;
                        }
                        
                    }
                    
                }
                else {
                    this.soundEvent = "sound_ui_click";
                }
                // The no-icon label is visible only when currency is null, but it always receives
                // the text.
                if (((UnityEngine.Object) (this.m_noIconCostLabel) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (this.m_noIconCostLabel) ).gameObject.SetActive(string.Equals(currency, default(string)));
                    this.m_noIconCostLabel.text = costText;
                }
                // costField is visible when a currency is given or when no realMoneyField label
                // exists. With currency null and both labels present, only realMoneyField shows,
                // even though both hold the same text.
                if (((UnityEngine.Object) (this.m_costLabel) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (this.m_costLabel) ).gameObject.SetActive(((UnityEngine.Object) (this.m_noIconCostLabel) ) == ((UnityEngine.Object) (default(UnityEngine.Object)) ) || !string.Equals(currency, default(string)));
                    this.m_costLabel.text = costText;
                }
            }
        }
        
        
        /// <summary>
        /// Same zero/"free" formatting and locale cache as setCost, but the result goes to the
        /// discount display and no currency is involved.
        /// </summary>
        public void setBonusCost(int costModded) {
            unchecked {
                string costTextModded = default(string);
                if (costModded == 0) {
                    model.component.locale.LocaleComponent localeComp = default(model.component.locale.LocaleComponent);
                    if (((model.component.locale.LocaleComponent) (ngui.Locale.m_template) ) == ((model.component.locale.LocaleComponent) (null) )) {
                        model.Result _g = ((model.Result) (model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent))) );
                        switch (_g.index) {
                            
                            case 0:
                            {
                                string error = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
                                break;
                            }
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
                                ngui.Locale.m_template = localeComponent;
                                break;
                            }
                            
                        }
                        
                    }
                    localeComp = ((model.component.locale.LocaleComponent) (ngui.Locale.m_template) );
                    costTextModded = utils.LocaleUtils.translate(localeComp.free, default(haxe.root.Array<object>));
                }
                else {
                    costTextModded = global::haxe.root.Std.@string(((object) (costModded) ));
                }
                this.setBonusCostText(costTextModded);
            }
        }
        
        
        /// <summary>
        /// Reveals the "strikethrough" child and the "discountCostField" label and writes the text.
        /// Both are looked up on every call and never hidden here.
        /// </summary>
        public void setBonusCostText(string costModded) {
            unchecked {
                UnityEngine.Transform strikeThroughTransform = ((UnityEngine.Transform) (this.gameObject.transform.Find("strikethrough")) );
                if (((UnityEngine.Object) (strikeThroughTransform) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (strikeThroughTransform) ).gameObject.SetActive(true);
                }
                UILabel discountCostLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "discountCostField", typeof(UILabel))) );
                if (((UnityEngine.Object) (discountCostLabel) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    ((UnityEngine.Component) (discountCostLabel) ).gameObject.SetActive(true);
                    discountCostLabel.text = costModded;
                }
            }
        }
        
        
        /// <summary>
        /// Returns the last value passed to enable, or true if enable was never called.
        /// </summary>
        public bool isEnabled() {
            unchecked {
                return this.m_enabled;
            }
        }
        
        
        /// <summary>
        /// Applies the enabled state to whichever button component exists, preferring UIButton. It
        /// also flips the label gradient and always records the value in m_enabled.
        /// </summary>
        public void enable(bool enabled) {
            unchecked {
                if (((UIButton) (this.m_uiButton) ) != ((UIButton) (default(UIButton)) )) {
                    ((UIButtonColor) (this.m_uiButton) ).isEnabled = enabled;
                    ((UIButtonColor) (this.m_uiButton) ).UpdateColor(true);
                    // The disabled overlay is toggled only on the UIButton path. An
                    // image-button-only button never shows it.
                    if (((UnityEngine.Object) (this.m_disabledGroup) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                        this.m_disabledGroup.SetActive(!enabled);
                    }
                }
                else if (((UIImageButton) (this.m_imageButton) ) != ((UIImageButton) (default(UIImageButton)) )) {
                    // Image buttons only get their isEnabled flag; there is no overlay or colour
                    // update.
                    this.m_imageButton.isEnabled = enabled;
                }
                if (((UILabel) (this.m_label) ) != ((UILabel) (default(UILabel)) )) {
                    // The gradient is switched on when disabled and off when enabled.
                    this.m_label.applyGradient = !enabled;
                }
                this.m_enabled = enabled;
            }
        }
        
        
        /// <summary>
        /// Activates or deactivates the whole root, which hides or shows every child widget with
        /// it.
        /// </summary>
        public void setShowing(bool showing) {
            unchecked {
                this.gameObject.SetActive(showing);
            }
        }
        
        
        /// <summary>
        /// Sets the sprite of a direct child named "icon", which is separate from the currency
        /// icon. The child and its UISprite are looked up each call, and either one missing logs a
        /// warning and returns without changes.
        /// </summary>
        public void setIcon(string iconName) {
            unchecked {
                UnityEngine.Transform trans = ((UnityEngine.Transform) (this.gameObject.transform.Find("icon")) );
                if (((UnityEngine.Object) (trans) ) == ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    // The warning includes the root's name so the faulty button can be located.
                    string text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("setIcon: ", ((UnityEngine.Object) (this.gameObject) ).name), " does not have a child named \"icon\"");
                    object cause = default(object);
                    object fileName_request = cause;
                    logging.ILogger __temp_logger1126 = logging.Logging.getLogger(default(string));
                    __temp_logger1126.log(logging.Level.WARNING, text, fileName_request, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setIcon", "ngui.Button", "Button.hx"}, new int[]{1981972957}, new double[]{262}));
                    return;
                }
                // The UISprite must sit on the "icon" child itself.
                UISprite sprite = ((UISprite) (hugs.ComponentMethods.getTypedComponent<object>(trans, typeof(UISprite))) );
                if (((UISprite) (sprite) ) == ((UISprite) (default(UISprite)) )) {
                    string text1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("setIcon: ", ((UnityEngine.Object) (this.gameObject) ).name), " icon child does not have a UISprite component");
                    object cause1 = default(object);
                    object fileName_request1 = cause1;
                    logging.ILogger __temp_logger1136 = logging.Logging.getLogger(default(string));
                    __temp_logger1136.log(logging.Level.WARNING, text1, fileName_request1, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setIcon", "ngui.Button", "Button.hx"}, new int[]{1981972957}, new double[]{268}));
                    return;
                }
                sprite.spriteName = iconName;
            }
        }
        
        
        /// <summary>
        /// Writes the jewel label text. If no "JewelLabel" child was found it logs a warning
        /// instead, and it never changes the label's visibility.
        /// </summary>
        public void setJewelLabel(string text) {
            unchecked {
                if (((UnityEngine.Object) (this.m_jewelLabel) ) != ((UnityEngine.Object) (default(UnityEngine.Object)) )) {
                    this.m_jewelLabel.text = text;
                }
                else {
                    string text1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("setJewelLabel: ", ((UnityEngine.Object) (this.gameObject) ).name), " does not have a JewelLabel");
                    object cause = default(object);
                    object fileName_request = cause;
                    logging.ILogger __temp_logger1149 = logging.Logging.getLogger(default(string));
                    __temp_logger1149.log(logging.Level.WARNING, text1, fileName_request, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setJewelLabel", "ngui.Button", "Button.hx"}, new int[]{1981972957}, new double[]{279}));
                }
            }
        }
        
        
        /// <summary>
        /// Unlike the other setters this has no null check, so it requires that a "JewelLabel"
        /// child was found at construction.
        /// </summary>
        public void setJewelShowing(bool showing) {
            unchecked {
                ((UnityEngine.Component) (this.m_jewelLabel) ).gameObject.SetActive(showing);
            }
        }
        
        
        /// <summary>
        /// Sets the toggle state. It is a no-op for buttons without a UIToggle.
        /// </summary>
        public void setTabPressed(bool pressed) {
            unchecked {
                if (((UIToggle) (this.m_toggle) ) != ((UIToggle) (default(UIToggle)) )) {
                    this.m_toggle.value = pressed;
                }
            }
        }
        
        
        /// <summary>
        /// Reports the toggle state, or false when the button has no UIToggle, including a tab that
        /// fell back to a plain button.
        /// </summary>
        public bool isChecked() {
            unchecked {
                if (((UIToggle) (this.m_toggle) ) != ((UIToggle) (default(UIToggle)) )) {
                    return ((bool) (this.m_toggle.value) );
                }
                return false;
            }
        }
        
        
        /// <summary>
        /// Drops the references to the root, label and both button components. Methods that use
        /// gameObject or m_label must not be called afterwards; other widget references are left as
        /// they are.
        /// </summary>
        public void onDestroy() {
            unchecked {
                this.gameObject = default(UnityEngine.GameObject);
                this.m_label = default(UILabel);
                this.m_uiButton = default(UIButton);
                this.m_imageButton = default(UIImageButton);
            }
        }
        
        
        /// <summary>
        /// Dynamic setter. Each hash case writes the matching field after converting the value,
        /// returns the value it was given, and sends unknown hashes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    
                    case 1727982351:
                    {
                        // Converts a dynamic array into the typed array this field holds.
                        this.m_temporaryCallbacks = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) )) );
                        return value;
                    }
                    
                    case 642882327:
                    {
                        this.m_callback = ((haxe.lang.Function) (value) );
                        return value;
                    }
                    
                    case 145953647:
                    {
                        // Booleans go through Runtime.toBool rather than a direct cast.
                        this.m_enabled = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    case 209241257:
                    {
                        this.m_buttonCallback = ((ngui.ButtonCallback) (value) );
                        return value;
                    }
                    
                    case 1479895142:
                    {
                        this.m_toggle = ((UIToggle) (value) );
                        return value;
                    }
                    
                    case 2143637915:
                    {
                        this.m_noIconCostLabel = ((UILabel) (value) );
                        return value;
                    }
                    
                    case 754446037:
                    {
                        this.m_costLabel = ((UILabel) (value) );
                        return value;
                    }
                    
                    case 229267403:
                    {
                        this.m_icon = ((UISprite) (value) );
                        return value;
                    }
                    
                    case 382203281:
                    {
                        this.m_disabledGroup = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    case 1999179200:
                    {
                        this.m_background = ((UISprite) (value) );
                        return value;
                    }
                    
                    case 1746646200:
                    {
                        this.m_uiButton = ((UIButton) (value) );
                        return value;
                    }
                    
                    case 991922587:
                    {
                        this.m_imageButton = ((UIImageButton) (value) );
                        return value;
                    }
                    
                    case 1492248067:
                    {
                        this.m_jewelLabel = ((UILabel) (value) );
                        return value;
                    }
                    
                    case 540665186:
                    {
                        this.m_label = ((UILabel) (value) );
                        return value;
                    }
                    
                    case 1594481867:
                    {
                        // soundEvent is stored as a string via Runtime.toString.
                        this.soundEvent = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    case 1471506513:
                    {
                        this.gameObject = ((UnityEngine.GameObject) (value) );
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
        /// Dynamic getter. Method hashes return a Closure bound to this instance, so the result can
        /// be called later, and field hashes return the current field value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    
                    // Each method case builds a new Closure object on every lookup.
                    case 2083579291:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "onDestroy", 2083579291)) );
                    }
                    
                    case 388182109:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "isChecked", 388182109)) );
                    }
                    
                    case 490144527:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setTabPressed", 490144527)) );
                    }
                    
                    case 904113732:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setJewelShowing", 904113732)) );
                    }
                    
                    case 694069875:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setJewelLabel", 694069875)) );
                    }
                    
                    case 188164155:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setIcon", 188164155)) );
                    }
                    
                    case 1318312067:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setShowing", 1318312067)) );
                    }
                    
                    case 2022157955:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "enable", 2022157955)) );
                    }
                    
                    case 36667831:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "isEnabled", 36667831)) );
                    }
                    
                    case 2004570711:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setBonusCostText", 2004570711)) );
                    }
                    
                    case 994462858:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setBonusCost", 994462858)) );
                    }
                    
                    case 1409952604:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setCostText", 1409952604)) );
                    }
                    
                    case 1055127729:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "removeCost", 1055127729)) );
                    }
                    
                    case 122224399:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setCost", 122224399)) );
                    }
                    
                    case 591221063:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setSprite", 591221063)) );
                    }
                    
                    case 2112059122:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setLabel", 2112059122)) );
                    }
                    
                    case 842723627:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "setClickCallback", 842723627)) );
                    }
                    
                    case 1587288745:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "onClick", 1587288745)) );
                    }
                    
                    case 1946556436:
                    {
                        return ((object) (new haxe.lang.Closure(((object) (this) ), "waitForClick", 1946556436)) );
                    }
                    
                    // From here on the cases return field values, matching the hashes used in
                    // __hx_setField.
                    case 1727982351:
                    {
                        return this.m_temporaryCallbacks;
                    }
                    
                    case 642882327:
                    {
                        return this.m_callback;
                    }
                    
                    case 145953647:
                    {
                        return this.m_enabled;
                    }
                    
                    case 209241257:
                    {
                        return this.m_buttonCallback;
                    }
                    
                    case 1479895142:
                    {
                        return this.m_toggle;
                    }
                    
                    case 2143637915:
                    {
                        return this.m_noIconCostLabel;
                    }
                    
                    case 754446037:
                    {
                        return this.m_costLabel;
                    }
                    
                    case 229267403:
                    {
                        return this.m_icon;
                    }
                    
                    case 382203281:
                    {
                        return this.m_disabledGroup;
                    }
                    
                    case 1999179200:
                    {
                        return this.m_background;
                    }
                    
                    case 1746646200:
                    {
                        return this.m_uiButton;
                    }
                    
                    case 991922587:
                    {
                        return this.m_imageButton;
                    }
                    
                    case 1492248067:
                    {
                        return this.m_jewelLabel;
                    }
                    
                    case 540665186:
                    {
                        return this.m_label;
                    }
                    
                    case 1594481867:
                    {
                        return this.soundEvent;
                    }
                    
                    case 1471506513:
                    {
                        return this.gameObject;
                    }
                    
                    // Hashes not known here, for example inherited members, are resolved by the
                    // base class.
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic call by hash. Arguments come from dynargs by position and are converted to each
        /// parameter type. Void methods break out and yield null, while isChecked and isEnabled
        /// return their boxed bool.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    
                    case 2083579291:
                    {
                        this.onDestroy();
                        break;
                    }
                    
                    case 388182109:
                    {
                        return this.isChecked();
                    }
                    
                    case 490144527:
                    {
                        this.setTabPressed(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    case 904113732:
                    {
                        this.setJewelShowing(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    case 694069875:
                    {
                        this.setJewelLabel(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    case 188164155:
                    {
                        this.setIcon(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    case 1318312067:
                    {
                        this.setShowing(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    case 2022157955:
                    {
                        this.enable(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    case 36667831:
                    {
                        return this.isEnabled();
                    }
                    
                    case 2004570711:
                    {
                        this.setBonusCostText(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    case 994462858:
                    {
                        this.setBonusCost(global::haxe.lang.Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    case 1409952604:
                    {
                        // Arguments are read in declaration order, currency first and then text,
                        // as in setCost below.
                        this.setCostText(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                        break;
                    }
                    
                    case 1055127729:
                    {
                        this.removeCost();
                        break;
                    }
                    
                    case 122224399:
                    {
                        this.setCost(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
                        break;
                    }
                    
                    case 591221063:
                    {
                        this.setSprite(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    case 2112059122:
                    {
                        // The second argument is converted to a typed array before setLabel
                        // receives it.
                        this.setLabel(global::haxe.lang.Runtime.toInt(dynargs[0]), ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[1]) ))) )) ));
                        break;
                    }
                    
                    case 842723627:
                    {
                        this.setClickCallback(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    case 1587288745:
                    {
                        this.onClick();
                        break;
                    }
                    
                    case 1946556436:
                    {
                        this.waitForClick(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
                // Reached only by void methods, which return null to the dynamic caller.
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Lists this class's field names for runtime reflection, then lets the base class append
        /// its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("m_temporaryCallbacks");
                baseArr.push("m_callback");
                baseArr.push("m_enabled");
                baseArr.push("m_buttonCallback");
                baseArr.push("m_toggle");
                baseArr.push("m_noIconCostLabel");
                baseArr.push("m_costLabel");
                baseArr.push("m_icon");
                baseArr.push("m_disabledGroup");
                baseArr.push("m_background");
                baseArr.push("m_uiButton");
                baseArr.push("m_imageButton");
                baseArr.push("m_jewelLabel");
                baseArr.push("m_label");
                baseArr.push("soundEvent");
                baseArr.push("gameObject");
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Starts the shared per-frame slot at null when the class is first used.
        /// </summary>
        static Button() {
            ngui.Button.buttonClickedThisFrame = default(ngui.ButtonCallback);
        }
    }
}
