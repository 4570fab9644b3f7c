/*
 * Completion handler for the pack open animation. An error result is forwarded to __return as an
 * error with its message. On success it waits until the card semaphore has been pushed once per
 * unit, then moves on to 434.
 */
using System;
using haxe.root;
using model;
using utils;
using sound;

namespace ngui.store {
	public class StoreInventory_openPack_431__Fun_0 : haxe.lang.Function {
		public StoreInventory_openPack_431__Fun_0(haxe.root.Array<object> newUnits, utils.ResourceDomain imageDomain, global::ngui.Button continueButton, global::ngui.UIAnimation closePackAnim, utils.Semaphore allClickedSemaphore, StoreInventory _g1, haxe.lang.Function __return) : base(1, 0) {
			this.newUnits = newUnits;
			this.imageDomain = imageDomain;
			this.continueButton = continueButton;
			this.closePackAnim = closePackAnim;
			this.allClickedSemaphore = allClickedSemaphore;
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
					// The target is the number of unit cards. For example, with 3 units, 434 runs
					// after three clicks on unflipped cards have pushed the semaphore.
					this.allClickedSemaphore.waitForValue(newUnits.length, new global::ngui.store.StoreInventory_openPack_434__Fun_0(imageDomain, continueButton, closePackAnim, _g1, __return));
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public haxe.root.Array<object> newUnits;
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.Button continueButton;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public utils.Semaphore allClickedSemaphore;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
