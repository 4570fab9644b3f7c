/*
 * Adapts a one-argument callback: each call reads its argument as a Result, using the boxed double
 * slot when the object slot is undefined, and passes it to the stored function.
 */
namespace model.component.guild
{
	public class GuildPOIProgressionComponent_update_394__Fun : haxe.lang.Function
	{
		public GuildPOIProgressionComponent_update_394__Fun(global::haxe.lang.Function __return) : base(1, 0)
		{
			unchecked
			{
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				Result a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((Result) (((object) (__fn_float1) )) )) : (((Result) (__fn_dyn1) )) );
				this.__return.__hx_invoke1_o(default(double), ((object) (a) ));
				return null;
			}
		}
		
		
		public global::haxe.lang.Function __return;
		
	}
}
