/*
 * Handles the Result of a screen load as one step in a chain of callbacks. An error is rewrapped
 * as Result.Error carrying only its message and passed to __return. On success, the delivered
 * LoadingParent is stored in loadedScreen1[0] and shown through the InterstitialManager singleton.
 * If showing also succeeds, the step records loadingScreen[0] in interstitialUI[0], picks a
 * progress object and starts mode.preload, handing interstitialUI, interstitial and __return to a
 * GameModeController_preloadMode_180__Fun_3. The one-element arrays act as shared cells, so the
 * caller, this step and the next step all read and write the same slots.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_162__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Shared one-slot cell. The progress object chosen here is written into index 0, so the
		/// caller's array sees the same choice.
		/// </summary>
		public global::utils.IProgressObject[] progressObject;
		public global::controller.gamemode.GameMode mode;
		public global::ngui.LoadingParent[] loadingScreen;
		/// <summary>
		/// Receives the screen carried by a successful Result. Any holder of the same array reads
		/// it from index 0.
		/// </summary>
		public global::ngui.LoadingParent[] loadedScreen1;
		/// <summary>
		/// Filled here from loadingScreen[0]. The follow-up continuation compares this slot with
		/// the manager's activeInterstitial before removing anything.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Gets the outcome. Errors are sent to it directly, while on success it is handed on to
		/// the preload continuation.
		/// </summary>
		public global::haxe.lang.Function __return;
		public GameModeController_preloadMode_162__Fun(global::utils.IProgressObject[] progressObject, global::controller.gamemode.GameMode mode, global::ngui.LoadingParent[] loadingScreen, global::ngui.LoadingParent[] loadedScreen1, global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				#line default
			}
			#line 36 "src/controller/gamemode/GameModeController.hx"
			{
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.progressObject = progressObject;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.mode = mode;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.loadingScreen = loadingScreen;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.loadedScreen1 = loadedScreen1;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.interstitialUI = interstitialUI;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.interstitial = interstitial;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.__return = __return;
			}
			#line default
		}
		
		/// <summary>
		/// Reads its single argument from __fn_dyn1. When that holds Runtime.undefined, it boxes
		/// __fn_float1 instead and casts it to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a187 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a187;
				#line 212 "src/controller/gamemode/GameModeController.hx"
				// Index 0 carries a message in params[0] and becomes Result.Error. Index 1 carries
				// the loaded screen.
				switch (a.index) {
					case 0:
					{
						#line 212 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
						#line 212 "src/controller/gamemode/GameModeController.hx"
						// Sends a new Error built from the message alone, so downstream code sees
						// only the text.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 213 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1:
					{
						#line 370 "src/controller/gamemode/GameModeController.hx"
						global::ngui.LoadingParent __temp_expr2242 = ((global::ngui.LoadingParent) (a.@params[0]) );
						#line 370 "src/controller/gamemode/GameModeController.hx"
						this.loadedScreen1[0] = __temp_expr2242;
						#line 371 "src/controller/gamemode/GameModeController.hx"
						global::ngui.InterstitialManager __temp_expr2258 = default(global::ngui.InterstitialManager);
						#line 371 "src/controller/gamemode/GameModeController.hx"
						// Creates the InterstitialManager on first use and stores it in
						// s_instance, so later steps reuse that one instance.
						if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
							#line 371 "src/controller/gamemode/GameModeController.hx"
							global::ngui.InterstitialManager __temp_iafv320 = new global::ngui.InterstitialManager();
							#line 371 "src/controller/gamemode/GameModeController.hx"
							global::ngui.InterstitialManager.s_instance = __temp_iafv320;
						}
						#line 371 "src/controller/gamemode/GameModeController.hx"
						__temp_expr2258 = global::ngui.InterstitialManager.s_instance;
						#line 371 "src/controller/gamemode/GameModeController.hx"
						// show returns its own Result. An Error from it stops the chain before
						// preload ever starts.
						global::model.Result __temp_expr2243 = __temp_expr2258.show(this.loadedScreen1[0]);
						#line 35 "src/controller/gamemode/GameModeController.hx"
						switch (__temp_expr2243.index) {
							case 0:
							{
								#line 35 "src/controller/gamemode/GameModeController.hx"
								string msg = global::haxe.lang.Runtime.toString(((object) (__temp_expr2243.@params[0]) ));
								#line 35 "src/controller/gamemode/GameModeController.hx"
								this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
								#line 373 "src/controller/gamemode/GameModeController.hx"
								break;
							}
							
							
							case 1:
							{
								#line 48 "src/controller/gamemode/GameModeController.hx"
								global::model.Nothing _g1 = ((global::model.Nothing) (__temp_expr2243.@params[0]) );
								#line 48 "src/controller/gamemode/GameModeController.hx"
								global::model.Nothing _g = _g1;
								#line 376 "src/controller/gamemode/GameModeController.hx"
								// The slot takes loadingScreen[0], not the screen just shown. The
								// later step removes it only while it is still the manager's
								// activeInterstitial.
								this.interstitialUI[0] = this.loadingScreen[0];
								#line 377 "src/controller/gamemode/GameModeController.hx"
								this.progressObject[0] = this.loadingScreen[0].progressObject;
								#line 51 "src/controller/gamemode/GameModeController.hx"
								// A loading screen whose progressObject is null gets a fresh
								// SimpleProgressObject in progressObject[0], so preload never
								// receives null here.
								if (object.ReferenceEquals(this.progressObject[0], default(object))) {
									#line 378 "src/controller/gamemode/GameModeController.hx"
									this.progressObject[0] = new global::utils.SimpleProgressObject();
								}
								#line 380 "src/controller/gamemode/GameModeController.hx"
								// From this point the final outcome reaches __return only through
								// the 180__Fun_3 continuation.
								this.mode.preload(this.progressObject[0], ((global::haxe.lang.Function) (new global::controller.gamemode.GameModeController_preloadMode_180__Fun_3(this.interstitialUI, this.interstitial, this.__return)) ));
								#line 381 "src/controller/gamemode/GameModeController.hx"
								break;
							}
							
							
							default:
							{
							}
							break;
						}
						#line 381 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Any other index is ignored, and __return is not called for it.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Always null. Results travel only through __return.
			return default(object);
		}
		
	}
}
