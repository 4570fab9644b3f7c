/*
 * Adapts a two-argument function into a one-argument one by fixing the second argument: each
 * GameModeEvent it receives is passed to f together with the stored mode a2.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class MetagameHUD_gotoTabMode__583__Fun : haxe.lang.Function {
			public   MetagameHUD_gotoTabMode__583__Fun(haxe.lang.Function f, global::controller.gamemode.MetaTabGameMode a2) : base(1, 0) {
			#line 573 "src/ngui/MetagameHUD.hx"
			this.f = f;
			#line 573 "src/ngui/MetagameHUD.hx"
			this.a2 = a2;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::controller.gamemode.GameModeEvent a1 = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((global::controller.gamemode.GameModeEvent) ((object) (__fn_float1)) ) : ((global::controller.gamemode.GameModeEvent) (__fn_dyn1) ) );
			// f is invoked with the event first and a2 second; its return value is discarded and
			// null returned.
			this.f.__hx_invoke2_o(default(double), a1, default(double), this.a2);
			return default(object);
		}
		
		
		public haxe.lang.Function f;
		
		public global::controller.gamemode.MetaTabGameMode a2;
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
