/*
 * Click handler for a reward card. It counts the card on the shared semaphore if the card is still
 * unflipped, then shows its info. A showInfo error becomes an error Result; any other outcome
 * returns Nothing.Success.
 */
using model;
using utils;
using haxe.root;
using logging;

namespace ngui.store {
	public class StoreInventory_openPack_391__Fun : haxe.lang.Function {
		public StoreInventory_openPack_391__Fun(utils.Semaphore allClickedSemaphore1) : base(1, 0) {
			this.allClickedSemaphore1 = allClickedSemaphore1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			RewardCard card = ( (RewardCard)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			// flipped is read before showInfo, so whether a push happens depends on the card's
			// state before this click.
			if (( (bool) (( !( (bool) (card.flipped) ) )) )) {
				((utils.Semaphore) (this.allClickedSemaphore1) ).push();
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
		
		
		public utils.Semaphore allClickedSemaphore1;
		
	}
}
