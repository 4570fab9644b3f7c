/*
 * Maps an entity to a UnitInfo, setting its onTeam flag by running the captured predicate, such as
 * the team check in UnitSort_sortForPlayer_138__Fun, on the same entity.
 */
namespace model.component.unit {
    public class UnitSort_sortForPlayer_142__Fun : haxe.lang.Function {
        public UnitSort_sortForPlayer_142__Fun(haxe.lang.Function onTeam) : base(1, 0) {
            this.onTeam = onTeam;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.entity.ModelEntity entity = ((model.entity.ModelEntity) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.entity.ModelEntity) (object) (__fn_float1)) : ((model.entity.ModelEntity) (__fn_dyn1))) );
            // toBool converts the predicate's boxed result into the bool the UnitInfo constructor
            // takes.
            return new model.component.unit._UnitSort.UnitInfo(entity, haxe.lang.Runtime.toBool(this.onTeam.__hx_invoke1_o(default(double), entity)));
        }
        
        
        public haxe.lang.Function onTeam;
    }
    
    
}
