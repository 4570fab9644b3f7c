/*
 * Combines the first numComparators entries of the shared static UnitSort.s_comparators into one
 * comparator. It tries each entry in order and returns the first nonzero result.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_144__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_144__Fun(int numComparators) : base(2, 1) {
            this.numComparators = numComparators;
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            int defaultResult = 0;
            {
                int _g = 0;
                int _g1 = this.numComparators;
                // With numComparators at 0 the loop never runs and every pair compares equal.
                // s_comparators must hold at least numComparators entries, and it is read at
                // compare time rather than when this function is built.
                while (((int) (_g) < _g1)) {
                    int index = _g++;
                    defaultResult = ((int) (UnitSort.s_comparators[index].__hx_invoke2_f(default(double), b, default(double), a)) );
                    // Example: if the results are 0 and then -2, this returns -2 and the third
                    // comparator is never called.
                    if ((defaultResult != 0)) {
                        break;
                    }
                    
                }
                
            }
            
            return defaultResult;
        }
        
        
        public int numComparators;
    }
    
    
}
