/*
 * Wraps a callback so that a Result from an entity removal is passed on in reduced form. An error
 * keeps its message, and a success is forwarded as Success(null), dropping any value it carried.
 */
using haxe.lang;
using haxe.root;
using model.entity;

namespace model.component.container{
	public class ContainerComponent_removeEntity_517__Fun : Function{
			public ContainerComponent_removeEntity_517__Fun(Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result normally arrives in the object slot; when that slot holds the undefined
			// marker, the float slot is cast instead.
			global::model.Result removeResult = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) (((object) (__fn_float1)) ) ) : ((global::model.Result) (__fn_dyn1) );
			switch (removeResult.index) {
				case 0:
				{
					string errTxt = global::haxe.lang.Runtime.toString(removeResult.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (errTxt) )))) );
					break;
				}
				
				
				case 1:
				{
					__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Success(null)) ));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public Function __return;
	}
}
