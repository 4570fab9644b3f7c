/*
 * Runs on expiry. It sends the "expire" trigger, then leaves a corpse and destroys the entity,
 * with no death-ability or linked-entity step.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Expire_278__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Expire_278__Fun(MobAIComponent self) : base(0, 0){
			this.self = self;
		}
		
		
		public MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			this.self.sendTrigger(new Array<object>(new object[]{"expire"}));
			this.self.leaveCorpseAndDestroyEntity();
			return default(object);
		}
		
	}
}
