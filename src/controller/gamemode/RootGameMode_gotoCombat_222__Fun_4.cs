/*
 * Popup button handler that removes the current interstitial through the InterstitialManager
 * singleton, creating the manager if none exists yet, and returns Nothing.Success. One instance is
 * kept in __hx_current for reuse.
 */
using model.component.locale;
using model.entity;
using ngui;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_222__Fun_4 : haxe.lang.Function {
		
		public static RootGameMode_gotoCombat_222__Fun_4 __hx_current;
		
		public RootGameMode_gotoCombat_222__Fun_4() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			InterstitialManager interstitialManager25 = null;
			if (InterstitialManager.s_instance == null) {
				InterstitialManager.s_instance = new InterstitialManager();
			}
			interstitialManager25 = InterstitialManager.s_instance;
			interstitialManager25.@remove();
			return model.Nothing.Success;
		}
		
		
	}
}
