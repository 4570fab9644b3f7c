/*
 * Continues a callback chain for pushing a game mode. An error Result is sent to __return as a new
 * Result.Error with its message. A success calls pushMode_ with the captured mode on the
 * controller held in _g and forwards the Result that call returns to __return unchanged. Nothing
 * is pushed when the incoming Result is an error.
 */
namespace controller.gamemode {
	public class GameModeController_pushMode_207__Fun : global::haxe.lang.Function {
		/// <summary>
		/// The mode handed to pushMode_ once the preceding step succeeds.
		/// </summary>
		public global::controller.gamemode.GameMode mode;
		public global::controller.gamemode.GameModeController _g;
		/// <summary>
		/// Receives either the rebuilt Error or pushMode_'s own Result.
		/// </summary>
		public global::haxe.lang.Function __return;
		public GameModeController_pushMode_207__Fun(global::controller.gamemode.GameMode mode, global::controller.gamemode.GameModeController _g, global::haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				#line default
			}
			#line 36 "src/controller/gamemode/GameModeController.hx"
			{
				#line 207 "src/controller/gamemode/GameModeController.hx"
				this.mode = mode;
				#line 207 "src/controller/gamemode/GameModeController.hx"
				this._g = _g;
				#line 207 "src/controller/gamemode/GameModeController.hx"
				this.__return = __return;
			}
			#line default
		}
		
		/// <summary>
		/// Takes __fn_dyn1 as the argument unless it is Runtime.undefined, in which case
		/// __fn_float1 is boxed and cast to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a185 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a185;
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result _g = a;
				#line 209 "src/controller/gamemode/GameModeController.hx"
				// Index 0 is an error carrying a message, and index 1 is success carrying Nothing.
				switch (_g.index) {
					case 0:
					{
						#line 209 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
						#line 209 "src/controller/gamemode/GameModeController.hx"
						// Forwards only the message. pushMode_ is not called on this path.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 210 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1:
					{
						#line 48 "src/controller/gamemode/GameModeController.hx"
						global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
						#line 48 "src/controller/gamemode/GameModeController.hx"
						global::model.Nothing _g2 = _g1;
						#line 209 "src/controller/gamemode/GameModeController.hx"
						// pushMode_ returns its Result directly, so this step stays in the
						// callback chain without another continuation.
						global::model.Result __temp_expr2216 = this._g.pushMode_(this.mode);
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// Whatever pushMode_ returned, success or error, is passed on as is.
						this.__return.__hx_invoke1_o(default(double), ((object) (__temp_expr2216) ));
						#line 36 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					// Other indices are ignored and __return is not called.
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Null always. The outcome travels through __return.
			return default(object);
		}
		
	}
}
