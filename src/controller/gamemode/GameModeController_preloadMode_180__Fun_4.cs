/*
 * Closes the preload chain for the second loading-screen path, relying only on its captured
 * fields. A failed preload is forwarded to __return as a new Result.Error with the same message. A
 * successful one, if interstitial is non-null, removes the InterstitialManager's active
 * interstitial only when it is identical to interstitialUI[0], pops UIManager's blur for
 * BlurInterstitial, and then passes Nothing.Success to __return. InterstitialManager and UIManager
 * are fetched from s_instance and created when it is null.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_180__Fun_4 : global::haxe.lang.Function {
		/// <summary>
		/// Shared slot set earlier to the loading screen. It decides whether remove may run.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		/// <summary>
		/// Null disables cleanup. BlurInterstitial also pops the blur.
		/// </summary>
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Final receiver of the chain's Result.
		/// </summary>
		public global::haxe.lang.Function __return;
		/// <summary>
		/// Holds references, so the arrays stay shared with the previous step.
		/// </summary>
		public GameModeController_preloadMode_180__Fun_4(global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				#line default
			}
			#line 36 "src/controller/gamemode/GameModeController.hx"
			{
				#line 324 "src/controller/gamemode/GameModeController.hx"
				this.interstitialUI = interstitialUI;
				#line 324 "src/controller/gamemode/GameModeController.hx"
				this.interstitial = interstitial;
				#line 324 "src/controller/gamemode/GameModeController.hx"
				this.__return = __return;
			}
			#line default
		}
		
		/// <summary>
		/// The argument is __fn_dyn1, or the boxed __fn_float1 cast to Result when __fn_dyn1 is
		/// Runtime.undefined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a185 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a185;
				#line 333 "src/controller/gamemode/GameModeController.hx"
				// Index 0 carries a failure message, and index 1 carries Nothing for success.
				switch (a.index) {
					case 0:
					{
						#line 333 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
						#line 333 "src/controller/gamemode/GameModeController.hx"
						// Only the text of the error is kept, and the UI is left as is.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 334 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1:
					{
						#line 48 "src/controller/gamemode/GameModeController.hx"
						global::model.Nothing _g1 = ((global::model.Nothing) (a.@params[0]) );
						#line 48 "src/controller/gamemode/GameModeController.hx"
						global::model.Nothing _g = _g1;
						#line 337 "src/controller/gamemode/GameModeController.hx"
						// Cleanup needs a non-null type. Success is sent regardless.
						if ( ! (object.ReferenceEquals(this.interstitial, default(object))) ) {
							#line 338 "src/controller/gamemode/GameModeController.hx"
							// True only when a UI was recorded in the shared slot.
							bool __temp_expr2190 = ! ((object.ReferenceEquals(this.interstitialUI[0], default(object))));
							#line 339 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2191 = default(bool);
							#line 51 "src/controller/gamemode/GameModeController.hx"
							// Skipping the lookup leaves the match flag false, so an empty slot
							// never causes removal.
							if (__temp_expr2190) {
								#line 340 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2208 = default(global::ngui.InterstitialManager);
								#line 340 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv275 = new global::ngui.InterstitialManager();
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv275;
								}
								#line 340 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2208 = global::ngui.InterstitialManager.s_instance;
								#line 58 "src/controller/gamemode/GameModeController.hx"
								// Identity comparison: the recorded UI must still be the manager's
								// active interstitial.
								__temp_expr2191 = object.ReferenceEquals(__temp_expr2208.activeInterstitial, this.interstitialUI[0]);
							}
							#line 52 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2196 = ( __temp_expr2190 && __temp_expr2191 );
							#line 52 "src/controller/gamemode/GameModeController.hx"
							// Example: recorded L, active M gives false, so M stays. Recorded L,
							// active L gives true, so L is removed.
							if (__temp_expr2196) {
								#line 341 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2209 = default(global::ngui.InterstitialManager);
								#line 341 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv276 = new global::ngui.InterstitialManager();
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv276;
								}
								#line 341 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2209 = global::ngui.InterstitialManager.s_instance;
								#line 341 "src/controller/gamemode/GameModeController.hx"
								// Removes whatever is currently active, which the guard has shown
								// to be the recorded UI.
								__temp_expr2209.@remove();
							}
							#line 345 "src/controller/gamemode/GameModeController.hx"
							// A separate check, so a blur interstitial pops its blur even if
							// removal was skipped.
							if (object.ReferenceEquals(this.interstitial, ((global::controller.gamemode.InterstitialType) (global::controller.gamemode.InterstitialType.BlurInterstitial) ))) {
								#line 346 "src/controller/gamemode/GameModeController.hx"
								global::ui.UIManager __temp_expr2202 = default(global::ui.UIManager);
								#line 346 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ui.UIManager.s_instance, default(object))) {
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager __temp_iafv277 = new global::ui.UIManager();
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager.s_instance = __temp_iafv277;
								}
								#line 346 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2202 = global::ui.UIManager.s_instance;
								#line 346 "src/controller/gamemode/GameModeController.hx"
								// One pop per successful finish with BlurInterstitial.
								__temp_expr2202.blur.pop();
							}
						}
						#line 348 "src/controller/gamemode/GameModeController.hx"
						// Reported only after cleanup has been done.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
						#line 349 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Indices other than 0 and 1 are ignored and leave __return uncalled.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Returns null. The chain's result goes through __return.
			return default(object);
		}
		
	}
}
