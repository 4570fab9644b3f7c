/*
 * Supplies a fixed knockback time of 0.1 as a double. It captures no mob, so every mob gets the
 * same value.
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

	public class MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun() : base(0, 1) {
			}
		
		public static global::model.component.ai.MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun __hx_current;
		
		/// <summary>
		/// This is the zero-argument entry point that returns a double rather than an object.
		/// </summary>
		public override double __hx_invoke0_f() {
			return ((double)(0.1) );
		}
		

	}
}
