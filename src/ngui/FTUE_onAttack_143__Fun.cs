/*
 * Mapping function that FTUE.onAttack uses to turn each unit entity into its instanceID. It takes
 * one argument; when the dynamic slot is undefined, the float slot is boxed and cast to
 * ModelEntity instead.
 */
using haxe.lang;
using model.entity;

namespace ngui{
	public class FTUE_onAttack_143__Fun : global::haxe.lang.Function {
		public static global::ngui.FTUE_onAttack_143__Fun __hx_current;
		
		public FTUE_onAttack_143__Fun() : 
				base(1, 0){
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 164 "src/ngui/FTUE.hx"
				global::model.entity.ModelEntity unit = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((global::model.entity.ModelEntity) (__fn_dyn1) ) );
				#line 164 "src/ngui/FTUE.hx"
				return unit.instanceID;
			}
		}
		
		
	}
}


#pragma warning disable 109
