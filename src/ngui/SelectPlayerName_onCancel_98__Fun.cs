/*
 * Handles the destroy callback that SelectPlayerName.onCancel passes to showModal. It reads the
 * modal's result and, unless ErrorGameMode.onResult returns true, shows the screen's tab again.
 */
using haxe.lang;

namespace ngui
{
	public class SelectPlayerName_onCancel_98__Fun : global::haxe.lang.Function
	{
		public SelectPlayerName_onCancel_98__Fun(global::ngui.SelectPlayerName _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined object slot means the result came through the float slot.
			global::model.Result result = ((__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			if (global::controller.gamemode.ErrorGameMode.onResult(result))
			{
			}
			else
			{
				this._g.showTab(true);
			}
			
			return default(object);
		}
		
		
		public global::ngui.SelectPlayerName _g;
		
	}
}
