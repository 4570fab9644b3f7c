/*
 * Holds the per-state callbacks that a mob AI component's state machine calls while the mob is
 * alive: responses to melee, sight, squad and retreat signals, jumpable-wall tracking, stealth,
 * rally points, melee entry, and flares. Each class is a haxe `Function` that keeps a reference to
 * its owning `MobAIComponent` in `self` and works only on that component's shared state: its
 * reference sets, pursue target, placed flare, timestamps, physics body, steering controllers and
 * the `m_forcingReturnToRallyPoint` flag. Most callbacks end by calling `reevaluatePursueTarget`,
 * `gotoState` or `sendTrigger` on `self`. Rallying's update reads steering controller 0 as a
 * `SeekFormation`, which Rallying's enter callback installs.
 */
using haxe.lang;
using model;
using model.component;
using model.component.ai;
using model.component.ai._AIComponent;
using model.component.ai.ability;
using model.component.physics;
using model.component.steering;
using model.component.steering.controllers;
using model.component.trigger;
using model.entity;
using model.events;
using System;
using ui;
using UnityEngine;
using utils;
namespace model.component.ai
{
	/// <summary>
	/// Runs when an attacker's melee contact ends. It drops the attacker from `meleeAttackableMobs`
	/// and, if the mob is still alive in the world, recomputes what to pursue.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun : Function
	{
		
		/// <summary>
		/// The base arguments give this callback one parameter, which is delivered through
		/// `__hx_invoke1_o`.
		/// </summary>
		public MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives either as a double or as an object. When the object slot is
			// `Runtime.undefined`, the value came through the float slot and is cast from there.
			PhysicsComponent attacker = __fn_dyn1 == Runtime.undefined ? ((PhysicsComponent) (object) __fn_float1) : ((PhysicsComponent) (__fn_dyn1));
			// Decides whether the attacker counts as an enemy. It must be non-null and share no
			// bits with the exclude mask. When `requireAllEnemyCollisionGroups` is false, it needs
			// at least one enemy group bit; when true, it needs every one. Example: enemy bits
			// 0b0110 and attacker group 0b0010 pass in "any" mode, but in "all" mode 0b0010
			// differs from 0b0110, so they fail.
			bool collides = ( ! (((attacker == null)) ) && ( ! ((((attacker.body.collisionGroup & this.self.m_enemyCollisionExcludeBits) != 0L) || ((((attacker.body.collisionGroup & this.self.m_enemyCollisionGroupBits)) == 0L) && ! this.self.requireAllEnemyCollisionGroups) || ((((attacker.body.collisionGroup & this.self.m_enemyCollisionGroupBits) != this.self.m_enemyCollisionGroupBits) && this.self.requireAllEnemyCollisionGroups))) ) ) );
			// Only attackers that were actually recorded as melee-attackable are handled, so a
			// repeated or unknown stop event does nothing.
			if (( collides && this.self.meleeAttackableMobs.m_set.m_map.exists(attacker) ))
			{
				this.self.meleeAttackableMobs.@remove(attacker);
				// A mob in the InMelee state tells the attacker's AI, through a signal, to stop
				// the targeted melee ability aimed at this mob. The attacker is skipped when it
				// has no AI.
				if (String.Equals(( (this.self.m_currentState != null) ? this.self.m_currentState.name : default(string) ), "InMelee"))
				{
					if (attacker.ai != null)
					{
						attacker.ai.postEvent(new statemachine.StateMSignalEvent("on_targeted_melee_ability_stop", this.self, null));
					}
				}
				if (this.self.entity != null)
				{
					// The faction defaults to Human. It becomes Zombie only if any of this mob's
					// physics collision group names is exactly "zombie"; the scan stops at the
					// first match.
					Faction primaryFaction = Faction.Human;
					bool __temp_stmt212 = false;
					haxe.root.Array<object> _g11 = this.self.physics.collisionGroups;
					int _g21 = _g11.length;
					bool __temp_stmt211 = false;
					int _g31 = 0;
					while (( _g31 < _g21 ))
					{
						int i = _g31++;
						if (String.Equals(Runtime.toString(_g11[i]), "zombie"))
						{
							__temp_stmt211 = true;
							break;
						}
					}
					__temp_stmt212 = __temp_stmt211;
					primaryFaction = ( __temp_stmt212 ? Faction.Zombie : Faction.Human );
					if (( primaryFaction == Faction.Zombie ))
					{
						// Only zombie-faction mobs search for blocking objects here, passing false
						// as the optional flag.
						this.self.findBlockingObjects(new haxe.lang.Null<bool>(false, true));
					}
					
					// Runs for both factions whenever the entity exists, so the pursue target
					// reflects the lost melee contact.
					this.self.reevaluatePursueTarget();
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Runs when a target comes into sight. It adds the target to `seenTargets` and, if there is no
	/// live pursue target yet, picks one.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_SightResponse_292__Fun_0 : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_SightResponse_292__Fun_0(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PhysicsComponent target = __fn_dyn1 == Runtime.undefined ? ((PhysicsComponent) (object) __fn_float1) : ((PhysicsComponent) (__fn_dyn1));
			PhysicsRefSet seenTargets = this.self.seenTargets;
			// These lines add the target to the `PhysicsRefSet` directly. The add succeeds only
			// for a non-null target that is still in a physics space and not already in the set. A
			// duplicate leaves the count and array unchanged.
			bool objectNotNull = ! ((target == null) );
			bool __temp_stmt214 = false;
			bool __temp_stmt215 = false;
			if (objectNotNull)
			{
				__temp_stmt214 = ! ((target.space == null) );
				if (__temp_stmt214)
				{
					utils.ObjectSet<object> set = seenTargets.m_set;
					if ( ! (set.m_map.exists(target)) )
					{
						// The count is raised, and the map entry set, before the ref is appended
						// to `m_array`, so the set map and the array stay in step.
						++set.m_count;
						set.m_map.@set(target, 0);
						__temp_stmt215 = true;
					}
					else
					{
						__temp_stmt215 = false;
					}
					
				}
				
			}
			
			bool exists = objectNotNull && __temp_stmt214 && __temp_stmt215;
			if (exists)
			{
				// The array keeps a `ModelComponentRef` rather than the component. `seenTargets`
				// also subscribes to the target's event sink, so it can react to the target's
				// events.
				seenTargets.m_array.push(new ModelComponentRef(target));
				utils.EventSink<object, object> eventSink = target.m_eventSink;
				// While the sink is dispatching, the listener list must not change. The add is
				// therefore queued in `m_toAdd`, and any pending removal of the same listener is
				// cancelled so it does not undo the add.
				if (( eventSink.m_dispatching == 0 ))
				{
					eventSink.listeners.push(seenTargets);
				}
				else
				{
					eventSink.m_toAdd.push(seenTargets);
					eventSink.m_toRemove.@remove(seenTargets);
				}
				
			}
			
			bool __temp_stmt216 = false;
			// A pursue target is live only if its ref still points to a component that has an
			// entity. Without a live one, the newly seen target may become the pursue target
			// through `reevaluatePursueTarget`.
			PhysicsRef obj = ((PhysicsRef) (this.self.currentPursueTarget) );
			__temp_stmt216 = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
			if (! (__temp_stmt216) )
			{
				this.self.reevaluatePursueTarget();
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Runs when a target leaves sight. It removes the target from `seenTargets` and re-picks a
	/// pursue target only when the lost target was the current live one.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_SightResponse_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_SightResponse_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PhysicsComponent target = __fn_dyn1 == Runtime.undefined ? ((PhysicsComponent) (object) __fn_float1) : ((PhysicsComponent) (__fn_dyn1));
			this.self.seenTargets.@remove(target);
			PhysicsComponent __temp_stmt218 = default(PhysicsComponent);
			PhysicsRef pursueTarget = ((PhysicsRef) (this.self.currentPursueTarget) );
			// The pursue ref resolves to null when it is not live, so a null `target` never
			// matches a dead ref.
			__temp_stmt218 = ( ( ( pursueTarget.m_obj.component != null ) && ( pursueTarget.m_obj.component.entity != null ) ) ? ((PhysicsComponent) (pursueTarget.m_obj.component) ) : ((PhysicsComponent) (null) ) );
			if (( target == __temp_stmt218 ))
			{
				this.self.reevaluatePursueTarget();
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Periodic ability update. Abilities are re-evaluated only while the mob has an entity whose
	/// state is Awake.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_AbilityUpdate_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_AbilityUpdate_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (( ( this.self.entity != null ) && ( this.self.entity.state == model.entity.EntityState.Awake ) ))
			{
				this.self.reevaluateAbilities();
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Runs on a squad signal. Its handling is the same whatever the event carries: it recomputes
	/// the pursue target.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_SquadDamageResponse_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_SquadDamageResponse_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			statemachine.StateMSignalEvent @event = ( ( __fn_dyn1 == Runtime.undefined ) ? ((statemachine.StateMSignalEvent) (( (object) __fn_float1 ) )) : ((statemachine.StateMSignalEvent) (__fn_dyn1)) );
			this.self.reevaluatePursueTarget();
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Retreat response. It resets timestamp slot 2 to 0 and then recomputes retreat targets,
	/// whatever boolean is passed in.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_RetreatResponse_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_RetreatResponse_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool attackerDamaged = __fn_dyn1 == Runtime.undefined ? Runtime.toBool(((object) (__fn_float1) )) : Runtime.toBool(__fn_dyn1);
			// Timestamp slots are created on first use, so slot 2 may still be null here.
			if (this.self.m_timestamps[2] == null)
			{
				this.self.m_timestamps[2] = new AITimestamp(2);
			}
			
			((AITimestamp)this.self.m_timestamps[2]).time = 0;
			this.self.updateRetreatTargets();
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Runs on contact with a possible jumpable. It records the contact in `collidingJumpables`
	/// when the body's collision group shares a bit with `jumpableBits`, which is captured when the
	/// callback is built.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_JumpableTracker_292__Fun_0 : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_JumpableTracker_292__Fun_0(MobAIComponent self, long jumpableBits) : base(1, 0)
		{
			this.self = self;
			this.jumpableBits = jumpableBits;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PhysicsComponent jumpable = __fn_dyn1 == Runtime.undefined ? ((PhysicsComponent) (object) __fn_float1) : ((PhysicsComponent) (__fn_dyn1));
			if (( ( jumpable != null ) && ( ( jumpable.body.collisionGroup & this.jumpableBits ) != 0L ) ))
			{
				// Adds the body with the same steps used for `seenTargets`: the body must be
				// non-null, in a space, and not already present. Then the ref goes into the array
				// and the set subscribes to the body's event sink, deferring through `m_toAdd`
				// during dispatch.
				PhysicsRefSet @ref = this.self.collidingJumpables;
				bool objectNotNull = ! ((jumpable == null) );
				bool __temp_stmt224 = false;
				bool __temp_stmt225 = false;
				if (objectNotNull)
				{
					__temp_stmt224 = ! ((jumpable.space == null) );
					if (__temp_stmt224)
					{
						utils.ObjectSet<object> set = @ref.m_set;
						if ( ! (set.m_map.exists(jumpable)) )
						{
							++set.m_count;
							set.m_map.@set(jumpable, 0);
							__temp_stmt225 = true;
						}
						else
						{
							__temp_stmt225 = false;
						}
						
					}
					
				}
				
				bool exists = objectNotNull && __temp_stmt224 && __temp_stmt225;
				if (exists)
				{
					@ref.m_array.push(new ModelComponentRef(jumpable));
					utils.EventSink<object, object> eventSink = jumpable.m_eventSink;
					if (( eventSink.m_dispatching == 0 ))
					{
						eventSink.listeners.push(@ref);
					}
					else
					{
						eventSink.m_toAdd.push(@ref);
						eventSink.m_toRemove.@remove(@ref);
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
		public long jumpableBits;
		
	}
	/// <summary>
	/// Runs when a jumpable contact ends. It removes a non-null body from `collidingJumpables`,
	/// whether or not it passed the bit filter on entry.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_JumpableTracker_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Alive_JumpableTracker_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PhysicsComponent jumpable = __fn_dyn1 == Runtime.undefined ? ((PhysicsComponent) (object) __fn_float1) : ((PhysicsComponent) (__fn_dyn1));
			if (( jumpable != null ))
			{
				this.self.collidingJumpables.@remove(jumpable);
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Per-update check for wall jumping. `checkForJump` runs only while at least one jumpable
	/// contact is recorded.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanJumpWalls_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanJumpWalls_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (( this.self.collidingJumpables.m_array.length != 0 ))
			{
				this.self.checkForJump();
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Enters stealth when the mob is not already stealthed. It spawns the stealth particle at the
	/// mob, fires the "stealth"/"start" trigger and adds the `stealth_mob` collision bit to the
	/// body. A second call while stealthed does nothing.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanStealth_292__Fun_0 : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanStealth_292__Fun_0(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool alert = __fn_dyn1 == Runtime.undefined ? Runtime.toBool(((object) (__fn_float1) )) : Runtime.toBool(__fn_dyn1);
			if ((  ! (this.self.stealth) ))
			{
				this.self.stealth = true;
				{
					// The particle is spawned at a zero offset, not attached to the entity, with
					// auto cleanup on. No effect is queued when `stealthParticle` is null.
					string resourcePath = this.self.stealthParticle;
					math.Vec3D localPosition = new math.Vec3D(0, 0, 0);
					bool autoCleanup = true;
					bool follower = false;
					if (( ! (((resourcePath == default(string)))) ))
					{
						if ((localPosition == null))
						{
							localPosition = new math.Vec3D(0.0, 0.0, 0.0);
						}
						
						// The 3D offset's x and z become the 2D x and y; the 3D y is kept for
						// height.
						math.Vec2D localPosition2 = default(math.Vec2D);
						double x = localPosition.x;
						double y = localPosition.z;
						math.Vec2D ret = default(math.Vec2D);
						haxe.root.Array<object> _g = default(haxe.root.Array<object>);
						// The 2D vector comes from the shared `Vec2D` pool when one is available,
						// otherwise it is allocated. It is marked weak and pushed onto `s_weaks`.
						if ((math.Vec2D.s_pool == null))
						{
							math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
						}
						
						_g = math.Vec2D.s_pool;
						if (( _g.length > 0 ))
						{
							haxe.lang.Null<object> _g1 = math.Vec2D.s_pool.pop();
							ret = ((math.Vec2D) (_g1.value) );
							ret._x = x;
							ret._y = y;
						}
						else
						{
							ret = new math.Vec2D(x, y);
						}
						
						ret._weak = true;
						haxe.root.Array<object> weaks = default(haxe.root.Array<object>);
						if ((math.Vec2D.s_weaks == null))
						{
							math.Vec2D.s_weaks = new haxe.root.Array<object>(new object[]{});
						}
						
						weaks = math.Vec2D.s_weaks;
						weaks.push(ret);
						localPosition2 = ret;
						// Non-follower effects get world coordinates. The offset is rotated by the
						// body's rotation (x' = x·cos − y·sin, y' = x·sin + y·cos) and then
						// shifted by the body position. Example: offset (1,0) at rotation π/2
						// becomes (0,1) and, from body (5,5), ends at (5,6).
						if ( ! (follower) )
						{
							math.Vec2D __temp_odecl340 = default(math.Vec2D);
							double d = ((PhysicsComponent) (this.self.physics) ).m_rotation;
							double x1 = localPosition2._x;
							double y1 = localPosition2._y;
							double cos = System.Math.Cos(((double) (d) ));
							double sin = System.Math.Sin(((double) (d) ));
							localPosition2._x = ((double) (( ((double) (x1) ) * cos )) - ((double) (( ((double) (y1) ) * sin )) ) );
							localPosition2._y = ((double) (( ((double) (x1) ) * sin )) + ((double) (( ((double) (y1) ) * cos )) ) );
							__temp_odecl340 = localPosition2;
							math.Vec2D p = ((PhysicsComponent) (this.self.physics) ).body.position;
							__temp_odecl340._x += p._x;
							__temp_odecl340._y += p._y;
						}
						
						// Rebuilds a 3D position: the rotated x, the original height, and the
						// rotated y as z.
						math.Vec3D pos = new math.Vec3D(localPosition2._x, localPosition.y, localPosition2._y);
						model.entity.ModelEntity entity = ((model.entity.ModelEntity) (this.self.entity) );
						// The event is stamped with the entity's current update stamp. It is then
						// appended to the tail of the entity's singly linked event queue; when the
						// queue is empty, head and tail both start at it.
						model.entity.ModelEntityEvent evt = model.events.ParticleEffectEvent.alloc(pos, ( follower ? ((model.entity.ModelEntity) (this.self.entity) ) : default(model.entity.ModelEntity) ), resourcePath, new haxe.lang.Null<bool>(autoCleanup, true), default(haxe.lang.Null<bool>));
						evt.stamp = entity.updateStamp;
						evt.next = null;
						if ((entity.m_eventsTail == null))
						{
							entity.m_eventsHead = ( entity.m_eventsTail = evt );
						}
						else
						{
							entity.m_eventsTail.next = evt;
							entity.m_eventsTail = evt;
						}
						
					}
					
				}
				
				this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"stealth", "start"}));
				if (( ((PhysicsComponent) (this.self.physics) ).body != null ))
				{
					long x2 = 0L;
					// The stealth bit is ORed into the body's collision group; the body must
					// exist.
					long y2 = (  ( model.component.physics.PhysicsCollisionBits.getBit("stealth_mob") ) );
					x2 = ( ( (PhysicsComponent) (this.self.physics) ).body.collisionGroup | ((long) (y2) ) );
					((PhysicsComponent) (this.self.physics) ).body.collisionGroup = x2;
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Parameterless callback whose float entry point returns the fixed value 1.5. `__hx_current`
	/// is a static slot typed to this class.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanStealth_510__Fun : Function
	{
		
		public static MobAIComponent__state_MobAIComponent__CanStealth_510__Fun __hx_current;
		
		public MobAIComponent__state_MobAIComponent__CanStealth_510__Fun() : base(0, 1)
		{
		}
		
		
		public override double __hx_invoke0_f()
		{
			return 1.5;
		}
		
	}
	/// <summary>
	/// Leaves stealth when an enemy comes close. It gathers bodies within
	/// `leaveStealthWithinDistance` that match the enemy group and exclude masks, then runs each
	/// through `filterCollision`. The first accepted body ends stealth.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanStealth_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanStealth_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool alert = __fn_dyn1 == Runtime.undefined ? Runtime.toBool(((object) (__fn_float1) )) : Runtime.toBool(__fn_dyn1);
			if (this.self.stealth)
			{
				haxe.root.Array<object> objectsInRange = ( (PhysicsComponent) (this.self.physics) ).space.getBodiesInCircle(( (PhysicsComponent) (this.self.physics) ).body.position, this.self.leaveStealthWithinDistance, this.self.m_enemyCollisionGroupBits, this.self.m_enemyCollisionExcludeBits);
				bool __temp_stmt232 = false;
				// The closure invokes `self`'s `filterCollision` method by name, one body at a
				// time, through the one-argument entry point.
				haxe.lang.Function @delegate = new haxe.lang.Closure(this.self, "filterCollision", ((int) (1665315226) ));
				bool __temp_stmt234 = false;
				{
					int _g1 = 0;
					int _g2 = objectsInRange.length;
					while (( _g1 < _g2 ))
					{
						int i = _g1++;
						if (Runtime.toBool(@delegate.__hx_invoke1_o(0.0, ((model.component.physics.PhysicsComponent) (objectsInRange[i]) ))))
						{
							__temp_stmt234 = true;
							break;
						}
						
					}
					
				}
				
				__temp_stmt232 = __temp_stmt234;
				// Stealth is checked again before it is cleared, so the end trigger and timestamp
				// reset happen only on a real change.
				if (( __temp_stmt232 && this.self.stealth ))
				{
					this.self.stealth = false;
					// Timestamp slot 3 is created if needed and reset to 0 when stealth ends.
					if (this.self.m_timestamps[3] == null)
					{
						this.self.m_timestamps[3] = new AITimestamp(3);
					}
					
					((AITimestamp)this.self.m_timestamps[3]).time = 0;
					this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"stealth", "end"}));
					if (( ((PhysicsComponent) (this.self.physics) ).body != null ))
					{
						long x = 0L;
						long y = 0L;
						long y1 = (  ( model.component.physics.PhysicsCollisionBits.getBit("stealth_mob") ) );
						// Clears only the stealth bit: its complement is ANDed into the group.
						// Example: group 0b1101 with stealth bit 0b0100 becomes 0b1001.
						y = ( ~(((long) (y1) )) );
						x = ( ( (PhysicsComponent) (this.self.physics) ).body.collisionGroup & ((long) (y) ) );
						((PhysicsComponent) (this.self.physics) ).body.collisionGroup = x;
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Per-update check. It enters Rallying, passing true, once a return to the rally point has
	/// been requested and the mob belongs to a squad.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanRespondToRallyPoint_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanRespondToRallyPoint_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if ((this.self.m_shouldReturnToRallyPoint && ( this.self.squad != null )))
			{
				this.self.gotoState("Rallying", new haxe.lang.Null<bool>(true, true));
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Signal handler that enters InMelee only when no live flare is placed.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanEnterMelee_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanEnterMelee_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			statemachine.StateMSignalEvent @event = ( ( __fn_dyn1 == Runtime.undefined ) ? ((statemachine.StateMSignalEvent) (( (object) __fn_float1 ) )) : ((statemachine.StateMSignalEvent) (__fn_dyn1)) );
			bool __temp_stmt236 = false;
			PhysicsRef obj = ((PhysicsRef) (this.self.placedFlare) );
			__temp_stmt236 = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
			if ((  ! (__temp_stmt236) ))
			{
				this.self.gotoState("InMelee", default(haxe.lang.Null<bool>));
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Per-update check for melee. It enters InMelee when some ability is a melee ability with a
	/// live aim target, and never while a return to the rally point is being forced.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanEnterMelee_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanEnterMelee_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			bool __temp_stmt238 = false;
			bool __temp_stmt239 = false;
			if (  ! ((this.self.m_forcingReturnToRallyPoint)) )
			{
				{
					int _g = 0;
					haxe.root.Array<object> _g1 = this.self.m_abilityInstances;
					while (( _g < _g1.length ))
					{
						AbilityInstance instance = ((AbilityInstance) (_g1[_g]) );
						++_g;
						if ( ! ((instance.ability == null)) )
						{
							PhysicsRef aimTarget = ((PhysicsRef) (instance.ability.aimTarget) );
							// An ability counts only if its aim target ref resolves to a component
							// that has an entity.
							if (( ( aimTarget.m_obj.component != null ) && ( aimTarget.m_obj.component.entity != null ) && instance.ability.isMeleeAbility ))
							{
								bool __temp_stmt240 = false;
								PhysicsRef obj = ((PhysicsRef) (this.self.placedFlare) );
								__temp_stmt240 = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
								// While a flare is placed, a melee target is accepted only if it
								// is the live pursue target or is in
								// `attackableObjectsBlockingPursuit`. Any other target is skipped
								// so the mob keeps heading for the flare.
								if (__temp_stmt240)
								{
									PhysicsComponent aimComponent = ((PhysicsComponent) (aimTarget.m_obj.component) );
									PhysicsRef pursueTarget = ((PhysicsRef) (this.self.currentPursueTarget) );
									PhysicsComponent pursueComponent = ( ( ( pursueTarget.m_obj.component != null ) && ( pursueTarget.m_obj.component.entity != null ) ) ? ((PhysicsComponent) (pursueTarget.m_obj.component) ) : ((PhysicsComponent) (null) ) );
									if (( ( aimComponent != pursueComponent ) && ! (this.self.attackableObjectsBlockingPursuit.m_set.m_map.exists(aimComponent)) ))
									{
										continue;
									}
									
								}
								
								__temp_stmt239 = true;
								break;
							}
							
						}
						
					}
					
				}
				
				__temp_stmt238 = __temp_stmt239;
			}
			
			if (__temp_stmt238)
			{
				this.self.gotoState("InMelee", default(haxe.lang.Null<bool>));
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Per-update check while a flare is live. It returns to MoveToFlare when attacking after
	/// reaching the flare is not allowed, when there is no live pursue target, or when that target
	/// is more than 8 from the flare.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__CanRespondToFlare_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__CanRespondToFlare_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			bool __temp_stmt242 = false;
			PhysicsRef obj = ((PhysicsRef) (this.self.placedFlare) );
			__temp_stmt242 = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
			if (__temp_stmt242)
			{
				math.Vec2D flarePos = ( (PhysicsComponent) ( ( (PhysicsRef) (this.self.placedFlare) ).m_obj == null ? default(ModelComponent) : ( (PhysicsRef) (this.self.placedFlare) ).m_obj.component ) ).body.position;
				PhysicsRef pursueTarget = ((PhysicsRef) (this.self.currentPursueTarget) );
				PhysicsComponent target = ( ( ( pursueTarget.m_obj.component != null ) && ( pursueTarget.m_obj.component.entity != null ) ) ? ((PhysicsComponent) (pursueTarget.m_obj.component) ) : ((PhysicsComponent) (null) ) );
				// `exitState` short-circuits the distance test, so `target` is dereferenced only
				// when it is non-null.
				bool exitState = ( ( ! (this.self.allowAttackOnceFlareReached) ) || ( target == null ) );
				bool __temp_stmt244 = false;
				if (( ! (exitState) ))
				{
					double dist = 0.0;
					math.Vec2D this1 = target.body.position;
					double dist1 = 0.0;
					double x = ( (double) (((double) (this1._x) - ((double) (flarePos._x) )) ) );
					double y = ( (double) (((double) (this1._y) - ((double) (flarePos._y) )) ) );
					// Euclidean distance from target to flare. Example: target (10,0) and flare
					// (0,0) give sqrt(100) = 10, which is greater than 8, so the mob goes back to
					// MoveToFlare.
					dist1 = ( (double) (( ( (double) (x) ) * x )) + ((double) (( ( (double) (y) ) * y )) ) );
					dist = System.Math.Sqrt(((double) (dist1) ));
					__temp_stmt244 = ( ((double) (dist) ) > 8 );
				}
				
				if ((exitState || __temp_stmt244))
				{
					this.self.gotoState("MoveToFlare", default(haxe.lang.Null<bool>));
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Enter callback for MoveToFlare. It restores movement and rotation permissions and then
	/// clears the pursue target.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__MoveToFlare_278__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__MoveToFlare_278__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.self.m_stateMovementAllowed = true;
			this.self.m_stateRotationAllowed = true;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			// Last chosen ability counts as in use when it is Active, or in Cooldown with repeats
			// left. Then the physics permissions are the state's flags ANDed with the ability's.
			// Otherwise the state's flags apply as they are.
			if ((( ability == null ) || ( ! ((( ability.state == AbilityState.Active ) || ( (( ability.state == AbilityState.Cooldown ) && ( ability.m_repeatsLeft > 0 )) ))) )))
			{
				PhysicsComponent physics = this.self.physics;
				bool newValue = this.self.m_stateMovementAllowed;
				// Movement permission is written to the body, when one exists, and to the
				// component, so both agree.
				if (( physics.body != null ))
				{
					physics.body.allowMovement = newValue;
				}
				
				physics.allowMovement = newValue;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			else
			{
				PhysicsComponent physics1 = this.self.physics;
				bool newValue1 = ( ability.allowMovement && this.self.m_stateMovementAllowed );
				if (( physics1.body != null ))
				{
					physics1.body.allowMovement = newValue1;
				}
				
				physics1.allowMovement = newValue1;
				this.self.physics.allowRotation = ( ability.allowRotation && this.self.m_stateRotationAllowed );
			}
			
			PhysicsRef obj = ((PhysicsRef) (this.self.currentPursueTarget) );
			if (( obj.m_obj.component != null ))
			{
				// The pursue ref is unlinked only when it points at a component, so the mob makes
				// for the flare with no target.
				obj.unlink();
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Update for MoveToFlare. It falls back to Default once the flare is gone. If attacking after
	/// the flare is allowed and the live pursue target is within 8 of the flare, it switches to
	/// PursuingMob.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__MoveToFlare_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__MoveToFlare_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			bool __temp_stmt246 = false;
			PhysicsRef obj = ((PhysicsRef) (this.self.placedFlare) );
			__temp_stmt246 = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
			if ((  ! (__temp_stmt246) ))
			{
				this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			}
			else
			{
				bool __temp_stmt250 = false;
				bool __temp_stmt251 = false;
				if (this.self.allowAttackOnceFlareReached)
				{
					PhysicsRef obj1 = ((PhysicsRef) (this.self.currentPursueTarget) );
					__temp_stmt251 = ( ( obj1.m_obj.component != null ) && ( obj1.m_obj.component.entity != null ) );
				}
				
				
				__temp_stmt250 = ( this.self.allowAttackOnceFlareReached && __temp_stmt251 );
				if (__temp_stmt250)
				{
					math.Vec2D flarePos = ( (PhysicsComponent) ( ( (PhysicsRef) (this.self.placedFlare) ).m_obj == null ? default(ModelComponent) : ( (PhysicsRef) (this.self.placedFlare) ).m_obj.component ) ).body.position;
					math.Vec2D targetPos = ( (PhysicsComponent) ( ( (((PhysicsRef) (this.self.currentPursueTarget) ).m_obj.component == null)) ? (((PhysicsComponent) (null) )) : (((PhysicsComponent) (( ( (PhysicsRef) (this.self.currentPursueTarget) ).m_obj == null ) ? default(ModelComponent) : ( (PhysicsRef) (this.self.currentPursueTarget) ).m_obj.component) )) ) ).body.position;
					double dist = 0.0;
					math.Vec2D this1 = targetPos;
					double dist1 = 0.0;
					double x = ( (double) (((double) (this1._x) - ((double) (flarePos._x) )) ) );
					double y = ( (double) (((double) (this1._y) - ((double) (flarePos._y) )) ) );
					dist1 = ( (double) (( ( (double) (x) ) * x )) + ((double) (( ( (double) (y) ) * y )) ) );
					dist = System.Math.Sqrt(((double) (dist1) ));
					// The threshold mirrors the flare check in CanRespondToFlare, which leaves
					// only when the distance is over 8. A target exactly 8 away is therefore
					// pursued and not sent back.
					if (( ((double) (dist) ) <= 8 ))
					{
						this.self.gotoState("PursuingMob", default(haxe.lang.Null<bool>));
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Enter callback for Rallying. It fixes whether this rally is forced, resets movement
	/// permissions, installs formation steering, narrows the body's collision includes and fires a
	/// rally trigger.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Rallying_278__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Rallying_278__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The pending request becomes the forcing flag and is then cleared, so one request
			// starts at most one forced rally.
			this.self.m_forcingReturnToRallyPoint = this.self.m_shouldReturnToRallyPoint;
			this.self.m_shouldReturnToRallyPoint = false;
			this.self.m_stateMovementAllowed = true;
			this.self.m_stateRotationAllowed = true;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			if ((( ability == null ) || ( ! ((( ability.state == AbilityState.Active ) || ( (( ability.state == AbilityState.Cooldown ) && ( ability.m_repeatsLeft > 0 )) ))) )))
			{
				PhysicsComponent physics = this.self.physics;
				bool newValue = this.self.m_stateMovementAllowed;
				if (( physics.body != null ))
				{
					physics.body.allowMovement = newValue;
				}
				
				physics.allowMovement = newValue;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			else
			{
				PhysicsComponent physics1 = this.self.physics;
				bool newValue1 = ( ability.allowMovement && this.self.m_stateMovementAllowed );
				if (( physics1.body != null ))
				{
					physics1.body.allowMovement = newValue1;
				}
				
				physics1.allowMovement = newValue1;
				this.self.physics.allowRotation = ( ability.allowRotation && this.self.m_stateRotationAllowed );
			}
			
			// Steering uses the rally speed for linear velocity and the default turn speed for
			// angular velocity.
			this.self.steering.maximumLinearVelocity = this.self.rallySpeed;
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			SteeringComponent __temp_odecl345 = this.self.steering;
			// The formation controller's options carry, as object fields, the path blockers,
			// blocker excludes and squad. Its numeric fields hold the rally speed, the constant
			// 2.5 and the result of `getNavMeshIndex`.
			object __temp_odecl346 = ( (haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new int[]{462303447, 827709183, 1538859330}, new object[]{this.self.pathBlockers, this.self.pathBlockerExcludes, this.self.squad}, new int[]{348392673, 648364775, 1323467906}, new double[]{this.self.rallySpeed, 2.5, ( this.self.getNavMeshIndex() )})) );
			SeekFormation seekFormation = new SeekFormation(((double) (1) ), ((haxe.lang.DynamicObject) (__temp_odecl346) ));
			haxe.root.Array<object> __temp_stmt253 = new haxe.root.Array<object>(new object[]{seekFormation});
			// A copy of the one-element list replaces every existing steering controller.
			// Rallying's update relies on this and reads controller 0 as a `SeekFormation`.
			__temp_odecl345.m_controllers = __temp_stmt253.copy();
			// During the rally, the body collides only with mob obstacles, walls, bullets and the
			// enemy groups.
			long __temp_odecl348 = (  ( model.component.physics.PhysicsCollisionBits.getMask(new haxe.root.Array<object>(new object[]{"mob_obstacle", "wall", "bullet"}).concat(this.self.enemyCollisionGroups)) ) );
			this.self.physics.body.collisionIncludes = ((long) (__temp_odecl348) );
			// The trigger's second word is "change" for a forced rally and "return" otherwise.
			this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"rally", ( this.self.m_forcingReturnToRallyPoint ? "change" : "return" )}));
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Exit callback for Rallying. It rebuilds the body's collision includes from the component's
	/// configured group names, undoing the narrowed mask, and ends any forced rally.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Rallying_286__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Rallying_286__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			long __temp_odecl350 = (  ( model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (this.self.physics.collisionIncludes) )) ) );
			this.self.physics.body.collisionIncludes = ((long) (__temp_odecl350) );
			this.self.m_forcingReturnToRallyPoint = false;
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Parameterless callback whose float entry point returns the fixed value 10.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Rallying_351__Fun : Function
	{
		
		public static MobAIComponent__state_MobAIComponent__Rallying_351__Fun __hx_current;
		
		public MobAIComponent__state_MobAIComponent__Rallying_351__Fun() : base(0, 1)
		{
		}
		
		
		public override double __hx_invoke0_f()
		{
			return 10;
		}
		
	}
	/// <summary>
	/// Rallying signal handler. Any call ends a forced rally, so the update below can leave the
	/// state; the boolean argument does not change this.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Rallying_292__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Rallying_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool attackerDamaged = __fn_dyn1 == Runtime.undefined ? Runtime.toBool(((object) (__fn_float1) )) : Runtime.toBool(__fn_dyn1);
			if (this.self.m_forcingReturnToRallyPoint)
			{
				this.self.m_forcingReturnToRallyPoint = false;
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
	/// <summary>
	/// Per-update for Rallying. While the rally is forced, only path failure or reaching the
	/// formation position can end the force. After that, the next state is chosen in priority
	/// order.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Rallying_282__Fun : Function
	{
		
		public MobAIComponent__state_MobAIComponent__Rallying_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (this.self.m_forcingReturnToRallyPoint)
			{
				// The cast holds because Rallying's enter callback installed a single
				// `SeekFormation` as controller 0.
				SeekFormation seekFormation = ((SeekFormation) (this.self.steering.m_controllers[0]) );
				if (seekFormation.pathPlanFailed)
				{
					this.self.m_forcingReturnToRallyPoint = false;
				}
				else
				{
					if (seekFormation.reachedDesiredPosition)
					{
						this.self.m_forcingReturnToRallyPoint = false;
					}
					
				}
				
			}
			
			if ( ! (this.self.m_forcingReturnToRallyPoint) )
			{
				{
					// Priority order: being melee-attacked leads to InMelee, then `shouldRetreat`
					// leads to Retreating. Otherwise, with aggro on, a live pursue target leads to
					// PursuingMob, and failing that an ability that wants to perch leads to
					// perching. If none apply, the mob stays in Rallying.
					if ((this.self.mobsMeleeAttackingMe.m_array.length != 0))
					{
						this.self.gotoState("InMelee", default(haxe.lang.Null<bool>));
					}
					else if (this.self.shouldRetreat())
					{
						this.self.gotoState("Retreating", default(haxe.lang.Null<bool>));
					}
					else
					{
						bool __temp_stmt255 = false;
						bool __temp_stmt258 = false;
						if (this.self.shouldAggro)
						{
							PhysicsRef obj = ((PhysicsRef) (this.self.currentPursueTarget) );
							__temp_stmt258 = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
						}
						
						__temp_stmt255 = ( this.self.shouldAggro && __temp_stmt258 );
						if (__temp_stmt255)
						{
							this.self.gotoState("PursuingMob", default(haxe.lang.Null<bool>));
						}
						else
						{
							bool __temp_stmt257 = false;
							if (this.self.shouldAggro)
							{
								bool __temp_stmt259 = false;
								{
									int _g = 0;
									haxe.root.Array<object> _g1 = this.self.m_abilityInstances;
									while (( _g < _g1.length ))
									{
										AbilityInstance instance = ((AbilityInstance) (_g1[_g]) );
										++_g;
										// Abilities are scanned in order, and the first one whose
										// `shouldEnterPerch` returns true is enough. Null
										// abilities are skipped.
										if ((( ! ((instance.ability == null)) ) && ( instance.ability.shouldEnterPerch() )))
										{
											__temp_stmt259 = true;
											break;
										}
										
									}
									
								}
								
								__temp_stmt257 = __temp_stmt259;
							}
							
							if (( this.self.shouldAggro && __temp_stmt257 ))
							{
								// A positive `perchSetupTime` goes through StartPerching first; a
								// zero or negative value enters Perching directly.
								if (( this.self.perchSetupTime > 0 ))
								{
									this.self.gotoState("StartPerching", default(haxe.lang.Null<bool>));
								}
								else
								{
									this.self.gotoState("Perching", default(haxe.lang.Null<bool>));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public MobAIComponent self;
		
	}
}
