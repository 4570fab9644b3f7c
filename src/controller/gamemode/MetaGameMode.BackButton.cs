/*
 * Decides what the back button does in the meta mode. An open popup gets the press first.
 * Otherwise, if the current MetaTabGameMode holds a HarvestTab that is showing its selection UI,
 * that tab's onBack is called by reflection and its result goes to ErrorGameMode.onResult. In any
 * other case a native quit prompt appears.
 */
using ngui;

namespace controller.gamemode
{
    public partial class MetaGameMode : GameMode
    {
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
                MetaTabGameMode<object> tabMode = Singletons.gameModeController().getCurrentModeOfType<MetaTabGameMode<object>>(typeof(MetaTabGameMode<object>));
                object currentTab = (tabMode != null) ? tabMode.tabUI : null;
                if (currentTab is HarvestTab && ((HarvestTab)currentTab).showingSelectionUI()) // Only handle back presses if the popup manager is closed or N/A
                {
                    ErrorGameMode.onResult((model.Result)haxe.root.Reflect.callMethod(currentTab, haxe.root.Reflect.field(currentTab, "onBack"), new haxe.root.Array<object>()));
                }
                else
                {
                    // OK quits the application and Cancel clears the popup manager; both callbacks
                    // return Nothing.Success.
                    new NativeNotification(Singletons.locale().quit_notification_title, Singletons.locale().quit_notification_message, Singletons.preloadLocale().button_ok, new ActionCallback(() =>
                    {
                        UnityEngine.Application.Quit();
                        return model.Nothing.Success;
                    }), new haxe.lang.Null<int>(Singletons.preloadLocale().button_cancel, true), new ActionCallback(() =>
                    {
                        Singletons.popupManager().clear();
                        return model.Nothing.Success;
                    }));
                }
            }
            // False is returned on every path, including after the quit prompt is shown.
            return false;
        }
    }
}
