/*
 * Comparator for the required-unit sort. It orders entries by level, highest first, and breaks
 * ties by item rarity, highest first, reading rarity from the templateID-to-ItemComponent map
 * captured at construction.
 */
namespace ngui{
namespace team{
public class TeamManagement_onLoaded_190__Fun : haxe.lang.Function {
	
	public haxe.ds.StringMap<object> reqUnitsItemComs;
	
	public TeamManagement_onLoaded_190__Fun(haxe.ds.StringMap<object> reqUnitsItemComs) : base(2, 1) {
		this.reqUnitsItemComs = reqUnitsItemComs;
	}
	
	
	public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		// The second argument goes into a and the first into b, which reverses the order.
		// Comparing a level 3 entry with a level 5 entry gives a=5, b=3 and c=2, so the level 3
		// entry sorts after the level 5 one.
		model.UnitMatchInfo a = ((model.UnitMatchInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.UnitMatchInfo) (((object) (__fn_float2) )) ) : ((model.UnitMatchInfo) (__fn_dyn2) )) );
		model.UnitMatchInfo b = ((model.UnitMatchInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.UnitMatchInfo) (((object) (__fn_float1) )) ) : ((model.UnitMatchInfo) (__fn_dyn1) )) );
		int c = a.level - b.level;
		// Each templateID is looked up in the map filled from the same list before sorting. The
		// difference is computed on every call but used only when the levels are equal.
		int d = ((model.component.item.ItemComponent) (this.reqUnitsItemComs.get(global::haxe.lang.Runtime.toString(a.templateID)).value) ).rarity - ((model.component.item.ItemComponent) (this.reqUnitsItemComs.get(global::haxe.lang.Runtime.toString(b.templateID)).value) ).rarity;
		if ((c == 0)) {
			return ((double) (d) );
		}
		else {
			return ((double) (c) );
		}
	}
	
	
}


}
} // end namespace
