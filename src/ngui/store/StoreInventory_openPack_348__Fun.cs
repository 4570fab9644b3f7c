/*
 * Completion handler for the unit image load. On success it stores the loaded array in images[0].
 * On failure it logs a warning and leaves images[0] as it was. In both cases cont2 runs
 * afterwards, so the pack opening continues.
 */
using System;
using model;
using logging;
using haxe.root;

namespace ngui.store {
	public class StoreInventory_openPack_348__Fun : haxe.lang.Function {
		public StoreInventory_openPack_348__Fun(haxe.root.Array<object>[] images, haxe.lang.Function cont2) : base(1, 0) {
			this.images = images;
			this.cont2 = cont2;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result3 = ( (Result)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			{
				Result s = result3;
				switch (s.index) {
					case 0:
					{
						object e = ((object) (s.@params[0]) );
						string s1 = ( "failed to load unit images in open pack loop: " + global::haxe.lang.Runtime.toString(((object) (e) )) );
						object pos = default(object);
						int level = global::logging.Level.WARNING;
						// The position object names the method, class and file for the warning
						// record.
						global::logging.Logging.getLogger(null).log(level, s1, ((object) (pos) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"openPack", "ngui.store.StoreInventory", "StoreInventory.hx"}, new int[]{1981972957}, new double[]{((double) (351) )}));
						break;
					}
					
					
					case 1:
					{
						// The payload is cast to a typed array before it is stored. 296 later
						// reads up to four entries from it as textures.
						haxe.root.Array<object> images1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (s.@params[0]) ))) );
						this.images[0] = images1;
						break;
					}
					
					
				}
				
			}
			
			((haxe.lang.Function) (this.cont2) ).__hx_invoke0_o();
			return null;
		}
		
		
		public haxe.root.Array<object>[] images;
		
		public haxe.lang.Function cont2;
		
	}
}
