/*
 * Ends a knockback. It writes back the body's speed cap saved in the shared one-element array and
 * zeroes m_stunDurationAfterKnockback. A later knockback therefore has no follow-up stun unless
 * one is set again.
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

	public class MobAIComponent__state_MobAIComponent__KnockedBack_286__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__KnockedBack_286__Fun(global::model.component.ai.MobAIComponent self, double[] oldMaxVelocity) : base(0, 0) {
			this.self = self;
			this.oldMaxVelocity = oldMaxVelocity;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public double[] oldMaxVelocity;
		
		public override object __hx_invoke0_o() {
			// Slot 0 holds the value stored when the knockback began.
			this.self.physics.body.maxVelocity = oldMaxVelocity[0];
			this.self.m_stunDurationAfterKnockback = 0.0;
			return default(object);
		}
		

	}
}
