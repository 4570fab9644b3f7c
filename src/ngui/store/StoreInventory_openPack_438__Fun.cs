/*
 * Zero-argument step that plays the close pack animation and passes its result to 441. That step
 * either finishes the sequence or brings the inventory view back.
 */
using model;
using utils;
using sound;

namespace ngui.store {
	public class StoreInventory_openPack_438__Fun : haxe.lang.Function {
		public StoreInventory_openPack_438__Fun(utils.ResourceDomain imageDomain, global::ngui.UIAnimation closePackAnim, StoreInventory _g1, haxe.lang.Function __return) : base(0, 0) {
			this.imageDomain = imageDomain;
			this.closePackAnim = closePackAnim;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			// imageDomain, the store inventory and __return are carried along so the final step
			// can dispose the images and report the outcome.
			this.closePackAnim.play(new haxe.lang.Null<double>(0, false), new global::ngui.store.StoreInventory_openPack_441__Fun(imageDomain, _g1, __return));
			return null;
		}
		
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
