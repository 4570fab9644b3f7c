/*
 * A zero-argument callback that does nothing and returns null, with a static __hx_current slot for
 * one shared instance.
 */
namespace ngui {
	public class RewardCard_setUnit_342__Fun : haxe.lang.Function {
		
		public RewardCard_setUnit_342__Fun() : base(0, 0) {
			unchecked {
			}
			
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				object __temp_stmt281 = ((object) (default(object)) );
			}
			
			return default(object);
		}
		
		
		public static ngui.RewardCard_setUnit_342__Fun __hx_current;
		
	}
}
