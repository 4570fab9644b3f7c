/*
 * Sets a mob up to perch. It blocks movement and sets the physics movement and rotation flags,
 * letting a still-running ability narrow them. It stops linear steering and makes the seek
 * controller the only controller. It then zeroes timestamp slot 5, plays the perch animation on
 * sprite layer 1, and ORs the perching collision bit into the body's group.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using model.component.ai.ability;
using model.component.physics;
using model.component.steering;
using model.component.steering.controllers;
using model.component.visual;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Perching_278__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Perching_278__Fun(MobAIComponent self, Seek controller) : base(0, 0){
			this.self = self;
			this.controller = controller;
		}
		
		
		public MobAIComponent self;
		
		public Seek controller;
		
		public override object __hx_invoke0_o() {
			this.self.m_stateMovementAllowed = false;
			// Rotation stays allowed unless preventRotationWhenPerched is set.
			this.self.m_stateRotationAllowed = ! this.self.preventRotationWhenPerched;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			// The state flags apply directly when there is no chosen ability, or when it is
			// neither Active nor in Cooldown with repeats left. Otherwise each flag is ANDed with
			// the ability's own. Movement was just set false, so only rotation can differ between
			// the branches. For example, an Active ability with allowRotation false stops
			// rotation.
			if (ability == null || (ability.state != AbilityState.Active && (ability.state != AbilityState.Cooldown || ability.m_repeatsLeft <= 0))) {
				PhysicsComponent physics = this.self.physics;
				bool value = this.self.m_stateMovementAllowed;
				global::model.component.space.body.Body __temp_stmt346 = physics.body;
				// The body may be absent, so only the component flag is set in that case.
				if (__temp_stmt346 != null) {
					__temp_stmt346.allowMovement = value;
				}
				
				physics.allowMovement = value;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			else {
				PhysicsComponent physics1 = this.self.physics;
				bool value1 = ability.allowMovement && this.self.m_stateMovementAllowed;
				global::model.component.space.body.Body __temp_stmt347 = physics1.body;
				if (__temp_stmt347 != null) {
					__temp_stmt347.allowMovement = value1;
				}
				
				physics1.allowMovement = value1;
				this.self.physics.allowRotation = ability.allowRotation && this.self.m_stateRotationAllowed;
			}
			
			// A zero maximum linear velocity keeps steering from moving the mob while it is
			// perched.
			this.self.steering.maximumLinearVelocity = 0;
			SteeringComponent __temp_obj93 = this.self.steering;
			// Replaces any existing controllers; it does not add to them.
			__temp_obj93.m_controllers = new Array<object>(new object[]{this.controller}).copy();
			Array<object> temp = __temp_obj93.m_controllers;
			// Slot 5 is created on demand before its time is zeroed. The perching update handler
			// resets the same slot while an ability wants to stay.
			if (((_AIComponent.AITimestamp) (this.self.m_timestamps[5]) ) == null) {
				_AIComponent.AITimestamp timestamp = new _AIComponent.AITimestamp(5);
				this.self.m_timestamps[5] = timestamp;
			}
			
			((_AIComponent.AITimestamp) (this.self.m_timestamps[5]) ).time = 0;
			string animationID = this.self.perchAnimation;
			// hold is always true, so the animation plays whenever a sprite exists and
			// perchAnimation is not null, whatever layer 1 already holds.
			bool hold = true;
			if (this.self.sprite != null && ! Runtime.refEq(animationID, default(string))) {
				if (hold || ((model.component.visual._SpriteComponent.AnimationOnLayer) (this.self.sprite.getAnimationLayers()[1]) ) == null) {
					this.self.sprite.playOnLayer(animationID, 1, true, 1);
				}
			}
			
			long __temp_stmt374 = 0;
			// The bit is found by the key teammateCollisionGroup + "_perching". The perch-exit
			// handler clears the same bit.
			long __temp_stmt375 = PhysicsCollisionBits.getBit(Runtime.concat(Runtime.concat(global::System.String.Empty, this.self.teammateCollisionGroup), "_perching"));
			__temp_stmt374 = ( this.self.physics.body.collisionGroup | __temp_stmt375 );
			this.self.physics.body.collisionGroup = __temp_stmt374;
			// The "perch" trigger is sent here only when perchSetupTime is exactly 0.
			if (this.self.perchSetupTime == 0) {
				this.self.sendTrigger(new Array<object>(new object[]{"perch"}));
			}
			
			return default(object);
		}
		
	}
}
