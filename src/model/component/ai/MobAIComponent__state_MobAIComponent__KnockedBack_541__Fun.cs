/*
 * Reports whether the mob's body has nearly stopped, returning the answer as a boxed bool.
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

	public class MobAIComponent__state_MobAIComponent__KnockedBack_541__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__KnockedBack_541__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			double stopVel = ((double)(0) );
			global::math.Vec2D velocity = this.self.physics.body.velocity;
			// Comparing the squared speed with 9.0 avoids a square root and tests for a speed
			// below 3. For example, velocity (2, 2) gives 8 and returns true, while (3, 0) gives 9
			// and returns false.
			stopVel = velocity._x * velocity._x + velocity._y * velocity._y;
			return stopVel < 9.0;
		}
		

	}
}
