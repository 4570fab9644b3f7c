/*
 * Button handler for the mission-start-failed popup. It fetches the InterstitialManager singleton,
 * creating it on first use, removes the current interstitial and returns Nothing.Success. A single
 * instance is shared through __hx_current.
 */
using model.component.locale;
using model.entity;
using ngui;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_222__Fun_2 : haxe.lang.Function {
		
		public static RootGameMode_gotoCombat_222__Fun_2 __hx_current;
		
		public RootGameMode_gotoCombat_222__Fun_2() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			InterstitialManager interstitialManager26 = null;
			if (InterstitialManager.s_instance == null) {
				InterstitialManager.s_instance = new InterstitialManager();
			}
			interstitialManager26 = InterstitialManager.s_instance;
			interstitialManager26.@remove();
			return model.Nothing.Success;
		}
		
		
	}
}
