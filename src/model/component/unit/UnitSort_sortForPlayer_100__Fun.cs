/*
 * Comparator over two UnitInfo values that orders them by lastLendTime, largest first. It returns
 * the second argument's value minus the first's, cast to int.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_100__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_100__Fun() : base(2, 1) { }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // a comes from the second argument and b from the first, which is why the subtraction
            // gives descending order. With first 10 and second 30 the result is 20, and that
            // positive value places the second unit first.
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            return ((int) ((a.lastLendTime - b.lastLendTime)) );
        }
        
        
        public static UnitSort_sortForPlayer_100__Fun __hx_current;
    }
    
    
}
