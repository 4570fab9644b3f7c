/*
 * Pass-through continuation used once setHUDState(LockSelect) has succeeded: the Result of
 * endTabTransition reaches __return with an error rewrapped as Error(message) and a success
 * reported as Nothing.Success.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTabMode__595__Fun_1 : haxe.lang.Function {
			public   MetagameHUD_gotoTabMode__595__Fun_1(haxe.lang.Function __return) : base(1, 0) {
			#line 595 "src/ngui/MetagameHUD.hx"
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is taken from __fn_dyn1 unless that is the undefined marker, then from
			// __fn_float1.
			global::model.Result _g1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				#line 596 "src/ngui/MetagameHUD.hx"
				global::model.Result _g2 = ( (_g1 == null) ? ( (global::model.Result) (null) ) : _g1 );
				haxe.root.Array<object> _g = ( (_g2 == null) ? ( (haxe.root.Array<object>) (null) ) : _g2.@params );
				// Indices other than 0 and 1 leave __return uncalled.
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
						#line 599 "src/ngui/MetagameHUD.hx"
						// The success payload must be a Nothing; the cast throws for any other
						// type.
						global::model.Nothing _g11 = ( (global::model.Nothing) (( (global::model.Nothing) (_g[0]) )) );
						
						#line 599 "src/ngui/MetagameHUD.hx"
						global::model.Nothing _ = _g11;
						#line 600 "src/ngui/MetagameHUD.hx"
						this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
					}
					break;
					
				}
				
			}
			#line 595 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Continuation that receives the final Result.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
