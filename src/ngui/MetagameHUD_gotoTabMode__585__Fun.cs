/*
 * Final continuation of a tab-mode switch, run with the Result of GameModeController.transitionTo.
 * On success it unbinds the event adapter it was given and, based on the HUD's m_hudState, either
 * locks selection via setHUDState before calling endTabTransition or calls endTabTransition
 * directly; each path reports through its own pass-through continuation to __return. On error the
 * message goes straight to __return.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTabMode__585__Fun : haxe.lang.Function {
			public   MetagameHUD_gotoTabMode__585__Fun(haxe.lang.Function bound, global::ngui.MetagameHUD _g, haxe.lang.Function __return) : base(1, 0) {
			#line 574 "src/ngui/MetagameHUD.hx"
			this.bound = bound;
			#line 554 "src/ngui/MetagameHUD.hx"
			this._g = _g;
			#line 595 "src/ngui/MetagameHUD.hx"
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			{
				global::model.Result _g11 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
				{
					#line 576 "src/ngui/MetagameHUD.hx"
					global::model.Result _g2 = _g11;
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
							// The success payload is read as a bool but no branch below depends on
							// it.
							bool success = global::haxe.lang.Runtime.toBool(_g[0]);
							#line 598 "src/ngui/MetagameHUD.hx"
							global::controller.gamemode.GameModeController _g12 = null;
							if (( global::controller.gamemode.GameModeController.s_instance == null )) {
								global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
							}
							
							_g12 = global::controller.gamemode.GameModeController.s_instance;
							// Unbinding happens only on this success path, using the same adapter
							// instance that was bound before the transition.
							_g12.signaler.unbind(this.bound);
							#line 599 "src/ngui/MetagameHUD.hx"
							global::ngui.MetagameHUDState _g21 = this._g.m_hudState;
							#line 599 "src/ngui/MetagameHUD.hx"
							global::ngui.MetagameHUDState _g3 = _g21;
							int _g4 = _g3.index;
							// Only state index 1 carries a tab number; every other state falls to
							// the default branch and simply ends the transition.
							switch (_g4) {
								case 1:
								{
									#line 601 "src/ngui/MetagameHUD.hx"
									int stateRaw = global::haxe.lang.Runtime.toInt(_g3.@params[0]);
									#line 602 "src/ngui/MetagameHUD.hx"
									// Example: state index 1 with parameter 3 and m_tab 3 takes
									// the LockSelect path; with m_tab 4 it skips straight to
									// endTabTransition.
									if (( ( (int) (stateRaw) ) == this._g.m_tab )) {
										#line 603 "src/ngui/MetagameHUD.hx"
										// setHUDState returns its Result at once, so the lock is
										// in place before endTabTransition starts.
										global::model.Result _g44 = this._g.setHUDState(global::ngui.MetagameHUDState.LockSelect);
										
										#line 604 "src/ngui/MetagameHUD.hx"
										global::model.Result _g5 = _g44;
										haxe.root.Array<object> _g6 = ( (_g5 == null) ? ( (haxe.root.Array<object>) (null) ) : _g5.@params );
										switch (_g5.index) {
											case 0:
											{
												#line 628 "src/ngui/MetagameHUD.hx"
												string errMsg1 = global::haxe.lang.Runtime.toString(_g6[0]);
												
												#line 629 "src/ngui/MetagameHUD.hx"
												// If locking fails, endTabTransition is not called
												// and the error is forwarded instead.
												this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg1));
											}
											break;
											
											case 1:
											{
												#line 606 "src/ngui/MetagameHUD.hx"
												global::model.Nothing _g7 = ( (global::model.Nothing) (( (global::model.Nothing) (_g6[0]) )) );
												
												#line 606 "src/ngui/MetagameHUD.hx"
												global::model.Nothing _1 = _g7;
												#line 614 "src/ngui/MetagameHUD.hx"
												this._g.endTabTransition(new global::ngui.MetagameHUD_gotoTabMode__595__Fun_1(this.__return));
											}
											break;
											
										}
										
									}
									else  {
										#line 618 "src/ngui/MetagameHUD.hx"
										this._g.endTabTransition(new global::ngui.MetagameHUD_gotoTabMode__595__Fun_0(this.__return));
									}
									
								}
								break;
								
								default:
								{
									#line 626 "src/ngui/MetagameHUD.hx"
									this._g.endTabTransition(new global::ngui.MetagameHUD_gotoTabMode__595__Fun(this.__return));
								}
								break;
							}
							
						}
						break;
						
					}
					
				}
				
			}
			#line 595 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Adapter that was bound to the controller's signaler; kept so this continuation can
		/// unbind the same instance.
		/// </summary>
		public haxe.lang.Function bound;
		
		public global::ngui.MetagameHUD _g;
		
		/// <summary>
		/// Caller's continuation, reached either directly or through the pass-through given to
		/// endTabTransition.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
