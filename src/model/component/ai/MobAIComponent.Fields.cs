/*
 * Sets up MobAIComponent in two steps. The parameterless constructor hands EmptyObject.EMPTY to
 * the base so that no base setup runs on the way up. __hx_ctor then runs AIComponent's setup once
 * and writes this class's defaults over it. The static constructor builds the aggro blocker mask
 * and the shared scratch buffers once for the type. _state_MobAIComponent____global__ adds the
 * start and timer behaviour to the state it is given.
 */
namespace model.component.ai {
	/// <summary>
	/// MobAIComponent's fields, constructors and shared buffers; its behaviour is in the other
	/// parts. The settings (vision, speeds, evaluations, animations, stealth, ...) come from the
	/// template; the values given here are what a mob without them starts with: every reference
	/// and reference set empty, aggro on, movement and rotation allowed, unit speeds, no turn
	/// limit, and a pursue check twice a second.
	/// </summary>
	public partial class MobAIComponent : global::model.component.ai.AIComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency {
		/// <summary>
		/// Skips all setup, so every reference, set and array field stays null, unlike after the
		/// parameterless constructor.
		/// </summary>
		public MobAIComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public MobAIComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ai.MobAIComponent.__hx_ctor_model_component_ai_MobAIComponent(this);
		}

		public static void __hx_ctor_model_component_ai_MobAIComponent(global::model.component.ai.MobAIComponent self) {
			// The base setup runs first, so any field it sets that is also set below ends up with
			// the value given here.
			global::model.component.ai.AIComponent.__hx_ctor_model_component_ai_AIComponent(self);
			// This is an empty reference object rather than null; the same holds for the other
			// PhysicsRef and PhysicsRefSet fields set below.
			self.linkedParent = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
			self.linkedEntitySet = new global::model.component.physics.PhysicsRefSet();
			self.m_stateRotationAllowed = true;
			self.m_stateMovementAllowed = true;
			// NaN compares unequal to every number, including itself, so no real speed ever equals
			// this starting value.
			self.m_lastWalkSpeed = global::haxe.root.Math.NaN;
			// The value -1 stays until a line-of-sight result is cached with a stamp.
			self.cachedLineOfSightStamp = -1;
			self.cachedLineOfSightFailures = new global::haxe.ds.StringMap<int>();
			self.seenTargets = new global::model.component.physics.PhysicsRefSet();
			// The value -1 means no ability has been chosen yet; m_lastChosenAbility stays null
			// alongside it.
			self.m_lastChosenAbilityIndex = -1;
			self.allMeleeParticipants = new global::model.component.physics.PhysicsRefSet();
			self.mobsMeleeAttackingMe = new global::model.component.physics.PhysicsRefSet();
			self.meleeAttackableMobs = new global::model.component.physics.PhysicsRefSet();
			self.placedFlare = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
			self.aimTarget = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
			self.jumpDestination = new global::math.Vec2D(0.0, 0.0);
			self.forcedTarget = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
			self.currentJumpable = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
			self.collidingJumpables = new global::model.component.physics.PhysicsRefSet();
			self.retreatTargets = new global::model.component.physics.PhysicsRefSet();
			self.attackableObjectsBlockingPursuit = new global::model.component.physics.PhysicsRefSet();
			self.currentPursueTarget = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
			// These arrays start empty rather than null, so a template can leave any of them out.
			self.deployTrigger = new global::haxe.root.Array<object>(new object[]{});
			self.abilities = new global::haxe.root.Array<object>(new object[]{});
			self.enterMeleeIfAttacked = true;
			self.objectivePercentDamage = 1.0;
			self.spawnParticleOffset = new global::math.Vec3D(0.0, 0.0, 0.0);
			self.pathBlockerExcludes = new global::haxe.root.Array<object>(new object[]{});
			self.pathBlockers = new global::haxe.root.Array<object>(new object[]{});
			self.defaultTurnSpeed = -1.0;
			self.canRally = true;
			self.rallySpeed = 1.0;
			self.pursueSpeed = 1.0;
			self.defaultSpeed = 1.0;
			self.pursueUpdateInterval = 0.5;
			self.pursueEvaluation = new global::haxe.root.Array<object>(new object[]{});
			self.retreatSpeed = 1.0;
			self.shouldAggro = true;
			self.threatEvaluation = new global::haxe.root.Array<object>(new object[]{});
			self.enemyExcludes = new global::haxe.root.Array<object>(new object[]{});
			self.enemyCollisionGroups = new global::haxe.root.Array<object>(new object[]{});
			self.visionLineOfSightBlockers = new global::haxe.root.Array<object>(new object[]{});
			self.visionRange = 10.0;
		}

		static MobAIComponent() {
			// A single mask built from both named groups, computed once and shared by every mob.
			global::model.component.ai.MobAIComponent.AGGRO_PATH_BLOCKERS = global::model.component.physics.PhysicsCollisionBits.getMask(new global::haxe.root.Array<object>(new object[]{"mob_obstacle", "human_building"}));
			global::model.component.ai.MobAIComponent.s_retreatResults = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.ai.MobAIComponent.s_raycastResults = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.ai.MobAIComponent.s_workingBodies = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.ai.MobAIComponent.s_newBlockers = new global::haxe.root.Array<object>(new object[]{});
			global::model.component.ai.MobAIComponent.s_previousBlockers = new global::haxe.root.Array<object>(new object[]{});
			// The int pools are reused on every call, so a result must be copied out before the
			// next call fills them again.
			global::model.component.ai.MobAIComponent.s_abilityPool = new global::haxe.root.Array<int>(new int[]{});
			global::model.component.ai.MobAIComponent.s_weightPool = new global::haxe.root.Array<int>(new int[]{});
			global::model.component.ai.MobAIComponent.s_animDir = new global::math.Vec2D(0.0, 0.0);
			global::model.component.ai.MobAIComponent.s_scentRay = new global::math.Vec2D(0.0, 0.0);
			global::model.component.ai.MobAIComponent.s_steeringControllerOutput = new global::model.component.steering.SteeringControllerOutput();
		}

		/// <summary>
		/// The global state, active beside every other: it plays the spawn particle once, and
		/// when the template gives them, sends the mob to Expire after expirationTimer seconds and
		/// kills it after deathTimer seconds.
		/// </summary>
		public static void _state_MobAIComponent____global__(global::model.component.ai.AIComponentState __state, global::model.component.ai.MobAIComponent self) {
			// Start responses run when the state starts.
			__state.startResponses.push(new global::model.component.ai.MobAIComponent__state_MobAIComponent____global___278__Fun(self));
			// A timer of 0 (the default) or less arms no trigger at all.
			if (( self.expirationTimer > 0 )) {
				// The predicate returned by delay_ becomes true once its delay has passed, and the
				// trigger then runs its action. The first argument is passed on unchanged.
				global::statemachine.StateMTriggerPredicate<bool> expire = __state.delay_(74, new global::model.component.ai.MobAIComponent__state_MobAIComponent____global___351__Fun_0(self));
				__state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (expire) ), new global::model.component.ai.MobAIComponent__state_MobAIComponent____global___292__Fun_0(self)));
			}
			// The two timers are independent. With both set, both triggers are registered, and
			// nothing here makes one cancel the other.
			if (( self.deathTimer > 0 )) {
				global::statemachine.StateMTriggerPredicate<bool> die = __state.delay_(76, new global::model.component.ai.MobAIComponent__state_MobAIComponent____global___351__Fun(self));
				__state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (die) ), new global::model.component.ai.MobAIComponent__state_MobAIComponent____global___292__Fun(self)));
			}
		}

		/// <summary>
		/// Groups whose bodies on a pursuit path count as blockers the mob may attack.
		/// </summary>
		public static long AGGRO_PATH_BLOCKERS;

		/// <summary>
		/// Shared scratch buffers of the queries; no method using them may run inside another.
		/// </summary>
		public static global::haxe.root.Array<object> s_retreatResults;
		public static global::haxe.root.Array<object> s_raycastResults;
		public static global::haxe.root.Array<object> s_workingBodies;
		public static global::haxe.root.Array<object> s_newBlockers;
		public static global::haxe.root.Array<object> s_previousBlockers;
		public static global::haxe.root.Array<int> s_abilityPool;
		public static global::haxe.root.Array<int> s_weightPool;
		public static global::math.Vec2D s_animDir;
		public static global::math.Vec2D s_scentRay;
		public static global::model.component.steering.SteeringControllerOutput s_steeringControllerOutput;

		public bool shouldDieWithLinkedParent;
		public double scent;
		/// <summary>
		/// Not set by the constructor, so it is null until assigned elsewhere.
		/// </summary>
		public global::model.component.ai.HitpointsComponent m_hitpoints;
		public string m_goalID;
		public global::model.component.physics.PhysicsRef linkedParent;
		public global::model.component.physics.PhysicsRefSet linkedEntitySet;
		public bool stealth;
		/// <summary>
		/// Not set by the constructor and starts null.
		/// </summary>
		public global::model.component.ai._MobAIComponent.PullStateData m_pullData;
		public double m_stunDuration;
		public bool m_stateRotationAllowed;
		public bool m_stateMovementAllowed;
		public bool m_firingRangedWeapon;
		public bool m_didInitialRally;
		public bool m_forcingReturnToRallyPoint;
		public bool m_shouldReturnToRallyPoint;
		public double m_appliedScent;
		public bool m_hadPursueTarget;
		public double m_confusionDuration;
		public double m_stunDurationAfterKnockback;
		public double m_cachedTetherDistance;
		public long m_enemyCollisionExcludeBits;
		public long m_enemyCollisionGroupBits;
		public global::model.component.steering.controllers.PathPlanSeek m_pursueSteering;
		public global::model.component.steering.controllers.FollowFlow m_scentFollowController;
		public double m_lastWalkSpeed;
		/// <summary>
		/// selfRef and ourPosition are not set by the constructor and start null.
		/// </summary>
		public global::model.component.physics.PhysicsRef selfRef;
		public global::model.component.physics.PhysicsTarget ourPosition;
		public int cachedLineOfSightStamp;
		/// <summary>
		/// Starts as an empty map after the parameterless constructor.
		/// </summary>
		public global::haxe.ds.StringMap<int> cachedLineOfSightFailures;
		public global::model.component.physics.PhysicsRefSet seenTargets;
		public global::model.component.ai.ability.AbilityComponent m_lastChosenAbility;
		public int m_lastChosenAbilityIndex;
		/// <summary>
		/// Unlike abilities, this is not set by the constructor and stays null until it is built.
		/// </summary>
		public global::haxe.root.Array<object> m_abilityInstances;
		public global::model.component.physics.PhysicsRefSet allMeleeParticipants;
		public global::model.component.physics.PhysicsRefSet mobsMeleeAttackingMe;
		public global::model.component.physics.PhysicsRefSet meleeAttackableMobs;
		public bool allowAttackOnceFlareReached;
		public global::model.component.physics.PhysicsRef placedFlare;
		public global::model.component.physics.PhysicsRef aimTarget;
		public global::math.Vec2D jumpDestination;
		public global::model.component.physics.PhysicsRef forcedTarget;
		public global::model.component.physics.PhysicsRef currentJumpable;
		public global::model.component.physics.PhysicsRefSet collidingJumpables;
		public global::model.component.physics.PhysicsRefSet retreatTargets;
		public global::model.component.physics.PhysicsRefSet attackableObjectsBlockingPursuit;
		public global::model.component.physics.PhysicsRef currentPursueTarget;
		public global::model.component.physics.PhysicsSensor sightSensor;
		public global::model.component.ai.Squad squad;
		public global::haxe.root.Array<object> deployTrigger;
		/// <summary>
		/// Starts at 0, so without a template value the global state arms no death trigger;
		/// expirationTimer works the same way.
		/// </summary>
		public double deathTimer;
		public double expirationTimer;
		public bool suicidal;
		public bool preventRotationWhenPerched;
		public double perchStopDelayTime;
		public double perchSetupTime;
		public global::haxe.root.Array<object> abilities;
		public bool sendEnemyUnitDiedEvent;
		public string corpseTemplate;
		public bool leavesCorpse;
		public string finishChannelAnimation;
		public string onHitAnimation;
		public string perchAnimation;
		public string introAnimation;
		public string m_idleAnimation;
		public string m_locomotionAnimation;
		public string stealthParticle;
		public double stealthRechargeTime;
		public double leaveStealthWithinDistance;
		public bool leaveStealthInMelee;
		public bool leaveStealthWhenDamaged;
		public bool startStealth;
		public bool enterMeleeIfAttacked;
		public double objectivePercentDamage;
		public global::math.Vec3D spawnParticleOffset;
		public string spawnParticle;
		public string bloodDecal;
		public bool pursueWithoutPath;
		public double formationPosition;
		/// <summary>
		/// Template settings that the constructor does not set start at false, 0 or null.
		/// </summary>
		public int leaderPriority;
		public global::haxe.root.Array<object> pathBlockerExcludes;
		public global::haxe.root.Array<object> pathBlockers;
		public double homeTether;
		public double returnHomeDelay;
		public double defaultTurnSpeed;
		public bool canRally;
		public double rallySpeed;
		public double pursueSpeed;
		public double defaultSpeed;
		public double pursueUpdateInterval;
		public global::haxe.root.Array<object> pursueEvaluation;
		public bool retreatFromTarget;
		public double retreatSpeed;
		public double retreatDistance;
		public bool canJumpWalls;
		public bool shouldAggro;
		public string teammateCollisionGroup;
		public global::haxe.root.Array<object> threatEvaluation;
		public bool requireAllEnemyCollisionGroups;
		public global::haxe.root.Array<object> enemyExcludes;
		public global::haxe.root.Array<object> enemyCollisionGroups;
		public global::haxe.root.Array<object> visionLineOfSightBlockers;
		public double visionRange;
	}
}
