/*
 * Continuation run after one step of a tab switch reports its Result. On error the message is
 * passed to __return. On success, and only while the HUD is neither flagged destroyed nor missing
 * its GameObject, it refreshes the alert and then the store tab, stopping at the first step that
 * fails. When the HUD is gone it skips both and still reports success.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTab_527__Fun : haxe.lang.Function {
			public   MetagameHUD_gotoTab_527__Fun(global::ngui.MetagameHUD _g, haxe.lang.Function __return) : base(1, 0) {
			#line 503 "src/ngui/MetagameHUD.hx"
			this._g = _g;
			#line 504 "src/ngui/MetagameHUD.hx"
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument sits in __fn_dyn1 unless that holds the runtime's undefined marker, in
			// which case __fn_float1 carries it.
			global::model.Result _g1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				#line 505 "src/ngui/MetagameHUD.hx"
				global::model.Result _g2 = _g1;
				haxe.root.Array<object> _g = ( (_g2 == null) ? ( (haxe.root.Array<object>) (null) ) : _g2.@params );
				switch (_g2.index) {
					case 0:
					{
						#line 566 "src/ngui/MetagameHUD.hx"
						string errMsg = global::haxe.lang.Runtime.toString(_g[0]);
						#line 568 "src/ngui/MetagameHUD.hx"
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg));
					}
					break;
					
					case 1:
					{
						#line 507 "src/ngui/MetagameHUD.hx"
						global::model.Nothing _g11 = ( (global::model.Nothing) (( (global::model.Nothing) (_g[0]) )) );
						
						#line 507 "src/ngui/MetagameHUD.hx"
						global::model.Nothing _ = _g11;
						#line 508 "src/ngui/MetagameHUD.hx"
						// Unity's overloaded equality makes a destroyed GameObject compare equal
						// to null, so this test also catches objects destroyed while m_destroyed
						// is still false.
						if (( ( ! (this._g.m_destroyed) ) && ( ! (( this._g.gameObject == default(global::UnityEngine.GameObject) )) ) )) {
							#line 510 "src/ngui/MetagameHUD.hx"
							// updateAlert and updateStoreTab return their Results at once; the
							// alert is refreshed first, and a failure there means updateStoreTab
							// never runs.
							global::model.Result _g21 = this._g.updateAlert();
							
							#line 511 "src/ngui/MetagameHUD.hx"
							global::model.Result _g3 = _g21;
							haxe.root.Array<object> _g4 = ( (_g3 == null) ? ( (haxe.root.Array<object>) (null) ) : _g3.@params );
							switch (_g3.index) {
								case 0:
								{
									#line 512 "src/ngui/MetagameHUD.hx"
									string errMsg1 = global::haxe.lang.Runtime.toString(_g4[0]);
									
									#line 513 "src/ngui/MetagameHUD.hx"
									// Example: updateAlert returning Error(msg) ends the chain
									// here with Error(msg) passed to __return.
									this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg1));
								}
								break;
								
								case 1:
								{
									#line 515 "src/ngui/MetagameHUD.hx"
									global::model.Nothing _g5 = ( (global::model.Nothing) (( (global::model.Nothing) (_g4[0]) )) );
									
									#line 515 "src/ngui/MetagameHUD.hx"
									global::model.Nothing _1 = _g5;
									#line 516 "src/ngui/MetagameHUD.hx"
									global::model.Result _g7 = this._g.updateStoreTab();
									
									#line 517 "src/ngui/MetagameHUD.hx"
									global::model.Result _g6 = _g7;
									haxe.root.Array<object> _g8 = ( (_g6 == null) ? ( (haxe.root.Array<object>) (null) ) : _g6.@params );
									switch (_g6.index) {
										case 0:
										{
											#line 518 "src/ngui/MetagameHUD.hx"
											string errMsg2 = global::haxe.lang.Runtime.toString(_g8[0]);
											
											#line 519 "src/ngui/MetagameHUD.hx"
											this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg2));
										}
										break;
										
										case 1:
										{
											#line 521 "src/ngui/MetagameHUD.hx"
											global::model.Nothing _g9 = ( (global::model.Nothing) (( (global::model.Nothing) (_g8[0]) )) );
											
											#line 521 "src/ngui/MetagameHUD.hx"
											global::model.Nothing _2 = _g9;
											#line 522 "src/ngui/MetagameHUD.hx"
											// Reached only when both refreshes succeeded.
											this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
										}
										break;
									}
									
								}
								break;
							}
							
						}
						else  {
							#line 526 "src/ngui/MetagameHUD.hx"
							// A destroyed HUD is not treated as an error: success is reported
							// without touching the HUD.
							this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
						}
						
					}
					break;
					
				}
				
			}
			#line 505 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// HUD refreshed after the step; its m_destroyed flag and GameObject are checked at call
		/// time, not at construction.
		/// </summary>
		public global::ngui.MetagameHUD _g;
		
		/// <summary>
		/// Continuation told the outcome; each handled path calls it exactly once.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
