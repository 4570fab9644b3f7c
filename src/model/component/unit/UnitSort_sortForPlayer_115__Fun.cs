/*
 * Adapts the shared template comparator to a two-argument sort comparator by fixing one template
 * ID. The captured comparator and ID are set once in the constructor and used on every call.
 */
namespace model.component.unit {
    /// <summary>
    /// IsTemplate(templateID): the shared template comparator bound to one template ID, so units
    /// of that template come first.
    /// </summary>
    public class UnitSort_sortForPlayer_115__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_115__Fun(haxe.lang.Function compareIsTemplate, string templateID) : base(2, 1) {
            this.compareIsTemplate = compareIsTemplate;
            this.templateID = templateID;
        }
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            model.component.unit._UnitSort.UnitInfo a = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float2)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn2))) );
            model.component.unit._UnitSort.UnitInfo b = ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.component.unit._UnitSort.UnitInfo) (object) (__fn_float1)) : ((model.component.unit._UnitSort.UnitInfo) (__fn_dyn1))) );
            // The two units reach compareIsTemplate in their original order, after the template
            // ID. The result is cast to int, so a fractional value such as 0.5 is truncated to 0
            // and counts as a tie.
            return ((int) (this.compareIsTemplate.__hx_invoke3_f(default(double), this.templateID, default(double), b, default(double), a)) );
        }
        public haxe.lang.Function compareIsTemplate;
        public string templateID;
    }
}
