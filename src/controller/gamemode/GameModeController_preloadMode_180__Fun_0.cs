/*
 * Final step of a preload chain: it turns the preload Result into the value passed to __return and
 * undoes interstitial state on success. A failed preload becomes a fresh Result.Error with the
 * same message, and nothing else happens. A successful preload, when interstitial is non-null,
 * removes the InterstitialManager's active interstitial only if it is interstitialUI[0], then pops
 * UIManager's blur when the type is BlurInterstitial. Every success ends by passing
 * Nothing.Success to __return. The InterstitialManager and UIManager singletons are each created
 * on the first access that finds them missing.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_180__Fun_0 : global::haxe.lang.Function {
		/// <summary>
		/// One-slot array filled by the step that showed the interstitial. Its element is the
		/// candidate for removal.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		/// <summary>
		/// Selects cleanup. A null value skips it, and BlurInterstitial additionally pops the blur
		/// stack.
		/// </summary>
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Continuation that gets the final Result of the chain.
		/// </summary>
		public global::haxe.lang.Function __return;
		/// <summary>
		/// Keeps references to the arrays, so later writes by other holders are visible here.
		/// </summary>
		public GameModeController_preloadMode_180__Fun_0(global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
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
		/// The argument is __fn_dyn1 unless that holds Runtime.undefined, in which case __fn_float1
		/// is boxed and cast to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a181 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a181;
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result _g = a;
				#line 333 "src/controller/gamemode/GameModeController.hx"
				// Case 0 is a preload error with a message, and case 1 is success.
				switch (_g.index) {
					case 0:
					{
						#line 333 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
						#line 333 "src/controller/gamemode/GameModeController.hx"
						// Only the message survives into the new Error, and no cleanup runs on
						// this path.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 334 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1:
					{
						#line 48 "src/controller/gamemode/GameModeController.hx"
						global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
						#line 48 "src/controller/gamemode/GameModeController.hx"
						global::model.Nothing _g2 = _g1;
						#line 337 "src/controller/gamemode/GameModeController.hx"
						// Cleanup requires a non-null interstitial type. Success is reported
						// either way.
						if ( ! (object.ReferenceEquals(this.interstitial, default(object))) ) {
							#line 338 "src/controller/gamemode/GameModeController.hx"
							// True when a UI was recorded. It gates the manager lookup below.
							bool __temp_expr2225 = ! ((object.ReferenceEquals(this.interstitialUI[0], default(object))));
							#line 339 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2226 = default(bool);
							#line 51 "src/controller/gamemode/GameModeController.hx"
							// When no UI was recorded, the match flag keeps its default false.
							if (__temp_expr2225) {
								#line 340 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2243 = default(global::ngui.InterstitialManager);
								#line 340 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv275 = new global::ngui.InterstitialManager();
									#line 340 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv275;
								}
								#line 340 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2243 = global::ngui.InterstitialManager.s_instance;
								#line 58 "src/controller/gamemode/GameModeController.hx"
								// Identity comparison with the manager's activeInterstitial
								// decides whether the recorded UI is still showing.
								__temp_expr2226 = object.ReferenceEquals(__temp_expr2243.activeInterstitial, this.interstitialUI[0]);
							}
							#line 52 "src/controller/gamemode/GameModeController.hx"
							bool __temp_expr2231 = ( __temp_expr2225 && __temp_expr2226 );
							#line 52 "src/controller/gamemode/GameModeController.hx"
							// Both conditions must hold. A recorded UI that has since been
							// replaced is left alone.
							if (__temp_expr2231) {
								#line 341 "src/controller/gamemode/GameModeController.hx"
								global::ngui.InterstitialManager __temp_expr2244 = default(global::ngui.InterstitialManager);
								#line 341 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager __temp_iafv276 = new global::ngui.InterstitialManager();
									#line 341 "src/controller/gamemode/GameModeController.hx"
									global::ngui.InterstitialManager.s_instance = __temp_iafv276;
								}
								#line 341 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2244 = global::ngui.InterstitialManager.s_instance;
								#line 341 "src/controller/gamemode/GameModeController.hx"
								// Acts on the manager's current interstitial, which the check
								// above has confirmed is the recorded one.
								__temp_expr2244.@remove();
							}
							#line 345 "src/controller/gamemode/GameModeController.hx"
							// Runs independently of the removal: a BlurInterstitial pops the blur
							// even when nothing was removed.
							if (object.ReferenceEquals(this.interstitial, ((global::controller.gamemode.InterstitialType) (global::controller.gamemode.InterstitialType.BlurInterstitial) ))) {
								#line 346 "src/controller/gamemode/GameModeController.hx"
								global::ui.UIManager __temp_expr2237 = default(global::ui.UIManager);
								#line 346 "src/controller/gamemode/GameModeController.hx"
								if (object.ReferenceEquals(global::ui.UIManager.s_instance, default(object))) {
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager __temp_iafv277 = new global::ui.UIManager();
									#line 346 "src/controller/gamemode/GameModeController.hx"
									global::ui.UIManager.s_instance = __temp_iafv277;
								}
								#line 346 "src/controller/gamemode/GameModeController.hx"
								__temp_expr2237 = global::ui.UIManager.s_instance;
								#line 346 "src/controller/gamemode/GameModeController.hx"
								// Each such success pops exactly one blur entry. Example:
								// BlurInterstitial with a replaced UI skips remove but still pops
								// once.
								__temp_expr2237.blur.pop();
							}
						}
						#line 348 "src/controller/gamemode/GameModeController.hx"
						// Sent after cleanup, so the receiver observes the finished state.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
						#line 349 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Unknown indices fall through silently without a call to __return.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Returns null. Callers get the outcome through __return.
			return default(object);
		}
		
	}
}
