/*
 * A zero-argument callback that does nothing and returns null, with a static __hx_current slot for
 * one shared instance.
 */
namespace ngui {
	public class RewardCard_setCardDisplay_382__Fun : haxe.lang.Function {
		
		public RewardCard_setCardDisplay_382__Fun() : base(0, 0) {
			unchecked {
			}
			
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				object __temp_stmt283 = ((object) (default(object)) );
			}
			
			return default(object);
		}
		
		
		public static ngui.RewardCard_setCardDisplay_382__Fun __hx_current;
		
	}
}
