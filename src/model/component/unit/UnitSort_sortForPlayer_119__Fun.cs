/*
 * Adapts a three-argument comparator into a two-argument one by fixing its first argument to a
 * stored instanceID, so it can be used like any other UnitInfo comparator.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_119__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_119__Fun(haxe.lang.Function compareIndividual, string instanceID) : base(2, 1) {
            this.compareIndividual = compareIndividual;
            this.instanceID = instanceID;
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // The ID goes first, then the units in their original order, first then second. This
            // matches the (key, first, second) shape of the comparator in
            // UnitSort_sortForPlayer_66__Fun, and the result is truncated to int.
            return ((int) (this.compareIndividual.__hx_invoke3_f(default(double), this.instanceID, default(double), b, default(double), a)) );
        }
        
        
        public haxe.lang.Function compareIndividual;
        
        public string instanceID;
    }
    
    
}
