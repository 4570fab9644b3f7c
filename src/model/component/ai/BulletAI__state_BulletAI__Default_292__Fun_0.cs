/*
 * Collision handler of the Default state. Its argument is the other physics component, which
 * decides between a direct hit, a hit without a target, or no action.
 */
using model.component.ai;
using math;
using model.entity;
using haxe.root;
using haxe.lang;

namespace model.component.ai{
	public class BulletAI__state_BulletAI__Default_292__Fun_0 : Function{
		public BulletAI self;
		public BulletAI__state_BulletAI__Default_292__Fun_0(BulletAI self) : base(1, 0){
			this.self = self;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			BulletAI a1 = self;
			model.component.physics.PhysicsComponent a2 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.component.physics.PhysicsComponent) (((object) (((double) (__fn_float1) ))) )) : ((model.component.physics.PhysicsComponent) (__fn_dyn1) ));
			if (!a1.m_hit) {
				// With group mask 0b01 and exclude mask 0b10: a body in 0b01 is hit directly, a
				// body in 0b10 is ignored, and a body in 0b100 or a null body calls onHit(null).
				if (a2 != null && ( a2.body.collisionGroup & a1.m_enemyCollisionGroupBits ) != ((long) (0) ) && ( a2.body.collisionGroup & a1.m_enemyCollisionExcludeBits ) == ((long) (0) )) {
					a1.onHit(a2);
				}
				else {
					if (a2 == null || ( a2.body.collisionGroup & a1.m_enemyCollisionExcludeBits ) == ((long) (0) )) {
						a1.onHit(null);
					}
				}
			}
			return null;
		}
		
	}
}
