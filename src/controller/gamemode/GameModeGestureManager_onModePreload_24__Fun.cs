/*
 * Completion callback for the resource load started in onModePreload. It lowers the pending-load
 * count for id in the domain's m_loadingResources, removing the entry when it would reach zero,
 * and then passes the Result unchanged to __return1, which in onModePreload is the continuation
 * that stores the prefab.
 */
namespace controller.gamemode {
	public class GameModeGestureManager_onModePreload_24__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Key of the pending-load counter to adjust.
		/// </summary>
		public string id;
		/// <summary>
		/// The domain whose m_loadingResources holds the counter.
		/// </summary>
		public global::utils.ResourceDomain _g1;
		/// <summary>
		/// Next continuation. It receives the load Result unchanged.
		/// </summary>
		public global::haxe.lang.Function __return1;
		public GameModeGestureManager_onModePreload_24__Fun(string id, global::utils.ResourceDomain _g1, global::haxe.lang.Function __return1) : base(1, 0) {
			unchecked {
				#line default
			}
			#line 36 "src/controller/gamemode/GameModeController.hx"
			{
				#line 26 "src/controller/gamemode/GameModeGestureManager.hx"
				this.id = id;
				#line 26 "src/controller/gamemode/GameModeGestureManager.hx"
				this._g1 = _g1;
				#line 26 "src/controller/gamemode/GameModeGestureManager.hx"
				this.__return1 = __return1;
			}
			#line default
		}
		
		/// <summary>
		/// The Result comes from __fn_dyn1, or from boxed __fn_float1 when __fn_dyn1 is
		/// Runtime.undefined.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result __temp_a187 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::model.Result) (((object) (__fn_float1) )) ) ) : (((global::model.Result) (__fn_dyn1) )) );
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::model.Result a = __temp_a187;
				#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
				global::model.Result result = a;
				#line 27 "src/controller/gamemode/GameModeGestureManager.hx"
				// A missing entry is left alone, and the Result is still forwarded.
				if (this._g1.m_loadingResources.exists(this.id)) {
					#line 29 "src/controller/gamemode/GameModeGestureManager.hx"
					haxe.lang.Null<int> refs = this._g1.m_loadingResources.@get(this.id);
					#line 29 "src/controller/gamemode/GameModeGestureManager.hx"
					// Example: a count of 2 becomes 1 and stays stored, while a count of 1 takes
					// the else branch.
					if (((refs).@value) > 1) {
						#line 30 "src/controller/gamemode/GameModeGestureManager.hx"
						int refs1 = ((int) (((refs).@value) - 1) );
						#line 30 "src/controller/gamemode/GameModeGestureManager.hx"
						this._g1.m_loadingResources.@set(this.id, refs1);
						#line 32 "src/controller/gamemode/GameModeGestureManager.hx"
						int refs2 = refs1;
					}
					else {
						#line 34 "src/controller/gamemode/GameModeGestureManager.hx"
						// Removes the entry instead of storing 0, so existence alone means a load
						// is pending.
						this._g1.m_loadingResources.@remove(this.id);
					}
				}
				#line 36 "src/controller/gamemode/GameModeGestureManager.hx"
				// Forwarded after the count is updated, whether the load succeeded or failed.
				this.__return1.__hx_invoke1_o(default(double), ((object) (result) ));
			}
			#line default
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			return default(object);
		}
		
	}
}
