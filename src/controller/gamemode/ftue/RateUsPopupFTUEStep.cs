/*
 * Runs a first-time-user step that shows a "rate us" popup once the player reaches the world map,
 * unless preferences already record that the app was reviewed. start subscribes onGameModeEvent to
 * the game mode controller's signaler and calls update, which checks the top of the mode stack and
 * shows the modal. Later mode changes re-run update. The popup's button choice reaches
 * dismissCallBack, which tracks the response, acts on it and calls cleanup. cleanup closes the
 * modal, clears m_isPopupShowing and advances the root game mode's FTUE. end runs cleanup too and
 * then unsubscribes from the signaler.
 */
namespace controller.gamemode.ftue {
    
    public class RateUsPopupFTUEStep : MetaFTUEStep {
        
        /// <summary>
        /// Builds an instance without running __hx_ctor, so m_isPopupShowing keeps the bool
        /// default; __hx_createEmpty uses this path.
        /// </summary>
        public RateUsPopupFTUEStep(haxe.lang.EmptyObject empty) : 
                base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// The normal path: it sets up fields through
        /// __hx_ctor_controller_gamemode_ftue_RateUsPopupFTUEStep.
        /// </summary>
        public RateUsPopupFTUEStep() {
            controller.gamemode.ftue.RateUsPopupFTUEStep.__hx_ctor_controller_gamemode_ftue_RateUsPopupFTUEStep(this);
        }
        
        /// <summary>
        /// Sets the static flag once, before first use of the type. It marks this step as not
        /// interruptible.
        /// </summary>
        static RateUsPopupFTUEStep() {
            controller.gamemode.ftue.RateUsPopupFTUEStep.isInterruptible = false;
        }
        
        /// <summary>
        /// Starts the step with no popup shown, so the first update is allowed to open one.
        /// </summary>
        public static void __hx_ctor_controller_gamemode_ftue_RateUsPopupFTUEStep(controller.gamemode.ftue.RateUsPopupFTUEStep __temp_me131) {
            __temp_me131.m_isPopupShowing = false;
        }
        
        public static new object __hx_createEmpty() {
            return new controller.gamemode.ftue.RateUsPopupFTUEStep(haxe.lang.EmptyObject.EMPTY);
        }
        
        /// <summary>
        /// Ignores arr; every dynamic creation uses the parameterless constructor.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new controller.gamemode.ftue.RateUsPopupFTUEStep();
        }
        
        public static bool isInterruptible;
        
        /// <summary>
        /// Guards against a second popup: update does nothing while it is true, and cleanup only
        /// acts when it is true.
        /// </summary>
        public bool m_isPopupShowing;
        
        /// <summary>
        /// When the app is already reviewed, the FTUE advances at once and base.start, the signaler
        /// binding and update are all skipped.
        /// </summary>
        public override model.Result start() {
            preferences.PreferencesManager tmp = null;
            // Creates the preferences singleton lazily on first access; the same pattern repeats
            // below for every singleton.
            if ((preferences.PreferencesManager.m_instance == null)) {
                preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
            }
            
            tmp = preferences.PreferencesManager.m_instance;
            bool hasReviewedApp = tmp.hasReviewedApp();
            if (hasReviewedApp) {
                this.advanceFTUE();
            }
            else {
                model.Result startResult = base.start();
                // A Result with index 0 is treated as an error; its first param becomes the
                // description passed up in a new Error.
                switch (startResult.index) {
                    case 0:
                        {
                            string descr = global::haxe.lang.Runtime.toString(startResult.@params[0]);
                            return model.Result.Error(descr);
                        }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
                // Binds before calling update, so a later mode change can still show the popup if
                // the world map is not on top yet.
                haxe.lang.Function callback = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
                GameModeController tmp1 = null;
                if ((GameModeController.s_instance == null)) {
                    GameModeController.s_instance = new GameModeController();
                }
                
                tmp1 = GameModeController.s_instance;
                tmp1.signaler.bind(callback);
                // Checks right away in case the world map is already the current mode.
                model.Result updateResult = this.update();
                switch (updateResult.index) {
                    case 0:
                        {
                            string descr1 = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
                            return model.Result.Error(descr1);
                        }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            
            return model.Nothing.Success;
        }
        
        public override model.Result end() {
            // The base end runs first, then cleanup, then the unbind. An Error from either earlier
            // step returns before the later steps.
            model.Result endResult = base.end();
            switch (endResult.index) {
                case 0:
                    {
                        string descr = global::haxe.lang.Runtime.toString(endResult.@params[0]);
                        return model.Result.Error(descr);
                    }
                
                
                default:
                {
                    break;
                }
                
            }
            
            // If the popup is still open, cleanup closes it and advances the FTUE. If a button
            // already ran cleanup, the flag is false and nothing happens twice.
            model.Result cleanupResult = this.cleanup();
            switch (cleanupResult.index) {
                case 0:
                    {
                        string descr1 = global::haxe.lang.Runtime.toString(cleanupResult.@params[0]);
                        return model.Result.Error(descr1);
                    }
                
                
                default:
                {
                    break;
                }
                
            }
            
            {
                // Uses the same target, name and hash as the Closure bound in start.
                haxe.lang.Function callback = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
                GameModeController tmp = null;
                if ((GameModeController.s_instance == null)) {
                    GameModeController.s_instance = new GameModeController();
                }
                
                tmp = GameModeController.s_instance;
                tmp.signaler.unbind(callback);
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Only events with index 1 matter: their first param is a GameMode, read into to but
        /// unused. update runs again and its Result goes to ErrorGameMode.onResult. All other event
        /// kinds are ignored.
        /// </summary>
        public virtual void onGameModeEvent(GameModeEvent @event) {
            int _g = @event.index;
            switch (_g) {
                case 1:
                    {
                        GameMode to = ((GameMode) (@event.@params[0]) );
                        controller.gamemode.ErrorGameMode.onResult(this.update());
                        break;
                    }
                
                
                default:
                {
                    break;
                }
                
            }
            
        }
        
        /// <summary>
        /// Returns Success without any action unless no popup is showing and the topmost mode is a
        /// WorldMapGameMode.
        /// </summary>
        public virtual model.Result update() {
            if (this.m_isPopupShowing) {
                return model.Nothing.Success;
            }
            
            GameMode curMode = null;
            GameModeController tmp = null;
            if ((GameModeController.s_instance == null)) {
                GameModeController.s_instance = new GameModeController();
            }
            
            tmp = GameModeController.s_instance;
            // The mode stack grows at the end, so the last element is the current mode. With an
            // empty stack curMode stays null, and the is check below fails.
            int stackSize = tmp.m_modeStack.length;
            if ((stackSize > 0)) {
                curMode = ((GameMode) (tmp.m_modeStack[(stackSize - 1)]) );
            }
            else {
                curMode = null;
            }
            
            if (((object) (curMode) is WorldMapGameMode )) {
                preferences.PreferencesManager tmp1 = null;
                if ((preferences.PreferencesManager.m_instance == null)) {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                
                tmp1 = preferences.PreferencesManager.m_instance;
                // Records the view before reading the count, so the tracker gets the count with
                // this showing included.
                tmp1.reviewAppSeen();
                preferences.PreferencesManager tmp2 = null;
                if ((preferences.PreferencesManager.m_instance == null)) {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                
                tmp2 = preferences.PreferencesManager.m_instance;
                int seenCount = tmp2.getReviewAppSeenCount();
                model.service.tracking.RatePromptShownTracker tracker = new model.service.tracking.RatePromptShownTracker(seenCount);
                tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
                {
                    // The flag is set before the popup is built, so a mode event during creation
                    // cannot start a second popup.
                    this.m_isPopupShowing = true;
                    ngui.GenericPopup popup = null;
                    // Builds the popup from the "popup_rate_us" template; its buttons report back
                    // through dismissCallBack. Index 0 is an error, and any other index carries
                    // the GenericPopup in params[0].
                    model.Result popupResult = ngui.GenericPopup.createFromTemplateID("popup_rate_us", new haxe.lang.Closure(this, "dismissCallBack", 571288399));
                    switch (popupResult.index) {
                        case 0:
                            {
                                string descr = global::haxe.lang.Runtime.toString(popupResult.@params[0]);
                                return model.Result.Error(descr);
                            }
                        
                        
                        default:
                            {
                                popup = ((ngui.GenericPopup) (popupResult.@params[0]) );
                                break;
                            }
                        
                    }
                    
                    // Errors from showing the modal go to ErrorGameMode.onResult, the same handler
                    // used for update results in onGameModeEvent.
                    haxe.lang.Function callback = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                    ngui.PopupManager tmp3 = null;
                    if ((ngui.PopupManager.s_instance == null)) {
                        ngui.PopupManager.s_instance = new ngui.PopupManager();
                    }
                    
                    tmp3 = ngui.PopupManager.s_instance;
                    // The second argument is left as a null Null<bool>, so the PopupManager uses
                    // its own default for that option.
                    tmp3.showModal(popup, default(global::haxe.lang.Null<bool>), callback);
                }
                
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Each handled button sends a RatePromptResponseTracker with the current seen count and
        /// ends with cleanup. Actions other than Dismiss, RateUs and SendFeedback fall through to
        /// Success with the popup still open.
        /// </summary>
        public virtual model.Result dismissCallBack(ngui.PopupButtonAction popupButtonAction) {
            switch (popupButtonAction) {
                case ngui.PopupButtonAction.Dismiss:
                    {
                        preferences.PreferencesManager tmp = null;
                        if ((preferences.PreferencesManager.m_instance == null)) {
                            preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                        }
                        
                        tmp = preferences.PreferencesManager.m_instance;
                        int seenCount = tmp.getReviewAppSeenCount();
                        model.service.tracking.RatePromptResponseTracker tracker = new model.service.tracking.RatePromptResponseTracker(seenCount, model.service.tracking.RateUsResponse.Close);
                        tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
                        // Closing the popup does not set the reviewed flag, so a later start of
                        // this step will offer the prompt again.
                        model.Result cleanupResult = this.cleanup();
                        if ((cleanupResult.index == 0)) {
                            string descr = global::haxe.lang.Runtime.toString(cleanupResult.@params[0]);
                            return model.Result.Error(descr);
                        }
                        
                        break;
                    }
                
                
                case ngui.PopupButtonAction.RateUs:
                    {
                        model.service.configuration.IConfiguration config = ((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
                        string ratingsUrl = config.getString("GOOGLE_PLAY_STORE_REVIEW_URL", null);
                        // Fills the {bundle} placeholder in the configured store URL with the
                        // app's bundle identifier.
                        ratingsUrl = global::haxe.root.StringTools.replace(ratingsUrl, "{bundle}", global::BundleSettings.identifier);
                        preferences.PreferencesManager tmp1 = null;
                        if ((preferences.PreferencesManager.m_instance == null)) {
                            preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                        }
                        
                        tmp1 = preferences.PreferencesManager.m_instance;
                        // Setting the reviewed flag makes later calls to start skip the prompt and
                        // advance immediately.
                        tmp1.reviewedApp(true);
                        preferences.PreferencesManager tmp2 = null;
                        if ((preferences.PreferencesManager.m_instance == null)) {
                            preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                        }
                        
                        tmp2 = preferences.PreferencesManager.m_instance;
                        int seenCount1 = tmp2.getReviewAppSeenCount();
                        model.service.tracking.RatePromptResponseTracker tracker1 = new model.service.tracking.RatePromptResponseTracker(seenCount1, model.service.tracking.RateUsResponse.Rate);
                        tracker1.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
                        // The URL opens only when the config value is not null.
                        if (!(string.Equals(ratingsUrl, null))) {
                            UnityEngine.Application.OpenURL(ratingsUrl);
                        }
                        
                        model.Result cleanupResult1 = this.cleanup();
                        if ((cleanupResult1.index == 0)) {
                            string descr1 = global::haxe.lang.Runtime.toString(cleanupResult1.@params[0]);
                            return model.Result.Error(descr1);
                        }
                        
                        break;
                    }
                
                
                case ngui.PopupButtonAction.SendFeedback:
                    {
                        // Tries the Helpshift screen first. The email composer is only the
                        // fallback when openHelpshift returns false.
                        bool usedHelpshift = global::haxe.root.MainObject.instance.openHelpshift(false);
                        if (!(usedHelpshift)) {
                            model.service.configuration.IConfiguration config1 = ((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
                            string supportEmail = config1.getString("SUPPORT_EMAIL", null);
                            string playerID = null;
                            model.system.PlayerSystem tmp3 = null;
                            if ((model.system.PlayerSystem.m_instance == null)) {
                                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                            }
                            
                            tmp3 = model.system.PlayerSystem.m_instance;
                            // The player ID comes from the session service, not from the
                            // PlayerSystem instance fetched just above.
                            playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_playerID();
                            // The subject is the fixed prefix followed by the player ID.
                            string subject = global::haxe.lang.Runtime.concat("WZ Support: Player - ", playerID);
                            global::EtceteraAndroid.showEmailComposer(supportEmail, subject, string.Empty, false);
                        }
                        
                        preferences.PreferencesManager tmp4 = null;
                        if ((preferences.PreferencesManager.m_instance == null)) {
                            preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                        }
                        
                        tmp4 = preferences.PreferencesManager.m_instance;
                        int seenCount2 = tmp4.getReviewAppSeenCount();
                        model.service.tracking.RatePromptResponseTracker tracker2 = new model.service.tracking.RatePromptResponseTracker(seenCount2, model.service.tracking.RateUsResponse.Feedback);
                        tracker2.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
                        model.Result cleanupResult2 = this.cleanup();
                        if ((cleanupResult2.index == 0)) {
                            string descr2 = global::haxe.lang.Runtime.toString(cleanupResult2.@params[0]);
                            return model.Result.Error(descr2);
                        }
                        
                        break;
                    }
                
                
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Closing the modal, clearing the flag and advancing the root mode's FTUE happen together,
        /// and only while a popup is showing. This makes repeated calls harmless.
        /// </summary>
        public virtual model.Result cleanup() {
            if (this.m_isPopupShowing) {
                ngui.PopupManager tmp = null;
                if ((ngui.PopupManager.s_instance == null)) {
                    ngui.PopupManager.s_instance = new ngui.PopupManager();
                }
                
                tmp = ngui.PopupManager.s_instance;
                tmp.removeModal();
                this.m_isPopupShowing = false;
                this.rootGameMode.advanceFTUE();
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Always returns a world map tab, whatever enterAction is; only returningFromMission is
        /// passed on, with a default action.
        /// </summary>
        public override MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission) {
            return new WorldMapGameMode(MetagameAction.Default(null), returningFromMission);
        }
        
        /// <summary>
        /// Handles m_isPopupShowing by its hash and converts value with Runtime.toBool. Every other
        /// field goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #pragma warning disable 219, 162
                switch (hash) {
                    case 196434197:
                        {
                            this.m_isPopupShowing = global::haxe.lang.Runtime.toBool(value);
                            return value;
                        }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                #pragma warning restore 219, 162
            }
        }
        
        /// <summary>
        /// Method names resolve to Closures bound to this instance, so a caller can store them and
        /// invoke them later. m_isPopupShowing returns its current bool, and other hashes are
        /// handled by the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #pragma warning disable 219, 162
                switch (hash) {
                    case 5047259:
                        {
                            return new haxe.lang.Closure(this, "end", 5047259);
                        }
                    
                    
                    case 571288399:
                        {
                            return new haxe.lang.Closure(this, "dismissCallBack", 571288399);
                        }
                    
                    
                    case 689537212:
                        {
                            return new haxe.lang.Closure(this, "createTabMode", 689537212);
                        }
                    
                    
                    case 725748772:
                        {
                            return new haxe.lang.Closure(this, "cleanup", 725748772);
                        }
                    
                    
                    case 644907718:
                        {
                            return new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
                        }
                    
                    
                    case 67859554:
                        {
                            return new haxe.lang.Closure(this, "start", 67859554);
                        }
                    
                    
                    case 117802505:
                        {
                            return new haxe.lang.Closure(this, "update", 117802505);
                        }
                    
                    
                    case 196434197:
                        {
                            return this.m_isPopupShowing;
                        }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                #pragma warning restore 219, 162
            }
        }
        
        /// <summary>
        /// end, createTabMode and start go through the generic slowCallField. The other methods are
        /// called directly with their arguments cast from dynargs.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #pragma warning disable 219, 162
                switch (hash) {
                    case 5047259:
                    case 689537212:
                    case 67859554:
                    {
                        return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                    }
                    
                    
                    case 571288399:
                        {
                            // The first argument arrives boxed as an int and is cast to
                            // PopupButtonAction.
                            return this.dismissCallBack(((ngui.PopupButtonAction) (((int) (dynargs[0]) )) ));
                        }
                    
                    
                    case 644907718:
                        {
                            this.onGameModeEvent(((GameModeEvent) (dynargs[0]) ));
                            // onGameModeEvent returns void, so this case breaks and the method
                            // returns null.
                            break;
                        }
                    
                    
                    case 725748772:
                        {
                            return this.cleanup();
                        }
                    
                    
                    case 117802505:
                        {
                            return this.update();
                        }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                #pragma warning restore 219, 162
            }
            
            return null;
        }
        
        /// <summary>
        /// Adds this class's one field name before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_isPopupShowing");
            base.__hx_getFields(baseArr);
        }
    }
}
