/*
 * Starts a mob's jump. It plays the jump animation on sprite layer 3, stops the body colliding
 * with jumpable and mob objects, and applies movement and rotation permissions. It then seeks
 * jumpDestination at pursue speed and sends a jump trigger. The exit code clears the same two
 * collision bits, so the group names used here and there must match.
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

	public class MobAIComponent__state_MobAIComponent__Jumping_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Jumping_278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			bool doStartAnim = true;
			if (( this.self.sprite != default(global::model.component.visual.SpriteComponent) )) {
				if (( doStartAnim || ((bool)(( this.self.sprite.getAnimationLayers()[3] == default(global::model.component.visual._SpriteComponent.AnimationOnLayer) ))) )) {
					// Layer 3 keeps the jump animation apart from the intro animation on layer 1.
					this.self.sprite.playOnLayer("jump", ((int)(3) ), default(bool), ((double)(1) ));
				}
				
			}
			
			long sb = ((long)(0) );
			long mask = default(long);
			// getMask turns the two group names into one bit mask. ORing it into collisionExcludes
			// adds both exclusions and keeps any bits already set; for example, excludes 0b0100
			// with a mask of 0b0011 become 0b0111.
			mask = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"jumpable", "mob"}));
			sb = ((long)(this.self.physics.body.collisionExcludes | mask) );
			this.self.physics.body.collisionExcludes = ((long)(sb) );
			// Both state flags are true, so only a running ability can restrict movement or
			// rotation during the jump.
			this.self.m_stateMovementAllowed = true;
			this.self.m_stateRotationAllowed = true;
			global::model.component.ai.ability.AbilityComponent lastAbility = this.self.m_lastChosenAbility;
			// Same rule as the other states: the state's flags apply directly unless the last
			// ability is Active, or is in Cooldown with repeats left. In that case each of the
			// ability's flags is ANDed in.
			if (( ( lastAbility == default(global::model.component.ai.ability.AbilityComponent) ) || ( ( lastAbility.state != global::model.component.ai.ability.AbilityState.@Active ) && ( ( lastAbility.state != global::model.component.ai.ability.AbilityState.@Cooldown ) || ( lastAbility.m_repeatsLeft <= 0 ) ) ) )) {
				global::model.component.physics.PhysicsComponent spb = this.self.physics;
				bool value = this.self.m_stateMovementAllowed;
				if (( spb.body != null )) {
					spb.body.allowMovement = value;
				}
				
				spb.allowMovement = value;
				global::model.component.physics.PhysicsComponent spb1 = this.self.physics;
				spb1.allowRotation = this.self.m_stateRotationAllowed;
			}
			
			else {
				global::model.component.physics.PhysicsComponent spb2 = this.self.physics;
				bool value1 = ( lastAbility.allowMovement && this.self.m_stateMovementAllowed );
				if (( spb2.body != null )) {
					spb2.body.allowMovement = value1;
				}
				
				spb2.allowMovement = value1;
				global::model.component.physics.PhysicsComponent spb3 = this.self.physics;
				spb3.allowRotation = ( lastAbility.allowRotation && this.self.m_stateRotationAllowed );
			}
			
			// The jump uses pursueSpeed rather than defaultSpeed as its linear cap.
			this.self.steering.maximumLinearVelocity = this.self.pursueSpeed;
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			global::model.component.steering.SteeringComponent spb4 = this.self.steering;
			object value2 = default(object);
			global::model.component.physics.PhysicsTarget value3 = ((global::model.component.physics.PhysicsTarget) (global::model.component.physics.PhysicsTarget.@Position(this.self.jumpDestination)) );
			value2 = new global::haxe.lang.DynamicObject(new int[]{116192081}, new object[]{value3}, new int[]{}, new double[]{});
			global::haxe.root.Array<object> spb5 = new global::haxe.root.Array<object>(new object[]{((global::model.component.steering.controllers.Seek) (new global::model.component.steering.controllers.Seek(((int)(1) ), value2)) )});
			// A copy of the one-element array replaces all earlier controllers, so seeking the
			// jump destination is the only steering while jumping.
			spb4.m_controllers = spb5.copy();
			global::haxe.root.Array<object> spb6 = spb4.m_controllers;
			// The trigger is sent last, after the body, animation and steering are all set for the
			// jump.
			this.self.sendTrigger(new global::haxe.root.Array<object>(new object[]{"jump"}));
			return default(object);
		}
		

	}
}
