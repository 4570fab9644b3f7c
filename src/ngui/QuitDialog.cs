/*
 * A modal dialog with resume and end-game buttons, loaded from the pause layout prefab. When
 * m_pause is set, loading pushes the UI manager's widget-hide semaphore and pauses sound, and
 * destruction pops the semaphore and resumes sound under the same flag. onLoaded wires the
 * buttons, fills labels from lazily fetched locale components, registers with the HUD, and closes
 * at once if the game is already over. Resume and back remove the modal. End-game removes the
 * modal, shows an activity indicator and defers the level end until the physics thread is
 * synchronized. m_closing is shared with that deferred callback.
 */
namespace ngui
{
    public sealed class QuitDialog : UI
    {
        /// <summary>
        /// Set by the first onResume or by the deferred end-game callback. Once it is true,
        /// onResume no longer removes a modal and the end-game callback skips endLevel.
        /// </summary>
        public bool m_closing;

        public controller.gamemode.CombatGameMode m_gameMode;

        public HUD m_hud;

        public Button m_resumeButton;

        public Button m_endGameButton;

        /// <summary>
        /// Read in both onLoaded and onDestroy, so changing it between them would unbalance the
        /// semaphore push and pop and the sound pause and resume. It also picks the pause or end
        /// mission text.
        /// </summary>
        public bool m_pause;

        public QuitDialog(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public QuitDialog(controller.gamemode.CombatGameMode gameMode, HUD hud, bool pause) : base(haxe.lang.EmptyObject.EMPTY)
        {
            ngui.QuitDialog.__hx_ctor_ngui_QuitDialog(this, gameMode, hud, pause);
        }

        public static void __hx_ctor_ngui_QuitDialog(ngui.QuitDialog __temp_me1052, controller.gamemode.CombatGameMode gameMode, HUD hud, bool pause)
        {
            __temp_me1052.m_closing = false;
            __temp_me1052.m_gameMode = gameMode;
            __temp_me1052.m_hud = hud;
            __temp_me1052.m_pause = pause;
            ngui.UI.__hx_ctor_ngui_UI(__temp_me1052);
        }

        public static new object __hx_createEmpty()
        {
            return new ngui.QuitDialog(haxe.lang.EmptyObject.EMPTY);
        }

        public static new object __hx_create(haxe.root.Array arr)
        {
            // arr[0] is the game mode, arr[1] the HUD, and arr[2] is converted to bool for pause.
            return new ngui.QuitDialog(((controller.gamemode.CombatGameMode) (arr[0]) ), ((HUD) (arr[1]) ), global::haxe.lang.Runtime.toBool(arr[2]));
        }

        public override string getPrefabName()
        {
            return "UI/Layouts/layout_pause";
        }

        public override void onLoaded(haxe.lang.Function __return)
        {
            if (this.m_pause)
            {
                // Singletons here and below are created on demand, so the calls that follow have
                // an instance.
                if (ui.UIManager.s_instance == null)
                {
                    ui.UIManager.s_instance = new ui.UIManager();
                }
                #line default
                // Pushed here and popped in onDestroy, both guarded by m_pause.
                ui.UIManager.s_instance.widgetHideSemaphore.push();
                if (sound.SoundManager.m_instance == null)
                {
                    sound.SoundManager.m_instance = new sound.SoundManager();
                }
                #line default
                #line default
                sound.SoundManager.m_instance.pause();
            }
            // The closure binds the button to onResume by name and hash; __hx_invokeField routes
            // that hash to onResume.
            this.m_resumeButton = new ngui.Button(this.gameObject, "btnContinue", new haxe.lang.Closure(this, "onResume", 1748066348), null);
            // m_preload is loaded lazily from the singleton "preload_locale" entity. A result
            // whose index is 1 carries the component in params[0]; any other index leaves
            // m_preload unchanged.
            if (Locale.m_preload == null)
            {
                model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (localeResult.index == 1)
                {
                    Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (localeResult.@params[0]) );
                }
            }
            #line default
            this.m_resumeButton.setLabel(global::ngui.Locale.m_preload.button_resume, null);
            this.m_endGameButton = new ngui.Button(this.gameObject, "btnEnd", new haxe.lang.Closure(this, "onEndGame", 2116969998), null);
            // The same lazy load repeats here; it does nothing if the first one already filled
            // m_preload.
            if (Locale.m_preload == null)
            {
                model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (localeResult.index == 1)
                {
                    Locale.m_preload = ((model.component.locale.PreloadLocaleComponent) (localeResult.@params[0]) );
                }
            }
            #line default
            this.m_endGameButton.setLabel(global::ngui.Locale.m_preload.button_end, null);
            // Holds an integer entry from LocaleComponent, which LocaleUtils.translate turns into
            // the label text.
            int text = 0;
            // Pause dialogs show hud_pause_mission and others show hud_end_mission. Both branches
            // first load m_template lazily from the "locale" entity, the same way as above.
            if (this.m_pause)
            {
                if (Locale.m_template == null)
                {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    if (localeResult.index == 1)
                    {
                        Locale.m_template = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                    }
                }
                #line default
                text = global::ngui.Locale.m_template.hud_pause_mission;
            }
            else
            {
                if (Locale.m_template == null)
                {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    if (localeResult.index == 1)
                    {
                        Locale.m_template = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                    }
                }
                #line default
                text = global::ngui.Locale.m_template.hud_end_mission;
            }
            #line default
            #line default
            ((UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "Label", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(text, null);
            // Registered with the HUD here and unregistered in onDestroy.
            this.m_hud.registerDialog(this);
            // If the game is already over when loading finishes, the dialog closes itself
            // immediately through onResume.
            if (this.m_gameMode.isGameOver())
            {
                this.onResume();
            }
            #line default
            // Reports completion to the loader's callback with 0 and Nothing.Success.
            __return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
        }

        /// <summary>
        /// Undoes onLoaded. It pops the semaphore and resumes sound only when m_pause is set,
        /// unregisters from the HUD, then runs the base teardown.
        /// </summary>
        public override void onDestroy()
        {
            if (this.m_pause)
            {
                if (ui.UIManager.s_instance == null)
                {
                    ui.UIManager.s_instance = new ui.UIManager();
                }
                #line default
                ui.UIManager.s_instance.widgetHideSemaphore.pop();
                if (sound.SoundManager.m_instance == null)
                {
                    sound.SoundManager.m_instance = new sound.SoundManager();
                }
                #line default
                #line default
                sound.SoundManager.m_instance.resume();
            }
            #line default
            this.m_hud.unregisterDialog();
            base.onDestroy();
        }

        /// <summary>
        /// Closes the dialog the same way a resume does.
        /// </summary>
        public void onGameEnded()
        {
            this.onResume();
        }

        /// <summary>
        /// Idempotent. The first call sets m_closing and removes the modal; later calls do nothing
        /// but still return success. For example, if back is pressed and then resume is clicked,
        /// removeModal runs once.
        /// </summary>
        public model.Result onResume()
        {
            if (( ! this.m_closing ))
            {
                this.m_closing = true;
                if (ngui.PopupManager.s_instance == null)
                {
                    ngui.PopupManager.s_instance = new ngui.PopupManager();
                }
                #line default
                #line default
                ngui.PopupManager.s_instance.removeModal();
            }
            #line default
            return ((model.Nothing) (model.Nothing.Success) );
        }

        /// <summary>
        /// Removes the modal right away without checking or setting m_closing, then shows the
        /// activity indicator. The level end is queued for when the physics thread is synchronized.
        /// If a resume sets m_closing before that point, endLevel is skipped, but the indicator is
        /// still hidden.
        /// </summary>
        public model.Result onEndGame()
        {
            ngui.QuitDialog _gthis = this;
            if (ngui.PopupManager.s_instance == null)
            {
                ngui.PopupManager.s_instance = new ngui.PopupManager();
            }
            #line default
            #line default
            ngui.PopupManager.s_instance.removeModal();
            ui.ActivityIndicator.show();
            // The callback keeps this dialog so it can read and set m_closing and reach
            // m_gameMode.
            haxe.lang.Function func = new ngui.QuitDialog_onEndGame_950__Fun(_gthis);
            if (scheduler.PhysicsThread.s_instance == null)
            {
                scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
            }
            #line default
            #line default
            scheduler.PhysicsThread.s_instance.whenSynchronized(func);
            return ((model.Nothing) (model.Nothing.Success) );
        }

        /// <summary>
        /// Back behaves exactly like resume.
        /// </summary>
        public override model.Result onBack()
        {
            return this.onResume();
        }

        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            // Dispatches on the field hash. Each case converts the value to the field's type, with
            // bool fields going through Runtime.toBool. Unmatched hashes go to the base class.
            switch (hash)
            {
                case 1843572324:
                {
                    this.m_pause = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1552992429:
                {
                    this.m_endGameButton = ((Button) (value) );
                    return value;
                }
                
                
                case 2146062801:
                {
                    this.m_resumeButton = ((Button) (value) );
                    return value;
                }
                
                
                case 29872293:
                {
                    this.m_hud = ((HUD) (value) );
                    return value;
                }
                
                
                case 1540478407:
                {
                    this.m_gameMode = ((controller.gamemode.CombatGameMode) (value) );
                    return value;
                }
                
                
                case 61337059:
                {
                    this.m_closing = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            // Method hashes return a closure bound to this instance; field hashes return the
            // current value.
            switch (hash)
            {
                case 1671095014:
                {
                    return new haxe.lang.Closure(this, "onBack", 1671095014);
                }
                
                
                case 2116969998:
                {
                    return new haxe.lang.Closure(this, "onEndGame", 2116969998);
                }
                
                
                case 1748066348:
                {
                    return new haxe.lang.Closure(this, "onResume", 1748066348);
                }
                
                
                case 1205344905:
                {
                    return new haxe.lang.Closure(this, "onGameEnded", 1205344905);
                }
                
                
                case 2083579291:
                {
                    return new haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                
                case 941375108:
                {
                    return new haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                
                case 2025283365:
                {
                    return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                
                case 1843572324:
                {
                    return this.m_pause;
                }
                
                
                case 1552992429:
                {
                    return this.m_endGameButton;
                }
                
                
                case 2146062801:
                {
                    return this.m_resumeButton;
                }
                
                
                case 29872293:
                {
                    return this.m_hud;
                }
                
                
                case 1540478407:
                {
                    return this.m_gameMode;
                }
                
                
                case 61337059:
                {
                    return this.m_closing;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }

        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            switch (hash)
            {
                // These four hashes are called through Runtime.slowCallField rather than directly.
                // onResume and onEndGame return their result, and onGameEnded breaks out and
                // returns null.
                case 941375108:
                case 1671095014:
                case 2025283365:
                case 2083579291:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 1748066348:
                {
                    return this.onResume();
                }
                
                
                case 2116969998:
                {
                    return this.onEndGame();
                }
                
                
                case 1205344905:
                {
                    this.onGameEnded();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            #line default
            return null;
        }

        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            // Lists the six fields before the base class's names.
            baseArr.push("m_pause");
            baseArr.push("m_endGameButton");
            baseArr.push("m_resumeButton");
            baseArr.push("m_hud");
            baseArr.push("m_gameMode");
            baseArr.push("m_closing");
            base.__hx_getFields(baseArr);
        }

    }
}
