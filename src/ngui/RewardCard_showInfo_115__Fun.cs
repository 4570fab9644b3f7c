/*
 * Passes each Result it receives straight to ErrorGameMode.onResult. It captures nothing, so its
 * static __hx_current slot can hold one shared instance that every caller reuses.
 */
namespace ngui {
	public class RewardCard_showInfo_115__Fun : haxe.lang.Function {
		
		public RewardCard_showInfo_115__Fun() : base(1, 0) {
			unchecked {
			}
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result __temp_resultvalue185 = ((global::model.Result) (( ((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((object) (__fn_float1))) : (((object) (((global::model.Result) (__fn_dyn1)))) )) ));
				global::controller.gamemode.ErrorGameMode.onResult(__temp_resultvalue185);
			}
			
			return default(object);
		}
		
		
		public static ngui.RewardCard_showInfo_115__Fun __hx_current;
		
	}
}
