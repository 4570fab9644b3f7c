/*
 * Turns the base delete outcome into the caller's result type. Case 0 is passed on as an Error
 * carrying its message; every other case becomes Nothing.Success, and any payload is dropped.
 */
namespace model.component.guild {
	/// <summary>
	/// Passes the base component's delete outcome back: the error as it is, or Nothing.Success.
	/// </summary>
	public class GuildComponent_onDelete_405__Fun : global::haxe.lang.Function {
		public GuildComponent_onDelete_405__Fun(global::haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives in __fn_dyn1 unless that is the undefined marker, in which case
			// the float slot carries it.
			global::model.Result outcome = ((global::model.Result) (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1) );
			switch (outcome.index) {
				case 0:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(outcome.@params[0])));
					break;
				}
				default:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
					break;
				}
			}
			return null;
		}

		public global::haxe.lang.Function __return;
	}
}
