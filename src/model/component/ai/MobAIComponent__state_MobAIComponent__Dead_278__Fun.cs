/*
 * Runs when a mob dies. It fires the "death" trigger and may execute one qualifying death ability
 * at once. It then removes linked entities, leaves a corpse and destroys the entity.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using model.component.ai.ability;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Dead_278__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Dead_278__Fun(MobAIComponent self) : base(0, 0){
			this.self = self;
		}
		
		
		public MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			this.self.sendTrigger(new Array<object>(new object[]{"death"}));
			if (this.self.canPlayDeathAbility()) {
				// Reuses the shared predicate and creates it on first use. chooseAbility can still
				// return null when no ability qualifies, which the next check guards.
				AbilityComponent ai = this.self.chooseAbility(MobAIComponent__state_MobAIComponent__Dead_1975__Fun.__hx_current != null ? MobAIComponent__state_MobAIComponent__Dead_1975__Fun.__hx_current : (MobAIComponent__state_MobAIComponent__Dead_1975__Fun.__hx_current = new MobAIComponent__state_MobAIComponent__Dead_1975__Fun()));
				if (ai != null) {
					ai.executeImmediately();
				}
				
			}
			
			// Runs after any death ability has started, so the ability fires before the entity is
			// destroyed.
			this.self.removeLinkedEntities();
			this.self.leaveCorpseAndDestroyEntity();
			return default(object);
		}
		
	}
}
