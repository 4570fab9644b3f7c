/*
 * A zero-argument callback that removes the current modal through the PopupManager singleton,
 * creating the singleton first if none exists. It then closes the MissionRewards screen with no
 * quest list, CompleteSoloPOI and a null RNG.
 */
using System;
using haxe.lang;
namespace ngui {
	public class MissionRewards_onContinue_243__Fun : haxe.lang.Function {
		public MissionRewards_onContinue_243__Fun(ngui.MissionRewards _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			PopupManager pm = default(PopupManager);
			if (PopupManager.s_instance == null) {
				PopupManager.s_instance = new PopupManager();
			}
			
			pm = PopupManager.s_instance;
			pm.removeModal();
			this._g.onClose(default(haxe.root.Array<object>), controller.gamemode.MetagameAction.CompleteSoloPOI, ((utils.RNG) (null) ));
			return default(object);
		}
		
		
		public ngui.MissionRewards _g;
		
	}
}
