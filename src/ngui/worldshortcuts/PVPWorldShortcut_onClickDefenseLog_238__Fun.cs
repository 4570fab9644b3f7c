/*
 * A zero-argument callback that gets the shared PopupManager, creating it first if none exists,
 * closes its modal and returns Nothing.Success.
 */
using haxe.lang;

namespace ngui.worldshortcuts
{
	public class PVPWorldShortcut_onClickDefenseLog_238__Fun : Function
	{
		public static PVPWorldShortcut_onClickDefenseLog_238__Fun __hx_current;
		public PVPWorldShortcut_onClickDefenseLog_238__Fun():base(0, 0)
		{
		}
		public override object __hx_invoke0_o()
		{
			PopupManager instance = null;
			if (PopupManager.s_instance == null)
			{
				PopupManager.s_instance = new PopupManager();
			}
			instance = PopupManager.s_instance;
			instance.removeModal();
			return model.Nothing.Success;
		}
	}
}
