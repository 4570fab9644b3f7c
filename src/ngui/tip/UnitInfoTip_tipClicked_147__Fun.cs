/*
 * Callback for the info pane opened by UnitInfoTip.tipClicked. It takes one Result, reads whether
 * it holds an error or success, and returns null in both cases.
 */
namespace ngui.tip
{
	using Reflect = haxe.root.Reflect;
	using Result = model.Result;

	public class UnitInfoTip_tipClicked_147__Fun : haxe.lang.Function
	{
		public static UnitInfoTip_tipClicked_147__Fun __hx_current;

		public UnitInfoTip_tipClicked_147__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// When the dynamic slot is undefined, the argument is read from the numeric slot
				// instead.
				Result callbackResult = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) ((object) __fn_float1)) : ((Result) __fn_dyn1);
				{
					Result result = callbackResult;
					switch (((int) result.index))
					{
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(result.@params[0]);
							break;
						}

						case 1:
						{
							model.Nothing nothing = ((model.Nothing) result.@params[0]);
							break;
						}
					}
				}

				return default(object);
			}
		}
	}
}
