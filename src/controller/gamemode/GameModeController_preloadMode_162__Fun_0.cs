/*
 * Continues a chain of callbacks after a screen load. An error Result is turned into a fresh
 * Result.Error with its message and passed to __return. A successful Result supplies a
 * LoadingParent, which is written to loadedScreen[0] and shown by the lazily created
 * InterstitialManager. When show succeeds, loadingScreen[0] becomes the recorded interstitial UI,
 * a non-null progress object is placed in progressObject[0], and mode.preload runs with a
 * GameModeController_preloadMode_180__Fun_4 that carries interstitialUI, interstitial and __return
 * forward. All the array fields have one meaningful slot that the caller and the next continuation
 * share by reference.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_162__Fun_0 : global::haxe.lang.Function {
		/// <summary>
		/// Index 0 is overwritten with the progress object used for preload. The caller's array
		/// reflects it because the array itself is shared.
		/// </summary>
		public global::utils.IProgressObject[] progressObject;
		public global::controller.gamemode.GameMode mode;
		/// <summary>
		/// Only read. Its element supplies both the recorded interstitial UI and the preferred
		/// progress object.
		/// </summary>
		public global::ngui.LoadingParent[] loadingScreen;
		/// <summary>
		/// Set to the screen that arrives in a successful Result.
		/// </summary>
		public global::ngui.LoadingParent[] loadedScreen;
		/// <summary>
		/// Written with loadingScreen[0] and read later when deciding whether to remove the active
		/// interstitial.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Callback for the final Result. Failures reach it from here, and success reaches it from
		/// the preload continuation.
		/// </summary>
		public global::haxe.lang.Function __return;
		public GameModeController_preloadMode_162__Fun_0(global::utils.IProgressObject[] progressObject, global::controller.gamemode.GameMode mode, global::ngui.LoadingParent[] loadingScreen, global::ngui.LoadingParent[] loadedScreen, global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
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
				this.loadedScreen = loadedScreen;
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
		/// The argument comes from __fn_dyn1 unless it is Runtime.undefined, in which case
		/// __fn_float1 is boxed and cast to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a184 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a184;
				#line 212 "src/controller/gamemode/GameModeController.hx"
				// Case 0 holds an error message and case 1 holds the loaded LoadingParent, each in
				// params[0].
				switch (a.index) {
					case 0:
					{
						#line 212 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
						#line 212 "src/controller/gamemode/GameModeController.hx"
						// Only the message is carried into the new Error, so any other data in the
						// incoming Result is dropped.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 213 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1:
					{
						#line 370 "src/controller/gamemode/GameModeController.hx"
						global::ngui.LoadingParent __temp_expr2223 = ((global::ngui.LoadingParent) (a.@params[0]) );
						#line 370 "src/controller/gamemode/GameModeController.hx"
						this.loadedScreen[0] = __temp_expr2223;
						#line 371 "src/controller/gamemode/GameModeController.hx"
						global::ngui.InterstitialManager __temp_expr2239 = default(global::ngui.InterstitialManager);
						#line 371 "src/controller/gamemode/GameModeController.hx"
						// Lazy singleton: the first caller that finds s_instance null creates and
						// stores the manager.
						if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
							#line 371 "src/controller/gamemode/GameModeController.hx"
							global::ngui.InterstitialManager __temp_iafv320 = new global::ngui.InterstitialManager();
							#line 371 "src/controller/gamemode/GameModeController.hx"
							global::ngui.InterstitialManager.s_instance = __temp_iafv320;
						}
						#line 371 "src/controller/gamemode/GameModeController.hx"
						__temp_expr2239 = global::ngui.InterstitialManager.s_instance;
						#line 371 "src/controller/gamemode/GameModeController.hx"
						// If show reports an Error, that Error is forwarded and no preload is
						// started.
						global::model.Result __temp_expr2224 = __temp_expr2239.show(this.loadedScreen[0]);
						#line 35 "src/controller/gamemode/GameModeController.hx"
						switch (__temp_expr2224.index) {
							case 0:
							{
								#line 35 "src/controller/gamemode/GameModeController.hx"
								string msg = global::haxe.lang.Runtime.toString(((object) (__temp_expr2224.@params[0]) ));
								#line 35 "src/controller/gamemode/GameModeController.hx"
								this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
								#line 373 "src/controller/gamemode/GameModeController.hx"
								break;
							}
							
							
							case 1:
							{
								#line 48 "src/controller/gamemode/GameModeController.hx"
								global::model.Nothing _g1 = ((global::model.Nothing) (__temp_expr2224.@params[0]) );
								#line 48 "src/controller/gamemode/GameModeController.hx"
								global::model.Nothing _g = _g1;
								#line 376 "src/controller/gamemode/GameModeController.hx"
								// Records the loading screen rather than the loaded one as the
								// interstitial, so the follow-up step removes the loading screen
								// only if it is still the active interstitial.
								this.interstitialUI[0] = this.loadingScreen[0];
								#line 377 "src/controller/gamemode/GameModeController.hx"
								this.progressObject[0] = this.loadingScreen[0].progressObject;
								#line 51 "src/controller/gamemode/GameModeController.hx"
								// Example: if loadingScreen[0].progressObject is null,
								// progressObject[0] becomes a new SimpleProgressObject, so preload
								// always has one to report to.
								if (object.ReferenceEquals(this.progressObject[0], default(object))) {
									#line 378 "src/controller/gamemode/GameModeController.hx"
									this.progressObject[0] = new global::utils.SimpleProgressObject();
								}
								#line 380 "src/controller/gamemode/GameModeController.hx"
								// The 180__Fun_4 continuation now owns __return. This method
								// returns without signalling anything.
								this.mode.preload(this.progressObject[0], ((global::haxe.lang.Function) (new global::controller.gamemode.GameModeController_preloadMode_180__Fun_4(this.interstitialUI, this.interstitial, this.__return)) ));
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
					
					
					// Indices other than 0 and 1 do nothing, and __return is never called for
					// them.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Always null, because the outcome is delivered through callbacks.
			return default(object);
		}
		
	}
}
