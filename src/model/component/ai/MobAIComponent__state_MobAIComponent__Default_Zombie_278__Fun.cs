/*
 * Sets up flow-following movement for the mob's default state. A FollowFlow controller is built
 * once, cached on the mob and made the only steering controller, with the default speed and turn
 * speed as caps. The faction handed to the controller is Zombie when the mob's collision groups
 * include "zombie", and Human otherwise.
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

	public class MobAIComponent__state_MobAIComponent__Default_Zombie_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Default_Zombie_278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			// The controller is built only when none is cached. Later calls reuse it along with
			// the faction, navmesh index and physics reference it was built with.
			if (( this.self.m_scentFollowController == default(global::model.component.steering.controllers.FollowFlow) )) {
				object value = default(object);
				global::model.component.physics.PhysicsRef value1 = new global::model.component.physics.PhysicsRef(this.self.physics);
				int value2 = this.self.getNavMeshIndex();
				Faction value3 = Faction.@Human;
				bool value4 = false;
				global::haxe.root.Array<object> _g = this.self.physics.collisionGroups;
				int _g1 = _g.length;
				bool value5 = false;
				{
					int _g2 = 0;
					// Stops at the first collision group whose string form is exactly "zombie". An
					// empty group list leaves the faction as Human.
					while (( _g2 < _g1 )) {
						int i = _g2++;
						if (string.Equals(global::haxe.lang.Runtime.toString(_g[i]), "zombie")) {
							value5 = true;
							break;
						}
						
					}
					
				}
				
				value4 = value5;
				value3 = (value4 ? Faction.@Zombie : Faction.@Human);
				// The faction and the physics reference go in as object fields, and 15 and the
				// navmesh index go in as double fields, each under its own hashed key.
				value = new global::haxe.lang.DynamicObject(new int[]{668175516, 947296307}, new object[]{value3, value1}, new int[]{111744851, 1323467906}, new double[]{((double)(15) ), ((double)(value2) )});
				this.self.m_scentFollowController = ((global::model.component.steering.controllers.FollowFlow) (new global::model.component.steering.controllers.FollowFlow(((int)(1) ), value)) );
			}
			
			this.self.steering.maximumLinearVelocity = this.self.defaultSpeed;
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			global::model.component.steering.SteeringComponent spb = this.self.steering;
			global::model.component.steering.SteeringComponent spb1 = spb;
			global::haxe.root.Array<object> spb2 = new global::haxe.root.Array<object>(new object[]{this.self.m_scentFollowController});
			// The controller list is replaced by a copy holding only the cached FollowFlow, so no
			// earlier controller stays active.
			spb1.m_controllers = spb2.copy();
			global::haxe.root.Array<object> spb3 = spb1.m_controllers;
			return default(object);
		}
		

	}
}
