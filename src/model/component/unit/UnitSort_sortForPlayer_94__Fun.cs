/*
 * Comparator that puts units on the team ahead of units that are not, by comparing the onTeam
 * flags of the two UnitInfo values.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_94__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_94__Fun() : base(2, 1) { }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // Equal flags tie at 0. Otherwise the result is -1 when only the first argument (b) is
            // on the team and 1 when only the second is, so it is always -1, 0 or 1.
            if ((b.onTeam == a.onTeam)) {
                return 0;
            } else {
                if (b.onTeam) {
                    return -1;
                } else {
                    return 1;
                }
            }
        }
        
        
        public static UnitSort_sortForPlayer_94__Fun __hx_current;
    }
    
    
}
