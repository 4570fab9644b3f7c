/*
 * Predicate that reports whether an entity's instanceID appears in the captured team array,
 * converting each team entry to a string before comparing.
 */
using System;

namespace model.component.unit {
    public class UnitSort_sortForPlayer_138__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_138__Fun(haxe.root.Array<object> team) : base(1, 0) {
            this.team = team;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.entity.ModelEntity entity = ((model.entity.ModelEntity) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.entity.ModelEntity) (object) (__fn_float1)) : ((model.entity.ModelEntity) (__fn_dyn1))) );
            bool _g = false;
            int _g1 = this.team.length;
            // Scans from the last index down to 0 and stops at the first match; an empty team
            // leaves the result false.
            while (((int) (_g1) > 0)) {
                _g1 = ((int) (((int) (_g1) - 1)) );
                int index = _g1;
                // The static String.Equals is an ordinal, case-sensitive comparison.
                if (global::System.String.Equals(haxe.lang.Runtime.toString(this.team[index]), entity.instanceID)) {
                    _g = true;
                    break;
                }
                
            }
            
            return _g;
        }
        
        
        public haxe.root.Array<object> team;
    }
    
    
}
