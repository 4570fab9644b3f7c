/*
 * Drives a mob's AI lifecycle and its per-frame work. onAddedToSpace sets up stealth, deploy and
 * rarity triggers when the mob enters a space. onUpdate runs the ability entities, then the
 * walk/idle animation, then the scent goal on the map's potential field, before the base update.
 * onSleep and the corpse/destroy path undo what was set up: they unsubscribe tracked physics
 * references, leave the squad, and remove the scent goal. Ability choice is a weighted random pick
 * over the entries of m_abilityInstances, with per-entry weights read from the abilities list at
 * the same index.
 */
using System;
namespace model.component.ai
{
	public partial class MobAIComponent : model.component.ai.AIComponent, continuation.Async, haxe.lang.IHxObject, IResourceDependency
	{
		#line 536 "MobAIComponent.hx"
		/// <summary>
		/// Tears down everything this component subscribed to before the base class sleeps. It
		/// leaves the squad, empties the five tracked reference sets, and puts each ability
		/// instance to sleep. If any ability reports an error, the method returns that error at
		/// once and skips the base onSleep.
		/// </summary>
		public override global::model.Result onSleep(){
			#line 538 "MobAIComponent.hx"
			// Leaving the squad clears the back-reference as well, so hasLeader and
			// leaveCorpseAndDestroyEntity treat this mob as squadless from here on.
			if (( this.squad != default(global::model.component.ai.Squad) )) {
				#line 540 "MobAIComponent.hx"
				if (( this.squad != default(global::model.component.ai.Squad) )) {
					#line 542 "MobAIComponent.hx"
					this.squad.removeMember(((global::model.component.ai.MobAIComponent) (this) ));
					#line 544 "MobAIComponent.hx"
					this.squad = default(global::model.component.ai.Squad);
				}
				
			}
			
			#line 548 "MobAIComponent.hx"
			// Each tracked set is itself registered as a listener on the event sink of every
			// physics component it holds. Each member's sink must drop the set before the set is
			// emptied, or those sinks would keep calling back into a set that no longer holds
			// them.
			global::model.component.physics.PhysicsRefSet this1 = this.allMeleeParticipants;
			#line 548 "MobAIComponent.hx"
			int _g = 0;
			#line 548 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g1 = this1.m_array;
			#line 548 "MobAIComponent.hx"
			while (( _g < _g1.length )) {
				#line 548 "MobAIComponent.hx"
				global::model.entity.ModelComponentRef _param = ((global::model.entity.ModelComponentRef) (_g1[_g]) );
				#line 548 "MobAIComponent.hx"
				_g = (_g + 1);
				#line 550 "MobAIComponent.hx"
				global::utils.EventSink<object, object> this2 = ((global::model.component.physics.PhysicsComponent) (_param.component) ).m_eventSink;
				#line 550 "MobAIComponent.hx"
				// A nonzero m_dispatching means the sink is in the middle of dispatching. In that
				// case the removal is queued in m_toRemove instead of editing listeners directly.
				// Any pending add of the same set is cancelled so that a queued add cannot
				// re-subscribe it afterwards.
				if (( this2.m_dispatching == 0 )) {
					#line 550 "MobAIComponent.hx"
					this2.listeners.@remove(this1);
				}
				else {
					#line 550 "MobAIComponent.hx"
					this2.m_toRemove.push(this1);
					#line 550 "MobAIComponent.hx"
					this2.m_toAdd.@remove(this1);
				}
				
			}
			
			#line 548 "MobAIComponent.hx"
			// Clearing replaces both the lookup set and the ordered array with fresh empty ones,
			// rather than removing members one at a time. This happens only after the loop,
			// because the loop walks the old m_array.
			this1.m_set = new global::utils.ObjectSet<object>();
			#line 548 "MobAIComponent.hx"
			this1.m_array = new global::haxe.root.Array<object>(new object[]{});
			#line 556 "MobAIComponent.hx"
			// Same unsubscribe-then-clear sequence as above, applied to the melee-attackable set.
			global::model.component.physics.PhysicsRefSet this3 = this.meleeAttackableMobs;
			#line 556 "MobAIComponent.hx"
			int _g2 = 0;
			#line 556 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g3 = this3.m_array;
			#line 556 "MobAIComponent.hx"
			while (( _g2 < _g3.length )) {
				#line 556 "MobAIComponent.hx"
				global::model.entity.ModelComponentRef _param1 = ((global::model.entity.ModelComponentRef) (_g3[_g2]) );
				#line 556 "MobAIComponent.hx"
				_g2 = (_g2 + 1);
				#line 558 "MobAIComponent.hx"
				global::utils.EventSink<object, object> this4 = ((global::model.component.physics.PhysicsComponent) (_param1.component) ).m_eventSink;
				#line 558 "MobAIComponent.hx"
				if (( this4.m_dispatching == 0 )) {
					#line 558 "MobAIComponent.hx"
					this4.listeners.@remove(this3);
				}
				else {
					#line 558 "MobAIComponent.hx"
					this4.m_toRemove.push(this3);
					#line 558 "MobAIComponent.hx"
					this4.m_toAdd.@remove(this3);
				}
				
			}
			
			#line 556 "MobAIComponent.hx"
			this3.m_set = new global::utils.ObjectSet<object>();
			#line 556 "MobAIComponent.hx"
			this3.m_array = new global::haxe.root.Array<object>(new object[]{});
			#line 560 "MobAIComponent.hx"
			// Same unsubscribe-then-clear sequence, applied to the set of mobs meleeing this one.
			global::model.component.physics.PhysicsRefSet this5 = this.mobsMeleeAttackingMe;
			#line 560 "MobAIComponent.hx"
			int _g4 = 0;
			#line 560 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g5 = this5.m_array;
			#line 560 "MobAIComponent.hx"
			while (( _g4 < _g5.length )) {
				#line 560 "MobAIComponent.hx"
				global::model.entity.ModelComponentRef _param2 = ((global::model.entity.ModelComponentRef) (_g5[_g4]) );
				#line 560 "MobAIComponent.hx"
				_g4 = (_g4 + 1);
				#line 562 "MobAIComponent.hx"
				global::utils.EventSink<object, object> this6 = ((global::model.component.physics.PhysicsComponent) (_param2.component) ).m_eventSink;
				#line 562 "MobAIComponent.hx"
				if (( this6.m_dispatching == 0 )) {
					#line 562 "MobAIComponent.hx"
					this6.listeners.@remove(this5);
				}
				else {
					#line 562 "MobAIComponent.hx"
					this6.m_toRemove.push(this5);
					#line 562 "MobAIComponent.hx"
					this6.m_toAdd.@remove(this5);
				}
				
			}
			
			#line 560 "MobAIComponent.hx"
			this5.m_set = new global::utils.ObjectSet<object>();
			#line 560 "MobAIComponent.hx"
			this5.m_array = new global::haxe.root.Array<object>(new object[]{});
			#line 564 "MobAIComponent.hx"
			// Same unsubscribe-then-clear sequence, applied to the objects blocking pursuit.
			global::model.component.physics.PhysicsRefSet this7 = this.attackableObjectsBlockingPursuit;
			#line 564 "MobAIComponent.hx"
			int _g6 = 0;
			#line 564 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g7 = this7.m_array;
			#line 564 "MobAIComponent.hx"
			while (( _g6 < _g7.length )) {
				#line 564 "MobAIComponent.hx"
				global::model.entity.ModelComponentRef _param3 = ((global::model.entity.ModelComponentRef) (_g7[_g6]) );
				#line 564 "MobAIComponent.hx"
				_g6 = (_g6 + 1);
				#line 566 "MobAIComponent.hx"
				global::utils.EventSink<object, object> this8 = ((global::model.component.physics.PhysicsComponent) (_param3.component) ).m_eventSink;
				#line 566 "MobAIComponent.hx"
				if (( this8.m_dispatching == 0 )) {
					#line 566 "MobAIComponent.hx"
					this8.listeners.@remove(this7);
				}
				else {
					#line 566 "MobAIComponent.hx"
					this8.m_toRemove.push(this7);
					#line 566 "MobAIComponent.hx"
					this8.m_toAdd.@remove(this7);
				}
				
			}
			
			#line 564 "MobAIComponent.hx"
			this7.m_set = new global::utils.ObjectSet<object>();
			#line 564 "MobAIComponent.hx"
			this7.m_array = new global::haxe.root.Array<object>(new object[]{});
			#line 568 "MobAIComponent.hx"
			// Same unsubscribe-then-clear sequence, applied to the seen targets. After this step
			// all five sets are empty and unsubscribed.
			global::model.component.physics.PhysicsRefSet this9 = this.seenTargets;
			#line 568 "MobAIComponent.hx"
			int _g8 = 0;
			#line 568 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g9 = this9.m_array;
			#line 568 "MobAIComponent.hx"
			while (( _g8 < _g9.length )) {
				#line 568 "MobAIComponent.hx"
				global::model.entity.ModelComponentRef _param4 = ((global::model.entity.ModelComponentRef) (_g9[_g8]) );
				#line 568 "MobAIComponent.hx"
				_g8 = (_g8 + 1);
				#line 570 "MobAIComponent.hx"
				global::utils.EventSink<object, object> this10 = ((global::model.component.physics.PhysicsComponent) (_param4.component) ).m_eventSink;
				#line 570 "MobAIComponent.hx"
				if (( this10.m_dispatching == 0 )) {
					#line 570 "MobAIComponent.hx"
					this10.listeners.@remove(this9);
				}
				else {
					#line 570 "MobAIComponent.hx"
					this10.m_toRemove.push(this9);
					#line 570 "MobAIComponent.hx"
					this10.m_toAdd.@remove(this9);
				}
				
			}
			
			#line 568 "MobAIComponent.hx"
			this9.m_set = new global::utils.ObjectSet<object>();
			#line 568 "MobAIComponent.hx"
			this9.m_array = new global::haxe.root.Array<object>(new object[]{});
			#line 573 "MobAIComponent.hx"
			int _g10 = 0;
			#line 573 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g11 = this.m_abilityInstances;
			#line 573 "MobAIComponent.hx"
			// Ability instances sleep in list order. Instances after a failing one are left awake,
			// because the error return leaves the loop.
			while (( _g10 < _g11.length )) {
				#line 573 "MobAIComponent.hx"
				AbilityInstance abilityInstance = ((AbilityInstance) (_g11[_g10]) );
				#line 573 "MobAIComponent.hx"
				_g10 = (_g10 + 1);
				#line 574 "MobAIComponent.hx"
				global::model.Result this11 = abilityInstance.onSleep();
				#line 574 "MobAIComponent.hx"
				switch (this11.index) {
					#line 576 "MobAIComponent.hx"
					// Result index 0 carries an error message in params[0]. It is converted to a
					// string and passed back up unchanged.
					case 0:
					{
						#line 578 "MobAIComponent.hx"
						string trouble = global::haxe.lang.Runtime.toString(this11.@params[0]);
						#line 579 "MobAIComponent.hx"
						return global::model.Result.Error(trouble);
					}
					
					#line 580 "MobAIComponent.hx"
					// Result index 1 is success carrying a Nothing value. That value is discarded
					// and the loop continues with the next instance.
					case 1:
					{
						#line 581 "MobAIComponent.hx"
						global::model.Nothing nothing = ((global::model.Nothing) (this11.@params[0]) );
						#line 582 "MobAIComponent.hx"
						global::model.Nothing _g12 = nothing;
						#line 582 "MobAIComponent.hx"
						break;
					}
					
				}
				
			}
			
			#line 634 "MobAIComponent.hx"
			// The base onSleep is reached only when every ability slept without error, so its
			// result becomes this method's result.
			return base.onSleep();
		}
		
		#line 637 "MobAIComponent.hx"
		/// <summary>
		/// Runs when the mob's physics enters a space. It builds a self reference and a position
		/// target, then optionally enters stealth. It then fires the deploy trigger and a
		/// rarity-specific spawn trigger, and calls the base handler last.
		/// </summary>
		public override void onAddedToSpace(global::model.component.physics.PhysicsComponent from){
			#line 639 "MobAIComponent.hx"
			// selfRef wraps this mob's own physics component. ourPosition is built from it with no
			// position resolver passed in.
			this.selfRef = new global::model.component.physics.PhysicsRef(this.physics);
			#line 640 "MobAIComponent.hx"
			this.ourPosition = global::model.component.physics.PhysicsTarget.PositionOfRef(this.selfRef, default(global::model.component.physics.IEntityPositionResolver));
			#line 643 "MobAIComponent.hx"
			// Stealth is applied only once. An already-stealthed mob skips the particle, the
			// trigger and the collision-bit change.
			if (( this.startStealth && ! (this.stealth) )) {
				#line 645 "MobAIComponent.hx"
				this.stealth = true;
				#line 647 "MobAIComponent.hx"
				string particle = this.stealthParticle;
				#line 648 "MobAIComponent.hx"
				global::math.Vec3D offsetWorld = default(global::math.Vec3D);
				#line 649 "MobAIComponent.hx"
				bool entityRelative = false;
				#line 650 "MobAIComponent.hx"
				bool invert = true;
				#line 653 "MobAIComponent.hx"
				// With no stealth particle configured, no effect is emitted. The stealth trigger
				// and the collision bit below still apply.
				if (! (string.Equals(particle, default(string)))) {
					#line 655 "MobAIComponent.hx"
					if (( offsetWorld == default(global::math.Vec3D) )) {
						#line 655 "MobAIComponent.hx"
						offsetWorld = new global::math.Vec3D(((double) (0) ), ((double) (0) ), ((double) (0) ));
					}
					
					#line 657 "MobAIComponent.hx"
					global::math.Vec2D offsetRel = default(global::math.Vec2D);
					#line 659 "MobAIComponent.hx"
					double this1 = offsetWorld.x;
					#line 659 "MobAIComponent.hx"
					double x = this1;
					#line 659 "MobAIComponent.hx"
					double this2 = offsetWorld.z;
					#line 659 "MobAIComponent.hx"
					double y = this2;
					#line 659 "MobAIComponent.hx"
					global::math.Vec2D v_1 = default(global::math.Vec2D);
					#line 659 "MobAIComponent.hx"
					global::haxe.root.Array<object> v_2 = default(global::haxe.root.Array<object>);
					#line 659 "MobAIComponent.hx"
					// Vec2D instances come from a shared static pool created on first use. A
					// popped instance has its coordinates overwritten; a new one is built only
					// when the pool is empty.
					if (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool) ) == default(global::haxe.root.Array<object>) )) {
						#line 659 "MobAIComponent.hx"
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					
					#line 659 "MobAIComponent.hx"
					v_2 = global::math.Vec2D.s_pool;
					#line 659 "MobAIComponent.hx"
					if (( ((global::haxe.root.Array<object>) (v_2) ).length > 0 )) {
						#line 659 "MobAIComponent.hx"
						global::haxe.lang.Null<object> v = ((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool) ).pop();
						#line 659 "MobAIComponent.hx"
						v_1 = ((global::math.Vec2D) (v.value) );
						#line 659 "MobAIComponent.hx"
						v_1._x = x;
						#line 659 "MobAIComponent.hx"
						v_1._y = y;
					}
					else {
						#line 659 "MobAIComponent.hx"
						v_1 = new global::math.Vec2D(x, y);
					}
					
					#line 659 "MobAIComponent.hx"
					// The vector is flagged weak and recorded in the shared s_weaks list, which
					// tracks it as a temporary alongside the other weak vectors.
					v_1._weak = true;
					#line 659 "MobAIComponent.hx"
					global::haxe.root.Array<object> v_3 = default(global::haxe.root.Array<object>);
					#line 659 "MobAIComponent.hx"
					if (( ((global::haxe.root.Array<object>) (global::math.Vec2D.s_weaks) ) == default(global::haxe.root.Array<object>) )) {
						#line 659 "MobAIComponent.hx"
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					#line 659 "MobAIComponent.hx"
					v_3 = global::math.Vec2D.s_weaks;
					#line 659 "MobAIComponent.hx"
					v_3.push(v_1);
					#line 659 "MobAIComponent.hx"
					global::math.Vec2D v_4 = ((global::math.Vec2D) (v_1) );
					#line 659 "MobAIComponent.hx"
					offsetRel = v_4;
					#line 661 "MobAIComponent.hx"
					// Because entityRelative is false here, the local offset becomes a world
					// position: it is rotated by the body's rotation, then shifted by the body
					// position. Worked example: the offset is (0,0), so it stays (0,0) after any
					// rotation. A body at (10,5) then gives (10,5).
					if (! (entityRelative)) {
						#line 669 "MobAIComponent.hx"
						double this3 = this.physics.m_rotation;
						#line 669 "MobAIComponent.hx"
						double angle = this3;
						#line 669 "MobAIComponent.hx"
						global::math.Vec2D this4 = offsetRel;
						#line 669 "MobAIComponent.hx"
						double x1 = this4._x;
						#line 669 "MobAIComponent.hx"
						double y1 = this4._y;
						#line 669 "MobAIComponent.hx"
						// Standard 2D rotation by angle: x' = x·cos − y·sin and y' = x·sin +
						// y·cos. For instance, (1,0) rotated by π/2 becomes (0,1). The pooled
						// vector is modified in place.
						double c = global::System.Math.Cos(angle);
						#line 669 "MobAIComponent.hx"
						double s = global::System.Math.Sin(angle);
						#line 669 "MobAIComponent.hx"
						this4._x = ((double) (((double) (((double) (x1 * c) ) - ((double) (y1 * s) )) )) );
						#line 669 "MobAIComponent.hx"
						this4._y = ((double) (((double) (((double) (x1 * s) ) + ((double) (y1 * c) )) )) );
						#line 669 "MobAIComponent.hx"
						global::math.Vec2D offsetLocal = this4;
						#line 670 "MobAIComponent.hx"
						global::math.Vec2D o = offsetLocal;
						#line 670 "MobAIComponent.hx"
						global::math.Vec2D this5 = this.physics.body.position;
						#line 670 "MobAIComponent.hx"
						double this6 = o._x;
						#line 670 "MobAIComponent.hx"
						double that = this5._x;
						#line 670 "MobAIComponent.hx"
						o._x = ((double) (((double) (this6 + that) )) );
						#line 670 "MobAIComponent.hx"
						double this7 = o._y;
						#line 670 "MobAIComponent.hx"
						double that1 = this5._y;
						#line 670 "MobAIComponent.hx"
						o._y = ((double) (((double) (this7 + that1) )) );
						#line 670 "MobAIComponent.hx"
						global::math.Vec2D v_5 = ((global::math.Vec2D) (o) );
						#line 670 "MobAIComponent.hx"
						offsetRel = v_5;
					}
					
					#line 673 "MobAIComponent.hx"
					// The 2D result fills the x and z axes, and the height comes from
					// offsetWorld.y. Ground-plane y therefore maps to 3D z.
					global::math.Vec3D offsetPoint = new global::math.Vec3D(offsetRel._x, offsetWorld.y, offsetRel._y);
					#line 674 "MobAIComponent.hx"
					global::model.entity.ModelEntity this8 = this.entity;
					#line 674 "MobAIComponent.hx"
					// No owning entity is passed because the position is already in world space.
					// The effect is stamped with the entity's current update stamp so it is
					// grouped with this update's events.
					global::model.entity.ModelEntityEvent e = global::model.events.ParticleEffectEvent.alloc(offsetPoint, entityRelative ? this.entity : default(global::model.entity.ModelEntity), particle, new global::haxe.lang.Null<bool>(invert, true), default(global::haxe.lang.Null<bool>));
					#line 674 "MobAIComponent.hx"
					e.stamp = this8.updateStamp;
					#line 674 "MobAIComponent.hx"
					e.next = null;
					#line 674 "MobAIComponent.hx"
					// The entity keeps its events as a singly linked list with head and tail
					// pointers. An empty list (no tail) gets the event as both head and tail;
					// otherwise the event is appended after the current tail.
					if (( this8.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
						#line 674 "MobAIComponent.hx"
						this8.m_eventsHead = e;
						#line 674 "MobAIComponent.hx"
						this8.m_eventsTail = e;
					}
					else {
						#line 674 "MobAIComponent.hx"
						this8.m_eventsTail.next = e;
						#line 674 "MobAIComponent.hx"
						this8.m_eventsTail = e;
					}
					
				}
				
				#line 676 "MobAIComponent.hx"
				// Fired even when no particle was emitted, so listeners learn of the stealth start
				// regardless of visuals.
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"stealth", "start"}));
				#line 679 "MobAIComponent.hx"
				// When a body exists, the stealth_mob bit is ORed into its collision group. Bits
				// already set are kept; the body gains the stealth group on top of its existing
				// ones.
				if (( this.physics.body != null )) {
					#line 680 "MobAIComponent.hx"
					long stealthBit = ((long) (global::model.component.physics.PhysicsCollisionBits.getBit("stealth_mob")) );
					#line 681 "MobAIComponent.hx"
					long this9 = ((long) (((long) (this.physics.body.collisionGroup) ) | ((long) (stealthBit) )) );
					#line 681 "MobAIComponent.hx"
					this.physics.body.collisionGroup = ((long) (this9) );
				}
				
			}
			
			#line 683 "MobAIComponent.hx"
			// The deploy trigger fires for every mob entering a space, stealthed or not, and
			// before the rarity trigger.
			this.sendTrigger(this.deployTrigger);
			#line 685 "MobAIComponent.hx"
			object this10 = default(object);
			#line 685 "MobAIComponent.hx"
			// Rarity is read from the entity's template parameters through a dynamic "get" call. A
			// missing parameter map or missing key yields -1, which matches none of the cases
			// below.
			if (( ( this.entity.templateParameters != default(global::haxe.ds.StringMap) ) && this.entity.templateParameters.exists("rarity") )) {
				#line 685 "MobAIComponent.hx"
				this10 = global::haxe.lang.Runtime.callField(((object) (this.entity.templateParameters) ), "get", 5144726, new global::haxe.root.Array<object>(new object[]{"rarity"}));
			}
			else {
				#line 685 "MobAIComponent.hx"
				this10 = ((int) (-1) );
			}
			
			#line 685 "MobAIComponent.hx"
			object value = this10;
			#line 687 "MobAIComponent.hx"
			// Rarity values 1 through 7 map to spawn triggers from common to mythic. Any other
			// value, including -1, sends no spawn trigger. The comparison uses the runtime's
			// dynamic equality because the stored value is untyped.
			if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (1) )) ))) {
				#line 689 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "common"}));
			}
			else if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (2) )) ))) {
				#line 692 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "uncommon"}));
			}
			else if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (3) )) ))) {
				#line 695 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "rare"}));
			}
			else if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (4) )) ))) {
				#line 698 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "epic"}));
			}
			else if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (5) )) ))) {
				#line 701 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "legendary"}));
			}
			else if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (6) )) ))) {
				#line 704 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "hero"}));
			}
			else if (global::haxe.lang.Runtime.eq(value, ((object) (((int) (7) )) ))) {
				#line 707 "MobAIComponent.hx"
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"spawn", "mythic"}));
			}
			
			#line 711 "MobAIComponent.hx"
			// The base handler runs only after all the mob-specific triggers have been sent.
			base.onAddedToSpace(from);
		}
		
		#line 716 "MobAIComponent.hx"
		/// <summary>
		/// One frame of mob logic, in order: abilities, then animation, then scent, then the base
		/// AI update. The order matters because updating an ability entity can destroy this mob.
		/// </summary>
		public override void onUpdate(double deltaTime){
			#line 719 "MobAIComponent.hx"
			// A false result means this mob's entity was detached while abilities ran. The rest of
			// the frame, including the base update, is skipped so nothing touches a dead entity.
			if (! (this.updateAbilities(deltaTime)) ) {
				#line 719 "MobAIComponent.hx"
				return;
			}
			
			#line 721 "MobAIComponent.hx"
			this.updateAnimation(deltaTime);
			#line 722 "MobAIComponent.hx"
			this.updateScent(deltaTime);
			#line 723 "MobAIComponent.hx"
			base.onUpdate(deltaTime);
		}
		
		#line 726 "MobAIComponent.hx"
		/// <summary>
		/// Advances each ability instance that owns an entity by dt. Returns false as soon as this
		/// component loses its entity, and true otherwise, including when there are no instances.
		/// </summary>
		public virtual bool updateAbilities(double dt){
			#line 728 "MobAIComponent.hx"
			int _g = 0;
			#line 728 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
			#line 728 "MobAIComponent.hx"
			while (( _g < _g1.length )) {
				#line 728 "MobAIComponent.hx"
				AbilityInstance ai = ((AbilityInstance) (_g1[_g]) );
				#line 728 "MobAIComponent.hx"
				_g = (_g + 1);
				#line 730 "MobAIComponent.hx"
				if (( ai.entity != default(global::model.entity.ModelEntity) )) {
					#line 732 "MobAIComponent.hx"
					ai.entity.update(dt);
					#line 734 "MobAIComponent.hx"
					// The check sits inside the loop because any ability entity's update can
					// remove this mob. Continuing would update the remaining abilities of a
					// destroyed mob.
					if (( this.entity == default(global::model.entity.ModelEntity) )) {
						#line 736 "MobAIComponent.hx"
						return false;
					}
					
				}
				
			}
			
			#line 740 "MobAIComponent.hx"
			return true;
		}
		
		#line 743 "MobAIComponent.hx"
		/// <summary>
		/// Keeps one potential-field goal on the game map for this mob's scent. When the scent
		/// value changes, the old goal is removed and a new one added if the scent is positive.
		/// While the scent is unchanged, the existing goal is moved to the mob's current position
		/// each frame.
		/// </summary>
		public virtual void updateScent(double dt){
			#line 746 "MobAIComponent.hx"
			if (( this.m_appliedScent != this.scent)) {
				#line 748 "MobAIComponent.hx"
				global::model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
				#line 749 "MobAIComponent.hx"
				space = ((global::model.component.gamemap.GameMapComponent) (this.physics.space) );
				#line 751 "MobAIComponent.hx"
				// The change is recorded as applied only when a game-map space exists. Without
				// one, m_appliedScent stays stale and the update is retried on the next frame.
				if (( space != default(global::model.component.gamemap.GameMapComponent) )) {
					#line 753 "MobAIComponent.hx"
					this.m_appliedScent = this.scent;
					#line 754 "MobAIComponent.hx"
					// The old goal is removed from both the goal list and the by-ID map. The ID is
					// cleared even if the field no longer held that goal.
					if (! (string.Equals(this.m_goalID, default(string)))) {
						#line 755 "MobAIComponent.hx"
						string id = this.m_goalID;
						#line 756 "MobAIComponent.hx"
						global::model.component.gamemap.PotentialField this1 = space.get_potentialField();
						#line 756 "MobAIComponent.hx"
						global::model.component.gamemap.PotentialFieldGoal point = ((global::model.component.gamemap.PotentialFieldGoal) (this1.m_goalsByID.@get(id).value) );
						#line 756 "MobAIComponent.hx"
						if (( point != default(global::model.component.gamemap.PotentialFieldGoal) )) {
							#line 756 "MobAIComponent.hx"
							this1.m_goals.@remove(point);
							#line 756 "MobAIComponent.hx"
							this1.m_goalsByID.@remove(id);
						}
						
						#line 757 "MobAIComponent.hx"
						this.m_goalID = default(string);
					}
					
					#line 759 "MobAIComponent.hx"
					// A scent of zero or less leaves no goal, so m_goalID stays null and later
					// frames skip the follow branch. Otherwise a goal is added at the body
					// position, with a radius of the physics radius plus 4 (a radius of 6 gives
					// 10), and its ID is stored.
					if (( this.scent > ((int) (0) ) )) {
						#line 761 "MobAIComponent.hx"
						this.m_goalID = space.get_potentialField().addGoal(new global::model.component.gamemap.PotentialFieldGoal(this.physics.body.position, ((double) (((double) (this.physics.radius) + ((double) (4) )) )), this.scent));
					}
					
				}
				
			}
			else if (! (string.Equals(this.m_goalID, default(string)))) {
				#line 766 "MobAIComponent.hx"
				// Reached when the scent is unchanged and a goal exists. The goal's position is
				// overwritten with the body position so the scent follows the mob.
				global::model.component.gamemap.GameMapComponent space1 = default(global::model.component.gamemap.GameMapComponent);
				#line 767 "MobAIComponent.hx"
				space1 = ((global::model.component.gamemap.GameMapComponent) (this.physics.space) );
				#line 768 "MobAIComponent.hx"
				global::math.Vec2D newPosition = this.physics.body.position;
				#line 769 "MobAIComponent.hx"
				global::model.component.gamemap.PotentialField this2 = space1.get_potentialField();
				#line 769 "MobAIComponent.hx"
				global::model.component.gamemap.PotentialFieldGoal point1 = ((global::model.component.gamemap.PotentialFieldGoal) (this2.m_goalsByID.@get(this.m_goalID).value) );
				#line 769 "MobAIComponent.hx"
				// If the ID no longer resolves to a goal, nothing is moved and the stale ID is
				// kept.
				if (( point1 != default(global::model.component.gamemap.PotentialFieldGoal) )) {
					#line 769 "MobAIComponent.hx"
					global::math.Vec2D this3 = point1.position;
					#line 770 "MobAIComponent.hx"
					double this4 = newPosition._x;
					#line 770 "MobAIComponent.hx"
					this3._x = ((double) (this4) );
					#line 771 "MobAIComponent.hx"
					double this5 = newPosition._y;
					#line 771 "MobAIComponent.hx"
					this3._y = ((double) (this5) );
					#line 772 "MobAIComponent.hx"
					global::math.Vec2D v = ((global::math.Vec2D) (this3) );
					#line 772 "MobAIComponent.hx"
					global::math.Vec2D outPoint = v;
				}
				
			}
			
		}
		
		#line 777 "MobAIComponent.hx"
		/// <summary>
		/// Chooses between the idle and locomotion animations on layer 0, based on speed along the
		/// sprite's facing direction. It uses hysteresis so the animation does not flicker near
		/// zero speed. It also scales the walk playback rate to the movement speed.
		/// </summary>
		public virtual void updateAnimation(double dt){
			#line 779 "MobAIComponent.hx"
			// A mob standing still must exceed 0.5 to start walking. A walking mob keeps walking
			// until its speed drops to 0.05 or below.
			double stopThreshold = 0.5;
			#line 781 "MobAIComponent.hx"
			double walkThreshold = 0.05;
			#line 786 "MobAIComponent.hx"
			global::model.component.visual.SpriteComponent sprite = this.sprite;
			#line 791 "MobAIComponent.hx"
			// s_animDir is a shared static scratch vector that getCurrentDirectionVector fills.
			// Its contents are only valid until the next caller overwrites it.
			global::math.Vec2D dir = global::model.component.ai.MobAIComponent.s_animDir;
			#line 792 "MobAIComponent.hx"
			sprite.getCurrentDirectionVector(dir);
			#line 797 "MobAIComponent.hx"
			double velocityMagnitude = ((double) (0) );
			#line 798 "MobAIComponent.hx"
			double dot = ((double) (0) );
			#line 799 "MobAIComponent.hx"
			global::math.Vec2D this1 = this.physics.body.velocity;
			#line 799 "MobAIComponent.hx"
			double this2 = this1._x;
			#line 799 "MobAIComponent.hx"
			double x = this2;
			#line 799 "MobAIComponent.hx"
			double this3 = dir._x;
			#line 799 "MobAIComponent.hx"
			double that = x;
			#line 799 "MobAIComponent.hx"
			double left = ((double) (((double) (this3 * that) )) );
			#line 799 "MobAIComponent.hx"
			double this4 = this1._y;
			#line 799 "MobAIComponent.hx"
			double y = this4;
			#line 799 "MobAIComponent.hx"
			double this5 = dir._y;
			#line 799 "MobAIComponent.hx"
			double that1 = y;
			#line 799 "MobAIComponent.hx"
			double right = ((double) (((double) (this5 * that1) )) );
			#line 799 "MobAIComponent.hx"
			// The dot product of velocity and facing gives the speed along the facing axis. For
			// example, facing (1,0) with velocity (3,4) gives 3, so sideways motion does not
			// count.
			dot = ((double) (((double) (left) + ((double) (right) )) ));
			#line 801 "MobAIComponent.hx"
			// Only the magnitude is kept, so walking backwards counts the same as forwards. A dot
			// of -2 becomes 2.
			if (( dot > ((int) (0) ) )) {
				#line 803 "MobAIComponent.hx"
				velocityMagnitude = dot;
			}
			else {
				#line 807 "MobAIComponent.hx"
				velocityMagnitude = ((double) (-(dot)) );
			}
			
			#line 816 "MobAIComponent.hx"
			double threshold = ((double) (0) );
			#line 817 "MobAIComponent.hx"
			// m_lastWalkSpeed is 0 while idle and holds the last walk speed used while walking.
			// The setters below set it to NaN; NaN is not equal to 0, so it also picks the low
			// walking threshold.
			if (( this.m_lastWalkSpeed != ((int) (0) ) )) {
				#line 819 "MobAIComponent.hx"
				threshold = walkThreshold;
			}
			else {
				#line 823 "MobAIComponent.hx"
				threshold = stopThreshold;
			}
			
			#line 829 "MobAIComponent.hx"
			// Stopping plays the idle animation at scale 1 only on the walking-to-idle change.
			// Repeated idle frames do nothing because m_lastWalkSpeed is already 0.
			if (( velocityMagnitude <= threshold )) {
				#line 831 "MobAIComponent.hx"
				if (( this.m_lastWalkSpeed != ((int) (0) ) )) {
					#line 833 "MobAIComponent.hx"
					sprite.playOnLayer(this.m_idleAnimation, 0, true, 1);
					#line 835 "MobAIComponent.hx"
					this.m_lastWalkSpeed = ((int) (0) );
				}
				
			}
			else {
				#line 847 "MobAIComponent.hx"
				double left1 = this.m_lastWalkSpeed;
				#line 847 "MobAIComponent.hx"
				// A transition happens when coming from idle, or when the speed differs by at
				// least 0.1 from the last played speed. With NaN stored, NaN == 0 and NaN < 0.1
				// are both false, so the animation is always replayed.
				bool someCondition = ( left1 == ((int) (0) ) );
				#line 850 "MobAIComponent.hx"
				bool anotherCondition = false;
				#line 851 "MobAIComponent.hx"
				if (! (someCondition)) {
					#line 852 "MobAIComponent.hx"
					bool absoluteThreshold = false;
					#line 853 "MobAIComponent.hx"
					double left2 = ((double) (velocityMagnitude - this.m_lastWalkSpeed) );
					#line 853 "MobAIComponent.hx"
					double absolute = left2;
					#line 853 "MobAIComponent.hx"
					if (( left2 < ((int) (0) ) )) {
						#line 853 "MobAIComponent.hx"
						absolute = ((double) (-(absolute)) );
					}
					
					#line 854 "MobAIComponent.hx"
					// Small speed changes under 0.1 are ignored so the walk cycle is not restarted
					// every frame. For example, going from 1.00 to 1.05 keeps the old playback,
					// while going to 1.2 restarts it.
					absoluteThreshold = ( absolute < 0.1 );
					#line 856 "MobAIComponent.hx"
					anotherCondition = ! (absoluteThreshold);
				}
				
				#line 859 "MobAIComponent.hx"
				bool doAnimationTransition = ( someCondition || anotherCondition );
				#line 861 "MobAIComponent.hx"
				if (doAnimationTransition) {
					#line 863 "MobAIComponent.hx"
					double animationSpeedScale = ((double) (0) );
					#line 868 "MobAIComponent.hx"
					// Playback rate is the speed divided by the sprite's base walk speed, clamped
					// to its min and max. With base 2, min 0.5 and max 1.25, a speed of 3 gives
					// ratio 1.5, clamped to 1.25, and a speed of 0.6 gives 0.3, raised to 0.5.
					double absoluteRatio = ((double) (velocityMagnitude / sprite.walkAnimBaseSpeed) );
					#line 869 "MobAIComponent.hx"
					double min = sprite.walkAnimMinScale;
					#line 870 "MobAIComponent.hx"
					double max = sprite.walkAnimMaxScale;
					#line 871 "MobAIComponent.hx"
					if (( absoluteRatio < min )) {
						#line 873 "MobAIComponent.hx"
						animationSpeedScale = min;
					}
					else {
						#line 875 "MobAIComponent.hx"
						if (( absoluteRatio > max )) {
							#line 877 "MobAIComponent.hx"
							animationSpeedScale = max;
						}
						else {
							#line 881 "MobAIComponent.hx"
							animationSpeedScale = absoluteRatio;
						}
						
					}
					
					#line 888 "MobAIComponent.hx"
					// The unclamped speed is stored, not the scale, so the 0.1 comparison next
					// frame is against the real speed.
					sprite.playOnLayer(this.m_locomotionAnimation, 0, true, animationSpeedScale);
					#line 890 "MobAIComponent.hx"
					this.m_lastWalkSpeed = velocityMagnitude;
				}
				
			}
			
		}
		
		#line 895 "MobAIComponent.hx"
		/// <summary>
		/// Chooses the animation for an ability that allows movement. When moving along the facing
		/// axis, it plays the ability animation with a "_mobile" suffix; otherwise it plays the
		/// plain ability animation. A looping ability restarts playback on its own layer, and a
		/// non-looping one has its layer animation swapped.
		/// </summary>
		public virtual void updateAbilityAnimation(global::model.component.ai.ability.AbilityComponent ability){
			#line 896 "MobAIComponent.hx"
			global::model.component.visual.SpriteComponent sprite = this.sprite;
			#line 898 "MobAIComponent.hx"
			// Nothing happens unless the ability names an animation and allows movement. Abilities
			// that lock movement keep whatever animation they set themselves.
			if (( ! (object.ReferenceEquals(ability.animation, default(object))) && ((object.ReferenceEquals(ability.animation, default(object))) || ( ability.animation != default(string) )) && ability.allowMovement )) {
				#line 900 "MobAIComponent.hx"
				global::math.Vec2D dir = global::model.component.ai.MobAIComponent.s_animDir;
				#line 901 "MobAIComponent.hx"
				this.sprite.getCurrentDirectionVector(dir);
				#line 903 "MobAIComponent.hx"
				double velocityMagnitude = ((double) (0) );
				#line 904 "MobAIComponent.hx"
				double dot = ((double) (0) );
				#line 906 "MobAIComponent.hx"
				global::math.Vec2D this1 = this.physics.body.velocity;
				#line 906 "MobAIComponent.hx"
				double this2 = this1._x;
				#line 906 "MobAIComponent.hx"
				double x = this2;
				#line 906 "MobAIComponent.hx"
				double this3 = dir._x;
				#line 906 "MobAIComponent.hx"
				double that = x;
				#line 906 "MobAIComponent.hx"
				double left = ((double) (((double) (this3 * that) )) );
				#line 906 "MobAIComponent.hx"
				double this4 = this1._y;
				#line 906 "MobAIComponent.hx"
				double y = this4;
				#line 906 "MobAIComponent.hx"
				double this5 = dir._y;
				#line 906 "MobAIComponent.hx"
				double that1 = y;
				#line 906 "MobAIComponent.hx"
				double right = ((double) (((double) (this5 * that1) )) );
				#line 906 "MobAIComponent.hx"
				dot = ((double) (((double) (left) + ((double) (right) )) ));
				#line 908 "MobAIComponent.hx"
				if (( dot > ((int) (0) ) )) {
					#line 910 "MobAIComponent.hx"
					velocityMagnitude = dot;
				}
				else {
					#line 914 "MobAIComponent.hx"
					velocityMagnitude = ((double) (-(dot)) );
				}
				
				#line 917 "MobAIComponent.hx"
				// A fixed 0.1 threshold, with no hysteresis, decides between the moving and
				// standing variants. It uses the same projected-speed calculation as
				// updateAnimation.
				if (( velocityMagnitude > 0.1 )) {
					#line 919 "MobAIComponent.hx"
					// A looping mobile animation is replayed with the same clamped speed-to-rate
					// scaling used for walking, so the stride matches the ground speed.
					if (ability.loopAnimation) {
						#line 921 "MobAIComponent.hx"
						double animationSpeedScale = ((double) (0) );
						#line 922 "MobAIComponent.hx"
						double absoluteRatio = ((double) (velocityMagnitude / sprite.walkAnimBaseSpeed) );
						#line 923 "MobAIComponent.hx"
						double min = sprite.walkAnimMinScale;
						#line 924 "MobAIComponent.hx"
						double max = sprite.walkAnimMaxScale;
						#line 925 "MobAIComponent.hx"
						if (( absoluteRatio < min )) {
							#line 927 "MobAIComponent.hx"
							animationSpeedScale = min;
						}
						else {
							#line 929 "MobAIComponent.hx"
							if (( absoluteRatio > max )) {
								#line 931 "MobAIComponent.hx"
								animationSpeedScale = max;
							}
							else {
								#line 935 "MobAIComponent.hx"
								animationSpeedScale = absoluteRatio;
							}
							
						}
						
						#line 937 "MobAIComponent.hx"
						sprite.playOnLayer(global::haxe.lang.Runtime.concat(ability.animation, "_mobile"), ability.animationLayer, true, animationSpeedScale);
					}
					else {
						#line 944 "MobAIComponent.hx"
						// A non-looping ability keeps its layer and only swaps the animation name
						// there, with no speed scaling.
						sprite.updateLayer(ability.animationLayer, global::haxe.lang.Runtime.concat(ability.animation, "_mobile"));
					}
					
				}
				else if (ability.loopAnimation) {
					#line 951 "MobAIComponent.hx"
					// Standing still with a looping ability replays the plain animation at normal
					// speed, scale 1.
					sprite.playOnLayer(ability.animation, ability.animationLayer, true, 1);
				}
				else {
					#line 955 "MobAIComponent.hx"
					sprite.updateLayer(ability.animationLayer, ability.animation);
				}
				
			}
			
		}
		
		#line 1000 "MobAIComponent.hx"
		/// <summary>
		/// The faction comes only from the physics collision groups: any group named exactly
		/// "zombie" makes the mob Zombie. Every other case, including an empty group list, gives
		/// Human.
		/// </summary>
		public Faction get_faction(){
			#line 1002 "MobAIComponent.hx"
			bool hasZombieGroup = false;
			#line 1003 "MobAIComponent.hx"
			global::haxe.root.Array<object> this1 = this.physics.collisionGroups;
			#line 1003 "MobAIComponent.hx"
			int _g1 = ((global::haxe.root.Array<object>) (this1) ).length;
			#line 1003 "MobAIComponent.hx"
			bool _g = false;
			#line 1003 "MobAIComponent.hx"
			int _g2 = 0;
			#line 1003 "MobAIComponent.hx"
			while (( _g2 < _g1 )) {
				#line 1003 "MobAIComponent.hx"
				int i = _g2++;
				#line 1003 "MobAIComponent.hx"
				// Each group is converted to a string before comparing, and the scan stops at the
				// first match.
				if (string.Equals(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (this1) ).__get(i)), "zombie")) {
					#line 1003 "MobAIComponent.hx"
					_g = true;
					#line 1003 "MobAIComponent.hx"
					break;
				}
				
			}
			
			#line 1003 "MobAIComponent.hx"
			hasZombieGroup = _g;
			#line 1005 "MobAIComponent.hx"
			if (hasZombieGroup) {
				#line 1007 "MobAIComponent.hx"
				return global::model.Faction.Zombie;
			}
			
			#line 1011 "MobAIComponent.hx"
			return global::model.Faction.Human;
		}
		
		#line 1014 "MobAIComponent.hx"
		public string get_locomotionAnimation(){
			#line 1016 "MobAIComponent.hx"
			return this.m_locomotionAnimation;
		}
		
		#line 1019 "MobAIComponent.hx"
		/// <summary>
		/// Changing the locomotion animation stores NaN as the last walk speed. This forces
		/// updateAnimation to replay either idle or the new walk animation on its next run,
		/// whatever the current speed.
		/// </summary>
		public string set_locomotionAnimation(string anim){
			#line 1021 "MobAIComponent.hx"
			this.m_locomotionAnimation = anim;
			#line 1023 "MobAIComponent.hx"
			this.m_lastWalkSpeed = global::haxe.root.Math.NaN;
			#line 1025 "MobAIComponent.hx"
			return anim;
		}
		
		#line 1028 "MobAIComponent.hx"
		public string get_idleAnimation(){
			#line 1030 "MobAIComponent.hx"
			return this.m_idleAnimation;
		}
		
		#line 1033 "MobAIComponent.hx"
		/// <summary>
		/// Same NaN reset as the locomotion setter, so a new idle animation takes effect on the
		/// next animation update.
		/// </summary>
		public string set_idleAnimation(string anim){
			#line 1035 "MobAIComponent.hx"
			this.m_idleAnimation = anim;
			#line 1037 "MobAIComponent.hx"
			this.m_lastWalkSpeed = global::haxe.root.Math.NaN;
			#line 1039 "MobAIComponent.hx"
			return anim;
		}
		
		#line 1044 "MobAIComponent.hx"
		/// <summary>
		/// True only when this mob is in a squad whose leader is another component. A squad leader
		/// and a squadless mob both return false.
		/// </summary>
		public bool hasLeader(){
			#line 1046 "MobAIComponent.hx"
			if (( this.squad != default(global::model.component.ai.Squad) )) {
				#line 1046 "MobAIComponent.hx"
				if (( this.squad.leader.component != this )) {
					#line 1046 "MobAIComponent.hx"
					return true;
				}
				else {
					#line 1046 "MobAIComponent.hx"
					return false;
				}
				
			}
			
			#line 1046 "MobAIComponent.hx"
			return false;
		}
		
		#line 1050 "MobAIComponent.hx"
		/// <summary>
		/// Asks the aggro evaluator for the best pursuit target and relinks currentPursueTarget
		/// when the choice changes. It then records whether a live target is held, makes every
		/// ability re-aim, and resets timestamp slot 1 to zero.
		/// </summary>
		public virtual void reevaluatePursueTarget(){
			#line 1053 "MobAIComponent.hx"
			global::model.component.physics.PhysicsComponent pursueTarget = global::model.component.ai.aggro.AggroEvaluator.evaluate(this.pursueEvaluation, this, null);
			#line 1056 "MobAIComponent.hx"
			global::model.component.physics.PhysicsComponent oldPursueTarget = default(global::model.component.physics.PhysicsComponent);
			#line 1057 "MobAIComponent.hx"
			global::model.component.physics.PhysicsRef this1 = this.currentPursueTarget;
			#line 1057 "MobAIComponent.hx"
			// The old target counts only if the reference points at a component that still has an
			// entity. A reference to a destroyed target is treated as no target, so the relink
			// below runs.
			if (( ( this1.m_obj.component != default(global::model.component.physics.PhysicsComponent) ) && ( this1.m_obj.component.entity != default(global::model.entity.ModelEntity) ) )) {
				#line 1057 "MobAIComponent.hx"
				oldPursueTarget = ((global::model.component.physics.PhysicsComponent) (this1.m_obj.component) );
			}
			else {
				#line 1057 "MobAIComponent.hx"
				oldPursueTarget = default(global::model.component.physics.PhysicsComponent);
			}
			
			#line 1060 "MobAIComponent.hx"
			// The second comparison against the raw component avoids relinking when the evaluator
			// picked the same object the reference already points at.
			if (( pursueTarget != oldPursueTarget )) {
				#line 1062 "MobAIComponent.hx"
				global::model.component.physics.PhysicsRef this2 = this.currentPursueTarget;
				#line 1062 "MobAIComponent.hx"
				if (( pursueTarget != this2.m_obj.component )) {
					#line 1064 "MobAIComponent.hx"
					// The reference is always unlinked first. If the new target is null or not in
					// a space, the reference is left empty.
					this2.unlink();
					#line 1066 "MobAIComponent.hx"
					if (( ( pursueTarget != default(global::model.component.physics.PhysicsComponent) ) && ( pursueTarget.space != default(global::model.component.space.SpaceComponent) ) )) {
						#line 1068 "MobAIComponent.hx"
						this2.m_obj.component = ((global::model.component.physics.PhysicsComponent) (pursueTarget) );
						#line 1070 "MobAIComponent.hx"
						global::utils.EventSink<object, object> this3 = ((global::model.component.physics.PhysicsComponent) (pursueTarget) ).m_eventSink;
						#line 1070 "MobAIComponent.hx"
						// The reference subscribes itself to the target's event sink. During a
						// dispatch the add is queued and any pending removal is cancelled,
						// mirroring the removal pattern in onSleep.
						if (( this3.m_dispatching == 0 )) {
							#line 1070 "MobAIComponent.hx"
							this3.listeners.push(this2);
						}
						else {
							#line 1070 "MobAIComponent.hx"
							this3.m_toAdd.push(this2);
							#line 1070 "MobAIComponent.hx"
							this3.m_toRemove.@remove(this2);
						}
						
					}
					
				}
				
			}
			
			#line 1076 "MobAIComponent.hx"
			global::model.component.physics.PhysicsRef this4 = this.currentPursueTarget;
			#line 1076 "MobAIComponent.hx"
			// m_hadPursueTarget is true only if, after relinking, the reference holds a component
			// with an entity.
			bool this5 = ( ( this4.m_obj.component != default(global::model.component.physics.PhysicsComponent) ) && ( this4.m_obj.component.entity != default(global::model.entity.ModelEntity) ) );
			#line 1076 "MobAIComponent.hx"
			this.m_hadPursueTarget = this5;
			#line 1079 "MobAIComponent.hx"
			// Abilities re-aim after the pursuit target is settled, so they see the new target.
			this.reevaluateAbilityTargets();
			#line 1081 "MobAIComponent.hx"
			// Timestamp slot 1 is created lazily on first use, then its time is set to 0 every
			// time this method runs.
			if (( ((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[1]) ) == default(global::model.component.ai._AIComponent.AITimestamp) )) {
				#line 1083 "MobAIComponent.hx"
				global::model.component.ai._AIComponent.AITimestamp this6 = new global::model.component.ai._AIComponent.AITimestamp(1);
				#line 1084 "MobAIComponent.hx"
				global::model.component.ai._AIComponent.AITimestamp v = ((global::model.component.ai._AIComponent.AITimestamp) (this6) );
				#line 1081 "MobAIComponent.hx"
				this.m_timestamps[1] = v;
			}
			
			#line 1086 "MobAIComponent.hx"
			((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[1]) ).time = ((double) (0) );
		}
		
		#line 1088 "MobAIComponent.hx"
		/// <summary>
		/// Asks every non-null ability to re-evaluate its aim target. Instances without an ability
		/// are skipped.
		/// </summary>
		public virtual void reevaluateAbilityTargets(){
			#line 1090 "MobAIComponent.hx"
			int _g = 0;
			#line 1090 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
			#line 1090 "MobAIComponent.hx"
			while (( _g < _g1.length )) {
				#line 1090 "MobAIComponent.hx"
				AbilityInstance ai = ((AbilityInstance) (_g1[_g]) );
				#line 1090 "MobAIComponent.hx"
				_g = (_g + 1);
				#line 1092 "MobAIComponent.hx"
				if (( ai.ability != default(global::model.component.ai.ability.AbilityComponent) )) {
					#line 1094 "MobAIComponent.hx"
					ai.ability.reevaluateAimTarget();
				}
				
			}
			
		}
		
		#line 1101 "MobAIComponent.hx"
		/// <summary>
		/// This and the MobAIComponent__ methods that follow have empty bodies, so calling any of
		/// them has no effect unless a subclass overrides it.
		/// </summary>
		public virtual void MobAIComponent____global__(){
		}
		
		#line 1125 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive(){
		}
		
		#line 1149 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive_MeleeResponse(){
		}
		
		#line 1167 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive_SightResponse(){
		}
		
		#line 1204 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive_AbilityUpdate(){
		}
		
		#line 1208 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive_SquadDamageResponse(){
		}
		
		#line 1231 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive_RetreatResponse(){
		}
		
		#line 1270 "MobAIComponent.hx"
		public virtual void MobAIComponent__Alive_JumpableTracker(){
		}
		
		#line 1289 "MobAIComponent.hx"
		public virtual void MobAIComponent__CanJumpWalls(){
		}
		
		#line 1298 "MobAIComponent.hx"
		public virtual void MobAIComponent__CanStealth(){
		}
		
		#line 1312 "MobAIComponent.hx"
		public virtual void MobAIComponent__CanRespondToRallyPoint(){
		}
		
		#line 1321 "MobAIComponent.hx"
		public virtual void MobAIComponent__CanEnterMelee(){
		}
		
		#line 1332 "MobAIComponent.hx"
		public virtual void MobAIComponent__CanRespondToFlare(){
		}
		
		#line 1337 "MobAIComponent.hx"
		public virtual void MobAIComponent__MoveToFlare(){
		}
		
		#line 1341 "MobAIComponent.hx"
		public virtual void MobAIComponent__Rallying(){
		}
		
		#line 1370 "MobAIComponent.hx"
		public virtual void MobAIComponent__Jumping(){
		}
		
		#line 1375 "MobAIComponent.hx"
		public virtual void MobAIComponent__Intro(){
		}
		
		#line 1386 "MobAIComponent.hx"
		public virtual void MobAIComponent__Default(){
		}
		
		#line 1415 "MobAIComponent.hx"
		public virtual void MobAIComponent__Default_Human(){
		}
		
		#line 1424 "MobAIComponent.hx"
		public virtual void MobAIComponent__Default_Zombie(){
		}
		
		#line 1443 "MobAIComponent.hx"
		public virtual void MobAIComponent__Stunned(){
		}
		
		#line 1456 "MobAIComponent.hx"
		public virtual void MobAIComponent__KnockedBack(){
		}
		
		#line 1479 "MobAIComponent.hx"
		public virtual void MobAIComponent__Pulled(){
		}
		
		#line 1503 "MobAIComponent.hx"
		public virtual void MobAIComponent__Confused(){
		}
		
		#line 1518 "MobAIComponent.hx"
		public virtual void MobAIComponent__ChannelingLinkedEntity(){
		}
		
		#line 1525 "MobAIComponent.hx"
		public virtual void MobAIComponent__FinishChannel(){
		}
		
		#line 1536 "MobAIComponent.hx"
		public virtual void MobAIComponent__InMelee(){
		}
		
		#line 1574 "MobAIComponent.hx"
		public virtual void MobAIComponent__PursuingMob(){
		}
		
		#line 1644 "MobAIComponent.hx"
		public virtual void MobAIComponent__StartPerching(){
		}
		
		#line 1700 "MobAIComponent.hx"
		public virtual void MobAIComponent__Perching(){
		}
		
		#line 1715 "MobAIComponent.hx"
		public virtual void MobAIComponent__Retreating(){
		}
		
		#line 1749 "MobAIComponent.hx"
		public virtual void MobAIComponent__Expire(){
		}
		
		#line 1756 "MobAIComponent.hx"
		public virtual void MobAIComponent__Dead(){
		}
		
		#line 1786 "MobAIComponent.hx"
		/// <summary>
		/// Optionally spawns a corpse entity at the mob's position and rotation, carrying over
		/// motion, fire state and squad membership. It then destroys this mob's entity in every
		/// case, including when corpse creation fails.
		/// </summary>
		public virtual void leaveCorpseAndDestroyEntity(){
			#line 1788 "MobAIComponent.hx"
			// Position, rotation and space are read up front, before any entity is created.
			global::math.Vec2D position = this.physics.body.position;
			#line 1790 "MobAIComponent.hx"
			double rotation = this.physics.m_rotation;
			#line 1793 "MobAIComponent.hx"
			global::model.component.space.SpaceComponent space = this.physics.space;
			#line 1795 "MobAIComponent.hx"
			string templateName = this.corpseTemplate;
			#line 1797 "MobAIComponent.hx"
			global::haxe.ds.StringMap parameters = default(global::haxe.ds.StringMap);
			#line 1798 "MobAIComponent.hx"
			global::haxe.ds.StringMap params1 = default(global::haxe.ds.StringMap);
			#line 1799 "MobAIComponent.hx"
			global::haxe.ds.StringMap this1 = new global::haxe.ds.StringMap<object>();
			#line 1799 "MobAIComponent.hx"
			// Builds a parameter map whose single "corpseParams" entry is a dynamic object. That
			// object holds the sprite's animation list and max/min scale, plus this entity's
			// template ID, instance ID and template parameters. getCorpseTemplateParameters builds
			// the same map.
			global::haxe.lang.Runtime.callField(((object) (this1) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{"corpseParams", new global::haxe.lang.DynamicObject(new int[]{973015426, 1010707093, 1813524144, 1993209732}, new object[]{this.sprite.animationList, this.entity.templateID, this.entity.instanceID, this.entity.templateParameters}, new int[]{585900358, 1879456664}, new double[]{this.sprite.maxScale, this.sprite.minScale})}));
			#line 1799 "MobAIComponent.hx"
			params1 = ((global::haxe.ds.StringMap) (this1) );
			#line 1799 "MobAIComponent.hx"
			parameters = ((global::haxe.ds.StringMap) (params1) );
			#line 1803 "MobAIComponent.hx"
			// A corpse is created only when leavesCorpse is set and a corpse template name is
			// present. A null name skips creation.
			if (( this.leavesCorpse && ! (object.ReferenceEquals(templateName, default(object))) && ((object.ReferenceEquals(templateName, default(object))) || ( templateName != default(string) )) )) {
				#line 1805 "MobAIComponent.hx"
				global::model.Result createResult = space.createAndAddEntityAt(templateName, parameters, default(string), position, rotation);
				#line 1808 "MobAIComponent.hx"
				// Result index 0 is a creation error; index 1 carries the new corpse entity.
				switch (createResult.index) {
					#line 1810 "MobAIComponent.hx"
					case 0:
					{
						#line 1812 "MobAIComponent.hx"
						string trouble = global::haxe.lang.Runtime.toString(createResult.@params[0]);
						#line 1814 "MobAIComponent.hx"
						string message = global::haxe.lang.Runtime.concat("failed to create corpse: ", trouble);
						#line 1817 "MobAIComponent.hx"
						object customParams = default(object);
						#line 1814 "MobAIComponent.hx"
						// A failed corpse is logged as a warning, with this method, class and file
						// as context. It is not propagated, so destruction still proceeds.
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, message, customParams, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"leaveCorpseAndDestroyEntity", "model.component.ai.MobAIComponent", "MobAIComponent.hx"}, new int[]{1981972957}, new double[]{((double) (1994) )}));
						#line 1822 "MobAIComponent.hx"
						break;
					}
					
					#line 1824 "MobAIComponent.hx"
					case 1:
					{
						#line 1826 "MobAIComponent.hx"
						global::model.entity.ModelEntity corpse = ((global::model.entity.ModelEntity) (createResult.@params[0]) );
						#line 1828 "MobAIComponent.hx"
						global::model.component.physics.PhysicsComponent corpsePhysics = default(global::model.component.physics.PhysicsComponent);
						#line 1828 "MobAIComponent.hx"
						global::model.entity.ModelEntity this2 = corpse;
						#line 1828 "MobAIComponent.hx"
						global::System.Type type = typeof(global::model.component.physics.PhysicsComponent);
						#line 1828 "MobAIComponent.hx"
						object c_1 = default(object);
						#line 1828 "MobAIComponent.hx"
						global::System.Type key = type;
						#line 1828 "MobAIComponent.hx"
						// Component lookups check the entity's type map first and fall back to
						// getComponent_ only on a miss. The same lookup pattern is repeated for
						// each component type below.
						if (this2.m_componentTypeMap.exists(key)) {
							#line 1828 "MobAIComponent.hx"
							c_1 = this2.m_componentTypeMap.@get(key).value;
						}
						else {
							#line 1828 "MobAIComponent.hx"
							c_1 = this2.getComponent_<object>(type);
						}
						
						#line 1828 "MobAIComponent.hx"
						corpsePhysics = ((global::model.component.physics.PhysicsComponent) (c_1) );
						#line 1829 "MobAIComponent.hx"
						if (( corpsePhysics != default(global::model.component.physics.PhysicsComponent) )) {
							#line 1831 "MobAIComponent.hx"
							// The corpse body's velocity and force are overwritten component by
							// component with this mob's, so the corpse keeps the mob's motion.
							// Both steps are skipped if the corpse has no physics component.
							global::math.Vec2D this3 = corpsePhysics.body.velocity;
							#line 1831 "MobAIComponent.hx"
							global::math.Vec2D this4 = this.physics.body.velocity;
							#line 1831 "MobAIComponent.hx"
							double this5 = this4._x;
							#line 1831 "MobAIComponent.hx"
							this3._x = ((double) (this5) );
							#line 1831 "MobAIComponent.hx"
							double this6 = this4._y;
							#line 1831 "MobAIComponent.hx"
							this3._y = ((double) (this6) );
							#line 1831 "MobAIComponent.hx"
							global::math.Vec2D v = ((global::math.Vec2D) (this3) );
							#line 1831 "MobAIComponent.hx"
							global::math.Vec2D toVelocity = v;
							#line 1832 "MobAIComponent.hx"
							global::math.Vec2D this7 = corpsePhysics.body.force;
							#line 1832 "MobAIComponent.hx"
							global::math.Vec2D this8 = this.physics.body.force;
							#line 1832 "MobAIComponent.hx"
							double this9 = this8._x;
							#line 1832 "MobAIComponent.hx"
							this7._x = ((double) (this9) );
							#line 1832 "MobAIComponent.hx"
							double this10 = this8._y;
							#line 1832 "MobAIComponent.hx"
							this7._y = ((double) (this10) );
							#line 1832 "MobAIComponent.hx"
							global::math.Vec2D v1 = ((global::math.Vec2D) (this7) );
							#line 1832 "MobAIComponent.hx"
							global::math.Vec2D toForce = v1;
						}
						
						#line 1834 "MobAIComponent.hx"
						global::model.component.ai.FlammableComponent ourFlammable = default(global::model.component.ai.FlammableComponent);
						#line 1834 "MobAIComponent.hx"
						global::model.entity.ModelEntity this11 = this.entity;
						#line 1834 "MobAIComponent.hx"
						global::System.Type type1 = typeof(global::model.component.ai.FlammableComponent);
						#line 1834 "MobAIComponent.hx"
						object c_2 = default(object);
						#line 1834 "MobAIComponent.hx"
						global::System.Type key1 = type1;
						#line 1834 "MobAIComponent.hx"
						if (this11.m_componentTypeMap.exists(key1)) {
							#line 1834 "MobAIComponent.hx"
							c_2 = this11.m_componentTypeMap.@get(key1).value;
						}
						else {
							#line 1834 "MobAIComponent.hx"
							c_2 = this11.getComponent_<object>(type1);
						}
						
						#line 1834 "MobAIComponent.hx"
						ourFlammable = ((global::model.component.ai.FlammableComponent) (c_2) );
						#line 1835 "MobAIComponent.hx"
						global::model.component.ai.FlammableComponent corpseFlammable = default(global::model.component.ai.FlammableComponent);
						#line 1836 "MobAIComponent.hx"
						global::model.component.ai.FlammableComponent corpseFlammable1 = default(global::model.component.ai.FlammableComponent);
						#line 1836 "MobAIComponent.hx"
						global::model.entity.ModelEntity this12 = corpse;
						#line 1836 "MobAIComponent.hx"
						global::System.Type type2 = typeof(global::model.component.ai.FlammableComponent);
						#line 1836 "MobAIComponent.hx"
						object c_3 = default(object);
						#line 1836 "MobAIComponent.hx"
						global::System.Type key2 = type2;
						#line 1836 "MobAIComponent.hx"
						if (this12.m_componentTypeMap.exists(key2)) {
							#line 1836 "MobAIComponent.hx"
							c_3 = this12.m_componentTypeMap.@get(key2).value;
						}
						else {
							#line 1836 "MobAIComponent.hx"
							c_3 = this12.getComponent_<object>(type2);
						}
						
						#line 1836 "MobAIComponent.hx"
						corpseFlammable1 = ((global::model.component.ai.FlammableComponent) (c_3) );
						#line 1835 "MobAIComponent.hx"
						corpseFlammable = ((global::model.component.ai.FlammableComponent) (corpseFlammable1) );
						#line 1837 "MobAIComponent.hx"
						// Burning state is passed on only when both this mob and the corpse have a
						// FlammableComponent.
						if (( ( corpseFlammable != default(global::model.component.ai.FlammableComponent) ) && ( ourFlammable != default(global::model.component.ai.FlammableComponent) ) )) {
							#line 1839 "MobAIComponent.hx"
							ourFlammable.applyToCorpse(corpseFlammable);
						}
						
						#line 1842 "MobAIComponent.hx"
						// A squad member hands the corpse's CorpseAI component to its squad. Mobs
						// outside a squad skip this.
						if (( this.squad != default(global::model.component.ai.Squad) )) {
							#line 1844 "MobAIComponent.hx"
							global::model.entity.ModelEntity this13 = corpse;
							#line 1844 "MobAIComponent.hx"
							global::System.Type type3 = typeof(global::model.component.ai.CorpseAI);
							#line 1844 "MobAIComponent.hx"
							object c_4 = default(object);
							#line 1844 "MobAIComponent.hx"
							global::System.Type key3 = type3;
							#line 1844 "MobAIComponent.hx"
							if (this13.m_componentTypeMap.exists(key3)) {
								#line 1844 "MobAIComponent.hx"
								c_4 = this13.m_componentTypeMap.@get(key3).value;
							}
							else {
								#line 1844 "MobAIComponent.hx"
								c_4 = this13.getComponent_<object>(type3);
							}
							
							#line 1844 "MobAIComponent.hx"
							global::model.component.ai.CorpseAI corpseAI = ((global::model.component.ai.CorpseAI) (c_4) );
							#line 1845 "MobAIComponent.hx"
							this.squad.addCorpse(corpseAI);
						}
						
						#line 1849 "MobAIComponent.hx"
						break;
					}
					
				}
				
			}
			
			#line 1852 "MobAIComponent.hx"
			// Runs whether or not a corpse was wanted or created, so the mob is always removed.
			this.destroyEntity();
		}
		
		#line 1855 "MobAIComponent.hx"
		/// <summary>
		/// Removes this mob's scent goal from the map's potential field before the base
		/// destruction. A null goal ID skips the removal.
		/// </summary>
		public override void destroyEntity(){
			#line 1857 "MobAIComponent.hx"
			// The cleanup mirrors updateScent's removal: the goal leaves both the list and the
			// by-ID map, and the ID is cleared.
			if (! (string.Equals(this.m_goalID, default(string)))) {
				#line 1858 "MobAIComponent.hx"
				global::model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
				#line 1859 "MobAIComponent.hx"
				space = ((global::model.component.gamemap.GameMapComponent) (this.physics.space) );
				#line 1860 "MobAIComponent.hx"
				string id = this.m_goalID;
				#line 1861 "MobAIComponent.hx"
				global::model.component.gamemap.PotentialField this1 = space.get_potentialField();
				#line 1861 "MobAIComponent.hx"
				global::model.component.gamemap.PotentialFieldGoal point = ((global::model.component.gamemap.PotentialFieldGoal) (this1.m_goalsByID.@get(id).value) );
				#line 1861 "MobAIComponent.hx"
				if (( point != default(global::model.component.gamemap.PotentialFieldGoal) )) {
					#line 1861 "MobAIComponent.hx"
					this1.m_goals.@remove(point);
					#line 1861 "MobAIComponent.hx"
					this1.m_goalsByID.@remove(id);
				}
				
				#line 1862 "MobAIComponent.hx"
				this.m_goalID = default(string);
			}
			
			#line 1868 "MobAIComponent.hx"
			base.destroyEntity();
		}
		
		#line 1878 "MobAIComponent.hx"
		/// <summary>
		/// Returns a newly built map with the same "corpseParams" entry that
		/// leaveCorpseAndDestroyEntity passes to corpse creation. Each call allocates a fresh map.
		/// </summary>
		public global::haxe.ds.StringMap getCorpseTemplateParameters(){
			#line 1880 "MobAIComponent.hx"
			global::haxe.ds.StringMap containerParams = default(global::haxe.ds.StringMap);
			#line 1881 "MobAIComponent.hx"
			global::haxe.ds.StringMap parameters = default(global::haxe.ds.StringMap);
			#line 1882 "MobAIComponent.hx"
			global::haxe.ds.StringMap this1 = new global::haxe.ds.StringMap<object>();
			#line 1882 "MobAIComponent.hx"
			global::haxe.lang.Runtime.callField(((object) (this1) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{"corpseParams", new global::haxe.lang.DynamicObject(new int[]{973015426, 1010707093, 1813524144, 1993209732}, new object[]{this.sprite.animationList, this.entity.templateID, this.entity.instanceID, this.entity.templateParameters}, new int[]{585900358, 1879456664}, new double[]{this.sprite.maxScale, this.sprite.minScale})}));
			#line 1882 "MobAIComponent.hx"
			containerParams = ((global::haxe.ds.StringMap) (this1) );
			#line 1883 "MobAIComponent.hx"
			parameters = ((global::haxe.ds.StringMap) (containerParams) );
			#line 1885 "MobAIComponent.hx"
			return parameters;
		}
		
		#line 1888 "MobAIComponent.hx"
		/// <summary>
		/// Picks a ready ability at random by weight and starts it, then informs every other
		/// ability that one was used. Returns the started ability, or null when none is ready.
		/// </summary>
		public global::model.component.ai.ability.AbilityComponent chooseAndPlayReadyAbility(){
			#line 1890 "MobAIComponent.hx"
			global::model.component.ai.ability.AbilityComponent toPlay = this.chooseAbility(default(global::haxe.lang.Function));
			#line 1892 "MobAIComponent.hx"
			if (( toPlay != default(global::model.component.ai.ability.AbilityComponent) )) {
				#line 1894 "MobAIComponent.hx"
				// The repeat counter is reset to the configured count before starting, so each new
				// use begins a full run of repeats.
				toPlay.m_repeatsLeft = toPlay.repeatCount;
				#line 1896 "MobAIComponent.hx"
				toPlay.start_();
				#line 1900 "MobAIComponent.hx"
				int _g1 = 0;
				#line 1900 "MobAIComponent.hx"
				int _g = this.m_abilityInstances.length;
				#line 1900 "MobAIComponent.hx"
				while (( _g1 < _g )) {
					#line 1900 "MobAIComponent.hx"
					int i = _g1++;
					#line 1902 "MobAIComponent.hx"
					global::model.component.ai.ability.AbilityComponent other = ((AbilityInstance) (this.m_abilityInstances[i]) ).ability;
					#line 1903 "MobAIComponent.hx"
					// Every non-null ability other than the one just started gets onAbilityUsed.
					// The started ability itself is not notified.
					if (( ( other != default(global::model.component.ai.ability.AbilityComponent) ) && ! (object.ReferenceEquals(other, default(object))) && ((object.ReferenceEquals(other, default(object))) || ( other != toPlay )) )) {
						#line 1905 "MobAIComponent.hx"
						other.onAbilityUsed();
					}
					
				}
				
			}
			
			#line 1910 "MobAIComponent.hx"
			return toPlay;
		}
		
		#line 1916 "MobAIComponent.hx"
		/// <summary>
		/// Cancels every non-null ability on this mob. Instances without an ability are skipped.
		/// </summary>
		public virtual void cancelAbilities(){
			#line 1918 "MobAIComponent.hx"
			int _g = 0;
			#line 1918 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
			#line 1918 "MobAIComponent.hx"
			while (( _g < _g1.length )) {
				#line 1918 "MobAIComponent.hx"
				AbilityInstance ai = ((AbilityInstance) (_g1[_g]) );
				#line 1918 "MobAIComponent.hx"
				_g = (_g + 1);
				#line 1920 "MobAIComponent.hx"
				if (( ai.ability != default(global::model.component.ai.ability.AbilityComponent) )) {
					#line 1922 "MobAIComponent.hx"
					ai.ability.cancel();
				}
				
			}
			
		}
		
		#line 1930 "MobAIComponent.hx"
		/// <summary>
		/// Returns false as soon as any DeathExplosionAbilityComponent has already exploded.
		/// Otherwise, including with no abilities, it returns true.
		/// </summary>
		public virtual bool canPlayDeathAbility(){
			#line 1932 "MobAIComponent.hx"
			int _g = 0;
			#line 1932 "MobAIComponent.hx"
			global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
			#line 1932 "MobAIComponent.hx"
			while (( _g < _g1.length )) {
				#line 1932 "MobAIComponent.hx"
				AbilityInstance ai = ((AbilityInstance) (_g1[_g]) );
				#line 1932 "MobAIComponent.hx"
				_g = (_g + 1);
				#line 1934 "MobAIComponent.hx"
				if (( ( ai.ability != default(global::model.component.ai.ability.AbilityComponent) ) && ( ai.ability is global::model.component.ai.ability.DeathExplosionAbilityComponent ) )) {
					#line 1936 "MobAIComponent.hx"
					global::model.component.ai.ability.DeathExplosionAbilityComponent explosion = default(global::model.component.ai.ability.DeathExplosionAbilityComponent);
					#line 1937 "MobAIComponent.hx"
					explosion = ((global::model.component.ai.ability.DeathExplosionAbilityComponent) (ai.ability) );
					#line 1939 "MobAIComponent.hx"
					if (explosion.exploded) {
						#line 1941 "MobAIComponent.hx"
						return false;
					}
					
				}
				
			}
			
			#line 1946 "MobAIComponent.hx"
			return true;
		}
		
		#line 1949 "MobAIComponent.hx"
		/// <summary>
		/// Picks a death ability through a filter function and runs it at once with
		/// executeImmediately. Unlike chooseAndPlayReadyAbility, it neither resets repeats nor
		/// notifies the other abilities.
		/// </summary>
		public global::model.component.ai.ability.AbilityComponent chooseAndPlayDeathAbility(){
			#line 1951 "MobAIComponent.hx"
			global::model.component.ai.MobAIComponent self = this;
			#line 1952 "MobAIComponent.hx"
			global::model.component.ai.MobAIComponent_chooseAndPlayDeathAbility_2079__Fun toPlay = default(global::model.component.ai.MobAIComponent_chooseAndPlayDeathAbility_2079__Fun);
			#line 1952 "MobAIComponent.hx"
			// The filter function object is created once and cached in a static field, so later
			// calls reuse the same instance.
			if (( MobAIComponent_chooseAndPlayDeathAbility_2079__Fun.__hx_current != default(global::model.component.ai.MobAIComponent_chooseAndPlayDeathAbility_2079__Fun) )) {
				#line 1952 "MobAIComponent.hx"
				toPlay = MobAIComponent_chooseAndPlayDeathAbility_2079__Fun.__hx_current;
			}
			else {
				#line 1952 "MobAIComponent.hx"
				toPlay = new global::model.component.ai.MobAIComponent_chooseAndPlayDeathAbility_2079__Fun();
				#line 1952 "MobAIComponent.hx"
				MobAIComponent_chooseAndPlayDeathAbility_2079__Fun.__hx_current = toPlay;
			}
			
			#line 1954 "MobAIComponent.hx"
			global::model.component.ai.ability.AbilityComponent toPlay1 = self.chooseAbility(toPlay);
			#line 1956 "MobAIComponent.hx"
			if (( toPlay1 != default(global::model.component.ai.ability.AbilityComponent) )) {
				#line 1958 "MobAIComponent.hx"
				toPlay1.executeImmediately();
			}
			
			#line 1961 "MobAIComponent.hx"
			return toPlay1;
		}
		
		#line 1965 "MobAIComponent.hx"
		/// <summary>
		/// Weighted random choice among abilities that pass the filter, or readyToStart when no
		/// filter is given. It records the chosen ability and its index and returns the ability, or
		/// null with index -1 when nothing qualifies.
		/// </summary>
		public virtual global::model.component.ai.ability.AbilityComponent chooseAbility(global::haxe.lang.Function filter){
			#line 1968 "MobAIComponent.hx"
			// The pools are shared static scratch arrays. Entries at poolCount and above may be
			// left over from earlier calls, and only the first poolCount entries are read.
			global::haxe.root.Array<int> pool = global::model.component.ai.MobAIComponent.s_abilityPool;
			#line 1969 "MobAIComponent.hx"
			global::haxe.root.Array<int> weightPool = global::model.component.ai.MobAIComponent.s_weightPool;
			#line 1971 "MobAIComponent.hx"
			int poolCount = 0;
			#line 1972 "MobAIComponent.hx"
			int totalWeight = 0;
			#line 1974 "MobAIComponent.hx"
			int _g1 = 0;
			#line 1974 "MobAIComponent.hx"
			int _g = this.m_abilityInstances.length;
			#line 1974 "MobAIComponent.hx"
			while (( _g1 < _g )) {
				#line 1974 "MobAIComponent.hx"
				int i = _g1++;
				#line 1976 "MobAIComponent.hx"
				global::model.component.ai.ability.AbilityComponent ability = ((AbilityInstance) (this.m_abilityInstances[i]) ).ability;
				#line 1977 "MobAIComponent.hx"
				if (( ability != default(global::model.component.ai.ability.AbilityComponent) )) {
					#line 1979 "MobAIComponent.hx"
					// With no filter, readiness is checked by readyToStart with no argument.
					// Otherwise the filter is invoked with the ability and its result is converted
					// to a bool.
					if (( ( filter == default(global::haxe.lang.Function) ) ? (ability.readyToStart(default(global::haxe.lang.Null<bool>))) : (global::haxe.lang.Runtime.toBool(filter.__hx_invoke1_o(((double) (0) ), ability))) )) {
						#line 1981 "MobAIComponent.hx"
						// pool holds the instance index, and weightPool holds the cumulative
						// weight of the earlier eligible entries. Weights 3, 1 and 2 give
						// weightPool values 0, 3 and 4, with a total of 6.
						pool[poolCount] = i;
						#line 1982 "MobAIComponent.hx"
						weightPool[poolCount] = totalWeight;
						#line 1983 "MobAIComponent.hx"
						poolCount = (poolCount + 1);
						#line 1984 "MobAIComponent.hx"
						// The weight comes from the abilities entry at the same index as the
						// instance, so the two lists must stay index-aligned.
						totalWeight = (totalWeight + ((AbilityReference) (this.abilities[i]) ).weight);
					}
					
				}
				
			}
			
			#line 1988 "MobAIComponent.hx"
			global::model.component.ai.ability.AbilityComponent selectedAbility = default(global::model.component.ai.ability.AbilityComponent);
			#line 1990 "MobAIComponent.hx"
			int selectedPool = -1;
			#line 1991 "MobAIComponent.hx"
			if (( poolCount > 0 )) {
				#line 1993 "MobAIComponent.hx"
				int target = 0;
				#line 1994 "MobAIComponent.hx"
				double this1 = this.physics.space.rng.random();
				#line 1994 "MobAIComponent.hx"
				double that = totalWeight;
				#line 1994 "MobAIComponent.hx"
				// target is the RNG value scaled by the total weight and truncated to an int. With
				// a total of 6 it picks a bucket such as 0 through 5.
				target = ((int) (((double) (this1 * that) )) );
				#line 1996 "MobAIComponent.hx"
				// The last eligible entry is the default. It wins whenever no earlier bucket's
				// upper bound exceeds target, including when all weights are zero.
				selectedPool = pool[(poolCount - 1)];
				#line 1997 "MobAIComponent.hx"
				int _g11 = 0;
				#line 1997 "MobAIComponent.hx"
				int _g2 = (poolCount - 1);
				#line 1997 "MobAIComponent.hx"
				while (( _g11 < _g2 )) {
					#line 1997 "MobAIComponent.hx"
					int i1 = _g11++;
					#line 1999 "MobAIComponent.hx"
					// Entry k covers targets from weightPool[k] up to weightPool[k+1]. With 0, 3
					// and 4: target 2 picks the first entry, 3 picks the second, and 5 falls
					// through to the third.
					if (( weightPool[(i1 + 1)] > target )) {
						#line 2001 "MobAIComponent.hx"
						selectedPool = pool[i1];
						#line 2002 "MobAIComponent.hx"
						break;
					}
					
				}
				
				#line 2008 "MobAIComponent.hx"
				selectedAbility = ((AbilityInstance) (this.m_abilityInstances[selectedPool]) ).ability;
			}
			
			#line 2017 "MobAIComponent.hx"
			// The choice is stored even when it is null, so m_lastChosenAbilityIndex is -1 after a
			// call where nothing qualified.
			this.m_lastChosenAbility = selectedAbility;
			#line 2018 "MobAIComponent.hx"
			this.m_lastChosenAbilityIndex = selectedPool;
			#line 2020 "MobAIComponent.hx"
			return selectedAbility;
		}
	}
}
