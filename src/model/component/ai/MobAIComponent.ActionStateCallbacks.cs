/*
 * Closures for the states of a MobAIComponent state machine: channeling a linked entity, finishing
 * a channel, melee, pursuing a mob and the perch setup. All but one hold the mob in self and do
 * their work when invoked through the haxe.lang.Function interface. For each state, one closure
 * sets the state up (movement and rotation permissions, steering controllers, animations,
 * collision bits, triggers), another undoes some of those changes on the way out, another checks
 * whether to move to another state, and one-argument closures call gotoState or a helper. Several
 * setup and exit pairs must match: elasticity is scaled by a factor and later divided by the same
 * factor, and a collision bit or animation layer set on entry is cleared on exit. The closures
 * keep no state of their own and work through the mob's fields, such as m_lastChosenAbility,
 * m_abilityInstances, m_timestamps and steering.m_controllers.
 */
using System;

namespace model.component.ai
{
	using Runtime = haxe.lang.Runtime;
	
	using EventSink = utils.EventSink<object,object>;
	
	using ObjectSet = utils.ObjectSet<object>;
	
	using AbilityComponent = model.component.ai.ability.AbilityComponent;
	
	using AbilityState = model.component.ai.ability.AbilityState;
	
	using AITimestamp = model.component.ai._AIComponent.AITimestamp;
	
	using GameMapComponent = model.component.gamemap.GameMapComponent;
	
	using PhysicsCollisionBits = model.component.physics.PhysicsCollisionBits;
	
	using PhysicsComponent = model.component.physics.PhysicsComponent;
	
	using PhysicsRef = model.component.physics.PhysicsRef;
	
	using PhysicsRefSet = model.component.physics.PhysicsRefSet;
	
	using PhysicsTarget = model.component.physics.PhysicsTarget;
	
	using CrowdAvoidance = model.component.steering.controllers.CrowdAvoidance;
	
	using PathPlanSeek = model.component.steering.controllers.PathPlanSeek;
	
	using Seek = model.component.steering.controllers.Seek;
	
	using SteeringComponent = model.component.steering.SteeringComponent;
	
	using EntityState = model.entity.EntityState;
	
	using ModelComponentRef = model.entity.ModelComponentRef;
	
	using StateMSignalEvent = statemachine.StateMSignalEvent;
	
	/// <summary>
	/// Sets up ChannelingLinkedEntity. The mob may neither move nor turn and has no steering
	/// controllers. Its abilities are cancelled, and attack_idle plays on animation layer 1, which
	/// the matching _286 closure stops.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_278__Fun : haxe.lang.Function
	{
		/// <summary>
		/// The mob whose state this closure changes, set once by the constructor.
		/// </summary>
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_278__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// With both state flags false, the ability branch below also yields false for both
			// permissions, because it ANDs the ability's flags with these.
			this.self.m_stateMovementAllowed = false;
			this.self.m_stateRotationAllowed = false;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			PhysicsComponent physics = this.self.physics;
			
			// An ability counts as still running when it is Active, or in Cooldown with repeats
			// left. For example, Cooldown with m_repeatsLeft 2 takes this branch, and with
			// m_repeatsLeft 0 the else branch. A running ability can only narrow the state's
			// permissions: state movement true and ability movement false give false.
			if ((ability != null) && (((ability.state == AbilityState.Active)) || ((((ability.state == AbilityState.Cooldown)) && ((ability.m_repeatsLeft > 0))))))
			{
				bool allowMovement = ability.allowMovement && this.self.m_stateMovementAllowed;
				// The body flag is set only when a body exists; the component flag is set either
				// way.
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = ability.allowRotation && this.self.m_stateRotationAllowed;
			}
			else
			{
				bool allowMovement = this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			
			// An empty controller list leaves steering nothing to drive the mob with.
			this.self.steering.m_controllers = new haxe.root.Array<object>(new object[]{}).copy();
			// Cancelling comes after the permission step, which read m_lastChosenAbility's state
			// as it was before the cancel.
			this.self.cancelAbilities();
			if (this.self.sprite != null)
			{
				this.self.sprite.playOnLayer("attack_idle", 1, true, 1.0);
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Undoes the channel setup: stops animation layer 1, where attack_idle plays, and removes the
	/// linked entities.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_286__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_286__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (this.self.sprite != null)
			{
				this.self.sprite.stopLayer(1);
			}
			
			this.self.removeLinkedEntities();
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// A test that is true once linkedEntitySet holds no entries, read from the length of its
	/// backing array.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_541__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_541__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return this.self.linkedEntitySet.m_array.length == 0;
		}
		
		
	}
	
	
	/// <summary>
	/// Takes one argument and ends the channel: it goes to FinishChannel when a finish animation is
	/// set, and to Default otherwise.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_292__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			// The argument arrives either as a float or as a dynamic object; Runtime.undefined in
			// the dynamic slot means the float carries the value.
			bool dummy = (__fn_dyn1 == Runtime.undefined)?Runtime.toBool(((object) (__fn_float1) )):Runtime.toBool(__fn_dyn1);
			#pragma warning restore 219, 168
			
			// Comparing with default(string) is a null test: a null finishChannelAnimation leads
			// to Default, and any other value leads to FinishChannel.
			if (!(string.Equals(this.self.finishChannelAnimation, ((string) (default(string)) ))))
			{
				this.self.gotoState("FinishChannel", default(haxe.lang.Null<bool>));
			}
			else
			{
				this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Sets up FinishChannel by playing finishChannelAnimation on layer 1, the same layer the
	/// channel used. Its third argument is false, where channeling's attack_idle passed true.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__FinishChannel_278__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__FinishChannel_278__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			string animationName = this.self.finishChannelAnimation;
			
			// Nothing plays when the sprite or the animation name is null; the _282 check still
			// decides when to leave.
			if ((this.self.sprite != null) && !(string.Equals(animationName, ((string) (default(string)) ))))
			{
				this.self.sprite.playOnLayer(animationName, 1, false, 1.0);
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Exit test for FinishChannel. It reads the sprite's animator name each time it runs instead
	/// of any flag set by the _278 setup.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__FinishChannel_282__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__FinishChannel_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The state is left as soon as the animator shows another name, either because the
			// finish animation ended or because it was replaced. A mob without a sprite leaves at
			// once.
			if ((this.self.sprite == null) || !(string.Equals(this.self.sprite.animator.currentName, this.self.finishChannelAnimation)))
			{
				this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Sets up InMelee. It makes a Seek controller, captured at construction, the only steering
	/// controller and stops movement but keeps turning. It also marks the body with the team's
	/// melee collision bit, halves elasticity, may drop stealth, and tells the melee-attackable
	/// mobs that they are targeted.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__InMelee_278__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		/// <summary>
		/// Seek controller supplied when this closure is built; it becomes the mob's only steering
		/// controller on entry.
		/// </summary>
		public Seek controller;
		
		public MobAIComponent__state_MobAIComponent__InMelee_278__Fun(MobAIComponent self, Seek controller) : base(0, 0)
		{
			this.self = self;
			this.controller = controller;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The melee start trigger is sent before any of the permission, collision or stealth
			// changes below.
			this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"melee", "start"}));
			// With movement off and rotation on, only the rotation that the Seek controller asks
			// for can take effect.
			this.self.m_stateMovementAllowed = false;
			this.self.m_stateRotationAllowed = true;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			PhysicsComponent physics = this.self.physics;
			
			if ((ability != null) && (((ability.state == AbilityState.Active)) || ((((ability.state == AbilityState.Cooldown)) && ((ability.m_repeatsLeft > 0))))))
			{
				bool allowMovement = ability.allowMovement && this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = ability.allowRotation && this.self.m_stateRotationAllowed;
			}
			else
			{
				bool allowMovement = this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			
			this.self.steering.m_controllers = new haxe.root.Array<object>(new object[]{this.controller}).copy();
			
			// The bit is looked up by name: the team's teammateCollisionGroup followed by _melee.
			// For example, a collisionGroup of 3 and a bit of 8 give 11, and the _286 exit clears
			// the same bit to get 3 back.
			long bit = PhysicsCollisionBits.getBit(Runtime.concat(Runtime.concat("", this.self.teammateCollisionGroup), "_melee"));
			
			long val = physics.body.collisionGroup | bit;
			
			physics.body.collisionGroup = val;
			
			model.component.space.body.CircleBody body = default(model.component.space.body.CircleBody);
			
			body = ((model.component.space.body.CircleBody) ((object) (physics.body)) );
			
			// Halved here and divided by 0.5 on exit, so an elasticity of 0.8 becomes 0.4 in melee
			// and 0.8 again afterwards.
			double val1 = body.elasticity * 0.5;
			
			body.elasticity = val1;
			
			// Runs only when the mob is set to leave stealth in melee and is currently stealthed.
			// It drops stealth, zeroes timestamp slot 3, sends stealth end and clears the
			// stealth_mob collision bit from the body.
			if (this.self.leaveStealthInMelee && this.self.stealth)
			{
				this.self.stealth = false;
				// Slot 3 is created on first use, so the zeroing below always finds an object.
				if (((AITimestamp) (this.self.m_timestamps[3]) ) == default(AITimestamp))
				{
					AITimestamp ts = new AITimestamp(3);
					
					this.self.m_timestamps[3] = ts;
				}
				
				((AITimestamp) (this.self.m_timestamps[3]) ).time = 0;
				this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"stealth", "end"}));
				if (this.self.physics.body != null)
				{
					long bit1 = PhysicsCollisionBits.getBit("stealth_mob");
					
					// ANDing with the inverted bit clears only that bit and keeps all others.
					long val3 = ~bit1;
					
					long val4 = this.self.physics.body.collisionGroup & val3;
					
					this.self.physics.body.collisionGroup = val4;
				}
				
			}
			
			haxe.root.Array<object> mobs = this.self.meleeAttackableMobs.exec();
			int i = 0;
			
			while (i < mobs.length)
			{
				PhysicsComponent mob = ((PhysicsComponent) (mobs[i]) );
				
				i++;
				// Only awake targets that have an AI get the on_targeted_melee_ability_start
				// event, which carries this mob.
				if ((((mob.entity != null) && (mob.entity.state == EntityState.Awake))) && (mob.ai != null))
				{
					mob.ai.postEvent(new StateMSignalEvent("on_targeted_melee_ability_start", this.self, ((object) (null) )));
					// Posting an event can act on this mob's own entity. Once that entity is gone
					// or no longer awake, the remaining targets are not notified.
					if ((this.self.entity == null) || (this.self.entity.state != EntityState.Awake))
					{
						break;
					}
					
				}
				
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Undoes the melee setup. It sends melee end, tells the targets the melee ability stopped,
	/// clears the team melee collision bit and restores elasticity.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__InMelee_286__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__InMelee_286__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"melee", "end"}));
			_Array.ArrayIterator<object> iterator = new _Array.ArrayIterator<object>(this.self.meleeAttackableMobs.exec());
			while (iterator.hasNext())
			{
				PhysicsComponent mob = ((PhysicsComponent) (iterator.next()) );
				
				// The exit notifies every melee target that has an AI, with no awake check, unlike
				// the entry.
				if (mob.ai != null)
				{
					mob.ai.postEvent(new StateMSignalEvent("on_targeted_melee_ability_stop", this.self, ((object) (null) )));
				}
			}
			
			PhysicsComponent physics = this.self.physics;
			
			// Same bit name as on entry; the inverted mask clears that single bit.
			long val1 = ( ~PhysicsCollisionBits.getBit(Runtime.concat(Runtime.concat("", this.self.teammateCollisionGroup), "_melee")) );
			
			long val2 = physics.body.collisionGroup & val1;
			
			physics.body.collisionGroup = val2;
			
			model.component.space.body.CircleBody body = default(model.component.space.body.CircleBody);
			
			body = ((model.component.space.body.CircleBody) ((object) (physics.body)) );
			
			// Dividing by 0.5 doubles elasticity, the inverse of the halving on entry.
			double val3 = body.elasticity / 0.5;
			
			body.elasticity = val3;
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Decides whether to leave InMelee. The mob leaves when it does not enter melee if attacked,
	/// or when nobody is melee-attacking it, unless a melee ability still holds it there.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__InMelee_282__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__InMelee_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// For example, enterMeleeIfAttacked true with two attackers keeps the mob in melee
			// without looking at abilities. With zero attackers, the ability scan below decides.
			bool shouldLeaveMelee = !(this.self.enterMeleeIfAttacked) || (this.self.mobsMeleeAttackingMe.m_array.length == 0);
			
			if (shouldLeaveMelee)
			{
				int index = 0;
				haxe.root.Array<object> instances = this.self.m_abilityInstances;
				while (index < instances.length)
				{
					AbilityInstance instance = ((AbilityInstance) (instances[index]) );
					
					index++;
					AbilityComponent ability = instance.ability;
					
					// A melee ability keeps the mob in melee while it is running (Active, or
					// Cooldown with repeats left). When it is not running, it still holds the mob
					// while its aimTarget points at a component with an entity.
					if ((ability != null) && ability.isMeleeAbility)
					{
						bool isActive = (ability.state == AbilityState.Active) || ((ability.state == AbilityState.Cooldown) && (ability.m_repeatsLeft > 0));
						bool keepsMelee = isActive;
						
						if (!(isActive))
						{
							PhysicsRef target = ability.aimTarget;
							// A target counts as existing only when both its component and that
							// component's entity are non-null.
							keepsMelee = (target.m_obj.component != null) && (target.m_obj.component.entity != null);
						}
						
						if (keepsMelee)
						{
							shouldLeaveMelee = false;
							break;
						}
						
					}
					
				}
				
			}
			
			// On leaving, this mob's participant set is unhooked from every participant's event
			// sink and emptied, and the mob goes to Default.
			if (shouldLeaveMelee)
			{
				PhysicsRefSet participants = this.self.allMeleeParticipants;
				int i = 0;
				haxe.root.Array<object> refs = participants.m_array;
				while (i < refs.length)
				{
					ModelComponentRef participantRef = ((ModelComponentRef) (refs[i]) );
					
					i++;
					EventSink target = ((PhysicsComponent) ((object) (participantRef.component)) ).m_eventSink;
					// While a sink is dispatching, its listener list is not edited. The removal is
					// queued in m_toRemove instead, and any pending add of the same set is dropped
					// from m_toAdd.
					if (target.m_dispatching == 0)
					{
						target.listeners.@remove(participants);
					}
					else
					{
						target.m_toRemove.push(participants);
						target.m_toAdd.@remove(participants);
					}
					
				}
				
				// Both backing containers are replaced, so the set is empty once the loop has
				// unhooked it everywhere.
				participants.m_set = new ObjectSet();
				participants.m_array = new haxe.root.Array<object>(new object[]{});
				this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Takes one argument and re-runs findBlockingObjects with its optional argument left null.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__InMelee_292__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__InMelee_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			bool dummy = (__fn_dyn1 == Runtime.undefined)?Runtime.toBool(((object) (__fn_float1) )):Runtime.toBool(__fn_dyn1);
			#pragma warning restore 219, 168
			
			this.self.findBlockingObjects(default(haxe.lang.Null<bool>));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Takes a StateMSignalEvent and sends the mob to MoveToFlare whatever the event holds.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__InMelee_292__Fun_0 : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__InMelee_292__Fun_0(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			// Unpacked from the float or dynamic slot like the bool arguments elsewhere; the
			// event's content does not affect the target state.
			StateMSignalEvent e = ((__fn_dyn1 == Runtime.undefined)?((StateMSignalEvent) ((object) (__fn_float1)) ):((StateMSignalEvent) (__fn_dyn1) ));
			
			#pragma warning restore 219, 168
			this.self.gotoState("MoveToFlare", default(haxe.lang.Null<bool>));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Like the _0 variant: any event sends the mob to MoveToFlare.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__InMelee_292__Fun_1 : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__InMelee_292__Fun_1(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			StateMSignalEvent e = ((__fn_dyn1 == Runtime.undefined)?((StateMSignalEvent) ((object) (__fn_float1)) ):((StateMSignalEvent) (__fn_dyn1) ));
			
			#pragma warning restore 219, 168
			this.self.gotoState("MoveToFlare", default(haxe.lang.Null<bool>));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Sets up PursuingMob. The mob gets full movement and rotation, with pursueSpeed and
	/// defaultTurnSpeed as its limits. Steering is a crowd-avoidance controller ahead of a reused
	/// path-planning seek toward currentPursueTarget. Zombies also get reduced elasticity, and a
	/// pursue trigger is sent.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__PursuingMob_278__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__PursuingMob_278__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.self.m_stateMovementAllowed = true;
			this.self.m_stateRotationAllowed = true;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			PhysicsComponent physics = this.self.physics;
			
			if ((ability != null) && (((ability.state == AbilityState.Active)) || ((((ability.state == AbilityState.Cooldown)) && ((ability.m_repeatsLeft > 0))))))
			{
				bool allowMovement = ability.allowMovement && this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = ability.allowRotation && this.self.m_stateRotationAllowed;
			}
			else
			{
				bool allowMovement = this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			
			this.self.steering.maximumLinearVelocity = this.self.pursueSpeed;
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			// Zombies keep NaN as the tether; only humans get a number.
			double tether = haxe.root.Math.NaN;
			
			bool isZombie = false;
			// The faction comes from the collision group names: any entry equal to zombie makes
			// the mob a zombie, and otherwise it is human.
			haxe.root.Array<object> groups = this.self.physics.collisionGroups;
			for (int i = 0; i < groups.length; i++)
			{
				if (string.Equals(Runtime.toString(groups[i]), "zombie"))
				{
					isZombie = true;
					break;
				}
				
			}
			
			Faction faction = (isZombie ? Faction.Zombie : Faction.Human);
			
			// Human tether is homeTether, plus 16 when the player's faction is zombie, then times
			// 1.5. For example, 100 becomes 116 and then 174, or 150 when the player is human.
			if (faction == Faction.Human)
			{
				tether = this.self.homeTether;
				// The physics space is cast to the game map to read the player's faction.
				GameMapComponent gameMap = ((GameMapComponent) ((object) (this.self.physics.space)) );
				if ((gameMap.playerFaction == Faction.Zombie) && (faction == Faction.Human))
				{
					tether = tether + 16;
				}
				
				tether *= 1.5;
			}
			
			// The seek controller is built on the first entry only. Later entries keep it and call
			// reset, so the speed, tether, nav mesh index and other values passed here are read
			// only that first time.
			if (this.self.m_pursueSteering == null)
			{
				this.self.m_pursueSteering = new PathPlanSeek(1.0, new haxe.lang.DynamicObject(new int[]{116192081, 757453043, 1042441793, 1763900905}, new object[]{PhysicsTarget.PositionOfRef(this.self.currentPursueTarget, null), !(this.self.pursueWithoutPath), this.self.pathBlockers, this.self.pathBlockerExcludes}, new int[]{348392673, 1214197242, 1323467906}, new double[]{this.self.pursueSpeed, tether, ((double) (this.self.getNavMeshIndex()) )}));
			}
			
			// CrowdAvoidance comes first and is given the team's _melee group name, the bit
			// InMelee puts on bodies. The pursue controller follows it.
			this.self.steering.m_controllers = new haxe.root.Array<object>(new object[]{new CrowdAvoidance(1.0, new haxe.lang.DynamicObject(new int[]{1844716134}, new object[]{new haxe.root.Array<object>(new object[]{Runtime.concat(Runtime.concat("", this.self.teammateCollisionGroup), "_melee")})}, new int[]{}, new double[]{})), this.self.m_pursueSteering}).copy();
			this.self.m_pursueSteering.reset();
			if (faction == Faction.Zombie)
			{
				model.component.space.body.CircleBody body = default(model.component.space.body.CircleBody);
				
				body = ((model.component.space.body.CircleBody) ((object) (this.self.physics.body)) );
				
				// Zombies get elasticity times 0.7, which the division in _286 undoes; for
				// example, 1.0 becomes 0.7.
				double val = body.elasticity * 0.7;
				
				body.elasticity = val;
			}
			
			this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"pursue"}));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Undoes the zombie elasticity change on leaving PursuingMob. It repeats the same zombie check
	/// and divides by 0.7; humans are left untouched.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__PursuingMob_286__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__PursuingMob_286__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			bool isZombie = false;
			haxe.root.Array<object> groups = this.self.physics.collisionGroups;
			for (int i = 0; i < groups.length; i++)
			{
				if (string.Equals(Runtime.toString(groups[i]), "zombie"))
				{
					isZombie = true;
					break;
				}
				
			}
			
			if (((Faction) ((isZombie ? Faction.Zombie : Faction.Human)) ) == Faction.Zombie)
			{
				model.component.space.body.CircleBody body = default(model.component.space.body.CircleBody);
				
				body = ((model.component.space.body.CircleBody) ((object) (this.self.physics.body)) );
				
				double val = body.elasticity / 0.7;
				
				body.elasticity = val;
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Keeps a live pursue target or goes to Default, goes to Retreating if shouldRetreat says so,
	/// and otherwise moves to perching when any ability asks for it.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__PursuingMob_282__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__PursuingMob_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			PhysicsRef target = this.self.currentPursueTarget;
			// A target whose component or entity is null triggers one reevaluation. The target is
			// read again afterwards because reevaluatePursueTarget may replace it.
			bool targetExists = (target.m_obj.component != null) && (target.m_obj.component.entity != null);
			
			if (!(targetExists))
			{
				this.self.reevaluatePursueTarget();
			}
			
			target = this.self.currentPursueTarget;
			targetExists = (target.m_obj.component != null) && (target.m_obj.component.entity != null);
			
			if (!(targetExists))
			{
				this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			}
			else if (this.self.shouldRetreat())
			{
				this.self.gotoState("Retreating", default(haxe.lang.Null<bool>));
			}
			else
			{
				bool shouldEnterPerch = false;
				int index = 0;
				haxe.root.Array<object> instances = this.self.m_abilityInstances;
				while (index < instances.length)
				{
					AbilityInstance instance = ((AbilityInstance) (instances[index]) );
					
					index++;
					// Instances with a null ability are skipped, and the first ability that wants
					// to perch ends the scan.
					if (instance.ability != null && instance.ability.shouldEnterPerch())
					{
						shouldEnterPerch = true;
						break;
					}
					
				}
				
				// A perchSetupTime above zero routes through StartPerching; zero or less skips the
				// setup and goes straight to Perching.
				if (shouldEnterPerch)
				{
					if (this.self.perchSetupTime > 0)
					{
						this.self.gotoState("StartPerching", default(haxe.lang.Null<bool>));
					}
					else
					{
						this.self.gotoState("Perching", default(haxe.lang.Null<bool>));
					}
					
				}
				
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Returns the constant 0.05 as a float. It captures no mob, so nothing in it differs from one
	/// mob to another.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun : haxe.lang.Function
	{
		public static MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun __hx_current;
		
		public MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun() : base(0, 1)
		{
		}
		
		
		public override double __hx_invoke0_f()
		{
			return 0.05;
		}
		
		
	}
	
	
	/// <summary>
	/// Takes one argument and re-runs findBlockingObjects while pursuing, as InMelee's one-argument
	/// closure does.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__PursuingMob_292__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__PursuingMob_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			bool dummy = (__fn_dyn1 == Runtime.undefined)?Runtime.toBool(((object) (__fn_float1) )):Runtime.toBool(__fn_dyn1);
			#pragma warning restore 219, 168
			
			this.self.findBlockingObjects(default(haxe.lang.Null<bool>));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Sets up StartPerching. The mob can turn but not move and steers with a Seek toward
	/// aimTarget. It also plays attack_setup on layer 2, zeroes timestamp slot 5 and sends the
	/// perch trigger.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__StartPerching_278__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__StartPerching_278__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.self.m_stateMovementAllowed = false;
			this.self.m_stateRotationAllowed = true;
			AbilityComponent ability = this.self.m_lastChosenAbility;
			PhysicsComponent physics = this.self.physics;
			
			if ((ability != null) && (((ability.state == AbilityState.Active)) || ((((ability.state == AbilityState.Cooldown)) && ((ability.m_repeatsLeft > 0))))))
			{
				bool allowMovement = ability.allowMovement && this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = ability.allowRotation && this.self.m_stateRotationAllowed;
			}
			else
			{
				bool allowMovement = this.self.m_stateMovementAllowed;
				if (physics.body != null)
				{
					physics.body.allowMovement = allowMovement;
				}
				
				physics.allowMovement = allowMovement;
				this.self.physics.allowRotation = this.self.m_stateRotationAllowed;
			}
			
			// A linear speed limit of 0 holds the mob in place apart from the movement flag. The
			// turn limit stays at defaultTurnSpeed, so the Seek can still rotate it.
			this.self.steering.maximumLinearVelocity = 0;
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			this.self.steering.m_controllers = new haxe.root.Array<object>(new object[]{new Seek(1.0, new haxe.lang.DynamicObject(new int[]{116192081}, new object[]{PhysicsTarget.PositionOfRef(this.self.aimTarget, null)}, new int[]{}, new double[]{}))}).copy();
			if (this.self.sprite != null)
			{
				this.self.sprite.playOnLayer("attack_setup", 2, true, 1.0);
			}
			
			// Slot 5 is created on first use and zeroed here; _282 zeroes it again while any
			// ability wants to stay perched.
			if (((AITimestamp) (this.self.m_timestamps[5]) ) == default(AITimestamp))
			{
				this.self.m_timestamps[5] = new AITimestamp(5);
			}
			
			((AITimestamp) (this.self.m_timestamps[5]) ).time = 0;
			this.self.sendTrigger(new haxe.root.Array<object>(new object[]{"perch"}));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Stops layer 2, where the setup animation plays.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__StartPerching_286__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__StartPerching_286__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (this.self.sprite != null)
			{
				this.self.sprite.stopLayer(2);
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Stays while any ability refuses to leave the perch, zeroing timestamp slot 5 again each
	/// time. Once every ability agrees and perchStopDelayTime is 0, it goes to Default; with any
	/// other delay it does nothing here.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__StartPerching_282__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__StartPerching_282__Fun(MobAIComponent self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o()
		{
			bool canLeavePerch = true;
			int index = 0;
			haxe.root.Array<object> instances = this.self.m_abilityInstances;
			while (index < instances.length)
			{
				AbilityInstance instance = ((AbilityInstance) (instances[index]) );
				
				index++;
				// A null ability counts as agreeing to leave, and one refusal ends the scan. With
				// no ability instances at all, the perch can be left.
				if (instance.ability != null && !(instance.ability.shouldLeavePerch()))
				{
					canLeavePerch = false;
					break;
				}
				
			}
			
			if (!(canLeavePerch))
			{
				if (((AITimestamp) (this.self.m_timestamps[5]) ) == default(AITimestamp))
				{
					this.self.m_timestamps[5] = new AITimestamp(5);
				}
				
				((AITimestamp) (this.self.m_timestamps[5]) ).time = 0;
			}
			else if (this.self.perchStopDelayTime == 0)
			{
				this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Returns perchSetupTime as a float, read at each call, so a changed setup time applies the
	/// next time it is asked.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__StartPerching_351__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__StartPerching_351__Fun(MobAIComponent self) : base(0, 1)
		{
			this.self = self;
		}
		
		
		public override double __hx_invoke0_f()
		{
			return ((double) (this.self.perchSetupTime) );
		}
		
		
	}
	
	
	/// <summary>
	/// Takes one argument and moves the mob on to Perching.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__StartPerching_292__Fun_0 : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__StartPerching_292__Fun_0(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			bool dummy = (__fn_dyn1 == Runtime.undefined)?Runtime.toBool(((object) (__fn_float1) )):Runtime.toBool(__fn_dyn1);
			#pragma warning restore 219, 168
			
			this.self.gotoState("Perching", default(haxe.lang.Null<bool>));
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// Takes one argument and drops the mob back to Default.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__StartPerching_292__Fun : haxe.lang.Function
	{
		public MobAIComponent self;
		
		public MobAIComponent__state_MobAIComponent__StartPerching_292__Fun(MobAIComponent self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			#pragma warning disable 219, 168
			bool dummy = (__fn_dyn1 == Runtime.undefined)?Runtime.toBool(((object) (__fn_float1) )):Runtime.toBool(__fn_dyn1);
			#pragma warning restore 219, 168
			
			this.self.gotoState("Default", default(haxe.lang.Null<bool>));
			return null;
		}
		
		
	}
	
}
