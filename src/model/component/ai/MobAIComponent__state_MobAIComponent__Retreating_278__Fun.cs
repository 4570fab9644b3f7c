/*
 * Sets a mob up to retreat. It allows movement and rotation, then lets a still-running ability
 * narrow them. It sets the retreat and turn speeds, makes the avoid controller the only steering
 * controller, and fires the "retreat" trigger.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using model.component.ai.ability;
using model.component.physics;
using model.component.steering;
using model.component.steering.controllers;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Retreating_278__Fun : Function {
		public MobAIComponent__state_MobAIComponent__Retreating_278__Fun(MobAIComponent self, Avoid controller) : base(0, 0){
			this.self = self;
			this.controller = controller;
		}
		
		
		public MobAIComponent self;
		
		public Avoid controller;
		
		public override object __hx_invoke0_o() {
			this.self.m_stateMovementAllowed = true;
			this.self.m_stateRotationAllowed = true;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			// This is the same rule as perching. With no chosen ability, or one neither Active nor
			// in Cooldown with repeats left, both flags become true. Otherwise each flag equals
			// the ability's own, since the state flags are true; for example, an Active ability
			// with allowMovement false keeps the mob still.
			if (ability == null || (ability.state != AbilityState.Active && (ability.state != AbilityState.Cooldown || ability.m_repeatsLeft <= 0))) {
				PhysicsComponent physics = this.self.physics;
				bool value = this.self.m_stateMovementAllowed;
				global::model.component.space.body.Body __temp_stmt396 = physics.body;
				// The body copy of the flag is written only when a body exists.
				if (__temp_stmt396 != null) {
					__temp_stmt396.allowMovement = value;
				}
				
				physics.allowMovement = value;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			else {
				PhysicsComponent physics1 = this.self.physics;
				bool value1 = ability.allowMovement && this.self.m_stateMovementAllowed;
				global::model.component.space.body.Body __temp_stmt397 = physics1.body;
				if (__temp_stmt397 != null) {
					__temp_stmt397.allowMovement = value1;
				}
				
				physics1.allowMovement = value1;
				this.self.physics.allowRotation = ability.allowRotation && this.self.m_stateRotationAllowed;
			}
			
			// Linear speed comes from retreatSpeed and turning from defaultTurnSpeed.
			this.self.steering.maximumLinearVelocity = this.self.retreatSpeed;
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			SteeringComponent __temp_obj143 = this.self.steering;
			// Replaces the controller list with a copy of a one-element array, dropping any
			// earlier controllers.
			__temp_obj143.m_controllers = new Array<object>(new object[]{this.controller}).copy();
			Array<object> temp = __temp_obj143.m_controllers;
			this.self.sendTrigger(new Array<object>(new object[]{"retreat"}));
			return default(object);
		}
		
	}
}
