using ngui;

namespace controller.gamemode
{
    public partial class MetaGameMode : GameMode
    {
        /// <summary>
        /// Back order: an open popup handles it first, then the harvest selection UI, and otherwise
        /// the exit confirmation is shown. Always returns false, so the press stops here.
        /// </summary>
        public override bool onBackPressed()
        {
            PopupManager popupMan = Singletons.popupManager();
            bool isPopupOpen = popupMan.isPopupOpen();
            if (isPopupOpen) // Allow the popup manager to handle back stuff if its open
            {
                popupMan.onBackPressed();
            }
            else
            {
                if ((object)MainMenu.s_instance.currentTab is HarvestTab && ((HarvestTab)(object)MainMenu.s_instance.currentTab).showingSelectionUI()) // Only handle back presses if the popup manager is closed or N/A
                {
                    ErrorGameMode.onResult((model.Result)haxe.root.Reflect.callMethod(MainMenu.s_instance.currentTab, haxe.root.Reflect.field(MainMenu.s_instance.currentTab, "onBack"), new haxe.root.Array<object>()));
                }
                else
                {
                    // Confirm quits the application; cancel clears the popups to dismiss the
                    // confirmation.
                    popupMan.openConfirmation(new ActionCallback(() =>
                    {
                        UnityEngine.Application.Quit();
                        return model.Nothing.Success;
                    }), new ActionCallback(() =>
                    {
                        Singletons.popupManager().clear();
                        return model.Nothing.Success;
                    }), LangStrings.getVariable("exit_game"), LangStrings.getVariable("leave_game"), null);
                }
            }
            return false;
        }
    }
}
