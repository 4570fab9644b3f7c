/*
 * Wraps a MetagameHUD in a zero-argument callable whose invocation activates the HUD's own
 * GameObject and returns null.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD___hx_ctor_ngui_MetagameHUD_156__Fun : haxe.lang.Function {
			public   MetagameHUD___hx_ctor_ngui_MetagameHUD_156__Fun(global::ngui.MetagameHUD _g) : base(0, 0) {
			#line 164 "src/ngui/MetagameHUD.hx"
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 165 "src/ngui/MetagameHUD.hx"
			this._g.gameObject.SetActive(true);
			return default(object);
		}
		
		
		/// <summary>
		/// HUD whose GameObject is switched on; the constructor stores it once.
		/// </summary>
		public global::ngui.MetagameHUD _g;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
