/// <summary>
/// Zero-argument Haxe callable that, when invoked, returns the game to its initial mode and yields
/// null.
/// </summary>
public class MainObject_OnApplicationPause_582__Fun : global::haxe.lang.Function {
	public static global::MainObject_OnApplicationPause_582__Fun __hx_current;
	public MainObject_OnApplicationPause_582__Fun() : base(0, 0) {
	}
	public override object __hx_invoke0_o() {
		unchecked {
			// Default interstitial type; ErrorGameMode.onResult is passed as the result callback.
			global::controller.gamemode.RootGameMode.gotoInitial(default(global::controller.gamemode.InterstitialType), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
		}
		#line default
		return default(object);
	}
}
