/*
 * Maps a BorrowableUnit to its id; one shared instance can be kept in __hx_current so callers
 * reuse it instead of creating a new mapper each time.
 */
using model.entity;
using utils;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_201__Fun_0 : haxe.lang.Function {
		
		public static RootGameMode_gotoCombat_201__Fun_0 __hx_current;
		
		public RootGameMode_gotoCombat_201__Fun_0() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.component.player.BorrowableUnit borrowUnit = ((model.component.player.BorrowableUnit) (__fn_dyn1) );
			return borrowUnit.id;
		}
		
		
	}
}
