/*
 * Turns the bool-carrying Result of a tab-transition step into a Result carrying Nothing for the
 * stored continuation, passing error messages through as new Error values.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_startTabTransition_606__Fun : haxe.lang.Function {
			public   MetagameHUD_startTabTransition_606__Fun(haxe.lang.Function __return) : base(1, 0) {
			#line 629 "src/ngui/MetagameHUD.hx"
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The value comes from __fn_dyn1, or from __fn_float1 when __fn_dyn1 is the runtime's
			// undefined marker.
			global::model.Result _g1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				#line 630 "src/ngui/MetagameHUD.hx"
				global::model.Result _g2 = ( (_g1 == null) ? ( (global::model.Result) (null) ) : _g1 );
				haxe.root.Array<object> _g = ( (_g2 == null) ? ( (haxe.root.Array<object>) (null) ) : _g2.@params );
				// Index 0 is an error and index 1 a success; any other index returns without
				// calling __return.
				switch (_g2.index) {
					case 0:
					{
						#line 636 "src/ngui/MetagameHUD.hx"
						string errMsg = global::haxe.lang.Runtime.toString(_g[0]);
						#line 637 "src/ngui/MetagameHUD.hx"
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg));
					}
					break;
					
					case 1:
					{
						#line 633 "src/ngui/MetagameHUD.hx"
						bool _g11 = global::haxe.lang.Runtime.toBool(_g[0]);
						
						#line 633 "src/ngui/MetagameHUD.hx"
						// Whatever bool the step produced, true or false, is reported as
						// Nothing.Success.
						bool _ = _g11;
						#line 634 "src/ngui/MetagameHUD.hx"
						this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
					}
					break;
					
				}
				
			}
			#line 629 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
