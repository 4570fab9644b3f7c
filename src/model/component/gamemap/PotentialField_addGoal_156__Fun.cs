/*
 * Compares two PotentialFieldGoal objects by their priority field and returns -1, 0 or 1 in the
 * manner of a sort comparator, placing higher priorities first.
 */
namespace model.component.gamemap {
    public class PotentialField_addGoal_156__Fun : haxe.lang.Function {
        
        public static model.component.gamemap.PotentialField_addGoal_156__Fun __hx_current;
        
        public PotentialField_addGoal_156__Fun() : base(2, 1) {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // The arguments are read swapped: a is the second argument and b the first. With a
            // first priority of 5 and a second of 2, c=2 < d=5 returns -1, so the priority-5 goal
            // sorts ahead, giving descending order.
            model.component.gamemap.PotentialFieldGoal a = __fn_dyn2 == ((object) (haxe.lang.Runtime.undefined) ) ? ((model.component.gamemap.PotentialFieldGoal) (((object) (__fn_float2) )) ) : ((model.component.gamemap.PotentialFieldGoal) (__fn_dyn2) );
            model.component.gamemap.PotentialFieldGoal b = __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined) ) ? ((model.component.gamemap.PotentialFieldGoal) (((object) (__fn_float1) )) ) : ((model.component.gamemap.PotentialFieldGoal) (__fn_dyn1) );
            double c = a.priority;
            double d = b.priority;
            if ((c < d)) {
                return -1D;
            }
            else {
                if ((c > d)) {
                    return 1D;
                }
                else {
                    return 0D;
                }
            }
        }
        
        
    }
}
