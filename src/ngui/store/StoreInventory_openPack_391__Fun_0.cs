/*
 * Click handler attached to each RewardCard built in 296. It pushes the shared semaphore when the
 * card is not yet flipped, then calls showInfo. A showInfo error is returned as an error Result,
 * and anything else as Nothing.Success.
 */
using model;
using haxe.root;
using logging;

namespace ngui.store {
	public class StoreInventory_openPack_391__Fun_0 : haxe.lang.Function {
		public StoreInventory_openPack_391__Fun_0(utils.Semaphore allClickedSemaphore) : base(1, 0) {
			this.allClickedSemaphore = allClickedSemaphore;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			RewardCard card = ( (RewardCard)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			// Only clicks on a card whose flipped flag is still false push. 431 waits for
			// newUnits.length pushes before the continue button appears.
			if (( (bool) (( !( (bool) (card.flipped) ) )) )) {
				((utils.Semaphore) (this.allClickedSemaphore) ).push();
			}
			
			Result ret = card.showInfo();
			{
				Result s = ret;
				switch (s.index) {
					case 0:
					{
						object msg = ((object) (s.@params[0]) );
						return Result.Error(global::haxe.lang.Runtime.toString(((object) (msg) )));
					}
					
					
				}
				
			}
			
			return Nothing.Success;
		}
		
		
		public utils.Semaphore allClickedSemaphore;
		
	}
}
