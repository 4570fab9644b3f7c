/*
 * Decides whether a jumping mob goes back to Default. If the currentJumpable is gone, the mob
 * leaves at once. Otherwise a scratch circle is moved to the mob's position, and the mob leaves
 * once that circle no longer overlaps the jumpable's box body.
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

	public class MobAIComponent__state_MobAIComponent__Jumping_292__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Jumping_292__Fun(global::model.component.ai.MobAIComponent self, global::model.component.space.body.WorkingCircleBody circle) : base(1, 0) {
			this.self = self;
			this.circle = circle;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		/// <summary>
		/// Scratch circle handed in at construction and reused on every call. Only its position is
		/// written here.
		/// </summary>
		public global::model.component.space.body.WorkingCircleBody circle;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			bool didFinish = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toBool(((object) (((double) (__fn_float1) )) )) : global::haxe.lang.Runtime.toBool(((object) (__fn_dyn1) ));
			bool value = default(bool);
			global::model.component.physics.PhysicsRef c = this.self.currentJumpable;
			// The jumpable counts as present only while its reference holds a component that is
			// attached to an entity.
			value = ( ( c.m_obj.component != null ) && ( c.m_obj.component.entity != null ) );
			if (value) {
				global::model.component.space.body.BoxBody boxBody = default(global::model.component.space.body.BoxBody);
				global::model.component.physics.PhysicsComponent top = default(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsRef c1 = this.self.currentJumpable;
				top = ( ( ( c1.m_obj.component != null ) && ( c1.m_obj.component.entity != null ) ) ? ((global::model.component.physics.PhysicsComponent) (((object) (c1.m_obj.component) )) ) : default(global::model.component.physics.PhysicsComponent));
				// The jumpable's body is cast to BoxBody, so this path relies on jumpables having
				// box bodies.
				boxBody = ((global::model.component.space.body.BoxBody) (((object) (top.body) )) );
				global::math.Vec2D position = this.circle.position;
				global::math.Vec2D o = this.self.physics.body.position;
				// The coordinates are copied into the circle's own vector, so the circle follows
				// the mob without sharing its position object.
				position._x = o._x;
				position._y = o._y;
				// While the circle still overlaps the box, the mob stays in its jumping state and
				// is checked again on the next call.
				if (!( ((bool)(boxBody.versusCircle(((global::model.component.space.body.CircleBody) (this.circle) ))) ) )) {
					this.self.gotoState("Default", default(global::haxe.lang.Null<bool>));
				}
				
			}
			
			else {
				this.self.gotoState("Default", default(global::haxe.lang.Null<bool>));
			}
			
			return default(object);
		}
		

	}
}
