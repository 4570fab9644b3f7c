/*
 * Runs each update while retreating. As soon as shouldRetreat turns false, the mob returns to the
 * "Default" state; otherwise nothing changes.
 */
using haxe.lang;
using model.component.ai;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Retreating_282__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Retreating_282__Fun(MobAIComponent self) : base(0, 0){
			this.self = self;
		}
		
		
		public MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			if (! this.self.shouldRetreat()) {
				this.self.gotoState("Default", default(Null<bool>));
			}
			
			return default(object);
		}
		
	}
}
