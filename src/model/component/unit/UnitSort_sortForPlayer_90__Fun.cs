/*
 * Comparator that orders units by power, strongest first, because it returns the second argument's
 * power minus the first's.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_90__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_90__Fun() : base(2, 1) { }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // Example: first power 900 and second 1200 gives 300, a positive result that moves the
            // 1200 unit ahead; equal power gives 0.
            return (a.power - b.power);
        }
        
        
        public static UnitSort_sortForPlayer_90__Fun __hx_current;
    }
    
    
}
