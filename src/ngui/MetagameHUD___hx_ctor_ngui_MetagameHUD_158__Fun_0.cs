/*
 * Zero-argument callable over a MetagameHUD that deactivates its m_chatGroup object on invocation,
 * mirroring the activating variant.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD___hx_ctor_ngui_MetagameHUD_158__Fun_0 : haxe.lang.Function {
			public   MetagameHUD___hx_ctor_ngui_MetagameHUD_158__Fun_0(global::ngui.MetagameHUD _g) : base(0, 0) {
			#line 166 "src/ngui/MetagameHUD.hx"
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 168 "src/ngui/MetagameHUD.hx"
			this._g.m_chatGroup.SetActive(false);
			return default(object);
		}
		
		
		/// <summary>
		/// HUD whose m_chatGroup is read at call time, so the group current at that moment is the
		/// one hidden.
		/// </summary>
		public global::ngui.MetagameHUD _g;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
