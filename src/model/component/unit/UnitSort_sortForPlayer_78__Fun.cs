/*
 * Comparator that orders units by level, highest first, under the usual convention that a positive
 * result places the first argument after the second.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_78__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_78__Fun() : base(2, 1) { }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // a is the second argument, so this is second minus first. First at level 5 and second
            // at 12 returns 7, which puts the level 12 unit ahead.
            return (a.level - b.level);
        }
        
        
        public static UnitSort_sortForPlayer_78__Fun __hx_current;
    }
    
    
}
