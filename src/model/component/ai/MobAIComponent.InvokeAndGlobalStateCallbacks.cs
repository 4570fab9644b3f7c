/*
 * Gives MobAIComponent its dynamic call surface and the small callback objects its states use.
 * __hx_invokeField matches a hash to a typed call on this component, converting each dynamic
 * argument by position, and sends unmatched hashes to the base class. __hx_getFields lists this
 * class's field names ahead of the base class's. Each callback class is a haxe.lang.Function; most
 * hold the component in a public self field and read or change its state only when invoked.
 * Several of them put physics components into PhysicsRefSets and register the set on that
 * component's event sink, queueing the registration instead when the sink is in the middle of a
 * dispatch.
 */
using haxe.lang;
using System;
using model.component.ai;
using math;


namespace model.component.ai {
	public partial class MobAIComponent : global::model.component.ai.AIComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency {
		/// <summary>
		/// Each case converts dynargs positionally into the method's parameter types. Cases whose
		/// method returns a value return it at once. Cases for void methods break out of the
		/// switch, so the caller gets null from the final return. A hash with no case here goes to
		/// base.__hx_invokeField.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1910394:
				case 23229837:
				case 310402083:
				case 352476024:
				case 803973328:
				case 866100266:
				case 1279090693:
				case 1328753055:
				case 1393929149:
				case 1640270262:
				case 1722973320:
				case 1831609670:
				case 1835612744:
				{
					// These hashes are not called directly from this switch. Runtime.slowCallField
					// resolves the call by the field name and passes dynargs through unconverted.
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				case 1958429731:
				{
					return this.getPerchingCollisionGroup();
				}
				
				
				case 1870943499:
				{
					return this.getMeleeCollisionGroup();
				}
				
				
				case 2011891509:
				{
					// The dynamic array is cast to the untyped haxe Array and then to
					// Array<object> through __hx_cast before the call.
					return this.targetingCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0])))) ));
				}
				
				
				case 1775409001:
				{
					// Runtime.toInt converts the boxed numeric argument, so a double-typed dynamic
					// value is still accepted as the int index.
					return this.getAbilityInstance(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 2051768777:
				{
					return this.applyProcToAbilities(((global::model.component.ai.procs.IProcComponent) (dynargs[0]) ));
				}
				
				
				case 1396740277:
				{
					return this.abilitiesHaveAppliedMod(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1704301917:
				{
					return this.getTetherDistance();
				}
				
				
				case 474559914:
				{
					return this.getSquadRallyPoint();
				}
				
				
				case 1665315226:
				{
					return this.filterCollision(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
				}
				
				
				case 224118476:
				{
					return this.setDesiredSquadPositionToRallyPoint();
				}
				
				
				case 1176320747:
				{
					return this.findDefensiveThreatDirection(((global::math.Vec2D) (dynargs[0]) ));
				}
				
				
				case 1909250616:
				{
					return this.getNavMeshIndex();
				}
				
				
				case 986359861:
				{
					this.findObjectsBlockingPath(((global::math.PathSegment) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					// Void call: breaking here ends at the trailing return of null.
					break;
				}
				
				
				case 1912820939:
				{
					this.findObjectsBlockingScent(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 158145382:
				{
					// The argument is wrapped with Null<bool>.ofDynamic, so an absent or null
					// dynamic value stays null instead of being forced to false.
					this.findBlockingObjects(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1911239012:
				{
					this.updateRetreatTargets();
					break;
				}
				
				
				case 584671341:
				{
					this.updateAimTarget(((global::model.component.ai.ability.AbilityComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 28009868:
				{
					this.leaveStealth();
					break;
				}
				
				
				case 1750066059:
				{
					this.enterStealth();
					break;
				}
				
				
				case 54683005:
				{
					return this.findValidJumpDestination(((global::math.Vec2D) (dynargs[0]) ));
				}
				
				
				case 899819695:
				{
					this.checkForJump();
					break;
				}
				
				
				case 2685495:
				{
					// Two booleans, both converted with Runtime.toBool, in dynargs order.
					this.setMovementAllowed(global::haxe.lang.Runtime.toBool(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				
				case 2146892048:
				{
					return this.shouldLeaveMelee();
				}
				
				
				case 1457498447:
				{
					return this.shouldEnterMelee();
				}
				
				
				case 976175710:
				{
					return this.shouldLeavePerch();
				}
				
				
				case 286782109:
				{
					return this.shouldEnterPerch();
				}
				
				
				case 1834034516:
				{
					return this.shouldRetreat();
				}
				
				
				case 273368028:
				{
					this.reevaluateAbilities();
					break;
				}
				
				
				case 1039878035:
				{
					// The single argument must already be a haxe.lang.Function; it is cast
					// directly, with no conversion.
					return this.chooseAbility(((global::haxe.lang.Function) (dynargs[0]) ));
				}
				
				
				case 49575242:
				{
					return this.chooseAndPlayDeathAbility();
				}
				
				
				case 2096238874:
				{
					return this.canPlayDeathAbility();
				}
				
				
				case 828852142:
				{
					this.cancelAbilities();
					break;
				}
				
				
				case 951023611:
				{
					return this.chooseAndPlayReadyAbility();
				}
				
				
				case 1502071254:
				{
					return this.getCorpseTemplateParameters();
				}
				
				
				case 1843184985:
				{
					this.leaveCorpseAndDestroyEntity();
					break;
				}
				
				
				case 1926974393:
				{
					// The MobAIComponent__ prefixed methods take no arguments, so any dynargs sent
					// with these hashes are ignored.
					this.MobAIComponent__Dead();
					break;
				}
				
				
				case 972501044:
				{
					this.MobAIComponent__Expire();
					break;
				}
				
				
				case 1909220560:
				{
					this.MobAIComponent__Retreating();
					break;
				}
				
				
				case 991183093:
				{
					this.MobAIComponent__Perching();
					break;
				}
				
				
				case 1288515629:
				{
					this.MobAIComponent__StartPerching();
					break;
				}
				
				
				case 228949112:
				{
					this.MobAIComponent__PursuingMob();
					break;
				}
				
				
				case 2070382426:
				{
					this.MobAIComponent__InMelee();
					break;
				}
				
				
				case 419832059:
				{
					this.MobAIComponent__FinishChannel();
					break;
				}
				
				
				case 1672998864:
				{
					this.MobAIComponent__ChannelingLinkedEntity();
					break;
				}
				
				
				case 482392502:
				{
					this.MobAIComponent__Confused();
					break;
				}
				
				
				case 1661848505:
				{
					this.MobAIComponent__Pulled();
					break;
				}
				
				
				case 664607685:
				{
					this.MobAIComponent__KnockedBack();
					break;
				}
				
				
				case 257816926:
				{
					this.MobAIComponent__Stunned();
					break;
				}
				
				
				case 705176601:
				{
					this.MobAIComponent__Default_Zombie();
					break;
				}
				
				
				case 65905818:
				{
					this.MobAIComponent__Default_Human();
					break;
				}
				
				
				case 1957459660:
				{
					this.MobAIComponent__Default();
					break;
				}
				
				
				case 1946763191:
				{
					this.MobAIComponent__Intro();
					break;
				}
				
				
				case 1704079039:
				{
					this.MobAIComponent__Jumping();
					break;
				}
				
				
				case 1524037901:
				{
					this.MobAIComponent__Rallying();
					break;
				}
				
				
				case 964999629:
				{
					this.MobAIComponent__MoveToFlare();
					break;
				}
				
				
				case 1060102777:
				{
					this.MobAIComponent__CanRespondToFlare();
					break;
				}
				
				
				case 980026295:
				{
					this.MobAIComponent__CanEnterMelee();
					break;
				}
				
				
				case 651435195:
				{
					this.MobAIComponent__CanRespondToRallyPoint();
					break;
				}
				
				
				case 1103734376:
				{
					this.MobAIComponent__CanStealth();
					break;
				}
				
				
				case 2064915520:
				{
					this.MobAIComponent__CanJumpWalls();
					break;
				}
				
				
				case 1304517257:
				{
					this.MobAIComponent__Alive_JumpableTracker();
					break;
				}
				
				
				case 650331745:
				{
					this.MobAIComponent__Alive_RetreatResponse();
					break;
				}
				
				
				case 189733475:
				{
					this.MobAIComponent__Alive_SquadDamageResponse();
					break;
				}
				
				
				case 1215810188:
				{
					this.MobAIComponent__Alive_AbilityUpdate();
					break;
				}
				
				
				case 928580407:
				{
					this.MobAIComponent__Alive_SightResponse();
					break;
				}
				
				
				case 1965811022:
				{
					this.MobAIComponent__Alive_MeleeResponse();
					break;
				}
				
				
				case 1467603224:
				{
					this.MobAIComponent__Alive();
					break;
				}
				
				
				case 1766247704:
				{
					this.MobAIComponent____global__();
					break;
				}
				
				
				case 1700996004:
				{
					this.reevaluateAbilityTargets();
					break;
				}
				
				
				case 1214565875:
				{
					this.reevaluatePursueTarget();
					break;
				}
				
				
				case 1465265667:
				{
					return this.hasLeader();
				}
				
				
				case 483821747:
				{
					return this.set_idleAnimation(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2036904103:
				{
					return this.get_idleAnimation();
				}
				
				
				case 3869314:
				{
					return this.set_locomotionAnimation(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2111414646:
				{
					return this.get_locomotionAnimation();
				}
				
				
				case 768470195:
				{
					return this.get_faction();
				}
				
				
				case 1776593955:
				{
					this.updateAbilityAnimation(((global::model.component.ai.ability.AbilityComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 448774075:
				{
					this.updateAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1584022162:
				{
					this.updateScent(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 557557055:
				{
					return this.updateAbilities(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				case 2135807390:
				{
					this.removeLinkedEntities();
					break;
				}
				
				
				case 1397020349:
				{
					// An entity cast directly, then a boolean converted by Runtime.toBool.
					this.linkEntity(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				
				case 2028812721:
				{
					this.channelAndLinkEntity(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				
				case 272808163:
				{
					this.confuse(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1247873989:
				{
					this.pull(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]), global::haxe.lang.Runtime.toDouble(dynargs[3]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[4])))) ));
					break;
				}
				
				
				case 950538043:
				{
					this.knockback(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					break;
				}
				
				
				case 1281094970:
				{
					this.stun(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				default:
				{
					// Unknown hashes are left to the base class's dispatcher, which may handle or
					// reject them.
					return base.__hx_invokeField(@field, hash, dynargs);
				}
			}
			
			// Only the void cases that break reach this line.
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes this class's fields first and then lets the base append its own, so the resulting
		/// list runs subclass-first. Backing fields and their property names both appear, for
		/// example m_idleAnimation and idleAnimation.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("shouldDieWithLinkedParent");
			baseArr.push("linkedParent");
			baseArr.push("linkedEntitySet");
			baseArr.push("stealth");
			baseArr.push("m_pullData");
			baseArr.push("m_stunDuration");
			baseArr.push("m_stateRotationAllowed");
			baseArr.push("m_stateMovementAllowed");
			baseArr.push("m_firingRangedWeapon");
			baseArr.push("m_didInitialRally");
			baseArr.push("m_forcingReturnToRallyPoint");
			baseArr.push("m_shouldReturnToRallyPoint");
			baseArr.push("m_appliedScent");
			baseArr.push("m_hadPursueTarget");
			baseArr.push("m_confusionDuration");
			baseArr.push("m_stunDurationAfterKnockback");
			baseArr.push("m_cachedTetherDistance");
			baseArr.push("m_enemyCollisionExcludeBits");
			baseArr.push("m_enemyCollisionGroupBits");
			baseArr.push("m_pursueSteering");
			baseArr.push("m_scentFollowController");
			baseArr.push("m_lastWalkSpeed");
			baseArr.push("m_hitpoints");
			baseArr.push("selfRef");
			baseArr.push("ourPosition");
			baseArr.push("cachedLineOfSightStamp");
			baseArr.push("cachedLineOfSightFailures");
			baseArr.push("faction");
			baseArr.push("seenTargets");
			baseArr.push("m_lastChosenAbility");
			baseArr.push("m_lastChosenAbilityIndex");
			baseArr.push("m_abilityInstances");
			baseArr.push("allMeleeParticipants");
			baseArr.push("mobsMeleeAttackingMe");
			baseArr.push("meleeAttackableMobs");
			baseArr.push("allowAttackOnceFlareReached");
			baseArr.push("placedFlare");
			baseArr.push("aimTarget");
			baseArr.push("jumpDestination");
			baseArr.push("forcedTarget");
			baseArr.push("currentJumpable");
			baseArr.push("collidingJumpables");
			baseArr.push("retreatTargets");
			baseArr.push("attackableObjectsBlockingPursuit");
			baseArr.push("currentPursueTarget");
			baseArr.push("m_goalID");
			baseArr.push("sightSensor");
			baseArr.push("squad");
			baseArr.push("deployTrigger");
			baseArr.push("deathTimer");
			baseArr.push("expirationTimer");
			baseArr.push("suicidal");
			baseArr.push("preventRotationWhenPerched");
			baseArr.push("perchStopDelayTime");
			baseArr.push("perchSetupTime");
			baseArr.push("abilities");
			baseArr.push("sendEnemyUnitDiedEvent");
			baseArr.push("corpseTemplate");
			baseArr.push("leavesCorpse");
			baseArr.push("finishChannelAnimation");
			baseArr.push("onHitAnimation");
			baseArr.push("perchAnimation");
			baseArr.push("introAnimation");
			baseArr.push("m_idleAnimation");
			baseArr.push("idleAnimation");
			baseArr.push("m_locomotionAnimation");
			baseArr.push("locomotionAnimation");
			baseArr.push("stealthParticle");
			baseArr.push("stealthRechargeTime");
			baseArr.push("leaveStealthWithinDistance");
			baseArr.push("leaveStealthInMelee");
			baseArr.push("leaveStealthWhenDamaged");
			baseArr.push("startStealth");
			baseArr.push("enterMeleeIfAttacked");
			baseArr.push("objectivePercentDamage");
			baseArr.push("spawnParticleOffset");
			baseArr.push("spawnParticle");
			baseArr.push("bloodDecal");
			baseArr.push("pursueWithoutPath");
			baseArr.push("formationPosition");
			baseArr.push("leaderPriority");
			baseArr.push("scent");
			baseArr.push("pathBlockerExcludes");
			baseArr.push("pathBlockers");
			baseArr.push("homeTether");
			baseArr.push("returnHomeDelay");
			baseArr.push("defaultTurnSpeed");
			baseArr.push("canRally");
			baseArr.push("rallySpeed");
			baseArr.push("pursueSpeed");
			baseArr.push("defaultSpeed");
			baseArr.push("pursueUpdateInterval");
			baseArr.push("pursueEvaluation");
			baseArr.push("retreatFromTarget");
			baseArr.push("retreatSpeed");
			baseArr.push("retreatDistance");
			baseArr.push("canJumpWalls");
			baseArr.push("shouldAggro");
			baseArr.push("teammateCollisionGroup");
			baseArr.push("threatEvaluation");
			baseArr.push("requireAllEnemyCollisionGroups");
			baseArr.push("enemyExcludes");
			baseArr.push("enemyCollisionGroups");
			baseArr.push("visionLineOfSightBlockers");
			baseArr.push("visionRange");
			// Called last so base-class names follow this class's names in baseArr.
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace model.component.ai {
	/// <summary>
	/// One-argument predicate over an AbilityComponent. It is true only when the ability has
	/// useUponDeath set, its state converts to int 0, and either checkDeathAbilityRequirement is
	/// off or readyToStart passes. It captures nothing. Its constructor passes arity 1 to the
	/// Function base.
	/// </summary>
	public class MobAIComponent_chooseAndPlayDeathAbility_2079__Fun : global::haxe.lang.Function {
		
		
		public MobAIComponent_chooseAndPlayDeathAbility_2079__Fun() : base(1, 0) {
		}
		
		
		public static global::model.component.ai.MobAIComponent_chooseAndPlayDeathAbility_2079__Fun __hx_current;
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic slot holds Runtime.undefined, the argument came through the float
			// slot and is cast from there. Otherwise the dynamic slot is the ability. The other
			// one-argument callbacks below unpack their argument the same way.
			global::model.component.ai.ability.AbilityComponent ability = ((global::model.component.ai.ability.AbilityComponent) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.component.ai.ability.AbilityComponent) ((object) (__fn_float1)) ) : ((global::model.component.ai.ability.AbilityComponent) (__fn_dyn1)) ));
			// Because of short-circuiting, readyToStart is called only when
			// checkDeathAbilityRequirement is true. An ability whose state is not 0 is rejected
			// before either check.
			return ability.useUponDeath && (((int) (ability.state) ) == 0) && ( ! (ability.checkDeathAbilityRequirement)  || ability.readyToStart(default(global::haxe.lang.Null<bool>))) ;
		}
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Zero-argument callback that emits the component's spawnParticle once. The 3D offset is
	/// rotated by the body's rotation and moved to the body's position, and the resulting
	/// ParticleEffectEvent is appended to the owning entity's event queue. If spawnParticle is
	/// null, nothing is emitted.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent____global___278__Fun : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent____global___278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke0_o() {
			string particleName = this.self.spawnParticle;
			global::math.Vec3D offset = this.self.spawnParticleOffset;
			// Fixed locals: the particle flag is always true and attachToEntity always false, so
			// the world-space branch below always runs and the event carries no attached entity.
			bool particleFlag = true;
			bool attachToEntity = false;
			// Only a null name skips emission. Any non-null string, including an empty one, goes
			// ahead.
			if ( ! (string.Equals(particleName, default(string)))  ) {
				// A missing offset is treated as the zero vector, which places the particle
				// exactly at the body position.
				if (offset == default(global::math.Vec3D)) {
					offset = new global::math.Vec3D(((double) (0) ), ((double) (0) ), ((double) (0) ));
				}
				
				global::math.Vec2D rotatedOffset = default(global::math.Vec2D);
				double offsetX = offset.x;
				double offsetZ = offset.z;
				global::math.Vec2D vec = default(global::math.Vec2D);
				global::haxe.root.Array<object> pool = default(global::haxe.root.Array<object>);
				// The shared Vec2D pool is created on first use. A pooled vector is reused when
				// one is available; otherwise a new one is allocated. Only x and z of the 3D
				// offset go into the 2D vector.
				if (global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>)) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				pool = global::math.Vec2D.s_pool;
				if (((pool).length > 0)) {
					global::haxe.lang.Null<object> pooled = global::math.Vec2D.s_pool.pop();
					vec = ((global::math.Vec2D) (pooled.value) );
					vec._x = offsetX;
					vec._y = offsetZ;
				}
				else {
					vec = new global::math.Vec2D(offsetX, offsetZ);
				}
				
				// The vector is flagged _weak and recorded in the shared Vec2D.s_weaks list.
				vec._weak = true;
				global::haxe.root.Array<object> weaks = default(global::haxe.root.Array<object>);
				if (global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>)) {
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				weaks = global::math.Vec2D.s_weaks;
				weaks.push(vec);
				rotatedOffset = vec;
				// Rotation uses x' = x·cos − y·sin and y' = x·sin + y·cos. worldPosition is the
				// same object as rotatedOffset, so adding the body position also changes the
				// values read at the next step. Example: offset (1, 0) with rotation π/2 becomes
				// (0, 1); with the body at (5, 5) the result is (5, 6).
				if ( ! (attachToEntity)  ) {
					global::math.Vec2D worldPosition = default(global::math.Vec2D);
					double rotation = this.self.physics.m_rotation;
					double x = rotatedOffset._x;
					double y = rotatedOffset._y;
					double cos = ((double) (global::System.Math.Cos(((double) (rotation) ))) );
					double sin = ((double) (global::System.Math.Sin(((double) (rotation) ))) );
					rotatedOffset._x = (x * cos) - (y * sin);
					rotatedOffset._y = (x * sin) + (y * cos);
					worldPosition = rotatedOffset;
					global::math.Vec2D bodyPosition = this.self.physics.body.position;
					worldPosition._x += bodyPosition._x;
					worldPosition._y += bodyPosition._y;
				}
				
				// The rotated 2D x/y become the 3D x/z, and the offset's y passes through
				// unchanged as the height.
				global::math.Vec3D position = new global::math.Vec3D(rotatedOffset._x, offset.y, rotatedOffset._y);
				global::model.entity.ModelEntity owner = this.self.entity;
				// The particle flag is boxed as Null<bool>(true), the final optional argument is
				// left null, and no entity is attached because attachToEntity is false.
				global::model.events.ParticleEffectEvent effect = global::model.events.ParticleEffectEvent.alloc(position, ( (attachToEntity) ? (this.self.entity) : (default(global::model.entity.ModelEntity)) ), particleName, new global::haxe.lang.Null<bool>(particleFlag, true), default(global::haxe.lang.Null<bool>));
				// The event is stamped with the owner's current updateStamp, and its next link is
				// cleared before it is appended as the new tail.
				effect.stamp = owner.updateStamp;
				effect.next = default(global::model.entity.ModelEntityEvent);
				// Appends to a singly linked queue. An empty queue (null tail) makes the event
				// both head and tail; otherwise it is linked after the current tail, which then
				// moves to it.
				if (owner.m_eventsTail == default(global::model.entity.ModelEntityEvent)) {
					owner.m_eventsHead = ( owner.m_eventsTail = effect );
				}
				else {
					owner.m_eventsTail.next = effect;
					owner.m_eventsTail = effect;
				}
				
			}
			
			// The return value carries nothing; callers only get the side effect.
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Zero-argument function returning a double (base arity 0, type 1). It reads expirationTimer
	/// each time it is invoked, so later changes to the field are picked up.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent____global___351__Fun_0 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent____global___351__Fun_0(global::model.component.ai.MobAIComponent self) : base(0, 1) {
			this.self = self;
		}
		
		
		public override double __hx_invoke0_f() {
			return this.self.expirationTimer;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// One-argument callback that ignores its argument and asks the component to go to the "Expire"
	/// state with the optional flag left null.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent____global___292__Fun_0 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent____global___292__Fun_0(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this.self.gotoState("Expire", default(global::haxe.lang.Null<bool>));
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}


namespace model.component.ai {
	/// <summary>
	/// Same shape as the expirationTimer reader, but it returns the component's current deathTimer
	/// at each call.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent____global___351__Fun : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent____global___351__Fun(global::model.component.ai.MobAIComponent self) : base(0, 1) {
			this.self = self;
		}
		
		
		public override double __hx_invoke0_f() {
			return this.self.deathTimer;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Kills the owning entity through its HitpointsComponent. The component is looked up first in
	/// the entity's type map and otherwise through getComponent_. If one is found, it takes damage
	/// equal to its current hitpoints as TRUE_DAMAGE; for example, 35 hitpoints left means
	/// takeDamage(35, ...). If none is found, nothing happens.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent____global___292__Fun : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent____global___292__Fun(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.component.ai.HitpointsComponent hitpoints = default(global::model.component.ai.HitpointsComponent);
			global::System.Type componentType = typeof(global::model.component.ai.HitpointsComponent);
			global::model.entity.ModelEntity owner = this.self.entity;
			global::model.component.ai.HitpointsComponent found = default(global::model.component.ai.HitpointsComponent);
			global::System.Type lookupType = componentType;
			// Fast path: a type already present in m_componentTypeMap is read from the map and
			// cast. Otherwise the generic getComponent_ lookup runs.
			if (owner.m_componentTypeMap.exists(lookupType)) {
				found = ((global::model.component.ai.HitpointsComponent) (((object) (((global::model.component.ModelComponent) (owner.m_componentTypeMap.@get(lookupType).value) ))) ));
			}
			else {
				found = ((global::model.component.ai.HitpointsComponent) (owner.getComponent_<object>(componentType)) );
			}
			
			hitpoints = found;
			if (hitpoints != default(global::model.component.ai.HitpointsComponent)) {
				// The entity passed to takeDamage is the mob's own entity, the second entity
				// argument is null, and the amount is whatever hitpoints holds at this moment.
				hitpoints.takeDamage(hitpoints.hitpoints, this.self.entity, default(global::model.entity.ModelEntity), true, default(global::haxe.lang.Null<bool>), global::model.component.ai.DamageType.TRUE_DAMAGE);
			}
			
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// One-argument callback that ignores its argument and re-runs pursue-target selection.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_292__Fun_3 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_292__Fun_3(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this.self.reevaluatePursueTarget();
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// The flag is set first, so it is already true when setDesiredSquadPositionToRallyPoint runs.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_292__Fun_2 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_292__Fun_2(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this.self.m_shouldReturnToRallyPoint = true;
			this.self.setDesiredSquadPositionToRallyPoint();
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Flare handler: enables attacking once the flare is reached, points placedFlare at the
	/// signal's source, then reevaluates the pursue target before rescanning for blocking objects.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_292__Fun_1 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_292__Fun_1(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The signal arrives through the usual dynamic or float slot unpacking, and its source
			// is cast to a PhysicsComponent.
			global::statemachine.StateMSignalEvent signal = ((global::statemachine.StateMSignalEvent) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::statemachine.StateMSignalEvent) ((object) (__fn_float1)) ) : ((global::statemachine.StateMSignalEvent) (__fn_dyn1)) ));
			this.self.allowAttackOnceFlareReached = true;
			global::model.component.physics.PhysicsRef flareRef = this.self.placedFlare;
			global::model.component.physics.PhysicsComponent flare = ((global::model.component.physics.PhysicsComponent) (signal.source) );
			// The reference is relinked only when the source differs from the component it
			// currently holds. The old link is removed first. The new one is set only for a
			// non-null source that is in a space; otherwise placedFlare is left unlinked.
			if ((( (object) (flare) ) != ( (object) (flareRef.m_obj.component) ))) {
				flareRef.unlink();
				if (( flare != default(global::model.component.physics.PhysicsComponent) && (flare.space != default(global::model.component.space.SpaceComponent)) )) {
					flareRef.m_obj.component = flare;
					global::utils.EventSink<object, object> sink = flare.m_eventSink;
					// While the sink is not dispatching, the ref joins listeners directly. During
					// a dispatch it is queued in m_toAdd, and any queued removal of the same ref
					// is taken out of m_toRemove.
					if ((sink.m_dispatching == 0)) {
						sink.listeners.push(flareRef);
					}
					else {
						sink.m_toAdd.push(flareRef);
						sink.m_toRemove.remove(flareRef);
					}
					
				}
				
			}
			
			// Pursue selection runs before the blocking-object scan, so the scan happens after the
			// target has been updated.
			this.self.reevaluatePursueTarget();
			this.self.findBlockingObjects(default(global::haxe.lang.Null<bool>));
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Same relinking of placedFlare as the other flare handler, but it clears
	/// allowAttackOnceFlareReached and skips pursue-target reevaluation, going straight to the
	/// blocking-object scan.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_292__Fun_0 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_292__Fun_0(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::statemachine.StateMSignalEvent signal = ((global::statemachine.StateMSignalEvent) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::statemachine.StateMSignalEvent) ((object) (__fn_float1)) ) : ((global::statemachine.StateMSignalEvent) (__fn_dyn1)) ));
			this.self.allowAttackOnceFlareReached = false;
			global::model.component.physics.PhysicsRef flareRef = this.self.placedFlare;
			global::model.component.physics.PhysicsComponent flare = ((global::model.component.physics.PhysicsComponent) (signal.source) );
			if ((( (object) (flare) ) != ( (object) (flareRef.m_obj.component) ))) {
				flareRef.unlink();
				if (( flare != default(global::model.component.physics.PhysicsComponent) && (flare.space != default(global::model.component.space.SpaceComponent)) )) {
					flareRef.m_obj.component = flare;
					global::utils.EventSink<object, object> sink = flare.m_eventSink;
					if ((sink.m_dispatching == 0)) {
						sink.listeners.push(flareRef);
					}
					else {
						sink.m_toAdd.push(flareRef);
						sink.m_toRemove.remove(flareRef);
					}
					
				}
				
			}
			
			this.self.findBlockingObjects(default(global::haxe.lang.Null<bool>));
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Zero-argument function returning the constant 0.1 on every call. It captures no component.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_351__Fun : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_351__Fun() : base(0, 1) {
		}
		
		
		public static global::model.component.ai.MobAIComponent__state_MobAIComponent__Alive_351__Fun __hx_current;
		
		
		public override double __hx_invoke0_f() {
			return 0.1;
		}
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Ignores its argument and only recomputes the desired squad position from the rally point; it
	/// does not touch m_shouldReturnToRallyPoint.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_292__Fun : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_292__Fun(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this.self.setDesiredSquadPositionToRallyPoint();
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Handles an incoming melee attacker. The attacker's physics is read from the signal source
	/// and added to seenTargets, mobsMeleeAttackingMe and allMeleeParticipants, in that order. Then
	/// "melee_attacker_received" is posted to this component.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_2 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_2(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::statemachine.StateMSignalEvent signal = ((global::statemachine.StateMSignalEvent) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::statemachine.StateMSignalEvent) ((object) (__fn_float1)) ) : ((global::statemachine.StateMSignalEvent) (__fn_dyn1)) ));
			{
				global::model.component.physics.PhysicsRefSet targets = this.self.seenTargets;
				// The source is untyped, so its "physics" field is read dynamically before being
				// cast to PhysicsComponent.
				global::model.component.physics.PhysicsComponent attacker = ((global::model.component.physics.PhysicsComponent) (global::haxe.lang.Runtime.getField(signal.source, "physics", 1045510343, true)) );
				bool hasAttacker = ( attacker != default(global::model.component.physics.PhysicsComponent) );
				bool inSpace = false;
				bool added = false;
				if (hasAttacker) {
					inSpace = ! ((attacker.space == default(global::model.component.space.SpaceComponent)))  ;
					if (inSpace) {
						global::utils.ObjectSet<object> objectSet = targets.m_set;
						// Inline set insert: a component already in the map is a duplicate and
						// changes nothing. A new one increments m_count and gets a map entry. Null
						// attackers and attackers outside a space are never added.
						if ( ! (objectSet.m_map.exists(attacker))  ) {
							objectSet.m_count++;
							objectSet.m_map.@set(attacker, 0);
							added = true;
						}
						else {
							added = false;
						}
						
					}
					
				}
				
				// Only a freshly added attacker gets an array entry and registers the set as a
				// listener on the attacker's sink, so repeated signals do not stack listeners.
				if ( ( ( hasAttacker && inSpace )  && added ) ) {
					targets.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (attacker) )));
					global::utils.EventSink<object, object> sink = attacker.m_eventSink;
					if ((sink.m_dispatching == 0)) {
						sink.listeners.push(targets);
					}
					else {
						sink.m_toAdd.push(targets);
						sink.m_toRemove.remove(targets);
					}
					
				}
				
			}
			
			{
				global::model.component.physics.PhysicsRefSet targets = this.self.mobsMeleeAttackingMe;
				global::model.component.physics.PhysicsComponent attacker = ((global::model.component.physics.PhysicsComponent) (global::haxe.lang.Runtime.getField(signal.source, "physics", 1045510343, true)) );
				bool hasAttacker = ( attacker != default(global::model.component.physics.PhysicsComponent) );
				bool inSpace = false;
				bool added = false;
				if (hasAttacker) {
					inSpace = ! ((attacker.space == default(global::model.component.space.SpaceComponent)))  ;
					if (inSpace) {
						global::utils.ObjectSet<object> objectSet = targets.m_set;
						if ( ! (objectSet.m_map.exists(attacker))  ) {
							objectSet.m_count++;
							objectSet.m_map.@set(attacker, 0);
							added = true;
						}
						else {
							added = false;
						}
						
					}
					
				}
				
				if ( ( ( hasAttacker && inSpace )  && added ) ) {
					targets.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (attacker) )));
					global::utils.EventSink<object, object> sink = attacker.m_eventSink;
					if ((sink.m_dispatching == 0)) {
						sink.listeners.push(targets);
					}
					else {
						sink.m_toAdd.push(targets);
						sink.m_toRemove.remove(targets);
					}
					
				}
				
			}
			
			{
				global::model.component.physics.PhysicsRefSet targets = this.self.allMeleeParticipants;
				global::model.component.physics.PhysicsComponent attacker = ((global::model.component.physics.PhysicsComponent) (global::haxe.lang.Runtime.getField(signal.source, "physics", 1045510343, true)) );
				bool hasAttacker = ( attacker != default(global::model.component.physics.PhysicsComponent) );
				bool inSpace = false;
				bool added = false;
				if (hasAttacker) {
					inSpace = ! ((attacker.space == default(global::model.component.space.SpaceComponent)))  ;
					if (inSpace) {
						global::utils.ObjectSet<object> objectSet = targets.m_set;
						if ( ! (objectSet.m_map.exists(attacker))  ) {
							objectSet.m_count++;
							objectSet.m_map.@set(attacker, 0);
							added = true;
						}
						else {
							added = false;
						}
						
					}
					
				}
				
				if ( ( ( hasAttacker && inSpace )  && added ) ) {
					targets.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (attacker) )));
					global::utils.EventSink<object, object> sink = attacker.m_eventSink;
					if ((sink.m_dispatching == 0)) {
						sink.listeners.push(targets);
					}
					else {
						sink.m_toAdd.push(targets);
						sink.m_toRemove.remove(targets);
					}
					
				}
				
			}
			
			// Posted after all three sets are updated, and posted even when the attacker was null,
			// outside a space or already present.
			this.self.postEvent(new global::statemachine.StateMSignalEvent("melee_attacker_received", this.self, default(object)));
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Removes the source's physics only from mobsMeleeAttackingMe. seenTargets and
	/// allMeleeParticipants keep it.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_1 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_1(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::statemachine.StateMSignalEvent signal = ((global::statemachine.StateMSignalEvent) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::statemachine.StateMSignalEvent) ((object) (__fn_float1)) ) : ((global::statemachine.StateMSignalEvent) (__fn_dyn1)) ));
			this.self.mobsMeleeAttackingMe.remove(((global::model.component.physics.PhysicsComponent) (global::haxe.lang.Runtime.getField(signal.source, "physics", 1045510343, true)) ));
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}



namespace model.component.ai {
	/// <summary>
	/// Handles one sensed physics component. If it passes the enemy collision test, it is added to
	/// seenTargets and meleeAttackableMobs. While in "InMelee" the target's AI is notified. Then
	/// targets are reevaluated, and zombie-faction mobs also rescan for blocking objects.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_0 : global::haxe.lang.Function {
		
		
		public MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_0(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.component.physics.PhysicsComponent) ((object) (__fn_float1)) ) : ((global::model.component.physics.PhysicsComponent) (__fn_dyn1)) ));
			bool isEnemy = false;
			bool matchesEnemyGroups = false;
			if (target != default(global::model.component.physics.PhysicsComponent)) {
				long collisionGroup = target.body.collisionGroup;
				// Enemy test: the target's collisionGroup must share no bits with the exclude
				// mask. With requireAllEnemyCollisionGroups set, every enemy bit must match;
				// otherwise any one bit is enough. Example: enemy bits 0b0110 and target 0b0100
				// give matched 0b0100, an enemy under "any" but not under "all". A target of
				// 0b1100 with exclude bits 0b1000 is rejected first.
				if (((collisionGroup & this.self.m_enemyCollisionExcludeBits) == 0)) {
					long matchedBits = collisionGroup & this.self.m_enemyCollisionGroupBits;
					if ( ( (  ( this.self.requireAllEnemyCollisionGroups && (matchedBits == this.self.m_enemyCollisionGroupBits) )  || ( ! (this.self.requireAllEnemyCollisionGroups)  && (matchedBits != 0) )  )  ) ) {
						matchesEnemyGroups = true;
					}
					
				}
				
			}
			
			isEnemy = matchesEnemyGroups;
			if (isEnemy) {
				// Same duplicate-safe insert as the attacker handler: only a new, in-space target
				// gets a ref and a listener registration.
				global::model.component.physics.PhysicsRefSet targets = this.self.seenTargets;
				bool hasTarget = ( target != default(global::model.component.physics.PhysicsComponent) );
				bool inSpace = false;
				bool added = false;
				if (hasTarget) {
					inSpace = ! ((target.space == default(global::model.component.space.SpaceComponent)))  ;
					if (inSpace) {
						global::utils.ObjectSet<object> objectSet = targets.m_set;
						if ( ! (objectSet.m_map.exists(target))  ) {
							objectSet.m_count++;
							objectSet.m_map.@set(target, 0);
							added = true;
						}
						else {
							added = false;
						}
						
					}
					
				}
				
				if ( ( ( hasTarget && inSpace )  && added ) ) {
					targets.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (target) )));
					global::utils.EventSink<object, object> sink = target.m_eventSink;
					if ((sink.m_dispatching == 0)) {
						sink.listeners.push(targets);
					}
					else {
						sink.m_toAdd.push(targets);
						sink.m_toRemove.remove(targets);
					}
					
				}
				
				// The same target goes into meleeAttackableMobs with an independent duplicate
				// check, so it can already be in one set and still be added to the other.
				global::model.component.physics.PhysicsRefSet attackable = this.self.meleeAttackableMobs;
				bool hasAttackable = ( target != default(global::model.component.physics.PhysicsComponent) );
				bool attackableInSpace = false;
				bool attackableAdded = false;
				if (hasAttackable) {
					attackableInSpace = ! ((target.space == default(global::model.component.space.SpaceComponent)))  ;
					if (attackableInSpace) {
						global::utils.ObjectSet<object> attackableSet = attackable.m_set;
						if ( ! (attackableSet.m_map.exists(target))  ) {
							attackableSet.m_count++;
							attackableSet.m_map.@set(target, 0);
							attackableAdded = true;
						}
						else {
							attackableAdded = false;
						}
						
					}
					
				}
				
				if ( ( ( hasAttackable && attackableInSpace )  && attackableAdded ) ) {
					attackable.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (target) )));
					global::utils.EventSink<object, object> attackableSink = target.m_eventSink;
					if ((attackableSink.m_dispatching == 0)) {
						attackableSink.listeners.push(attackable);
					}
					else {
						attackableSink.m_toAdd.push(attackable);
						attackableSink.m_toRemove.remove(attackable);
					}
					
				}
				
				// A null current state counts as a null name and does not match "InMelee". The
				// target is notified only when it has an AI component.
				if (string.Equals(((this.self.m_currentState != null) ? this.self.m_currentState.name : default(string)), "InMelee") && ( target.ai != default(global::model.component.ai.AIComponent) )) {
					target.ai.postEvent(new global::statemachine.StateMSignalEvent("on_targeted_melee_ability_start", this.self, default(object)));
				}
				
				// Faction is worked out here from the mob's own physics collision groups: a
				// "zombie" entry means Zombie, and anything else means Human. Nothing in this
				// branch runs when the entity is null.
				if (this.self.entity != default(global::model.entity.ModelEntity)) {
					global::model.Faction faction = global::model.Faction.Human;
					bool isZombie = false;
					global::haxe.root.Array<object> groups = this.self.physics.collisionGroups;
					int count = (groups).length;
					bool found = false;
					int index = 0;
					// Linear scan that stops at the first "zombie" entry. An empty groups array
					// leaves found false, which means Human.
					while ((index < count)) {
						int current = index++;
						if (string.Equals(global::haxe.lang.Runtime.toString(groups[current]), "zombie")) {
							found = true;
							break;
						}
						
					}
					
					isZombie = found;
					faction = ( (isZombie) ? (global::model.Faction.Zombie) : (global::model.Faction.Human) );
					if ((faction == global::model.Faction.Zombie)) {
						// Zombies pass an explicit false to findBlockingObjects before pursue
						// reevaluation. Humans skip the scan and only reevaluate.
						this.self.findBlockingObjects(new global::haxe.lang.Null<bool>(false, true));
					}
					
					this.self.reevaluatePursueTarget();
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.ai.MobAIComponent self;
		
	}
}
