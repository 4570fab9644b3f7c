/*
 * Last step after the inventory is shown again. An animation error goes to __return with its
 * message. Success hides the pack animation group, restores the HUD, disposes the image domain,
 * resets m_openingPack and returns Nothing.Success.
 */
using model;
using sound;
using haxe.root;
using logging;

namespace ngui.store {
	public class StoreInventory_openPack_446__Fun_0 : haxe.lang.Function {
		public StoreInventory_openPack_446__Fun_0(utils.ResourceDomain imageDomain, StoreInventory _g1, haxe.lang.Function __return) : base(1, 0) {
			this.imageDomain = imageDomain;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result animResult = ( (Result)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			{
				Result s = animResult;
				switch (s.index) {
					case 0:
					{
						object msg = ((object) (s.@params[0]) );
						this.__return.__hx_invoke1_o(0d, Result.Error(global::haxe.lang.Runtime.toString(((object) (msg) ))));
						break;
					}
					
					
					case 1:
					{
						// Hiding the pack group first removes the pack visuals before the HUD
						// returns.
						this._g1.m_animPackGroup.SetActive(false);
						global::ngui.MetagameHUD.showAll();
						this.imageDomain.dispose();
						// The flag is reset before __return runs, so code reacting to the result
						// sees the inventory as no longer opening a pack.
						this._g1.m_openingPack = false;
						this.__return.__hx_invoke1_o(0d, Nothing.Success);
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
