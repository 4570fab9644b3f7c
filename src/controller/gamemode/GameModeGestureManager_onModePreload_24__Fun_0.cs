/*
 * Receives the load Result after the reference count is updated. An error is rewrapped as
 * Result.Error with its message and passed to __return. A success stores the loaded GameObject in
 * the manager's m_inputPrefab for onModeEnter to clone and reports Nothing.Success.
 */
namespace controller.gamemode {
	public class GameModeGestureManager_onModePreload_24__Fun_0 : global::haxe.lang.Function {
		/// <summary>
		/// The gesture manager whose m_inputPrefab receives the loaded object.
		/// </summary>
		public global::controller.gamemode.GameModeGestureManager _g;
		/// <summary>
		/// Callback given to onModePreload. It receives Error or Nothing.Success.
		/// </summary>
		public global::haxe.lang.Function __return;
		public GameModeGestureManager_onModePreload_24__Fun_0(global::controller.gamemode.GameModeGestureManager _g, global::haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				#line default
			}
			#line 36 "src/controller/gamemode/GameModeController.hx"
			{
				#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
				this._g = _g;
				#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
				this.__return = __return;
			}
			#line default
		}
		
		/// <summary>
		/// Inside this method a local _g holds the Result while this._g still refers to the
		/// manager. The argument comes from __fn_dyn1 unless that is Runtime.undefined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a187 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a187;
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result _g = a;
				#line 36 "src/controller/gamemode/GameModeController.hx"
				// Index 0 is a failed load with a message, and index 1 carries the loaded
				// GameObject.
				switch (_g.index) {
					case 0:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// On failure m_inputPrefab keeps its previous value and only the message
						// is forwarded.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg)) ));
						#line 31 "src/controller/gamemode/GameModeGestureManager.hx"
						break;
					}
					
					
					case 1:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						global::UnityEngine.GameObject __temp_expr2222 = ((global::UnityEngine.GameObject) (_g.@params[0]) );
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// Stored before success is reported, so onModeEnter can run as soon as
						// __return fires.
						this._g.m_inputPrefab = __temp_expr2222;
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// The loaded object itself is not passed on. Callers learn only that
						// preload succeeded.
						this.__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
						#line 36 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					default:
					{
					}
					break;
				}
				#line default
			}
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Always null. The outcome goes through __return.
			return default(object);
		}
		
	}
}
