/*
 * Comparator that orders units by rarity, largest value first, since it subtracts the first
 * argument's rarity from the second's.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_82__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_82__Fun() : base(2, 1) { }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // Example: first rarity 4 and second 2 gives -2, so the rarity 4 unit stays ahead;
            // equal rarities give 0.
            return (a.rarity - b.rarity);
        }
        
        
        public static UnitSort_sortForPlayer_82__Fun __hx_current;
    }
    
    
}
