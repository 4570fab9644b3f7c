/*
 * Runs each update while perching. It may switch to Retreating, then checks whether any ability
 * still wants to stay perched. If one does, it resets timestamp slot 5; if none does and no stop
 * delay is set, it returns to Default.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using model.component.steering;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Perching_282__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Perching_282__Fun(MobAIComponent self) : base(0, 0){
			this.self = self;
		}
		
		
		public MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			// Execution continues after this transition, so the perch checks below still run in
			// the same call.
			if (this.self.shouldRetreat()) {
				this.self.gotoState("Retreating", default(Null<bool>));
			}
			
			bool canStopDelay = false;
			bool hold = true;
			int _g = 0;
			Array<object> _g1 = this.self.m_abilityInstances;
			// hold stays true only if every instance has no ability or reports shouldLeavePerch.
			// The first ability that wants to stay clears it and ends the loop. An empty list
			// leaves it true.
			while (_g < _g1.length) {
				AbilityInstance ai = ((AbilityInstance) (_g1[_g]) );
				_g = (_g + 1);
				if (ai.ability != null && ! ai.ability.shouldLeavePerch()) {
					hold = false;
					break;
				}
				
			}
			
			canStopDelay = hold;
			if (! canStopDelay) {
				// While any ability wants to stay, slot 5 is zeroed on every call.
				if (((_AIComponent.AITimestamp) (this.self.m_timestamps[5]) ) == null) {
					_AIComponent.AITimestamp timestamp = new _AIComponent.AITimestamp(5);
					this.self.m_timestamps[5] = timestamp;
				}
				
				((_AIComponent.AITimestamp) (this.self.m_timestamps[5]) ).time = 0;
			}
			else if (this.self.perchStopDelayTime == 0) {
				// Only a zero perchStopDelayTime leaves perching directly from here.
				this.self.gotoState("Default", default(Null<bool>));
			}
			
			return default(object);
		}
		
	}
}
