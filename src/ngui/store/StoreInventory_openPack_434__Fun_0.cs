/*
 * Runs once the card semaphore reaches its target. It reveals the continue button that 296 hid and
 * waits for a click on it, after which 438 plays the close animation.
 */
using utils;
using model;
using sound;

namespace ngui.store {
	public class StoreInventory_openPack_434__Fun_0 : haxe.lang.Function {
		public StoreInventory_openPack_434__Fun_0(utils.ResourceDomain imageDomain, global::ngui.Button continueButton, global::ngui.UIAnimation closePackAnim, StoreInventory _g1, haxe.lang.Function __return) : base(0, 0) {
			this.imageDomain = imageDomain;
			this.continueButton = continueButton;
			this.closePackAnim = closePackAnim;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			this.continueButton.setShowing(true);
			// __return is only passed along here. The result is reported at the end of the chain,
			// in 441 or 446.
			this.continueButton.waitForClick(new global::ngui.store.StoreInventory_openPack_438__Fun_0(imageDomain, closePackAnim, _g1, __return));
			return null;
		}
		
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.Button continueButton;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
