/*
 * The deferred end-game step queued by QuitDialog.onEndGame on the physics thread. It ends the
 * level unless the dialog is already closing, and hides the activity indicator in either case.
 */
namespace ngui
{
    public class QuitDialog_onEndGame_950__Fun : haxe.lang.Function
    {
        public QuitDialog_onEndGame_950__Fun(ngui.QuitDialog _g) : base(0, 0)
        {
            this._g = _g;
        }

        public override object __hx_invoke0_o()
        {
            if (( ! this._g.m_closing ))
            {
                this._g.m_closing = true;
                this._g.m_gameMode.endLevel();
            }
            #line default
            #line default
            ui.ActivityIndicator.hide();
            return null;
        }

        public ngui.QuitDialog _g;

    }
}
