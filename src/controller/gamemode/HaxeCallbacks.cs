/*
 * Adapts C# delegates to haxe.lang.Function so they can be passed where Haxe-style callbacks are
 * expected. It names the two model.Result index values that the game-mode code branches on. It
 * also lazily creates the shared popup manager, player system and game-mode controller, and looks
 * up the two locale components. Each callback class forwards one invoke override to a stored
 * delegate, and each Singletons getter keeps what it creates or finds on a static field of the
 * owning class.
 */
namespace controller.gamemode
{
    internal static class ResultIndex
    {
        public const int Error = 0;
        public const int Success = 1;
    }

    internal class ResultCallback : haxe.lang.Function
    {
        private readonly System.Action<model.Result> m_action;

        /// <summary>
        /// The 1 passed to the base matches the one-argument invoke this class overrides;
        /// ActionCallback and LoaderCallback pass 0 and 2 the same way.
        /// </summary>
        public ResultCallback(System.Action<model.Result> action) : base(1, 0)
        {
            m_action = action;
        }

        /// <summary>
        /// Each argument arrives as a double slot and an object slot; only the object slot is read
        /// and cast to model.Result, and null is returned.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            m_action((model.Result)__fn_dyn1);
            return null;
        }
    }

    internal class ActionCallback : haxe.lang.Function
    {
        private readonly System.Func<object> m_action;

        public ActionCallback(System.Func<object> action) : base(0, 0)
        {
            m_action = action;
        }

        public override object __hx_invoke0_o()
        {
            return m_action();
        }
    }

    internal class LoaderCallback : haxe.lang.Function
    {
        private readonly System.Action<utils.IProgressObject, haxe.lang.Function> m_action;

        public LoaderCallback(System.Action<utils.IProgressObject, haxe.lang.Function> action) : base(2, 0)
        {
            m_action = action;
        }

        /// <summary>
        /// The first object slot is cast to the progress object, and the second to the completion
        /// function that the loader must call.
        /// </summary>
        public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
        {
            m_action((utils.IProgressObject)__fn_dyn1, (haxe.lang.Function)__fn_dyn2);
            return null;
        }
    }

    internal static class Singletons
    {
        /// <summary>
        /// The instance is created on the first call and stored on the class's static field, so
        /// every later call gets that same object.
        /// </summary>
        public static ngui.PopupManager popupManager()
        {
            if (ngui.PopupManager.s_instance == null)
            {
                ngui.PopupManager.s_instance = new ngui.PopupManager();
            }
            return ngui.PopupManager.s_instance;
        }

        public static model.system.PlayerSystem playerSystem()
        {
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            return model.system.PlayerSystem.m_instance;
        }

        public static GameModeController gameModeController()
        {
            if (GameModeController.s_instance == null)
            {
                GameModeController.s_instance = new GameModeController();
            }
            return GameModeController.s_instance;
        }

        /// <summary>
        /// The locale component, looked up once and kept on Locale.m_template.
        /// </summary>
        public static model.component.locale.LocaleComponent locale()
        {
            // If the lookup fails, m_template stays null and null is returned, so the next call
            // tries the lookup again.
            if (ngui.Locale.m_template == null)
            {
                model.Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                if (result.index == ResultIndex.Success)
                {
                    ngui.Locale.m_template = (model.component.locale.LocaleComponent)result.@params[0];
                }
            }
            return ngui.Locale.m_template;
        }

        /// <summary>
        /// The preload locale component (the texts shown before the game data loads), looked up
        /// once and kept on Locale.m_preload.
        /// </summary>
        public static model.component.locale.PreloadLocaleComponent preloadLocale()
        {
            if (ngui.Locale.m_preload == null)
            {
                model.Result result = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                if (result.index == ResultIndex.Success)
                {
                    ngui.Locale.m_preload = (model.component.locale.PreloadLocaleComponent)result.@params[0];
                }
            }
            return ngui.Locale.m_preload;
        }
    }
}
