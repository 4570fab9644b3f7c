/*
 * Last step of a lend attempt: hides the activity indicator shown by onAcceptClicked and passes
 * the Result to ErrorGameMode.onResult. It keeps no state, so one instance is cached in
 * __hx_current.
 */
namespace ngui.unit
{
	public class LendUnit_onAcceptClicked_146__Fun : global::haxe.lang.Function
	{
		public static global::ngui.unit.LendUnit_onAcceptClicked_146__Fun __hx_current;

		public   LendUnit_onAcceptClicked_146__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 global::model.Result result = ((global::model.Result) (__fn_dyn1) );
			global::ui.ActivityIndicator.hide();
			global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (result) ));
			return default(object);
		}
		
	}
}
