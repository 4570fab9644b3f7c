/*
 * Three-argument comparator that moves a unit whose templateID equals the given key ahead of units
 * with any other template. It takes the key and then the two units, the same shape as
 * UnitSort_sortForPlayer_66__Fun, but tests templateID instead of instanceID.
 */
using System;

namespace model.component.unit {
    public class UnitSort_sortForPlayer_72__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_72__Fun() : base(3, 1) { }
        public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn3 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float3)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn3))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            string textKey = ((string) (__fn_dyn1 == haxe.lang.Runtime.undefined ? haxe.lang.Runtime.toString(__fn_float1) : haxe.lang.Runtime.toString(__fn_dyn1)) );
            // If both units have the key template, or neither does, the result is 0. Several
            // copies of one template therefore all sort before the rest but stay unordered among
            // themselves.
            if (global::System.String.Equals(b.unit.templateID, textKey) && !global::System.String.Equals(a.unit.templateID, textKey)) {
                return -1;
            }
            if (global::System.String.Equals(a.unit.templateID, textKey) && !global::System.String.Equals(b.unit.templateID, textKey)) {
                return 1;
            }
            return 0;
        }
        
        
        public static UnitSort_sortForPlayer_72__Fun __hx_current;
    }
    
    
}
