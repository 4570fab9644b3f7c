/*
 * Predicate over an ability that the dead-state handler caches in __hx_current and passes to
 * chooseAbility when it picks an ability to fire on death.
 */
using haxe.lang;
using model.component.ai;
using model.component.ai.ability;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Dead_1975__Fun : Function {
		public static MobAIComponent__state_MobAIComponent__Dead_1975__Fun __hx_current;
		
		public MobAIComponent__state_MobAIComponent__Dead_1975__Fun() : base(1, 0){
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			AbilityComponent ai = ((AbilityComponent) (__fn_dyn1 == Runtime.undefined ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) );
			// True only when useUponDeath is set, the state is Inactive, and the requirement check
			// is either switched off or readyToStart passes.
			return ai.useUponDeath && ai.state == AbilityState.Inactive && (! ai.checkDeathAbilityRequirement || ai.readyToStart(default(Null<bool>)));
		}
		
	}
}
