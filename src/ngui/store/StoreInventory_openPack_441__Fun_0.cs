/*
 * Handles the result of the close pack animation. An error message is passed to __return. On
 * success with remaining inventory data, the "inventory_show" animation plays and 446_0 completes
 * the sequence. With no data left, the modal is removed, the HUD shown, the images disposed and
 * success reported here.
 */
using model;
using utils;
using sound;
using haxe.root;

namespace ngui.store {
	public class StoreInventory_openPack_441__Fun_0 : haxe.lang.Function {
		public StoreInventory_openPack_441__Fun_0(utils.ResourceDomain imageDomain, StoreInventory _g1, haxe.lang.Function __return) : base(1, 0) {
			this.imageDomain = imageDomain;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result animResult = ( (Result)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			switch (animResult.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(animResult.@params[0]);
					this.__return.__hx_invoke1_o(0d, Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					// Inventory data decides which branch runs: more items return to the store
					// view, and none closes the modal.
					if (( this._g1.m_inventoryData.length > 0 )) {
						UIAnimation closeInvAnim = global::ngui.UIAnimation.findAndCreateAnim(this._g1.gameObject, "inventory_show");
						closeInvAnim.play(new haxe.lang.Null<double>(0, false), new global::ngui.store.StoreInventory_openPack_446__Fun_0(imageDomain, _g1, __return));
					}
					else {
						global::ngui.PopupManager popupManager = global::ngui.PopupManager.s_instance;
						// The popup manager singleton is created on demand before its modal is
						// removed.
						if (popupManager == null) {
							global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
						}
						
						global::ngui.PopupManager.s_instance.removeModal();
						global::ngui.MetagameHUD.showAll();
						// Cleanup finishes before __return receives Nothing.Success, so
						// m_openingPack is already false when the caller continues.
						this.imageDomain.dispose();
						this._g1.m_openingPack = false;
						this.__return.__hx_invoke1_o(0d, Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
