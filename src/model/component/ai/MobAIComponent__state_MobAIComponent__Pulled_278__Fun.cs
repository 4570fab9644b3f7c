/*
 * Prepares a mob to be pulled. Movement and rotation are denied, steering controllers are cleared
 * and abilities are cancelled. The body's collision group and include mask are saved into shared
 * one-element arrays and then both set to 0. The matching exit code reads those arrays to restore
 * the collision settings, so each array must be shared between the two.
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

	public class MobAIComponent__state_MobAIComponent__Pulled_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Pulled_278__Fun(global::model.component.ai.MobAIComponent self, long[] oldCollisionIncludes, long[] oldCollisionGroup) : base(0, 0) {
			this.self = self;
			this.oldCollisionIncludes = oldCollisionIncludes;
			this.oldCollisionGroup = oldCollisionGroup;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		/// <summary>
		/// One-element boxes for the saved values. Slot 0 is written here and read back on exit.
		/// </summary>
		public long[] oldCollisionIncludes;
		
		public long[] oldCollisionGroup;
		
		public override object __hx_invoke0_o() {
			// With both state flags false, the ability check below can only produce false, because
			// an ability's flags are ANDed with these.
			this.self.m_stateMovementAllowed = false;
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
			// Copying an empty array leaves the steering with no controllers while the mob is
			// pulled.
			spb5.m_controllers = spb6.copy();
			global::haxe.root.Array<object> spb7 = spb5.m_controllers;
			// Cancelling comes after the permission check, so that check still sees the last
			// ability's state from before the cancel.
			this.self.cancelAbilities();
			// Each value is saved before it is zeroed. Reversing the order would save 0 and leave
			// nothing to restore.
			oldCollisionGroup[0] = ((long)(this.self.physics.body.collisionGroup) );
			this.self.physics.body.collisionGroup = ((long)(0) );
			oldCollisionIncludes[0] = ((long)(this.self.physics.body.collisionIncludes) );
			this.self.physics.body.collisionIncludes = ((long)(0) );
			return default(object);
		}
		

	}
}
