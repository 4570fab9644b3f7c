/*
 * Shows a UI as a modal popup mode. Preload runs the base preload and then adds the UI under the
 * popup manager's uiRoot. Enter runs the base enter and then the UI's enter. Leave pops the popup
 * manager's modal and destroys the UI. Both update and fixed update return the negation of
 * m_pauseLowerModes.
 */
using ngui;

namespace controller.gamemode
{
    public class ModalPopupGameMode : GameMode
    {
        public UI ui;
        /// <summary>
        /// onUpdate and onFixedUpdate return this value negated, so true makes both of them return
        /// false.
        /// </summary>
        public bool m_pauseLowerModes;

        public ModalPopupGameMode(UI ui, bool pauseLowerModes) : base(haxe.lang.EmptyObject.EMPTY)
        {
            GameMode.__hx_ctor_controller_gamemode_GameMode(this, null);
            this.ui = ui;
            m_pauseLowerModes = pauseLowerModes;
        }

        public override void onModePreload(utils.IProgressObject progress, haxe.lang.Function __return)
        {
            base.onModePreload(progress, new ResultCallback(nativeResult =>
            {
                switch (nativeResult.index)
                {
                    case ResultIndex.Error:
                        __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(nativeResult.@params[0])));
                        break;
                    case ResultIndex.Success:
                        PopupManager pm = Singletons.popupManager();
                        // The UI is added with no index, a null third argument and false. The add
                        // result decides what the caller is told, and an error carries its
                        // message.
                        ui.addToParent(pm.uiRoot, default(haxe.lang.Null<int>), null, new haxe.lang.Null<bool>(false, true), new ResultCallback(result =>
                        {
                            switch (result.index)
                            {
                                case ResultIndex.Error:
                                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(result.@params[0])));
                                    break;
                                case ResultIndex.Success:
                                    __return.__hx_invoke1_o(0d, model.Nothing.Success);
                                    break;
                            }
                        }));
                        break;
                }
            }));
        }

        public override model.Result onModeEnter()
        {
            model.Result enterResult = base.onModeEnter();
            switch (enterResult.index)
            {
                case ResultIndex.Error: return model.Result.Error(haxe.lang.Runtime.toString(enterResult.@params[0]));
                case ResultIndex.Success: break;
            }

            // Reached only after the base enter succeeds; an Error from the UI is returned with
            // its message.
            model.Result uiResult = ui.enter();
            switch (uiResult.index)
            {
                case ResultIndex.Error:
                    return model.Result.Error(haxe.lang.Runtime.toString(uiResult.@params[0]));
                case ResultIndex.Success:
                    break;
            }

            return model.Nothing.Success;
        }

        public override void onModeLeave()
        {
            base.onModeLeave();
            PopupManager popupMan = Singletons.popupManager();
            // The popup manager's modal is popped before the UI is destroyed.
            popupMan.modal.pop();
            // destroy runs only while the UI's GameObject exists, but ui is set to null in every
            // case.
            if (ui != null && ui.gameObject != null)
            {
                ui.destroy();
            }
            ui = null;
        }

        public override bool onUpdate(double deltaTime)
        {
            // The base update runs first, then the UI's own update.
            base.onUpdate(deltaTime);
            ui.onUpdate(deltaTime);
            return !m_pauseLowerModes;
        }

        public override bool onFixedUpdate(double deltaTime)
        {
            base.onFixedUpdate(deltaTime);
            return !m_pauseLowerModes;
        }
    }
}
