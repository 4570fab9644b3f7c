/*
 * Comparator used by generate to order unit entities by instanceID with Reflect.compare, so the
 * unit with the lowest instanceID sorts first.
 */
namespace model.component.reward {
    public class RewardComponent_generate_168__Fun : global::haxe.lang.Function {
        public RewardComponent_generate_168__Fun() : base(((int) (2) ), ((int) (1) )) {
        }
        
        /// <summary>
        /// Each argument arrives as a float slot and an object slot; when the object slot holds
        /// Runtime.undefined, the value is taken from the float slot. The comparison result is
        /// returned as a double.
        /// </summary>
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            unchecked {
                #line 216 "model/component/reward/RewardComponent.hx"
                global::model.entity.ModelEntity second = ((global::model.entity.ModelEntity) (((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((global::model.entity.ModelEntity) (((object) (__fn_float2) ))) : ((global::model.entity.ModelEntity) (__fn_dyn2)))) );
                #line 216 "model/component/reward/RewardComponent.hx"
                global::model.entity.ModelEntity first = ((global::model.entity.ModelEntity) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.entity.ModelEntity) (((object) (__fn_float1) ))) : ((global::model.entity.ModelEntity) (__fn_dyn1)))) );
                #line 216 "model/component/reward/RewardComponent.hx"
                return ((double) (global::haxe.root.Reflect.compare<object>(((object) (first.instanceID) ), ((object) (second.instanceID) ))) );
            }
            #line default
        }
        
        #line 216 "model/component/reward/RewardComponent.hx"
        /// <summary>
        /// Shared instance that generate creates on first use and then reuses.
        /// </summary>
        public static global::model.component.reward.RewardComponent_generate_168__Fun __hx_current;
        
    }
}
