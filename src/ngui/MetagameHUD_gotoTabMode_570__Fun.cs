/*
 * Continuation that ends a tab-mode switch: it clears the HUD's transitioning flag, hides the
 * activity indicator and then forwards the incoming Result unchanged to the caller's continuation.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTabMode_570__Fun : haxe.lang.Function {
			public   MetagameHUD_gotoTabMode_570__Fun(global::ngui.MetagameHUD _g, haxe.lang.Function __return) : base(1, 0) {
			#line 557 "src/ngui/MetagameHUD.hx"
			this._g = _g;
			#line 558 "src/ngui/MetagameHUD.hx"
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result _g21 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ) );
			global::model.Result res = _g21;
			#line 560 "src/ngui/MetagameHUD.hx"
			// Cleared before forwarding so that code run by __return already sees
			// m_transitioningTabs as false, whether the Result is a success or an error.
			this._g.m_transitioningTabs = false;
			#line 561 "src/ngui/MetagameHUD.hx"
			global::ui.ActivityIndicator.hide();
			#line 562 "src/ngui/MetagameHUD.hx"
			this.__return.__hx_invoke1_o(default(double), res);
			#line 557 "src/ngui/MetagameHUD.hx"
			return default(object);
		}
		
		
		public global::ngui.MetagameHUD _g;
		
		public haxe.lang.Function __return;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
