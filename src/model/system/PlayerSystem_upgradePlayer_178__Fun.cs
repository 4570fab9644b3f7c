/*
 * Adapts the result of an upgrade step for upgradePlayer's caller. An error Result is passed on as
 * a new error Result with the same message. Any success is reported as Nothing.Success, and the
 * success value is discarded.
 */
namespace model.system {
	public class PlayerSystem_upgradePlayer_178__Fun : global::haxe.lang.Function {
		public   PlayerSystem_upgradePlayer_178__Fun(global::haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public  global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result comes from the object argument unless that argument holds the runtime's
			// undefined marker.
			model.Result _g = (((__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ));
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((object[]) (_g.@params) )[0]);
					this.__return.__hx_invoke1_o(0, new model.Result(0, new object[]{err}));
					return null;
				}
				
				
				case 1:
				{
					model.Nothing nothing = ((model.Nothing) (((object[]) (_g.@params) )[0]) );
					model.Nothing n = nothing;
					this.__return.__hx_invoke1_o(0, model.Nothing.Success);
					return null;
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
		}
		
		
	}
}
