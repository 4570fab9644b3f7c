/*
 * Supplies the confusion length as a double. The value is read from the owning mob's
 * m_confusionDuration on each call, so a change to that field before the call is picked up.
 */
namespace model.component.ai {
	using model.component.ai.ability;
	using model.component.player;
	using model.component.steering;
	using model.component.space.body;
	using model.component.space;
	using model.component.physics;
	using model.component.visual;
	using model.component;
	using model.entity;
	using model.events;
	using model.component.ui;
	using haxe.root;

	public class MobAIComponent__state_MobAIComponent__Confused_351__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Confused_351__Fun(global::model.component.ai.MobAIComponent self) : base(0, 1) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		/// <summary>
		/// This is the zero-argument entry point that returns a double rather than an object.
		/// </summary>
		public override double __hx_invoke0_f() {
			return ((double)(this.self.m_confusionDuration) );
		}
		

	}
}
