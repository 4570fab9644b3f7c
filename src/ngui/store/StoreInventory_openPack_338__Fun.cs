/*
 * Takes a continuation and waits on the treasure system's signaler with 339 as the filter. The
 * filter also fills contents[0] with the pack's rewards. The continuation is handed to the wait
 * helper instead of being called here.
 */
using haxe.root;
using model;
using utils;
using logging;
using model.system;
using model.system.@event;

namespace ngui.store {
	public class StoreInventory_openPack_338__Fun : haxe.lang.Function {
		public StoreInventory_openPack_338__Fun(model.system.RewardsReturn[] contents) : base(1, 0) {
			this.contents = contents;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			haxe.lang.Function cont = ( (haxe.lang.Function)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			// The treasure system is a lazily created singleton; one is built here if none exists
			// yet.
			if (global::model.system.TreasureSystem.m_instance == null) {
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.system.TreasureSystem treasureSystem = global::model.system.TreasureSystem.m_instance;
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(treasureSystem.signaler, new global::ngui.store.StoreInventory_openPack_339__Fun(contents), cont);
			return null;
		}
		
		
		public model.system.RewardsReturn[] contents;
		
	}
}
