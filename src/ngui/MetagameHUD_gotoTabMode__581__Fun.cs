/*
 * Continuation run once a preceding step of a tab-mode switch reports its Result. On error it
 * passes the message on. On success it subscribes the HUD's onGameModeEvent handler, wrapped with
 * the target mode, to the shared GameModeController signaler, then asks that controller to
 * transition to the mode, handing it a further continuation that later unbinds the same handler
 * and finishes the switch.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTabMode__581__Fun : haxe.lang.Function {
			public   MetagameHUD_gotoTabMode__581__Fun(global::controller.gamemode.MetaTabGameMode mode, global::ngui.MetagameHUD _g, haxe.lang.Function __return) : base(1, 0) {
			#line 572 "src/ngui/MetagameHUD.hx"
			this.mode = mode;
			#line 554 "src/ngui/MetagameHUD.hx"
			this._g = _g;
			#line 595 "src/ngui/MetagameHUD.hx"
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result _g1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				#line 576 "src/ngui/MetagameHUD.hx"
				global::model.Result _g2 = _g1;
				haxe.root.Array<object> _g = ( (_g2 == null) ? ( (haxe.root.Array<object>) (null) ) : _g2.@params );
				switch (_g2.index) {
					case 0:
					{
						#line 602 "src/ngui/MetagameHUD.hx"
						string errMsg = global::haxe.lang.Runtime.toString(_g[0]);
						#line 603 "src/ngui/MetagameHUD.hx"
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg));
					}
					break;
					
					case 1:
					{
						#line 578 "src/ngui/MetagameHUD.hx"
						global::model.Nothing _g11 = ( (global::model.Nothing) (( (global::model.Nothing) (_g[0]) )) );
						
						#line 578 "src/ngui/MetagameHUD.hx"
						global::model.Nothing _ = _g11;
						#line 574 "src/ngui/MetagameHUD.hx"
						// The adapter pairs each game-mode event with this.mode so onGameModeEvent
						// receives both; this same instance is passed on below so it can be
						// unbound later.
						haxe.lang.Function bound = new global::ngui.MetagameHUD_gotoTabMode__583__Fun(new haxe.lang.Closure(this._g, "onGameModeEvent", 644907718), this.mode);
						#line 577 "src/ngui/MetagameHUD.hx"
						global::controller.gamemode.GameModeController _g3 = null;
						// GameModeController is a lazily created singleton: the first access here
						// builds s_instance and later accesses reuse it.
						if (( global::controller.gamemode.GameModeController.s_instance == null )) {
							global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
						}
						
						_g3 = global::controller.gamemode.GameModeController.s_instance;
						
						#line 577 "src/ngui/MetagameHUD.hx"
						// Bound before transitionTo so that events raised during the transition
						// already reach the HUD.
						_g3.signaler.bind(bound);
						#line 589 "src/ngui/MetagameHUD.hx"
						// This local Type shares the mode field's name; the field, not the local,
						// is the target mode passed to transitionTo.
						global::System.Type mode = typeof(global::controller.gamemode.MetaGameMode);
						
						#line 590 "src/ngui/MetagameHUD.hx"
						global::controller.gamemode.GameModeController _g4 = null;
						if (( global::controller.gamemode.GameModeController.s_instance == null )) {
							global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
						}
						
						_g4 = global::controller.gamemode.GameModeController.s_instance;
						// Arguments are the target mode, null, the MetaGameMode type and the
						// continuation that unbinds bound on success and reports to __return.
						_g4.transitionTo(( (global::controller.gamemode.GameMode) (( (object) (this.mode) )) ), null, mode, new global::ngui.MetagameHUD_gotoTabMode__585__Fun(bound, this._g, this.__return));
					}
					break;
					
				}
				
			}
			#line 595 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		public global::controller.gamemode.MetaTabGameMode mode;
		
		public global::ngui.MetagameHUD _g;
		
		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
