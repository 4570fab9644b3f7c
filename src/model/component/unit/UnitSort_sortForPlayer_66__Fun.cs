/*
 * Three-argument comparator that moves the unit whose instanceID equals the given key ahead of
 * every other unit. The key comes first, then the two units. The key may arrive through the float
 * slot, in which case it is converted with toString.
 */
using System;

namespace model.component.unit {
    public class UnitSort_sortForPlayer_66__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_66__Fun() : base(3, 1) { }
        public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn3 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float3)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn3))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            string textKey = ((string) (__fn_dyn1 == haxe.lang.Runtime.undefined ? haxe.lang.Runtime.toString(__fn_float1) : haxe.lang.Runtime.toString(__fn_dyn1)) );
            // With key X: first unit X and second unit Y gives -1; first Y and second X gives 1;
            // both X or neither X gives 0, so the pair ties.
            if (global::System.String.Equals(b.unit.instanceID, textKey) && !global::System.String.Equals(a.unit.instanceID, textKey)) {
                return -1;
            }
            if (global::System.String.Equals(a.unit.instanceID, textKey) && !global::System.String.Equals(b.unit.instanceID, textKey)) {
                return 1;
            }
            return 0;
        }
        
        
        public static UnitSort_sortForPlayer_66__Fun __hx_current;
    }
    
    
}
