/*
 * Takes a continuation and asks imageDomain to load imageNames. 348 receives the outcome, stores
 * the loaded images in the shared images cell and then calls the continuation.
 */
using System;
using utils;
using haxe.root;

namespace ngui.store {
	public class StoreInventory_openPack_347__Fun : haxe.lang.Function {
		public StoreInventory_openPack_347__Fun(haxe.root.Array<object>[] images, haxe.root.Array<object> imageNames, utils.ResourceDomain imageDomain) : base(1, 0) {
			this.images = images;
			this.imageNames = imageNames;
			this.imageDomain = imageDomain;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			haxe.lang.Function cont = ( (haxe.lang.Function)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			// The null second argument and the 348 callback are the only options passed to the
			// load.
			this.imageDomain.getResources(this.imageNames, null, new global::ngui.store.StoreInventory_openPack_348__Fun(images, cont));
			return null;
		}
		
		
		public haxe.root.Array<object>[] images;
		
		public haxe.root.Array<object> imageNames;
		
		public utils.ResourceDomain imageDomain;
		
	}
}
