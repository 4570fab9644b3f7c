/*
 * Serves as the close callback that ChatMsgPopup.onGuild passes to showModal. It reads its single
 * argument as a Result, taken from the float slot when the object slot is undefined, and ignores
 * it.
 */
using haxe.lang;

namespace ngui {
	public class ChatMsgPopup_onGuild_70__Fun : global::haxe.lang.Function {
		
		public ChatMsgPopup_onGuild_70__Fun() : 
		base(1, 0) {
		}
		
		
		public static  global::ngui.ChatMsgPopup_onGuild_70__Fun __hx_current;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result __temp_layout178 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )));
			return default(object);
		}
		
		
	}
}
