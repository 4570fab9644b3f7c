/*
 * Maps a BorrowableUnit to its id; the combat start handler takes the instance cached in
 * __hx_current to turn borrowUnits into the ID list of its CombatStart request.
 */
using model.entity;
using utils;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_201__Fun_1 : haxe.lang.Function {
		
		public static RootGameMode_gotoCombat_201__Fun_1 __hx_current;
		
		public RootGameMode_gotoCombat_201__Fun_1() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.component.player.BorrowableUnit borrowUnit = ((model.component.player.BorrowableUnit) (__fn_dyn1) );
			return borrowUnit.id;
		}
		
		
	}
}
