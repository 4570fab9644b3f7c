/*
 * Filter for treasure events. It stores the event's first parameter as the pack's RewardsReturn in
 * the shared contents cell and returns true for every event, so it never rejects one.
 */
using haxe.root;
using model;
using utils;
using logging;
using model.system;
using model.system.@event;

namespace ngui.store {
	public class StoreInventory_openPack_339__Fun : haxe.lang.Function {
		public StoreInventory_openPack_339__Fun(model.system.RewardsReturn[] contents) : base(1, 0) {
			this.contents = contents;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			TreasureEvent treasureEvent = ( (model.system.@event.TreasureEvent)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			object @params = treasureEvent.@params[0];
			model.system.RewardsReturn rewards = ((model.system.RewardsReturn) (((object) (@params) )) );
			// Each call overwrites the cell. 296 later reads it to find the unit rewards.
			this.contents[0] = rewards;
			return true;
		}
		
		
		public model.system.RewardsReturn[] contents;
		
	}
}
