/*
 * Resolves a UnitSortType to the comparator that implements it, by switching on the enum index and
 * returning one of the comparators captured at construction. Most cases hand back a stored
 * function unchanged. Cases 3 and 6 bind the type's string parameter into a new closure on each
 * call. Case 8 resolves a nested type and wraps the result so its order is reversed, and unknown
 * indexes yield null.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_104__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_104__Fun(haxe.lang.Function[] typeToComparator1, haxe.lang.Function compareTemplate, haxe.lang.Function compareRarity, haxe.lang.Function comparePower, haxe.lang.Function compareOnTeam, haxe.lang.Function compareLevel, haxe.lang.Function compareLendCooldown, haxe.lang.Function compareIsTemplate, haxe.lang.Function compareIndividual) : base(1, 0) {
            this.typeToComparator1 = typeToComparator1;
            this.compareTemplate = compareTemplate;
            this.compareRarity = compareRarity;
            this.comparePower = comparePower;
            this.compareOnTeam = compareOnTeam;
            this.compareLevel = compareLevel;
            this.compareLendCooldown = compareLendCooldown;
            this.compareIsTemplate = compareIsTemplate;
            this.compareIndividual = compareIndividual;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument arrives as an object, or through the float slot when the dynamic slot
            // is undefined; either way it is cast to UnitSortType.
            UnitSortType type = ((UnitSortType) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((UnitSortType) (object) (__fn_float1)) : ((UnitSortType) (__fn_dyn1))) );
            switch (((int) (type.index) )) {
                case 4:
                {
                    return this.compareOnTeam;
                }
                
                
                case 0:
                {
                    return this.compareRarity;
                }
                
                
                case 1:
                {
                    return this.compareLevel;
                }
                
                
                case 2:
                {
                    return this.compareTemplate;
                }
                
                
                case 3:
                {
                    // The enum value's first parameter is the template ID to favour. It is
                    // stringified and captured so the returned two-argument comparator can call
                    // the three-argument compareIsTemplate.
                    string templateID = haxe.lang.Runtime.toString(type.@params[0]);
                    return new model.component.unit.UnitSort_sortForPlayer_115__Fun(this.compareIsTemplate, templateID);
                }
                
                
                case 5:
                {
                    return this.comparePower;
                }
                
                
                case 6:
                {
                    string instanceID = haxe.lang.Runtime.toString(type.@params[0]);
                    return new model.component.unit.UnitSort_sortForPlayer_119__Fun(this.compareIndividual, instanceID);
                }
                
                
                case 7:
                {
                    return this.compareLendCooldown;
                }
                
                
                case 8:
                {
                    UnitSortType ascTypeToComparator = ((UnitSortType) (type.@params[0]) );
                    // The nested type is resolved through the function in slot 0 of
                    // typeToComparator1. A case 8 wrapping another case 8 therefore reverses
                    // twice, giving the plain order.
                    haxe.lang.Function ascTypeToComparatorFn = ((haxe.lang.Function) (this.typeToComparator1[0].__hx_invoke1_o(default(double), ascTypeToComparator)) );
                    return new model.component.unit.UnitSort_sortForPlayer_124__Fun(ascTypeToComparatorFn);
                }
                
                
                default:
                {
                    // Any index outside 0 to 8 returns null rather than throwing, so callers get
                    // no comparator.
                    return null;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Only index 0 is read, to resolve the nested type in case 8.
        /// </summary>
        public haxe.lang.Function[] typeToComparator1;
        
        public haxe.lang.Function compareTemplate;
        
        public haxe.lang.Function compareRarity;
        
        public haxe.lang.Function comparePower;
        
        public haxe.lang.Function compareOnTeam;
        
        public haxe.lang.Function compareLevel;
        
        public haxe.lang.Function compareLendCooldown;
        
        public haxe.lang.Function compareIsTemplate;
        
        public haxe.lang.Function compareIndividual;
    }
    
    
}
