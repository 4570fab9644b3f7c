/*
 * Turns a finished preload into the chain's final Result and clears the interstitial on success.
 * Errors become a new Result.Error with the same message, passed to __return with no cleanup. On
 * success with a non-null interstitial type, the InterstitialManager's remove runs only if its
 * activeInterstitial is the very object in interstitialUI[0], and UIManager's blur stack is popped
 * once for BlurInterstitial. Nothing.Success is then passed to __return. Both singletons are
 * fetched through s_instance and created on first use.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_180__Fun_2 : global::haxe.lang.Function {
		/// <summary>
		/// Index 0 holds the UI recorded by the earlier step. It is compared, never replaced, here.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		/// <summary>
		/// Null skips cleanup. BlurInterstitial also triggers a blur pop.
		/// </summary>
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Receives the chain's outcome from cases 0 and 1.
		/// </summary>
		public global::haxe.lang.Function __return;
		/// <summary>
		/// Stores references, so the shared arrays stay linked to the steps before this one.
		/// </summary>
		public GameModeController_preloadMode_180__Fun_2(global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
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
		/// Reads __fn_dyn1, or the boxed __fn_float1 cast to Result when __fn_dyn1 is
		/// Runtime.undefined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a186 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a186;
				#line 333 "src/controller/gamemode/GameModeController.hx"
				// 0 means preload failed with a message, and 1 means it succeeded.
				switch (a.index) {
					case 0:
					{
						#line 333 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
						#line 333 "src/controller/gamemode/GameModeController.hx"
						// Forwards a fresh Error with only the message, leaving UI state
						// untouched.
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
						// Cleanup is skipped for a null type, but success is still reported below.
						if ( ! (object.ReferenceEquals(this.interstitial, default(object))) ) {
							#line 338 "src/controller/gamemode/GameModeController.hx"
							// Presence of a recorded UI gates the identity check.
							bool __temp_expr2221 = ! ((object.ReferenceEquals(this.interstitialUI[0], default(object))));
							#line 339 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2222 = default(bool);
							#line 51 "src/controller/gamemode/GameModeController.hx"
							// With no UI recorded, the match flag stays false and the manager is
							// not consulted.
							if (__temp_expr2221) {
								#line 340 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2239 = default(global::ngui.InterstitialManager);
								#line 340 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv275 = new global::ngui.InterstitialManager();
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv275;
								}
								#line 340 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2239 = global::ngui.InterstitialManager.s_instance;
								#line 58 "src/controller/gamemode/GameModeController.hx"
								// Identity test: only the exact recorded object counts as still
								// active.
								__temp_expr2222 = object.ReferenceEquals(__temp_expr2239.activeInterstitial, this.interstitialUI[0]);
							}
							#line 52 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2227 = ( __temp_expr2221 && __temp_expr2222 );
							#line 52 "src/controller/gamemode/GameModeController.hx"
							// Example: UI U recorded, manager shows V, so the result is false and
							// V is left in place.
							if (__temp_expr2227) {
								#line 341 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2240 = default(global::ngui.InterstitialManager);
								#line 341 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv276 = new global::ngui.InterstitialManager();
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv276;
								}
								#line 341 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2240 = global::ngui.InterstitialManager.s_instance;
								#line 341 "src/controller/gamemode/GameModeController.hx"
								// Removes the manager's current interstitial, confirmed above to
								// be the recorded one.
								__temp_expr2240.@remove();
							}
							#line 345 "src/controller/gamemode/GameModeController.hx"
							// Independent of removal. The reference comparison uses the shared
							// BlurInterstitial value.
							if (object.ReferenceEquals(this.interstitial, ((global::controller.gamemode.InterstitialType) (global::controller.gamemode.InterstitialType.BlurInterstitial) ))) {
								#line 346 "src/controller/gamemode/GameModeController.hx"
								global::ui.UIManager __temp_expr2233 = default(global::ui.UIManager);
								#line 346 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ui.UIManager.s_instance, default(object))) {
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager __temp_iafv277 = new global::ui.UIManager();
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager.s_instance = __temp_iafv277;
								}
								#line 346 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2233 = global::ui.UIManager.s_instance;
								#line 346 "src/controller/gamemode/GameModeController.hx"
								// Exactly one blur entry is popped per successful finish of a blur
								// interstitial.
								__temp_expr2233.blur.pop();
							}
						}
						#line 348 "src/controller/gamemode/GameModeController.hx"
						// Success follows cleanup, so the receiver sees the updated UI.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
						#line 349 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Other indices do nothing and do not call __return.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Null in every case. The outcome travels through __return.
			return default(object);
		}
		
	}
}
