/*
 * Comparator that orders units by their template field using Haxe's Reflect.compare, which returns
 * -1, 0 or 1 for comparable values such as strings or numbers.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_86__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_86__Fun() : base(2, 1) { }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // Unlike the subtraction comparators, b (the first argument) is passed first.
            // Templates therefore sort in ascending order rather than reversed.
            return haxe.root.Reflect.compare<object>(b.template, a.template);
        }
        
        
        public static UnitSort_sortForPlayer_86__Fun __hx_current;
    }
    
    
}
