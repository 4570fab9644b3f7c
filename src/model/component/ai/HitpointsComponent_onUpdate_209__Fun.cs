/*
 * Predicate over one argument that returns true when its duration field reads as 0; if the dynamic
 * argument is undefined, the float argument is used as the object instead.
 */
using continuation;
using haxe;
using haxe.lang;
using math;
using model.component;
using model.component.ai;
using model.entity;

namespace model.component.ai
{
	public class HitpointsComponent_onUpdate_209__Fun : Function
	{
		public static HitpointsComponent_onUpdate_209__Fun __hx_current;

		public HitpointsComponent_onUpdate_209__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object kv = __fn_dyn1 == Runtime.undefined ? ((object)(__fn_float1)) : __fn_dyn1;
			return (object) (global::haxe.lang.Runtime.getField_f(kv, "duration", 344854356, true) == default(double));
		}
	}
}
