/*
 * Builds a popup dialog from a PopupComponent, wires its buttons and labels, and reports the
 * outcome of loading through a completion callback. createFromTemplateID looks up the component by
 * template ID and returns the new popup wrapped in a Result. The constructor stores the component
 * and an optional dismiss callback. getPrefabName picks the layout from the component, and
 * onLoaded fills that layout in, then records the popup as seen in the shared PlayerSystem. Every
 * button, and a click outside the popup, ends in onButton with a fixed PopupButtonAction; onButton
 * removes the modal through the shared PopupManager and forwards the action to the dismiss
 * callback.
 */
namespace ngui {
    using System;
	using global::haxe.lang;

    public class GenericPopup : ngui.UI {
        /// <summary>
        /// Leaves all fields null and skips the setup in __hx_ctor_ngui_GenericPopup;
        /// __hx_createEmpty uses this constructor, so fields must be filled in afterwards, for
        /// example through __hx_setField.
        /// </summary>
        public GenericPopup(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// The base gets only EMPTY here, so the real base UI setup happens inside the static
        /// constructor method this delegates to.
        /// </summary>
        public GenericPopup(model.component.ui.PopupComponent popupCom, haxe.lang.Function dismissCallback) : base(haxe.lang.EmptyObject.EMPTY) {
            global::ngui.GenericPopup.__hx_ctor_ngui_GenericPopup(this, popupCom, dismissCallback);
        }
        
        
        /// <summary>
        /// Base UI initialization runs first, so whatever it sets up exists before the fields are
        /// assigned and outside clicks are enabled. dismissCallback may be null; onButton checks
        /// for that before invoking it.
        /// </summary>
        public static void __hx_ctor_ngui_GenericPopup(global::ngui.GenericPopup __temp_me1047, model.component.ui.PopupComponent popupCom, haxe.lang.Function dismissCallback) {
            global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1047);
            __temp_me1047.m_popupCom = popupCom;
            __temp_me1047.m_dismissCallback = dismissCallback;
            __temp_me1047.setAllowOutsideClicks(true);
        }
        
        
        public static new object __hx_createEmpty() {
            return new global::ngui.GenericPopup(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Reflective creation expects arr[0] to be a PopupComponent and arr[1] a Function; the
        /// casts throw InvalidCastException if the slots hold other types.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.GenericPopup(((model.component.ui.PopupComponent) (arr[0]) ), ((haxe.lang.Function) (arr[1]) ));
        }
        
        
        /// <summary>
        /// Reads results by index, with 0 as Error (message in params[0]) and 1 as Success (value
        /// in params[0]). A failed lookup returns a new Error carrying the same message and creates
        /// no popup. On success the popup is only constructed; nothing is loaded or shown yet.
        /// </summary>
        public static model.Result createFromTemplateID(string popupTID, haxe.lang.Function dismissCallback) {
            model.component.ui.PopupComponent popupCom = default(model.component.ui.PopupComponent);
            model.Result componentResult = model.entity.ModelEntity.getSingletonComponent<object>(popupTID, null, typeof(model.component.ui.PopupComponent));
            switch (componentResult.index) {
                case 0:
                {
                    string e = ((string) (global::haxe.lang.Runtime.toString(componentResult.@params[0])) );
                    return model.Result.Error(e);
                }
                
                
                case 1:
                {
                    model.component.ui.PopupComponent foundPopupCom = ((model.component.ui.PopupComponent) (componentResult.@params[0]) );
                    popupCom = foundPopupCom;
                    break;
                }
                
                
            }
            
            return model.Result.Success(new global::ngui.GenericPopup(popupCom, dismissCallback));
        }
        
        
        /// <summary>
        /// Maps the component's popupLayout index to a layout path: 0 gives the standard layout and
        /// 1 the large one. Any other index returns null. m_popupCom must already be set.
        /// </summary>
        public override string getPrefabName() {
            model.component.ui.PopupLayoutType popupLayout = this.m_popupCom.popupLayout;
            switch (popupLayout.index) {
                case 0:
                {
                    return "UI/Layouts/layout_GenericPopup";
                }
                
                
                case 1:
                {
                    return "UI/Layouts/layout_GenericPopupLarge";
                }
                
                
                default:
                {
                    return default(string);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Wires the buttons first, then fills title, message and image, then marks the popup as
        /// seen. Each later step runs only if the one before it succeeded. The first failure
        /// reports Error through __return and skips the remaining steps. Nothing.Success is
        /// reported only after the seen flag is stored. Buttons are wired before any of these
        /// checks, so they stay active even when loading then reports an error.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            haxe.lang.Function onSelection = default(haxe.lang.Function);
            // Binds this instance's onButton through a Closure with the same hash that
            // __hx_invokeField dispatches on. The wrapper below turns the button's zero-argument
            // click into onButton(Dismiss).
            haxe.lang.Function onButtonCallback = new haxe.lang.Closure(((object) (this) ), "onButton", ((int) (965564529) ));
            onSelection = new GenericPopup_onLoaded_58__Fun(((haxe.lang.Function) (onButtonCallback) ));
            // The close button under "window/btnClose" is wired in every button layout and always
            // reports Dismiss.
            ngui.Button closeButton = new ngui.Button(((UnityEngine.GameObject) (this.gameObject) ), "window/btnClose", ((haxe.lang.Function) (onSelection) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
            UnityEngine.GameObject oneButtonGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "oneButtonGroup");
            UnityEngine.GameObject twoButtonGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "twoButtonGroup");
            model.component.ui.PopupButtonLayoutType buttonLayout = this.m_popupCom.buttonLayout;
            // Index 0 shows the one-button group and hides the other. Index 1 does the reverse.
            // Any other index leaves both groups as the prefab has them, with no extra buttons
            // wired.
            switch (buttonLayout.index) {
                case 0:
                {
                    oneButtonGroup.SetActive(true);
                    twoButtonGroup.SetActive(false);
                    ngui.Button ok = new ngui.Button(((UnityEngine.GameObject) (oneButtonGroup) ), "btnSingle", default(haxe.lang.Function), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
                    model.component.locale.PreloadLocaleComponent preloadLocale = default(model.component.locale.PreloadLocaleComponent);
                    // Fills the shared Locale.m_preload cache on first use. If the lookup does not
                    // return Success, the cache stays null.
                    if (null == ((model.component.locale.PreloadLocaleComponent) (global::ngui.Locale.m_preload) )) {
                        model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                        switch (localeResult.index) {
                            case 1:
                            {
                                model.component.locale.PreloadLocaleComponent locale = ((model.component.locale.PreloadLocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_preload = locale;
                                break;
                            }
                            
                            
                        }
                    }
                    
                    // The single button's label comes from the preload locale, while the
                    // two-button labels below come from the template locale.
                    preloadLocale = global::ngui.Locale.m_preload;
                    ok.setLabel(preloadLocale.button_ok, null);
                    haxe.lang.Function okButtonCallback = new haxe.lang.Closure(((object) (this) ), "onButton", ((int) (965564529) ));
                    // The single OK button reports Dismiss, the same action as the close button,
                    // so the dismiss callback receives the same value for both.
                    haxe.lang.Function okCallback = new GenericPopup_onLoaded_70__Fun(((haxe.lang.Function) (okButtonCallback) ));
                    ok.setClickCallback(okCallback);
                    break;
                }
                
                
                case 1:
                {
                    oneButtonGroup.SetActive(false);
                    twoButtonGroup.SetActive(true);
                    // The child named "btnRight" gets the rate-us label and reports RateUs.
                    ngui.Button left = new ngui.Button(((UnityEngine.GameObject) (twoButtonGroup) ), "btnRight", default(haxe.lang.Function), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
                    model.component.locale.LocaleComponent rateLocale = default(model.component.locale.LocaleComponent);
                    // Fills the shared Locale.m_template cache on first use. If the lookup does
                    // not return Success, the cache stays null.
                    if (null == ((model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) )) {
                        model.Result localeResult1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (localeResult1.index) {
                            case 1:
                            {
                                model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
                                global::ngui.Locale.m_template = locale1;
                                break;
                            }
                            
                            
                        }
                    }
                    
                    rateLocale = global::ngui.Locale.m_template;
                    left.setLabel(rateLocale.popup_generic_button_rate_us, null);
                    haxe.lang.Function rateButtonCallback = new haxe.lang.Closure(((object) (this) ), "onButton", ((int) (965564529) ));
                    haxe.lang.Function rateCallback = new GenericPopup_onLoaded_77__Fun(((haxe.lang.Function) (rateButtonCallback) ));
                    left.setClickCallback(rateCallback);
                    // The child named "btnLeft" gets the send-feedback label and reports
                    // SendFeedback.
                    ngui.Button right = new ngui.Button(((UnityEngine.GameObject) (twoButtonGroup) ), "btnLeft", default(haxe.lang.Function), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
                    model.component.locale.LocaleComponent feedbackLocale = default(model.component.locale.LocaleComponent);
                    // m_template is normally filled by the lookup just above, so this second
                    // lookup runs only if that one did not succeed.
                    if (null == ((model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) )) {
                        model.Result localeResult2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (localeResult2.index) {
                            case 1:
                            {
                                model.component.locale.LocaleComponent locale2 = ((model.component.locale.LocaleComponent) (localeResult2.@params[0]) );
                                global::ngui.Locale.m_template = locale2;
                                break;
                            }
                            
                            
                        }
                    }
                    
                    feedbackLocale = global::ngui.Locale.m_template;
                    right.setLabel(feedbackLocale.popup_generic_button_send_feedback, null);
                    haxe.lang.Function feedbackButtonCallback = new haxe.lang.Closure(((object) (this) ), "onButton", ((int) (965564529) ));
                    haxe.lang.Function feedbackCallback = new GenericPopup_onLoaded_81__Fun(((haxe.lang.Function) (feedbackButtonCallback) ));
                    right.setClickCallback(feedbackCallback);
                    break;
                }
                
                
            }
            
            // Title, message and texture path come from the component as Results; their successes
            // carry a locale string ID, another ID, and a path string.
            int titleStringID = default(int);
            model.Result titleResult = this.m_popupCom.getTitleString();
            switch (titleResult.index) {
                case 0:
                {
                    string e3 = ((string) (global::haxe.lang.Runtime.toString(titleResult.@params[0])) );
                    __return.__hx_invoke1_o(0.0, model.Result.Error(e3));
                    break;
                }
                
                
                case 1:
                {
                    // The title ID is converted with Runtime.toInt and translated with no format
                    // parameters.
                    int titleLocaleID = ((int) (global::haxe.lang.Runtime.toInt(titleResult.@params[0])) );
                    titleStringID = titleLocaleID;
                    UILabel title = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "window/titleField", typeof(UILabel))) );
                    title.text = global::utils.LocaleUtils.translate(titleStringID, null);
                    int messageStringID = default(int);
                    model.Result messageResult = this.m_popupCom.getTextString();
                    switch (messageResult.index) {
                        case 0:
                        {
                            string e4 = ((string) (global::haxe.lang.Runtime.toString(messageResult.@params[0])) );
                            __return.__hx_invoke1_o(0.0, model.Result.Error(e4));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            int messageLocaleID = ((int) (global::haxe.lang.Runtime.toInt(messageResult.@params[0])) );
                            messageStringID = messageLocaleID;
                            // The message label sits under "scrollablePanel", unlike the title
                            // under "window".
                            UILabel message = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "scrollablePanel/descriptionField", typeof(UILabel))) );
                            message.text = global::utils.LocaleUtils.translate(messageStringID, null);
                            string path = default(string);
                            model.Result pathResult = this.m_popupCom.getTexturePath();
                            switch (pathResult.index) {
                                case 0:
                                {
                                    string e5 = ((string) (global::haxe.lang.Runtime.toString(pathResult.@params[0])) );
                                    __return.__hx_invoke1_o(0.0, model.Result.Error(e5));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    string texturePath = ((string) (global::haxe.lang.Runtime.toString(pathResult.@params[0])) );
                                    path = texturePath;
                                    UnityEngine.GameObject loader = global::utils.UnityUtils.findGameObject(this.gameObject, "loader");
                                    // A null or empty texture path hides the "loader" object and
                                    // loads no image. Otherwise a UIResourceLoader is given this
                                    // UI, its resource domain, the "image" texture and the loader
                                    // object, and starts loading the path.
                                    if (global::utils.StringUtils.isNullOrEmpty(path)) {
                                        loader.SetActive(false);
                                    }
                                    else {
                                        UITexture texture = ((UITexture) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "image", typeof(UITexture))) );
                                        global::utils.ResourceDomain domain = this.getUIDomain();
                                        
                                        UIResourceLoader loader1 = new UIResourceLoader(((ngui.UI) (this) ), ((global::utils.ResourceDomain) (domain) ), ((UITexture) (texture) ), ((UnityEngine.GameObject) (loader) ));
                                        loader1.startLoad(path);
                                    }
                                    
                                    // The seen timestamp is the current DateUtils.now() value,
                                    // wrapped as a Null<double> that has a value.
                                    haxe.lang.Null<double> expireTime = new haxe.lang.Null<double>(global::utils.DateUtils.now(), true);
                                    model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
                                    // Creates the PlayerSystem singleton if no instance exists
                                    // yet, so the seen record always has a target.
                                    if (null == model.system.PlayerSystem.m_instance) {
                                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                                    }
                                    
                                    playerSystem = model.system.PlayerSystem.m_instance;
                                    
                                    // Records the popup's entity template ID as seen. onLoaded
                                    // does not wait on anything from the image loader before this
                                    // step. The result of this call decides the final report:
                                    // Error with its message, or Nothing.Success.
                                    model.Result seenResult = playerSystem.setPopupSeen(this.m_popupCom.entity.templateID, expireTime);
                                    switch (seenResult.index) {
                                        case 0:
                                        {
                                            string e6 = ((string) (global::haxe.lang.Runtime.toString(seenResult.@params[0])) );
                                            __return.__hx_invoke1_o(0.0, model.Result.Error(e6));
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            __return.__hx_invoke1_o(0.0, model.Nothing.Success);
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
        /// Gets the PopupManager singleton, creating it if needed, and removes the modal before
        /// invoking the callback. The modal is therefore gone even when the callback then fails.
        /// With no callback the result is Nothing.Success. With a callback, its return value is
        /// cast to Result; index 0 is rewrapped as a new Error with the same message, and any other
        /// index becomes Nothing.Success.
        /// </summary>
        public virtual model.Result onButton(global::ngui.PopupButtonAction action) {
            PopupManager popupManager = default(PopupManager);
            if (null == PopupManager.s_instance) {
                PopupManager.s_instance = new PopupManager();
            }
            
            popupManager = PopupManager.s_instance;
            
            popupManager.removeModal();
            if (null != this.m_dismissCallback) {
                model.Result callbackResult = ((model.Result) (this.m_dismissCallback.__hx_invoke1_o(0.0, ((object) (action) ))) );
                switch (callbackResult.index) {
                    case 0:
                    {
                        string e = ((string) (global::haxe.lang.Runtime.toString(callbackResult.@params[0])) );
                        return model.Result.Error(e);
                    }
                    
                    
                }
                
            }
            
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// A click outside the popup is handled exactly like a Dismiss button. An error from
        /// onButton is passed on as a new Error with the same message.
        /// </summary>
        public override model.Result onClickOutside() {
            model.Result buttonResult = this.onButton(global::ngui.PopupButtonAction.Dismiss);
            switch (buttonResult.index) {
                case 0:
                {
                    string e = ((string) (global::haxe.lang.Runtime.toString(buttonResult.@params[0])) );
                    return model.Result.Error(e);
                }
                
                
            }
            
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Reflective setter keyed by the field-name hash. The two hashes handled here write
        /// m_dismissCallback and m_popupCom with plain casts, which throw if the value has the
        /// wrong type. Every other hash goes to the base UI.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1675865117:
                {
                    this.m_dismissCallback = ((haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 625005255:
                {
                    this.m_popupCom = ((model.component.ui.PopupComponent) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Methods are returned as a new Closure bound to this on every call, so two reads are
        /// never the same object. The two fields are returned as stored, and unknown hashes go to
        /// the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 41431420:
                {
                    return ((haxe.lang.Closure) (new haxe.lang.Closure(((object) (this) ), "onClickOutside", ((int) (41431420) ))) );
                }
                
                
                case 965564529:
                {
                    return ((haxe.lang.Closure) (new haxe.lang.Closure(((object) (this) ), "onButton", ((int) (965564529) ))) );
                }
                
                
                case 941375108:
                {
                    return ((haxe.lang.Closure) (new haxe.lang.Closure(((object) (this) ), "onLoaded", ((int) (941375108) ))) );
                }
                
                
                case 2025283365:
                {
                    return ((haxe.lang.Closure) (new haxe.lang.Closure(((object) (this) ), "getPrefabName", ((int) (2025283365) ))) );
                }
                
                
                case 1675865117:
                {
                    return this.m_dismissCallback;
                }
                
                
                case 625005255:
                {
                    return this.m_popupCom;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// onButton is called directly; dynargs[0] must hold a boxed int, which is unboxed and cast
        /// to PopupButtonAction. onClickOutside, onLoaded and getPrefabName go through
        /// Runtime.slowCallField by name.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 41431420:
                case 941375108:
                case 2025283365:
                {
                    return haxe.lang.Runtime.slowCallField(((object) (this) ), field, dynargs);
                }
                
                
                case 965564529:
                {
                    return this.onButton(((global::ngui.PopupButtonAction) ((int) (dynargs[0]) )));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Adds this class's field names ahead of the base class's names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_dismissCallback");
            baseArr.push("m_popupCom");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Supplies the layouts, the title, text and texture sources, and the entity template ID
        /// used to record the popup as seen. Every member that uses it expects it to be non-null.
        /// </summary>
        public model.component.ui.PopupComponent m_popupCom;
        
        /// <summary>
        /// Optional. It receives a PopupButtonAction, and its return value must be a model.Result
        /// because onButton casts it.
        /// </summary>
        public haxe.lang.Function m_dismissCallback;
        
    }
    
    
    /// <summary>
    /// Adapts a zero-argument click callback into a one-argument call on f with a fixed action.
    /// Because the base is constructed with (0, 0), only __hx_invoke0_o is overridden.
    /// </summary>
    public class GenericPopup_onLoaded_58__Fun : haxe.lang.Function {
        
        public GenericPopup_onLoaded_58__Fun(haxe.lang.Function f) : base(0, 0) {
            this.f = f;
        }
        
        
        public override object __hx_invoke0_o() {
            // Always passes Dismiss. The value f returns is cast to model.Result, which throws if
            // f returns something else.
            return ((model.Result) (this.f.__hx_invoke1_o(0.0, ((object) (global::ngui.PopupButtonAction.Dismiss) ))) );
        }
        
        
        public haxe.lang.Function f;
        
    }
    
    
    /// <summary>
    /// Same adapter for the single OK button, which also reports Dismiss.
    /// </summary>
    public class GenericPopup_onLoaded_70__Fun : haxe.lang.Function {
        
        public GenericPopup_onLoaded_70__Fun(haxe.lang.Function f1) : base(0, 0) {
            this.f1 = f1;
        }
        
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f1.__hx_invoke1_o(0.0, ((object) (global::ngui.PopupButtonAction.Dismiss) ))) );
        }
        
        
        public haxe.lang.Function f1;
        
    }
    
    
    /// <summary>
    /// Adapter for the rate-us button; calls f2 with RateUs.
    /// </summary>
    public class GenericPopup_onLoaded_77__Fun : haxe.lang.Function {
        
        public GenericPopup_onLoaded_77__Fun(haxe.lang.Function f2) : base(0, 0) {
            this.f2 = f2;
        }
        
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f2.__hx_invoke1_o(0.0, ((object) (global::ngui.PopupButtonAction.RateUs) ))) );
        }
        
        
        public haxe.lang.Function f2;
        
    }
    
    
    /// <summary>
    /// Adapter for the send-feedback button; calls f3 with SendFeedback.
    /// </summary>
    public class GenericPopup_onLoaded_81__Fun : haxe.lang.Function {
        
        public GenericPopup_onLoaded_81__Fun(haxe.lang.Function f3) : base(0, 0) {
            this.f3 = f3;
        }
        
        
        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f3.__hx_invoke1_o(0.0, ((object) (global::ngui.PopupButtonAction.SendFeedback) ))) );
        }
        
        
        public haxe.lang.Function f3;
        
    }
}
