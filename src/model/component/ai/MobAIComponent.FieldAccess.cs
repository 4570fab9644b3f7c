/*
 * Provides reflective, hash-keyed access to this component's members so dynamic Haxe runtime code
 * can read and write them without static types. __hx_setField converts an untyped value to each
 * field's declared type and stores it. __hx_getField returns a field boxed as object, calls a
 * property getter, or wraps a method in a bound haxe.lang.Closure. __hx_getField_f returns numeric
 * fields as doubles without boxing. All three switch on the integer hash and hand any unmatched
 * hash, with the name and flags unchanged, to AIComponent, so inherited members resolve through
 * the same entry points; a numeric field uses the same hash in every switch that lists it.
 */
using System;
using haxe.ds;
using haxe.lang;
using model.component.steering.controllers;
using model.component.steering;
using UnityEngine;
using model.component;
namespace model.component.ai
{
	public partial class MobAIComponent : global::model.component.ai.AIComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency
	{
		/// <summary>
		/// Writes one field chosen by its integer hash and returns the value argument exactly as
		/// passed, not the converted form that was stored. Primitive fields go through
		/// haxe.lang.Runtime converters, object fields through C# casts, and Haxe collections
		/// through a cast to the untyped collection followed by __hx_cast to the field's generic
		/// type. Example: hash 2027018587 with a boxed int 3 stores 3.0 in scent and returns that
		/// same boxed int 3.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// Dispatch is on the hash alone; the field string and handleProperties are only
			// forwarded on a miss. A name paired with a wrong hash writes whichever field owns
			// that hash, or goes to the base. C# rejects duplicate case labels, so no two entries
			// can share a hash.
			switch (hash)
			{
				case 1253010678:
				{
					// Flag fields are set through Runtime.toBool rather than a direct unboxing
					// cast, so the stored bool is whatever that converter yields for the dynamic
					// input.
					this.shouldDieWithLinkedParent = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1413383395:
				{
					// Object-typed fields use a plain reference cast. A null value is stored as
					// null, and an object of another type makes the cast throw
					// InvalidCastException before the field is touched.
					this.linkedParent = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 2020930086:
				{
					this.linkedEntitySet = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 2004014531:
				{
					this.stealth = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 968512993:
				{
					// The pull-state type lives in the _MobAIComponent namespace rather than
					// model.component.ai, so the cast names it in full.
					this.m_pullData = ((global::model.component.ai._MobAIComponent.PullStateData) (value) );
					return value;
				}
				
				
				case 671456512:
				{
					this.m_stunDuration = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1545199819:
				{
					this.m_stateRotationAllowed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 44886266:
				{
					this.m_stateMovementAllowed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1796475176:
				{
					this.m_firingRangedWeapon = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1736621907:
				{
					this.m_didInitialRally = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1543630055:
				{
					this.m_forcingReturnToRallyPoint = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1959508694:
				{
					this.m_shouldReturnToRallyPoint = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 349654320:
				{
					this.m_appliedScent = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1382182304:
				{
					this.m_hadPursueTarget = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1215801256:
				{
					this.m_confusionDuration = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1855248031:
				{
					this.m_stunDurationAfterKnockback = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1011209723:
				{
					this.m_cachedTetherDistance = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1261621380:
				{
					// Unlike the flag and number entries, the two bitmask fields use a C# unboxing
					// cast. The boxed value must therefore be exactly a long; a boxed int or
					// double makes the cast throw InvalidCastException. __hx_getField returns
					// these fields as boxed longs, so a value read there can be written back here
					// unchanged.
					this.m_enemyCollisionExcludeBits = ((long) (value) );
					return value;
				}
				
				
				case 1470640745:
				{
					this.m_enemyCollisionGroupBits = ((long) (value) );
					return value;
				}
				
				
				case 610471225:
				{
					// Steering controller fields take the controller object itself. The cast only
					// checks its type, and the reference given is the one stored.
					this.m_pursueSteering = ((global::model.component.steering.controllers.PathPlanSeek) (value) );
					return value;
				}
				
				
				case 379204694:
				{
					this.m_scentFollowController = ((global::model.component.steering.controllers.FollowFlow) (value) );
					return value;
				}
				
				
				case 1305975286:
				{
					this.m_lastWalkSpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 822181668:
				{
					// The hitpoints component is stored the same way: a type-checked reference
					// assignment with no conversion.
					this.m_hitpoints = ((global::model.component.ai.HitpointsComponent) (value) );
					return value;
				}
				
				
				case 52479271:
				{
					this.selfRef = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 1453746517:
				{
					this.ourPosition = ((global::model.component.physics.PhysicsTarget) (value) );
					return value;
				}
				
				
				case 344537203:
				{
					// Integer fields go through Runtime.toInt. This field and
					// m_lastChosenAbilityIndex also have entries in __hx_getField_f, which widens
					// them to double.
					this.cachedLineOfSightStamp = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 478080633:
				{
					// The map arrives untyped. It is first cast to the non-generic
					// haxe.ds.StringMap, then __hx_cast<int> yields the StringMap<int> type the
					// field is declared with. A value that is not a StringMap fails at the first
					// cast.
					this.cachedLineOfSightFailures = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1676676039:
				{
					this.seenTargets = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 1442691152:
				{
					this.m_lastChosenAbility = ((global::model.component.ai.ability.AbilityComponent) (value) );
					return value;
				}
				
				
				case 1293299874:
				{
					this.m_lastChosenAbilityIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1632837510:
				{
					// Haxe arrays follow a two-step pattern: a cast to the non-generic
					// haxe.root.Array, then __hx_cast<object> to get the Array<object> the field
					// holds. The trigger, ability, blocker, evaluation, exclude and
					// collision-group list entries below are written the same way.
					this.m_abilityInstances = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 814736531:
				{
					this.allMeleeParticipants = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 628338897:
				{
					this.mobsMeleeAttackingMe = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 1420201673:
				{
					this.meleeAttackableMobs = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 462322134:
				{
					this.allowAttackOnceFlareReached = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 102104529:
				{
					this.placedFlare = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 1397657526:
				{
					this.aimTarget = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 373999680:
				{
					// Vector fields are cast straight to math.Vec2D, and to math.Vec3D for
					// spawnParticleOffset further down, with no conversion step.
					this.jumpDestination = ((global::math.Vec2D) (value) );
					return value;
				}
				
				
				case 1376123978:
				{
					this.forcedTarget = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 1454635745:
				{
					this.currentJumpable = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 1234477616:
				{
					this.collidingJumpables = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 1868102011:
				{
					this.retreatTargets = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 245708211:
				{
					this.attackableObjectsBlockingPursuit = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 89508512:
				{
					this.currentPursueTarget = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 564010112:
				{
					// String fields such as names, templates and animation identifiers pass
					// through Runtime.toString before being stored.
					this.m_goalID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1442015863:
				{
					this.sightSensor = ((global::model.component.physics.PhysicsSensor) (value) );
					return value;
				}
				
				
				case 35581626:
				{
					this.squad = ((global::model.component.ai.Squad) (value) );
					return value;
				}
				
				
				case 589674961:
				{
					// Same two-step array conversion as m_abilityInstances above, so the incoming
					// value must be a haxe.root.Array.
					this.deployTrigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 313328625:
				{
					this.deathTimer = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1963649558:
				{
					this.expirationTimer = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1959819394:
				{
					this.suicidal = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1345936753:
				{
					this.preventRotationWhenPerched = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1447415468:
				{
					this.perchStopDelayTime = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 900137992:
				{
					this.perchSetupTime = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1370543240:
				{
					this.abilities = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1400288050:
				{
					this.sendEnemyUnitDiedEvent = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1354191062:
				{
					this.corpseTemplate = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1780417848:
				{
					this.leavesCorpse = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 649482292:
				{
					this.finishChannelAnimation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1236534768:
				{
					this.onHitAnimation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1498466786:
				{
					this.perchAnimation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1290295032:
				{
					this.introAnimation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 544053950:
				{
					// This hash writes the backing field m_idleAnimation directly and skips
					// set_idleAnimation. Anything that setter does besides storing the value does
					// not happen on this path.
					this.m_idleAnimation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1928897872:
				{
					// This hash routes through set_idleAnimation instead, so the setter's logic
					// runs. The method still returns the incoming value, not anything the setter
					// produces.
					this.set_idleAnimation(global::haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 450344653:
				{
					// Backing-field write for m_locomotionAnimation, bypassing
					// set_locomotionAnimation just as the m_idleAnimation entry bypasses its
					// setter.
					this.m_locomotionAnimation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1971583711:
				{
					// Goes through set_locomotionAnimation and pairs with the
					// get_locomotionAnimation call under the same hash in the read switch.
					this.set_locomotionAnimation(global::haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 167103273:
				{
					this.stealthParticle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1496004727:
				{
					this.stealthRechargeTime = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1752377452:
				{
					this.leaveStealthWithinDistance = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 2015474979:
				{
					this.leaveStealthInMelee = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1632781135:
				{
					this.leaveStealthWhenDamaged = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1763621249:
				{
					this.startStealth = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1405557120:
				{
					this.enterMeleeIfAttacked = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 424112859:
				{
					this.objectivePercentDamage = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 177784340:
				{
					this.spawnParticleOffset = ((global::math.Vec3D) (value) );
					return value;
				}
				
				
				case 974834593:
				{
					this.spawnParticle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1426436371:
				{
					this.bloodDecal = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1011973847:
				{
					this.pursueWithoutPath = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 58314938:
				{
					this.formationPosition = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1213031309:
				{
					// leaderPriority is an int here. __hx_getField_f reads it back with an
					// explicit cast to double.
					this.leaderPriority = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2027018587:
				{
					this.scent = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1239237966:
				{
					this.pathBlockerExcludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1597402878:
				{
					this.pathBlockers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1640928337:
				{
					this.homeTether = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1928892948:
				{
					this.returnHomeDelay = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 282181065:
				{
					this.defaultTurnSpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1387358074:
				{
					this.canRally = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 817764733:
				{
					this.rallySpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1551071953:
				{
					this.pursueSpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 918868742:
				{
					this.defaultSpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 2001653732:
				{
					this.pursueUpdateInterval = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1545028402:
				{
					this.pursueEvaluation = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 770434178:
				{
					this.retreatFromTarget = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 2026118336:
				{
					this.retreatSpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 401430428:
				{
					this.retreatDistance = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1410105899:
				{
					this.canJumpWalls = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1427306891:
				{
					this.shouldAggro = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 236996079:
				{
					this.teammateCollisionGroup = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 27108918:
				{
					this.threatEvaluation = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1561678298:
				{
					this.requireAllEnemyCollisionGroups = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 732468929:
				{
					this.enemyExcludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 148171006:
				{
					this.enemyCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 2005919107:
				{
					this.visionLineOfSightBlockers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 2005981365:
				{
					this.visionRange = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				// Any hash not listed is handed to AIComponent's setter with all four arguments
				// unchanged, so inherited fields stay writable by hash. This includes the hash
				// that __hx_getField answers with get_faction(), which has no write entry here.
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a member by hash and returns it as object. Method hashes yield a new
		/// haxe.lang.Closure bound to this instance, property hashes call their getter, and field
		/// hashes return the stored value. throwErrors, isCheck and handleProperties only matter on
		/// a miss, where they are forwarded with the name to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			// Case order has no effect on lookup. Method closures come first and field reads after
			// them, and each hash appears once.
			switch (hash)
			{
				case 1279090693:
				{
					// The closure records this instance, the method name and the same hash as its
					// case, so invoking it later calls registerStates on this component. A new
					// Closure is built on every read, so two reads of the same method hash give
					// two distinct closure objects.
					return new global::haxe.lang.Closure(this, "registerStates", 1279090693);
				}
				
				
				case 310402083:
				{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				
				case 1910394:
				{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				
				case 1958429731:
				{
					return new global::haxe.lang.Closure(this, "getPerchingCollisionGroup", 1958429731);
				}
				
				
				case 1870943499:
				{
					return new global::haxe.lang.Closure(this, "getMeleeCollisionGroup", 1870943499);
				}
				
				
				case 2011891509:
				{
					return new global::haxe.lang.Closure(this, "targetingCollisionGroups", 2011891509);
				}
				
				
				case 1775409001:
				{
					return new global::haxe.lang.Closure(this, "getAbilityInstance", 1775409001);
				}
				
				
				case 2051768777:
				{
					return new global::haxe.lang.Closure(this, "applyProcToAbilities", 2051768777);
				}
				
				
				case 1396740277:
				{
					return new global::haxe.lang.Closure(this, "abilitiesHaveAppliedMod", 1396740277);
				}
				
				
				case 1704301917:
				{
					return new global::haxe.lang.Closure(this, "getTetherDistance", 1704301917);
				}
				
				
				case 474559914:
				{
					return new global::haxe.lang.Closure(this, "getSquadRallyPoint", 474559914);
				}
				
				
				case 1665315226:
				{
					return new global::haxe.lang.Closure(this, "filterCollision", 1665315226);
				}
				
				
				case 224118476:
				{
					return new global::haxe.lang.Closure(this, "setDesiredSquadPositionToRallyPoint", 224118476);
				}
				
				
				case 1176320747:
				{
					return new global::haxe.lang.Closure(this, "findDefensiveThreatDirection", 1176320747);
				}
				
				
				case 1909250616:
				{
					return new global::haxe.lang.Closure(this, "getNavMeshIndex", 1909250616);
				}
				
				
				case 986359861:
				{
					return new global::haxe.lang.Closure(this, "findObjectsBlockingPath", 986359861);
				}
				
				
				case 1912820939:
				{
					return new global::haxe.lang.Closure(this, "findObjectsBlockingScent", 1912820939);
				}
				
				
				case 158145382:
				{
					return new global::haxe.lang.Closure(this, "findBlockingObjects", 158145382);
				}
				
				
				case 1911239012:
				{
					return new global::haxe.lang.Closure(this, "updateRetreatTargets", 1911239012);
				}
				
				
				case 584671341:
				{
					return new global::haxe.lang.Closure(this, "updateAimTarget", 584671341);
				}
				
				
				case 28009868:
				{
					return new global::haxe.lang.Closure(this, "leaveStealth", 28009868);
				}
				
				
				case 1750066059:
				{
					return new global::haxe.lang.Closure(this, "enterStealth", 1750066059);
				}
				
				
				case 54683005:
				{
					return new global::haxe.lang.Closure(this, "findValidJumpDestination", 54683005);
				}
				
				
				case 899819695:
				{
					return new global::haxe.lang.Closure(this, "checkForJump", 899819695);
				}
				
				
				case 2685495:
				{
					return new global::haxe.lang.Closure(this, "setMovementAllowed", 2685495);
				}
				
				
				case 2146892048:
				{
					return new global::haxe.lang.Closure(this, "shouldLeaveMelee", 2146892048);
				}
				
				
				case 1457498447:
				{
					return new global::haxe.lang.Closure(this, "shouldEnterMelee", 1457498447);
				}
				
				
				case 976175710:
				{
					return new global::haxe.lang.Closure(this, "shouldLeavePerch", 976175710);
				}
				
				
				case 286782109:
				{
					return new global::haxe.lang.Closure(this, "shouldEnterPerch", 286782109);
				}
				
				
				case 1834034516:
				{
					return new global::haxe.lang.Closure(this, "shouldRetreat", 1834034516);
				}
				
				
				case 273368028:
				{
					return new global::haxe.lang.Closure(this, "reevaluateAbilities", 273368028);
				}
				
				
				case 1039878035:
				{
					return new global::haxe.lang.Closure(this, "chooseAbility", 1039878035);
				}
				
				
				case 49575242:
				{
					return new global::haxe.lang.Closure(this, "chooseAndPlayDeathAbility", 49575242);
				}
				
				
				case 2096238874:
				{
					return new global::haxe.lang.Closure(this, "canPlayDeathAbility", 2096238874);
				}
				
				
				case 828852142:
				{
					return new global::haxe.lang.Closure(this, "cancelAbilities", 828852142);
				}
				
				
				case 951023611:
				{
					return new global::haxe.lang.Closure(this, "chooseAndPlayReadyAbility", 951023611);
				}
				
				
				case 1502071254:
				{
					return new global::haxe.lang.Closure(this, "getCorpseTemplateParameters", 1502071254);
				}
				
				
				case 1393929149:
				{
					return new global::haxe.lang.Closure(this, "destroyEntity", 1393929149);
				}
				
				
				case 1843184985:
				{
					return new global::haxe.lang.Closure(this, "leaveCorpseAndDestroyEntity", 1843184985);
				}
				
				
				// Methods carrying the MobAIComponent__ prefix are exposed as closures exactly
				// like ordinary methods. Code that holds only a hash can obtain a callable for
				// them, and reading the closure does not invoke the method.
				case 1926974393:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Dead", 1926974393);
				}
				
				
				case 972501044:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Expire", 972501044);
				}
				
				
				case 1909220560:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Retreating", 1909220560);
				}
				
				
				case 991183093:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Perching", 991183093);
				}
				
				
				case 1288515629:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__StartPerching", 1288515629);
				}
				
				
				case 228949112:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__PursuingMob", 228949112);
				}
				
				
				case 2070382426:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__InMelee", 2070382426);
				}
				
				
				case 419832059:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__FinishChannel", 419832059);
				}
				
				
				case 1672998864:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__ChannelingLinkedEntity", 1672998864);
				}
				
				
				case 482392502:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Confused", 482392502);
				}
				
				
				case 1661848505:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Pulled", 1661848505);
				}
				
				
				case 664607685:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__KnockedBack", 664607685);
				}
				
				
				case 257816926:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Stunned", 257816926);
				}
				
				
				case 705176601:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Default_Zombie", 705176601);
				}
				
				
				case 65905818:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Default_Human", 65905818);
				}
				
				
				case 1957459660:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Default", 1957459660);
				}
				
				
				case 1946763191:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Intro", 1946763191);
				}
				
				
				case 1704079039:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Jumping", 1704079039);
				}
				
				
				case 1524037901:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Rallying", 1524037901);
				}
				
				
				case 964999629:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__MoveToFlare", 964999629);
				}
				
				
				case 1060102777:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__CanRespondToFlare", 1060102777);
				}
				
				
				case 980026295:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__CanEnterMelee", 980026295);
				}
				
				
				case 651435195:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__CanRespondToRallyPoint", 651435195);
				}
				
				
				case 1103734376:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__CanStealth", 1103734376);
				}
				
				
				case 2064915520:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__CanJumpWalls", 2064915520);
				}
				
				
				case 1304517257:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive_JumpableTracker", 1304517257);
				}
				
				
				case 650331745:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive_RetreatResponse", 650331745);
				}
				
				
				case 189733475:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive_SquadDamageResponse", 189733475);
				}
				
				
				case 1215810188:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive_AbilityUpdate", 1215810188);
				}
				
				
				case 928580407:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive_SightResponse", 928580407);
				}
				
				
				case 1965811022:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive_MeleeResponse", 1965811022);
				}
				
				
				case 1467603224:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent__Alive", 1467603224);
				}
				
				
				case 1766247704:
				{
					return new global::haxe.lang.Closure(this, "MobAIComponent____global__", 1766247704);
				}
				
				
				case 1700996004:
				{
					return new global::haxe.lang.Closure(this, "reevaluateAbilityTargets", 1700996004);
				}
				
				
				case 1214565875:
				{
					return new global::haxe.lang.Closure(this, "reevaluatePursueTarget", 1214565875);
				}
				
				
				case 1465265667:
				{
					return new global::haxe.lang.Closure(this, "hasLeader", 1465265667);
				}
				
				
				// The accessor methods themselves are reachable as closures under these hashes.
				// The property hashes further down are different: they call the getter and return
				// its result.
				case 483821747:
				{
					return new global::haxe.lang.Closure(this, "set_idleAnimation", 483821747);
				}
				
				
				case 2036904103:
				{
					return new global::haxe.lang.Closure(this, "get_idleAnimation", 2036904103);
				}
				
				
				case 3869314:
				{
					return new global::haxe.lang.Closure(this, "set_locomotionAnimation", 3869314);
				}
				
				
				case 2111414646:
				{
					return new global::haxe.lang.Closure(this, "get_locomotionAnimation", 2111414646);
				}
				
				
				// get_faction as a callable. The value it computes is returned directly under a
				// different hash in the field section below.
				case 768470195:
				{
					return new global::haxe.lang.Closure(this, "get_faction", 768470195);
				}
				
				
				case 1776593955:
				{
					return new global::haxe.lang.Closure(this, "updateAbilityAnimation", 1776593955);
				}
				
				
				case 448774075:
				{
					return new global::haxe.lang.Closure(this, "updateAnimation", 448774075);
				}
				
				
				case 1584022162:
				{
					return new global::haxe.lang.Closure(this, "updateScent", 1584022162);
				}
				
				
				case 557557055:
				{
					return new global::haxe.lang.Closure(this, "updateAbilities", 557557055);
				}
				
				
				case 1722973320:
				{
					// Update, space and sleep/awake handlers are also reachable as closures.
					// Obtaining one only binds the method to this component.
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 866100266:
				{
					return new global::haxe.lang.Closure(this, "onAddedToSpace", 866100266);
				}
				
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(this, "onSleep", 352476024);
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 803973328:
				{
					return new global::haxe.lang.Closure(this, "sendTrigger", 803973328);
				}
				
				
				case 2135807390:
				{
					return new global::haxe.lang.Closure(this, "removeLinkedEntities", 2135807390);
				}
				
				
				case 1397020349:
				{
					return new global::haxe.lang.Closure(this, "linkEntity", 1397020349);
				}
				
				
				case 2028812721:
				{
					return new global::haxe.lang.Closure(this, "channelAndLinkEntity", 2028812721);
				}
				
				
				case 272808163:
				{
					return new global::haxe.lang.Closure(this, "confuse", 272808163);
				}
				
				
				case 1247873989:
				{
					return new global::haxe.lang.Closure(this, "pull", 1247873989);
				}
				
				
				case 950538043:
				{
					return new global::haxe.lang.Closure(this, "knockback", 950538043);
				}
				
				
				case 1281094970:
				{
					return new global::haxe.lang.Closure(this, "stun", 1281094970);
				}
				
				
				case 1640270262:
				{
					return new global::haxe.lang.Closure(this, "onDamaged", 1640270262);
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 1831609670:
				{
					return new global::haxe.lang.Closure(this, "getRequirements", 1831609670);
				}
				
				
				case 1328753055:
				{
					return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
				}
				
				
				// Field reads start here. Value-type fields are boxed on return, so a caller
				// receives a boxed bool, double, int or long matching the field's declared type.
				case 1253010678:
				{
					return this.shouldDieWithLinkedParent;
				}
				
				
				case 1413383395:
				{
					return this.linkedParent;
				}
				
				
				case 2020930086:
				{
					return this.linkedEntitySet;
				}
				
				
				case 2004014531:
				{
					return this.stealth;
				}
				
				
				case 968512993:
				{
					return this.m_pullData;
				}
				
				
				case 671456512:
				{
					return this.m_stunDuration;
				}
				
				
				case 1545199819:
				{
					return this.m_stateRotationAllowed;
				}
				
				
				case 44886266:
				{
					return this.m_stateMovementAllowed;
				}
				
				
				case 1796475176:
				{
					return this.m_firingRangedWeapon;
				}
				
				
				case 1736621907:
				{
					return this.m_didInitialRally;
				}
				
				
				case 1543630055:
				{
					return this.m_forcingReturnToRallyPoint;
				}
				
				
				case 1959508694:
				{
					return this.m_shouldReturnToRallyPoint;
				}
				
				
				case 349654320:
				{
					return this.m_appliedScent;
				}
				
				
				case 1382182304:
				{
					return this.m_hadPursueTarget;
				}
				
				
				case 1215801256:
				{
					return this.m_confusionDuration;
				}
				
				
				case 1855248031:
				{
					return this.m_stunDurationAfterKnockback;
				}
				
				
				case 1011209723:
				{
					return this.m_cachedTetherDistance;
				}
				
				
				case 1261621380:
				{
					// These bitmask fields come back as boxed longs. That is the exact form the
					// unboxing cast in __hx_setField requires.
					return this.m_enemyCollisionExcludeBits;
				}
				
				
				case 1470640745:
				{
					return this.m_enemyCollisionGroupBits;
				}
				
				
				case 610471225:
				{
					return this.m_pursueSteering;
				}
				
				
				case 379204694:
				{
					return this.m_scentFollowController;
				}
				
				
				case 1305975286:
				{
					return this.m_lastWalkSpeed;
				}
				
				
				case 822181668:
				{
					return this.m_hitpoints;
				}
				
				
				case 52479271:
				{
					return this.selfRef;
				}
				
				
				case 1453746517:
				{
					return this.ourPosition;
				}
				
				
				case 344537203:
				{
					return this.cachedLineOfSightStamp;
				}
				
				
				case 478080633:
				{
					// The map is returned as the StringMap<int> object the field holds.
					return this.cachedLineOfSightFailures;
				}
				
				
				case 668175516:
				{
					// This hash has no backing field in this switch. Each read calls get_faction
					// and returns its current result, and the write switch has no entry for the
					// hash.
					return this.get_faction();
				}
				
				
				case 1676676039:
				{
					return this.seenTargets;
				}
				
				
				case 1442691152:
				{
					return this.m_lastChosenAbility;
				}
				
				
				case 1293299874:
				{
					return this.m_lastChosenAbilityIndex;
				}
				
				
				case 1632837510:
				{
					return this.m_abilityInstances;
				}
				
				
				case 814736531:
				{
					return this.allMeleeParticipants;
				}
				
				
				case 628338897:
				{
					return this.mobsMeleeAttackingMe;
				}
				
				
				case 1420201673:
				{
					return this.meleeAttackableMobs;
				}
				
				
				case 462322134:
				{
					return this.allowAttackOnceFlareReached;
				}
				
				
				case 102104529:
				{
					return this.placedFlare;
				}
				
				
				case 1397657526:
				{
					return this.aimTarget;
				}
				
				
				case 373999680:
				{
					return this.jumpDestination;
				}
				
				
				case 1376123978:
				{
					return this.forcedTarget;
				}
				
				
				case 1454635745:
				{
					return this.currentJumpable;
				}
				
				
				case 1234477616:
				{
					return this.collidingJumpables;
				}
				
				
				case 1868102011:
				{
					return this.retreatTargets;
				}
				
				
				case 245708211:
				{
					return this.attackableObjectsBlockingPursuit;
				}
				
				
				case 89508512:
				{
					return this.currentPursueTarget;
				}
				
				
				case 564010112:
				{
					return this.m_goalID;
				}
				
				
				case 1442015863:
				{
					return this.sightSensor;
				}
				
				
				case 35581626:
				{
					return this.squad;
				}
				
				
				case 589674961:
				{
					return this.deployTrigger;
				}
				
				
				case 313328625:
				{
					return this.deathTimer;
				}
				
				
				case 1963649558:
				{
					return this.expirationTimer;
				}
				
				
				case 1959819394:
				{
					return this.suicidal;
				}
				
				
				case 1345936753:
				{
					return this.preventRotationWhenPerched;
				}
				
				
				case 1447415468:
				{
					return this.perchStopDelayTime;
				}
				
				
				case 900137992:
				{
					return this.perchSetupTime;
				}
				
				
				case 1370543240:
				{
					return this.abilities;
				}
				
				
				case 1400288050:
				{
					return this.sendEnemyUnitDiedEvent;
				}
				
				
				case 1354191062:
				{
					return this.corpseTemplate;
				}
				
				
				case 1780417848:
				{
					return this.leavesCorpse;
				}
				
				
				case 649482292:
				{
					return this.finishChannelAnimation;
				}
				
				
				case 1236534768:
				{
					return this.onHitAnimation;
				}
				
				
				case 1498466786:
				{
					return this.perchAnimation;
				}
				
				
				case 1290295032:
				{
					return this.introAnimation;
				}
				
				
				case 544053950:
				{
					return this.m_idleAnimation;
				}
				
				
				case 1928897872:
				{
					// The property hash calls get_idleAnimation, while the hash above returns
					// m_idleAnimation as stored. The two results differ if the getter does more
					// than return the field.
					return this.get_idleAnimation();
				}
				
				
				case 450344653:
				{
					return this.m_locomotionAnimation;
				}
				
				
				case 1971583711:
				{
					// Same split as idle animation: this hash goes through
					// get_locomotionAnimation, and the one above returns m_locomotionAnimation
					// directly.
					return this.get_locomotionAnimation();
				}
				
				
				case 167103273:
				{
					return this.stealthParticle;
				}
				
				
				case 1496004727:
				{
					return this.stealthRechargeTime;
				}
				
				
				case 1752377452:
				{
					return this.leaveStealthWithinDistance;
				}
				
				
				case 2015474979:
				{
					return this.leaveStealthInMelee;
				}
				
				
				case 1632781135:
				{
					return this.leaveStealthWhenDamaged;
				}
				
				
				case 1763621249:
				{
					return this.startStealth;
				}
				
				
				case 1405557120:
				{
					return this.enterMeleeIfAttacked;
				}
				
				
				case 424112859:
				{
					return this.objectivePercentDamage;
				}
				
				
				case 177784340:
				{
					return this.spawnParticleOffset;
				}
				
				
				case 974834593:
				{
					return this.spawnParticle;
				}
				
				
				case 1426436371:
				{
					return this.bloodDecal;
				}
				
				
				case 1011973847:
				{
					return this.pursueWithoutPath;
				}
				
				
				case 58314938:
				{
					return this.formationPosition;
				}
				
				
				case 1213031309:
				{
					return this.leaderPriority;
				}
				
				
				case 2027018587:
				{
					return this.scent;
				}
				
				
				case 1239237966:
				{
					return this.pathBlockerExcludes;
				}
				
				
				case 1597402878:
				{
					return this.pathBlockers;
				}
				
				
				case 1640928337:
				{
					return this.homeTether;
				}
				
				
				case 1928892948:
				{
					return this.returnHomeDelay;
				}
				
				
				case 282181065:
				{
					return this.defaultTurnSpeed;
				}
				
				
				case 1387358074:
				{
					return this.canRally;
				}
				
				
				case 817764733:
				{
					return this.rallySpeed;
				}
				
				
				case 1551071953:
				{
					return this.pursueSpeed;
				}
				
				
				case 918868742:
				{
					return this.defaultSpeed;
				}
				
				
				case 2001653732:
				{
					return this.pursueUpdateInterval;
				}
				
				
				case 1545028402:
				{
					return this.pursueEvaluation;
				}
				
				
				case 770434178:
				{
					return this.retreatFromTarget;
				}
				
				
				case 2026118336:
				{
					return this.retreatSpeed;
				}
				
				
				case 401430428:
				{
					return this.retreatDistance;
				}
				
				
				case 1410105899:
				{
					return this.canJumpWalls;
				}
				
				
				case 1427306891:
				{
					return this.shouldAggro;
				}
				
				
				case 236996079:
				{
					return this.teammateCollisionGroup;
				}
				
				
				case 27108918:
				{
					return this.threatEvaluation;
				}
				
				
				case 1561678298:
				{
					return this.requireAllEnemyCollisionGroups;
				}
				
				
				case 732468929:
				{
					return this.enemyExcludes;
				}
				
				
				case 148171006:
				{
					return this.enemyCollisionGroups;
				}
				
				
				case 2005919107:
				{
					return this.visionLineOfSightBlockers;
				}
				
				
				case 2005981365:
				{
					return this.visionRange;
				}
				
				
				default:
				{
					// Unknown hashes go to AIComponent's getter with the name and all three flags,
					// so inherited members resolve there.
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric fast path that returns a field as a double without boxing. Only double fields
		/// and a few int fields have entries. Bool, string, long, object and collection fields fall
		/// through to the base class even though this class declares them. Example: with
		/// leaderPriority equal to 2, hash 1213031309 returns 2.0.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			// Each hash here is the one the same field uses in __hx_setField and __hx_getField.
			// Adding or renaming a numeric field therefore means updating all three switches in
			// step, or the fast path silently falls through to the base.
			switch (hash)
			{
				case 671456512:
				{
					return this.m_stunDuration;
				}
				
				
				case 349654320:
				{
					return this.m_appliedScent;
				}
				
				
				case 1215801256:
				{
					return this.m_confusionDuration;
				}
				
				
				case 1855248031:
				{
					return this.m_stunDurationAfterKnockback;
				}
				
				
				case 1011209723:
				{
					return this.m_cachedTetherDistance;
				}
				
				
				case 1305975286:
				{
					return this.m_lastWalkSpeed;
				}
				
				
				case 344537203:
				{
					// cachedLineOfSightStamp is an int that C# widens to double implicitly.
					// m_lastChosenAbilityIndex below is widened the same way.
					return this.cachedLineOfSightStamp;
				}
				
				
				case 1293299874:
				{
					return this.m_lastChosenAbilityIndex;
				}
				
				
				case 313328625:
				{
					return this.deathTimer;
				}
				
				
				case 1963649558:
				{
					return this.expirationTimer;
				}
				
				
				case 1447415468:
				{
					return this.perchStopDelayTime;
				}
				
				
				case 900137992:
				{
					return this.perchSetupTime;
				}
				
				
				case 1496004727:
				{
					return this.stealthRechargeTime;
				}
				
				
				case 1752377452:
				{
					return this.leaveStealthWithinDistance;
				}
				
				
				case 424112859:
				{
					return this.objectivePercentDamage;
				}
				
				
				case 58314938:
				{
					return this.formationPosition;
				}
				
				
				case 1213031309:
				{
					// The explicit cast gives the same result as the implicit widening used for
					// the other int fields: a value of 7 returns 7.0.
					return ((double) (this.leaderPriority) );
				}
				
				
				case 2027018587:
				{
					return this.scent;
				}
				
				
				case 1640928337:
				{
					return this.homeTether;
				}
				
				
				case 1928892948:
				{
					return this.returnHomeDelay;
				}
				
				
				case 282181065:
				{
					return this.defaultTurnSpeed;
				}
				
				
				case 817764733:
				{
					return this.rallySpeed;
				}
				
				
				case 1551071953:
				{
					return this.pursueSpeed;
				}
				
				
				case 918868742:
				{
					return this.defaultSpeed;
				}
				
				
				case 2001653732:
				{
					return this.pursueUpdateInterval;
				}
				
				
				case 2026118336:
				{
					return this.retreatSpeed;
				}
				
				
				case 401430428:
				{
					return this.retreatDistance;
				}
				
				
				case 2005981365:
				{
					return this.visionRange;
				}
				
				
				default:
				{
					// Unmatched hashes go to AIComponent's numeric getter with the name and flags
					// unchanged. This includes every non-numeric field of this class.
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
	}
}
