/*
 * Callback for the loop sound request. On success it records the play state in the shared
 * loopingSound cell. On failure it logs a warning and sets the cell to null. The continuation is
 * called after either branch, so the sequence goes on whether or not the sound started.
 */
using sound;
using logging;
using haxe.root;
using model;

namespace ngui.store {
	public class StoreInventory_openPack_328__Fun : haxe.lang.Function {
		public StoreInventory_openPack_328__Fun(PlaySoundState[] loopingSound, haxe.lang.Function cont) : base(1, 0) {
			this.loopingSound = loopingSound;
			this.cont = cont;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result result2 = ( (Result)( ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (__fn_float1) : (__fn_dyn1) ) ) );
			{
				Result s = result2;
				switch (s.index) {
					case 0:
					{
						object e = ((object) (s.@params[0]) );
						string s1 = ( "failed to play open pack loop: " + global::haxe.lang.Runtime.toString(((object) (e) )) );
						object pos = default(object);
						int level = global::logging.Level.WARNING;
						// The dynamic object passes the method, class and file names and a source
						// position for the log record.
						global::logging.Logging.getLogger(null).log(level, s1, ((object) (pos) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"openPack", "ngui.store.StoreInventory", "StoreInventory.hx"}, new int[]{1981972957}, new double[]{((double) (330) )}));
						// A null cell lets 417 skip freeing a sound that never started.
						this.loopingSound[0] = null;
						break;
					}
					
					
					case 1:
					{
						PlaySoundState s2 = ((PlaySoundState) (s.@params[0]) );
						this.loopingSound[0] = s2;
						break;
					}
					
					
				}
				
			}
			
			((haxe.lang.Function) (this.cont) ).__hx_invoke0_o();
			return null;
		}
		
		
		public PlaySoundState[] loopingSound;
		
		public haxe.lang.Function cont;
		
	}
}
