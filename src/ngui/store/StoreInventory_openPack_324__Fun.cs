/*
 * Takes a continuation and plays the pack intro for invObject through StoreInventory. It then lets
 * 325 start the idle animation and the looping sound before that continuation runs.
 */
using sound;
using haxe.root;
using logging;

namespace ngui.store {
	public class StoreInventory_openPack_324__Fun : haxe.lang.Function {
		public StoreInventory_openPack_324__Fun(sound.PlaySoundState[] loopingSound, global::ngui.store.InventoryObject invObject, global::ngui.UIAnimation idlePackAnim, StoreInventory _g1) : base(1, 0) {
			this.loopingSound = loopingSound;
			this.invObject = invObject;
			this.idlePackAnim = idlePackAnim;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The continuation is not called here. It is passed into 325, so it runs only once
			// playPackOpenIntro invokes that step.
			haxe.lang.Function cont = ( (haxe.lang.Function)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			this._g1.playPackOpenIntro(this.invObject, new global::ngui.store.StoreInventory_openPack_325__Fun(loopingSound, idlePackAnim, cont, this._g1));
			return null;
		}
		
		
		public sound.PlaySoundState[] loopingSound;
		
		public global::ngui.store.InventoryObject invObject;
		
		public global::ngui.UIAnimation idlePackAnim;
		
		public StoreInventory _g1;
		
	}
}
