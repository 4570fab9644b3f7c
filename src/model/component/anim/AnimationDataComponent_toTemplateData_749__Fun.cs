/*
 * Wraps a call of toTemplateData() on an AnimationTriggerData argument as a one-argument runtime
 * function object. The static field can hold one shared instance.
 */
namespace model.component.anim {
	public class AnimationDataComponent_toTemplateData_749__Fun : global::haxe.lang.Function {
		
		public AnimationDataComponent_toTemplateData_749__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.component.anim.AnimationTriggerData a = default(global::model.component.anim.AnimationTriggerData);
			// The runtime may pass the argument in either slot. When the object slot is undefined,
			// the numeric slot is boxed and cast instead.
			if (global::haxe.lang.Runtime.eq(__fn_dyn1, global::haxe.lang.Runtime.undefined)) {
				a = ((global::model.component.anim.AnimationTriggerData) (((object) (__fn_float1) )) );
			}
			else {
				a = ((global::model.component.anim.AnimationTriggerData) (__fn_dyn1) );
			}
			
			return a.toTemplateData();
		}
		
		
		public static global::model.component.anim.AnimationDataComponent_toTemplateData_749__Fun __hx_current;
		
	}
}
