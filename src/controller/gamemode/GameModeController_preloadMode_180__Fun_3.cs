/*
 * Ends the preload chain started after a loading screen is shown, using only its captured fields.
 * A preload Error becomes a new Result.Error with the message and goes to __return without
 * touching the UI. A success, when interstitial is set, removes the InterstitialManager's active
 * interstitial only if that is the same object as interstitialUI[0], which earlier holds the
 * loading screen, and pops UIManager's blur for BlurInterstitial. Nothing.Success is then sent to
 * __return. s_instance supplies each manager and is filled on first use.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_180__Fun_3 : global::haxe.lang.Function {
		/// <summary>
		/// Shared cell whose element was set to the loading screen by the step before. It is
		/// checked against the active interstitial.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		/// <summary>
		/// Null means no cleanup. BlurInterstitial adds a blur pop.
		/// </summary>
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Receives either the rebuilt Error or Nothing.Success.
		/// </summary>
		public global::haxe.lang.Function __return;
		/// <summary>
		/// Captures references only, so the cell written earlier is the one read here.
		/// </summary>
		public GameModeController_preloadMode_180__Fun_3(global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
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
		/// Uses __fn_dyn1 unless it is Runtime.undefined, in which case it casts the boxed
		/// __fn_float1 to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a188 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a188;
				#line 333 "src/controller/gamemode/GameModeController.hx"
				// Case 0 is failure with a message, and case 1 is success.
				switch (a.index) {
					case 0:
					{
						#line 333 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
						#line 333 "src/controller/gamemode/GameModeController.hx"
						// Failure leaves the interstitial showing and forwards only the message
						// text.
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
						// A null type bypasses cleanup, but the success result is still sent.
						if ( ! (object.ReferenceEquals(this.interstitial, default(object))) ) {
							#line 338 "src/controller/gamemode/GameModeController.hx"
							// Checks that a UI was recorded before the manager is involved.
							bool __temp_expr2227 = ! ((object.ReferenceEquals(this.interstitialUI[0], default(object))));
							#line 339 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2228 = default(bool);
							#line 51 "src/controller/gamemode/GameModeController.hx"
							// The match flag defaults to false, so a null slot can never lead to
							// removal.
							if (__temp_expr2227) {
								#line 340 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2245 = default(global::ngui.InterstitialManager);
								#line 340 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv275 = new global::ngui.InterstitialManager();
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv275;
								}
								#line 340 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2245 = global::ngui.InterstitialManager.s_instance;
								#line 58 "src/controller/gamemode/GameModeController.hx"
								// Compares by identity with activeInterstitial, so a different
								// interstitial shown in the meantime is not removed.
								__temp_expr2228 = object.ReferenceEquals(__temp_expr2245.activeInterstitial, this.interstitialUI[0]);
							}
							#line 52 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2233 = ( __temp_expr2227 && __temp_expr2228 );
							#line 52 "src/controller/gamemode/GameModeController.hx"
							// Example: loading screen L recorded and still active means true and L
							// is removed. If nothing is active, the result is false.
							if (__temp_expr2233) {
								#line 341 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2246 = default(global::ngui.InterstitialManager);
								#line 341 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv276 = new global::ngui.InterstitialManager();
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv276;
								}
								#line 341 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2246 = global::ngui.InterstitialManager.s_instance;
								#line 341 "src/controller/gamemode/GameModeController.hx"
								// remove takes no target. The identity check above ensures it hits
								// the recorded UI.
								__temp_expr2246.@remove();
							}
							#line 345 "src/controller/gamemode/GameModeController.hx"
							// Evaluated whether or not removal ran, by reference to the
							// BlurInterstitial value.
							if (object.ReferenceEquals(this.interstitial, ((global::controller.gamemode.InterstitialType) (global::controller.gamemode.InterstitialType.BlurInterstitial) ))) {
								#line 346 "src/controller/gamemode/GameModeController.hx"
								global::ui.UIManager __temp_expr2239 = default(global::ui.UIManager);
								#line 346 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ui.UIManager.s_instance, default(object))) {
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager __temp_iafv277 = new global::ui.UIManager();
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager.s_instance = __temp_iafv277;
								}
								#line 346 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2239 = global::ui.UIManager.s_instance;
								#line 346 "src/controller/gamemode/GameModeController.hx"
								// Pops one blur entry for this successful blur interstitial.
								__temp_expr2239.blur.pop();
							}
						}
						#line 348 "src/controller/gamemode/GameModeController.hx"
						// Sent after cleanup completes.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
						#line 349 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Unknown indices are ignored and __return is not called.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Always null. Results are delivered only through __return.
			return default(object);
		}
		
	}
}
