/*
 * Pass-through continuation for endTabTransition when the HUD was not in a tab-bearing state: it
 * rewraps an error message as a new Error Result and turns a success into Nothing.Success for
 * __return.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTabMode__595__Fun : haxe.lang.Function {
		
		public MetagameHUD_gotoTabMode__595__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result _g = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result _g1 = ( (_g == null) ? ( (global::model.Result) (null) ) : _g );
				haxe.root.Array<object> _g2 = ( (_g1 == null) ? ( (haxe.root.Array<object>) (null) ) : _g1.@params );
				// Only indices 0 and 1 are handled; for another index __return is not called.
				switch (_g1.index) {
					case 0:
					{
						var errMsg = global::haxe.lang.Runtime.toString(_g2[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.Error(errMsg));
					}
					break;
					
					case 1:
					{
						// The success payload is cast to Nothing, so a success carrying another
						// type throws an InvalidCastException here.
						global::model.Nothing _ = (((global::model.Nothing)(_g2[0])));
						this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
					}
					break;
					
				}
				
			}
			return default(object);
		}
		

		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
