/*
 * Prepares a knockback. The mob may be moved but not rotated, its steering controllers are
 * cleared, its body's speed cap is saved and replaced by -1, and its abilities are cancelled. The
 * old cap goes into a one-element array shared with the exit code, which writes it back.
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

	public class MobAIComponent__state_MobAIComponent__KnockedBack_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__KnockedBack_278__Fun(global::model.component.ai.MobAIComponent self, double[] oldMaxVelocity) : base(0, 0) {
			this.self = self;
			this.oldMaxVelocity = oldMaxVelocity;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		/// <summary>
		/// One-element array used as a shared box. This object writes slot 0 and the exit object
		/// reads it, so both must be built with the same array.
		/// </summary>
		public double[] oldMaxVelocity;
		
		public override object __hx_invoke0_o() {
			this.self.m_stateMovementAllowed = true;
			// Rotation is denied while movement stays allowed, subject to the running-ability
			// check below.
			this.self.m_stateRotationAllowed = false;
			global::model.component.ai.ability.AbilityComponent lastAbility = this.self.m_lastChosenAbility;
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
			
			global::model.component.steering.SteeringComponent spb4 = this.self.steering;
			global::model.component.steering.SteeringComponent spb5 = spb4;
			global::haxe.root.Array<object> spb6 = new global::haxe.root.Array<object>(new object[]{});
			// Copying an empty array leaves the steering with no controllers during the knockback.
			spb5.m_controllers = spb6.copy();
			global::haxe.root.Array<object> spb7 = spb5.m_controllers;
			// The old cap is saved before -1 is written; in the other order, -1 would be saved and
			// later restored.
			oldMaxVelocity[0] = ((double)(this.self.physics.body.maxVelocity) );
			this.self.physics.body.maxVelocity = ((double)(-1) );
			// Abilities are cancelled only after the permission check, so that check still sees
			// the last ability's state from before the cancel.
			this.self.cancelAbilities();
			return default(object);
		}
		

	}
}
