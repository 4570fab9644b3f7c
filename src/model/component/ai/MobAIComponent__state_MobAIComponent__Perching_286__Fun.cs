/*
 * Undoes the perch setup. It stops sprite layer 1 when a sprite exists, and it removes the
 * perching collision bit from the body's group.
 */
using haxe.lang;
using model.component.ai;
using model.component.ai.ability;
using model.component.physics;
using model.component.steering;
using model.component.visual;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Perching_286__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Perching_286__Fun(MobAIComponent self) : base(0, 0){
			this.self = self;
		}
		
		
		public MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			if (this.self.sprite != null) {
				this.self.sprite.stopLayer(1);
			}
			
			long __temp_stmt378 = 0;
			long __temp_stmt379 = default(long);
			long __temp_stmt380 = PhysicsCollisionBits.getBit(Runtime.concat(Runtime.concat(global::System.String.Empty, this.self.teammateCollisionGroup), "_perching"));
			// Uses the same bit as the perch setup. ANDing with its complement clears only that
			// bit; for example, group 0b1011 with bit 0b0010 becomes 0b1001.
			__temp_stmt379 = ~__temp_stmt380;
			__temp_stmt378 = ( this.self.physics.body.collisionGroup & __temp_stmt379 );
			this.self.physics.body.collisionGroup = __temp_stmt378;
			return default(object);
		}
		
	}
}
