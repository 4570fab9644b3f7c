/*
 * Non-generic face of MetaTabGameMode<T>. loadScene, loadBackground and onModePreload take a
 * progress object and a __return Function instead of returning a value; onModeEnter returns a
 * model.Result, onUpdate and onBackPressed return bool, and hideTab, showTab and onModeLeave
 * return nothing.
 */
namespace controller.gamemode
{
    [haxe.lang.GenericInterface(typeof(global::controller.gamemode.MetaTabGameMode<object>))]
    public interface MetaTabGameMode : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object controller_gamemode_MetaTabGameMode_cast<T_c>();
        
        void loadScene(utils.IProgressObject progress, haxe.lang.Function __return);

        void loadBackground(utils.IProgressObject progress, haxe.lang.Function __return);

        void onModePreload(utils.IProgressObject progress, haxe.lang.Function __return);

        model.Result onModeEnter();

        bool onUpdate(double deltaTime);

        void hideTab();

        void showTab();

        void onModeLeave();

        bool onBackPressed();
    }
}
