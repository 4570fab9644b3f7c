/*
 * Sends a mob wandering in confusion. It picks a random point 200 units from the mob's current
 * position and makes a single Seek controller toward that point its only steering. It then sends a
 * confusion/start trigger. The owning MobAIComponent is captured at construction and gives access
 * to the physics body, the space's random generator and the steering component.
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

	public class MobAIComponent__state_MobAIComponent__Confused_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Confused_278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			// The offset has length 200 and a heading of random() scaled by 2π. Every target
			// therefore lies on a circle of radius 200 around the mob.
			global::math.Vec2D o = global::math.Vec2D.fromPolar(((double)(200) ), this.self.physics.space.rng.random() * (global::haxe.root.Math.PI * 2.0), default(global::haxe.lang.Null<bool>));
			global::math.Vec2D confusionTargetPos = default(global::math.Vec2D);
			global::math.Vec2D from = this.self.physics.body.position;
			if (true) {
				double x = ((double)(from._x) );
				double y = ((double)(from._y) );
				global::math.Vec2D this1 = default(global::math.Vec2D);
				global::haxe.root.Array<object> this2 = default(global::haxe.root.Array<object>);
				// The pool array is created the first time it is needed. A vector is then popped
				// from the pool if one is there, or allocated if the pool is empty.
				if (( global::math.Vec2D.s_pool == null )) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				this2 = global::math.Vec2D.s_pool;
				if (( this2.length > 0 )) {
					this1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					this1._x = x;
					this1._y = y;
				}
				
				else {
					this1 = new global::math.Vec2D(x, y);
				}
				
				this1._weak = false;
				global::math.Vec2D x1 = this1;
				// The target is a separate vector set to the body's coordinates. Adding the offset
				// below changes only this vector, not the vector held in `from`.
				confusionTargetPos = x1;
			}
			
			confusionTargetPos._x = ( confusionTargetPos._x + o._x );
			confusionTargetPos._y = ( confusionTargetPos._y + o._y );
			global::model.component.steering.SteeringComponent spb1 = this.self.steering;
			object value = default(object);
			// The target is wrapped as a Position and stored under a single hashed field key,
			// which is the options form the Seek constructor receives.
			global::model.component.physics.PhysicsTarget value1 = ((global::model.component.physics.PhysicsTarget) (global::model.component.physics.PhysicsTarget.@Position(confusionTargetPos)) );
			value = new global::haxe.lang.DynamicObject(new int[]{116192081}, new object[]{value1}, new int[]{}, new double[]{});
			global::haxe.root.Array<object> spb2 = new global::haxe.root.Array<object>(new object[]{((global::model.component.steering.controllers.Seek) (new global::model.component.steering.controllers.Seek(((int)(1) ), value)) )});
			// Assigning a copy of a one-element array replaces every earlier steering controller,
			// so this Seek is the only one active.
			spb1.m_controllers = spb2.copy();
			global::haxe.root.Array<object> spb3 = spb1.m_controllers;
			this.self.sendTrigger(new global::haxe.root.Array<object>(new object[]{"confusion", "start"}));
			return default(object);
		}
		

	}
}
