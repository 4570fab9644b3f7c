/*
 * Continues a callback chain after a fullscreen texture is produced. An error Result is forwarded
 * to __return as a new Result.Error with the same message. On success, the FullscreenTexture
 * itself becomes interstitialUI[0] and is shown by the InterstitialManager singleton. If show
 * succeeds, progressObject[0] is kept when already set or else filled with a new
 * SimpleProgressObject, and mode.preload is started with a
 * GameModeController_preloadMode_180__Fun_1 that receives interstitialUI, interstitial and
 * __return. Unlike the loading-screen variants, the UI that is shown and the UI later considered
 * for removal are the same object.
 */
namespace controller.gamemode {
	public class GameModeController_preloadMode_169__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Caller-shared cell. A progress object already present at index 0 is reused rather than
		/// replaced.
		/// </summary>
		public global::utils.IProgressObject[] progressObject;
		public global::controller.gamemode.GameMode mode;
		/// <summary>
		/// Holds the texture that is shown, so the later removal check compares against exactly
		/// this object.
		/// </summary>
		public global::ngui.UI[] interstitialUI;
		public global::controller.gamemode.InterstitialType interstitial;
		/// <summary>
		/// Receives errors from this step. Success is delivered through the preload continuation
		/// instead.
		/// </summary>
		public global::haxe.lang.Function __return;
		public GameModeController_preloadMode_169__Fun(global::utils.IProgressObject[] progressObject, global::controller.gamemode.GameMode mode, global::ngui.UI[] interstitialUI, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) : base(1, 0) {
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
				this.interstitialUI = interstitialUI;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.interstitial = interstitial;
				#line 23 "src/controller/gamemode/GameModeController.hx"
				this.__return = __return;
			}
			#line default
		}
		
		/// <summary>
		/// Uses __fn_dyn1 as the argument unless it equals Runtime.undefined, in which case the
		/// boxed __fn_float1 is cast to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a182 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a182;
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result _g = a;
				#line 54 "src/controller/gamemode/GameModeController.hx"
				// Index 0 carries an error message and index 1 carries the FullscreenTexture.
				switch (_g.index) {
					case 0:
					{
						#line 54 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
						#line 54 "src/controller/gamemode/GameModeController.hx"
						// Rebuilds the Error from the message text only.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 55 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1:
					{
						#line 56 "src/controller/gamemode/GameModeController.hx"
						global::ngui.FullscreenTexture __temp_expr2230 = ((global::ngui.FullscreenTexture) (_g.@params[0]) );
						#line 66 "src/controller/gamemode/GameModeController.hx"
						// Stored before showing, so the shared slot already holds the texture when
						// the later step checks it.
						this.interstitialUI[0] = __temp_expr2230;
						#line 67 "src/controller/gamemode/GameModeController.hx"
						global::ngui.InterstitialManager __temp_expr2246 = default(global::ngui.InterstitialManager);
						#line 67 "src/controller/gamemode/GameModeController.hx"
						// Creates the InterstitialManager once, on the first access that finds
						// s_instance null.
						if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
							#line 67 "src/controller/gamemode/GameModeController.hx"
							global::ngui.InterstitialManager __temp_iafv320 = new global::ngui.InterstitialManager();
							#line 67 "src/controller/gamemode/GameModeController.hx"
							global::ngui.InterstitialManager.s_instance = __temp_iafv320;
						}
						#line 67 "src/controller/gamemode/GameModeController.hx"
						__temp_expr2246 = global::ngui.InterstitialManager.s_instance;
						#line 67 "src/controller/gamemode/GameModeController.hx"
						// A failing show forwards its Error and skips preload entirely.
						global::model.Result __temp_expr2231 = __temp_expr2246.show(this.interstitialUI[0]);
						#line 35 "src/controller/gamemode/GameModeController.hx"
						switch (__temp_expr2231.index) {
							case 0:
							{
								#line 35 "src/controller/gamemode/GameModeController.hx"
								string msg = global::haxe.lang.Runtime.toString(((object) (__temp_expr2231.@params[0]) ));
								#line 35 "src/controller/gamemode/GameModeController.hx"
								this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
								#line 36 "src/controller/gamemode/GameModeController.hx"
								break;
							}
							
							
							case 1:
							{
								#line 48 "src/controller/gamemode/GameModeController.hx"
								global::model.Nothing _g2 = ((global::model.Nothing) (__temp_expr2231.@params[0]) );
								#line 48 "src/controller/gamemode/GameModeController.hx"
								global::model.Nothing _g1 = _g2;
								#line 37 "src/controller/gamemode/GameModeController.hx"
								// Example: a caller passing [null] gets a new SimpleProgressObject
								// at index 0, while a caller passing [p] keeps p and preload
								// reports into it.
								if (object.ReferenceEquals(this.progressObject[0], default(object))) {
									#line 38 "src/controller/gamemode/GameModeController.hx"
									this.progressObject[0] = new global::utils.SimpleProgressObject();
								}
								#line 67 "src/controller/gamemode/GameModeController.hx"
								// From here on only the 180__Fun_1 continuation calls __return.
								this.mode.preload(this.progressObject[0], ((global::haxe.lang.Function) (new global::controller.gamemode.GameModeController_preloadMode_180__Fun_1(this.interstitialUI, this.interstitial, this.__return)) ));
								#line 36 "src/controller/gamemode/GameModeController.hx"
								break;
							}
							
							
							default:
							{
							}
							break;
						}
						#line 36 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Any index other than 0 or 1 is ignored, leaving __return uncalled.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Returns null in every case. The real result goes through __return.
			return default(object);
		}
		
	}
}
