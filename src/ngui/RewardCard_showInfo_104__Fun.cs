/*
 * Converts the Result of an asynchronous step into what __return receives. A failure (index 0) is
 * passed on as a new Result.Error with the same reason text. A success (index 1) is reported by
 * passing Nothing.Success, and its payload is dropped. Any other index leaves __return uncalled.
 */
namespace ngui {
	public class RewardCard_showInfo_104__Fun : haxe.lang.Function {
		
		public RewardCard_showInfo_104__Fun(global::haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this.__return = __return;
			}
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result resultParam = ((global::model.Result) (( ((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((object) (__fn_float1))) : (((object) (((global::model.Result) (__fn_dyn1)))) )) ));
				{
					global::model.Result __temp_switch43 = ((global::model.Result) (resultParam) );
					int __temp_index46 = ((int) (__temp_switch43.index) );
					if (__temp_index46 == 0){
						// The reason goes through the runtime's toString, so a payload that is not
						// a string still becomes text.
						string reason = ((string) (haxe.lang.Runtime.toString(__temp_switch43.@params[0])) );
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(reason)) ));
					}
					else if (__temp_index46 == 1){
						global::model.Nothing _g27 = ((global::model.Nothing) (__temp_switch43.@params[0]) );
						this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
					}
				}
				
			}
			
			return default(object);
		}
		
		
		public global::haxe.lang.Function __return;
		
	}
}
