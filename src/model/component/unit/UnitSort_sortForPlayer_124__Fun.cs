/*
 * Reverses another UnitInfo comparator by calling it on the same pair and negating the result. If
 * the wrapped comparator returns 5 this returns -5, and 0 stays 0.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_124__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_124__Fun(haxe.lang.Function comparator) : base(2, 1) {
            this.comparator = comparator;
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // b is the first argument and a the second, so the pair reaches the inner comparator
            // unchanged and only the sign flips.
            return -((int) (this.comparator.__hx_invoke2_f(default(double), b, default(double), a)) );
        }
        
        
        public haxe.lang.Function comparator;
    }
    
    
}
