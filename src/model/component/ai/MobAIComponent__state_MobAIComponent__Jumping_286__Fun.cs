/*
 * Undoes the jump's collision change. It also unlinks the currentJumpable reference if that
 * reference still holds a component.
 */
using System;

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

	public class MobAIComponent__state_MobAIComponent__Jumping_286__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Jumping_286__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			long sb = ((long)(0) );
			long sb1 = ((long)(0) );
			long mask = default(long);
			mask = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"jumpable", "mob"}));
			// ANDing with the inverted mask clears only the jumpable and mob bits and leaves every
			// other exclude bit as it was. For example, 0b0111 with a mask of 0b0011 becomes
			// 0b0100.
			sb1 = ~mask;
			sb = ((long)(this.self.physics.body.collisionExcludes & sb1) );
			this.self.physics.body.collisionExcludes = ((long)(sb) );
			global::model.component.physics.PhysicsRef c = this.self.currentJumpable;
			// unlink is called only while the reference still holds a component.
			if (( c.m_obj.component != null )) {
				c.unlink();
			}
			
			return default(object);
		}
		

	}
}
