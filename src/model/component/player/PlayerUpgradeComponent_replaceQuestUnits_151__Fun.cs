/*
 * Adapts a one-argument callback so that the Result from replaceUnits is passed on to the stored
 * __return function as the final reply of replaceQuestUnits.
 */
namespace model.component.player
{
	/// <summary>
	/// Ends replaceQuestUnits with the outcome of replaceUnits: its error as it is, or
	/// Nothing.Success.
	/// </summary>
	public class PlayerUpgradeComponent_replaceQuestUnits_151__Fun : haxe.lang.Function
	{
		public PlayerUpgradeComponent_replaceQuestUnits_151__Fun(haxe.lang.Function __return) : base(1, 0)
		{
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result arrives in the dynamic slot; the float slot is read only when that slot
			// holds the undefined marker.
			model.Result result = ((model.Result) (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1) );
			if (( result.index == 0 ))
			{
				// Index 0 is the error case. Its first parameter is converted to a string and
				// wrapped in a new Error.
				this.__return.__hx_invoke1_o(0.0, model.Result.Error(haxe.lang.Runtime.toString(result.@params[0])));
			}
			else
			{
				this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
			}
			return null;
		}

		public haxe.lang.Function __return;
	}
}
