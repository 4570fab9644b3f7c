/*
 * Makes a mob's AI decisions: it starts abilities, picks an aim target, decides whether to
 * retreat, perch or melee, toggles stealth, and plans jumps over box obstacles. A PhysicsRef
 * counts as valid only when its component and that component's entity are both non-null.
 * Retargeting a ref unlinks it, then links it to the new component and adds it as a listener on
 * that component's event sink; while the sink is dispatching, the add is deferred through m_toAdd.
 * checkForJump depends on findValidJumpDestination, and findBlockingObjects and
 * findObjectsBlockingScent both pass a path into findObjectsBlockingPath. Temporary Transform2D
 * and PathSegment objects come from static pools and go back to them; Vec2D temporaries are marked
 * weak and pushed onto Vec2D.s_weaks.
 */
namespace model.component.ai {
	public partial class MobAIComponent : global::model.component.ai.AIComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency {
		
		/// <summary>
		/// Runs in three stages. First it restores a lost pursue target. Then, if the last chosen
		/// ability is no longer busy, it starts new abilities until one sticks. Last, it refreshes
		/// the movement flags, the ability animation and the aim target.
		/// </summary>
		public virtual void reevaluateAbilities() {
			bool hasValidPursueTarget = false;
			global::model.component.physics.PhysicsRef obj = this.currentPursueTarget;
			bool value = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
			hasValidPursueTarget = value;
			// Calls reevaluatePursueTarget only when the current pursue target is invalid and
			// m_hadPursueTarget is set. If no target was held before, the mob is left without one.
			bool needsRepursue = ( ! (hasValidPursueTarget) );
			bool doRepursue = false;
			if (needsRepursue) {
				doRepursue = this.m_hadPursueTarget;
			}
			bool newState = ( needsRepursue && doRepursue );
			if (newState) {
				this.reevaluatePursueTarget();
			}
			global::model.component.ai.ability.AbilityComponent current = this.m_lastChosenAbility;
			// An ability counts as busy while it is Active, while it is in Cooldown with repeats
			// left, or while its exclusive timer is running. A new ability is chosen only when the
			// last chosen ability is null or none of these hold.
			if (( ( current == null ) || ( ( current.state != global::model.component.ai.ability.AbilityState.Active ) && ( ( current.state != global::model.component.ai.ability.AbilityState.Cooldown ) || ( current.m_repeatsLeft <= 0 ) ) && ( ( current.m_exclusiveTimer == null ) || ( ! (current.m_exclusiveTimer.isRunning) ) ) ) )) {
				// Keeps choosing as long as each started ability ends up neither Active nor
				// repeating and has no running exclusive timer. It stops when nothing is chosen,
				// when the entity is gone, or when the started ability stays Active or is
				// repeating. current is non-null whenever the while condition is reached.
				do  {
					global::model.component.ai.ability.AbilityComponent nextAbility = this.chooseAbility(default(global::haxe.lang.Function));
					if (( nextAbility != null )) {
						// Loads the repeat budget before start_, so the "Cooldown with
						// m_repeatsLeft > 0" tests below see the full count.
						nextAbility.m_repeatsLeft = nextAbility.repeatCount;
						nextAbility.start_();
						// Calls onAbilityUsed on every other ability instance. The ability that
						// was just started is skipped.
						int _g = 0;
						int _g1 = this.m_abilityInstances.length;
						while (( _g < _g1 )) {
							int i = _g++;
							global::model.component.ai.ability.AbilityComponent ability = ((global::model.component.ai.AbilityInstance) (this.m_abilityInstances[i]) ).ability;
							if (( ( ability != null ) && ( ability != nextAbility ) )) {
								ability.onAbilityUsed();
							}
						}
					}
					current = nextAbility;
					if (( ( this.entity == null ) || ( current == null ) || ( current.state == global::model.component.ai.ability.AbilityState.Active ) || ( ( current.state == global::model.component.ai.ability.AbilityState.Cooldown ) && ( current.m_repeatsLeft > 0 ) ) )) {
						break;
					}
				}
				while (( ( current.m_exclusiveTimer == null ) || ( ! (current.m_exclusiveTimer.isRunning) ) ));
			}
			// entity can become null while an ability starts (the loop above tests for it). In
			// that case all of the follow-up below is skipped.
			if (( this.entity != null )) {
				// Reapplies the stored state flags so that setMovementAllowed combines them with
				// the newly started ability's own movement and rotation flags.
				this.setMovementAllowed(this.m_stateMovementAllowed, this.m_stateRotationAllowed);
				if (( ( current != null ) && ( current.state == global::model.component.ai.ability.AbilityState.Active ) )) {
					this.updateAbilityAnimation(current);
				}
				bool hasActiveAbility = ( current != null );
				bool isActive = false;
				bool hasAimTarget = false;
				if (hasActiveAbility) {
					isActive = ( ( current.state == global::model.component.ai.ability.AbilityState.Active ) || ( ( current.state == global::model.component.ai.ability.AbilityState.Cooldown ) && ( current.m_repeatsLeft > 0 ) ) );
					if (isActive) {
						global::model.component.physics.PhysicsRef obj1 = current.target;
						bool value1 = ( ( obj1.m_obj.component != null ) && ( obj1.m_obj.component.entity != null ) );
						hasAimTarget = value1;
					}
				}
				// When the current ability is active or repeating and its target is valid, the mob
				// aims at that target. Otherwise the else branch picks the best aim target from
				// all abilities.
				bool doAim = ( ( hasActiveAbility && isActive ) && hasAimTarget );
				if (doAim) {
					global::model.component.physics.PhysicsRef obj2 = this.aimTarget;
					global::model.component.physics.PhysicsComponent newAimComp = null;
					global::model.component.physics.PhysicsRef obj3 = current.target;
					if (( ( obj3.m_obj.component != null ) && ( obj3.m_obj.component.entity != null ) )) {
						newAimComp = ((global::model.component.physics.PhysicsComponent) ((object) (obj3.m_obj.component) ));
					}
					else {
						newAimComp = null;
					}
					// Relinks only on an actual change. After unlink, the ref is linked again only
					// if the new component exists and is in a space; otherwise it stays unlinked.
					if (( ((object) (newAimComp) ) != ((object) (obj2.m_obj.component) ) )) {
						obj2.unlink();
						if (( ( newAimComp != null ) && ( newAimComp.space != null ) )) {
							obj2.m_obj.component = newAimComp;
							global::utils.EventSink<object,object> eventSink = newAimComp.m_eventSink;
							// During a dispatch, the ref is queued in m_toAdd and taken out of
							// m_toRemove, so an earlier queued removal cannot cancel this add.
							if (( eventSink.m_dispatching == 0 )) {
								eventSink.listeners.push(obj2);
							}
							else {
								eventSink.m_toAdd.push(obj2);
								eventSink.m_toRemove.@remove(obj2);
							}
						}
					}
				}
				else {
					// Weights come from abilities[i], which is indexed in parallel with
					// m_abilityInstances. Any ability not in Cooldown gets 100000 added. Example:
					// an idle ability of weight 5 scores 100005 and beats a cooling ability of
					// weight 50. The comparison is strict, so the first of two equal scores wins.
					// The start value is -1, so a cooling ability with a negative weight is never
					// picked.
					global::model.component.ai.ability.AbilityComponent activeApplyAbility = null;
					int activeApplyWeight = -1;
					int _g2 = 0;
					int _g3 = this.m_abilityInstances.length;
					while (( _g2 < _g3 )) {
						int i1 = _g2++;
						global::model.component.ai.AbilityInstance instance = ((global::model.component.ai.AbilityInstance) (this.m_abilityInstances[i1]) );
						global::model.component.ai.ability.AbilityComponent ability1 = instance.ability;
						if (( ability1 != null )) {
							int weightOffset = ((global::model.component.ai.AbilityReference) (this.abilities[i1]) ).weight;
							if (( ability1.state != global::model.component.ai.ability.AbilityState.Cooldown )) {
								weightOffset = (weightOffset + 100000);
							}
							bool hasAimTarget1 = false;
							global::model.component.physics.PhysicsRef obj4 = ability1.aimTarget;
							hasAimTarget1 = ( ( obj4.m_obj.component != null ) && ( obj4.m_obj.component.entity != null ) );
							bool tmp = false;
							if (hasAimTarget1) {
								tmp = ( weightOffset > activeApplyWeight );
							}
							bool doAim1 = ( hasAimTarget1 && tmp );
							if (doAim1) {
								activeApplyAbility = ability1;
								activeApplyWeight = weightOffset;
							}
						}
					}
					global::model.component.physics.PhysicsRef obj5 = this.aimTarget;
					global::model.component.physics.PhysicsComponent newAimComp1 = null;
					if (( activeApplyAbility != null )) {
						global::model.component.physics.PhysicsRef obj6 = activeApplyAbility.aimTarget;
						if (( ( obj6.m_obj.component != null ) && ( obj6.m_obj.component.entity != null ) )) {
							newAimComp1 = ((global::model.component.physics.PhysicsComponent) ((object) (obj6.m_obj.component) ));
						}
						else {
							newAimComp1 = null;
						}
					}
					else {
						newAimComp1 = null;
					}
					// If no ability has a valid aim target, newAimComp1 is null and a linked
					// aimTarget is unlinked.
					if (( ((object) (newAimComp1) ) != ((object) (obj5.m_obj.component) ) )) {
						obj5.unlink();
						if (( ( newAimComp1 != null ) && ( newAimComp1.space != null ) )) {
							obj5.m_obj.component = newAimComp1;
							global::utils.EventSink<object,object> eventSink1 = newAimComp1.m_eventSink;
							if (( eventSink1.m_dispatching == 0 )) {
								eventSink1.listeners.push(obj5);
							}
							else {
								eventSink1.m_toAdd.push(obj5);
								eventSink1.m_toRemove.@remove(obj5);
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns true when retreat targets are nearby, or when retreatFromTarget is set and the
		/// pursue target lies within retreatDistance. A mob in a squad never retreats while it is
		/// outside homeTether of its formation position.
		/// </summary>
		public virtual bool shouldRetreat() {
			bool doRetreat = false;
			// A non-empty retreatTargets list is enough on its own when retreatDistance is
			// positive. updateRetreatTargets fills that list using this same radius.
			if (( ( this.retreatDistance > 0 ) && ( this.retreatTargets.m_array.length != 0 ) )) {
				doRetreat = true;
			}
			bool checkPursueTarget = ( ! (doRetreat) );
			bool hasValidPursueTarget = false;
			bool retreatFromTarget = false;
			bool valid = false;
			if (checkPursueTarget) {
				retreatFromTarget = this.retreatFromTarget;
				if (retreatFromTarget) {
					global::model.component.physics.PhysicsRef obj = this.currentPursueTarget;
					bool value = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
					hasValidPursueTarget = value;
					if (hasValidPursueTarget) {
						global::model.component.physics.PhysicsTarget @from = global::model.component.physics.PhysicsTarget.PositionOf(this.physics, default(global::model.component.physics.IEntityPositionResolver));
						double distance = 0;
						global::math.Vec2D targetPosition = null;
						global::model.component.physics.PhysicsComponent newTargetComp = null;
						global::model.component.physics.PhysicsRef obj1 = this.currentPursueTarget;
						if (( ( obj1.m_obj.component != null ) && ( obj1.m_obj.component.entity != null ) )) {
							newTargetComp = ((global::model.component.physics.PhysicsComponent) ((object) (obj1.m_obj.component) ));
						}
						else {
							newTargetComp = null;
						}
						// newTargetComp is non-null here, because hasValidPursueTarget just
						// checked the same ref.
						targetPosition = newTargetComp.body.position;
						global::math.Vec2D sourcePosition = global::model.component.physics.PhysicsTargeting.resolve(@from);
						double distanceSquared = 0;
						double dx = (targetPosition._x - sourcePosition._x);
						double dy = (targetPosition._y - sourcePosition._y);
						distanceSquared = ((dx * dx) + (dy * dy));
						distance = global::System.Math.Sqrt(distanceSquared);
						// The 1E-8 tolerance makes an exact boundary distance count as in range.
						// With retreatDistance 5, a target at distance 5 triggers a retreat and
						// one at 5.1 does not.
						valid = ( distance <= ( this.retreatDistance + 1E-8 ) );
					}
				}
			}
			bool value1 = ( ( ( checkPursueTarget && retreatFromTarget ) && hasValidPursueTarget ) && valid );
			if (value1) {
				doRetreat = true;
			}
			if (( doRetreat && ( this.squad != null ) )) {
				global::math.Transform2D anchor = null;
				// Takes a Transform2D from the pool, or creates one, and clears its position,
				// rotation and weak flag before getDesiredPosition fills it. It is pushed back
				// into the pool after use below.
				if (( global::math.Transform2D.s_pool == null )) {
					global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				if (( global::math.Transform2D.s_pool.length > 0 )) {
					anchor = ((global::math.Transform2D) (global::math.Transform2D.s_pool.pop().@value) );
				}
				else {
					anchor = new global::math.Transform2D();
				}
				global::math.Vec2D position = anchor.m_position;
				position._x = 0;
				position._y = 0;
				anchor.m_rotation = 0;
				anchor._weak = false;
				this.squad.formation.getDesiredPosition(this.physics, anchor);
				bool inTether = false;
				global::math.Vec2D point = this.physics.body.position;
				global::math.Vec2D anchor1 = anchor.m_position;
				double tetherDistance = this.homeTether;
				double tetherDistanceSquared = ( tetherDistance * tetherDistance );
				double distanceSquared1 = 0;
				double dx1 = (point._x - anchor1._x);
				double dy1 = (point._y - anchor1._y);
				distanceSquared1 = ((dx1 * dx1) + (dy1 * dy1));
				// Compares squared distances, so no square root is needed. Example: homeTether 10
				// gives 100; an offset of (6,8) from the anchor gives 100, which is still in the
				// tether.
				inTether = distanceSquared1 <= ( tetherDistanceSquared );
				if (( global::math.Transform2D.s_pool == null )) {
					global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				global::math.Transform2D.s_pool.push(anchor);
				// A retreat is cancelled whenever the mob is outside its tether.
				if (! (inTether)) {
					doRetreat = false;
				}
			}
			return doRetreat;
		}
		
		
		/// <summary>
		/// Returns true as soon as any ability asks to enter the perch. It returns false if the
		/// list is empty or every ability is null.
		/// </summary>
		public bool shouldEnterPerch() {
			bool shouldPerch = false;
			int _g = 0;
			global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
			while (( _g < _g1.length )) {
				global::model.component.ai.AbilityInstance instance = ((global::model.component.ai.AbilityInstance) (_g1[_g]) );
				_g++;
				if (( ( instance.ability != null ) && instance.ability.shouldEnterPerch() )) {
					shouldPerch = true;
					break;
				}
			}
			return shouldPerch;
		}
		
		
		/// <summary>
		/// Returns true unless some ability refuses to leave the perch. An empty list, or one with
		/// only null abilities, gives true.
		/// </summary>
		public bool shouldLeavePerch() {
			bool shouldExitPerch = true;
			int _g = 0;
			global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
			while (( _g < _g1.length )) {
				global::model.component.ai.AbilityInstance instance = ((global::model.component.ai.AbilityInstance) (_g1[_g]) );
				_g++;
				if (( ( instance.ability != null ) && ( ! (instance.ability.shouldLeavePerch()) ) )) {
					shouldExitPerch = false;
					break;
				}
			}
			return shouldExitPerch;
		}
		
		
		/// <summary>
		/// Returns true if some melee ability has a valid aim target. It never returns true while
		/// m_forcingReturnToRallyPoint is set.
		/// </summary>
		public bool shouldEnterMelee() {
			bool shouldMelee = false;
			if (( ! (this.m_forcingReturnToRallyPoint) )) {
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
				while (( _g < _g1.length )) {
					global::model.component.ai.AbilityInstance instance = ((global::model.component.ai.AbilityInstance) (_g1[_g]) );
					_g++;
					bool hasMeleeAbility = false;
					if (! (( instance.ability == null ))) {
						global::model.component.ai.ability.AbilityComponent ability = instance.ability;
						bool hasAimTarget = false;
						global::model.component.physics.PhysicsRef obj = ability.aimTarget;
						hasAimTarget = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
						bool isMeleeAbility = false;
						if (hasAimTarget) {
							isMeleeAbility = ability.isMeleeAbility;
						}
						hasMeleeAbility = ( hasAimTarget && isMeleeAbility );
					}
					if (hasMeleeAbility) {
						// While a flare is placed, a melee target is accepted only if it is the
						// current pursue target or is in attackableObjectsBlockingPursuit. Any
						// other target is skipped with continue. Without a flare, any valid melee
						// target counts.
						bool hasPlacedFlare = false;
						global::model.component.physics.PhysicsRef obj1 = this.placedFlare;
						hasPlacedFlare = ( ( obj1.m_obj.component != null ) && ( obj1.m_obj.component.entity != null ) );
						if (hasPlacedFlare) {
							global::model.component.physics.PhysicsComponent meleeTarget = null;
							global::model.component.physics.PhysicsRef obj2 = instance.ability.aimTarget;
							if (( ( obj2.m_obj.component != null ) && ( obj2.m_obj.component.entity != null ) )) {
								meleeTarget = ((global::model.component.physics.PhysicsComponent) ((object) (obj2.m_obj.component) ));
							}
							else {
								meleeTarget = null;
							}
							global::model.component.physics.PhysicsComponent newPursueTargetComp = null;
							global::model.component.physics.PhysicsRef obj3 = this.currentPursueTarget;
							if (( ( obj3.m_obj.component != null ) && ( obj3.m_obj.component.entity != null ) )) {
								newPursueTargetComp = ((global::model.component.physics.PhysicsComponent) ((object) (obj3.m_obj.component) ));
							}
							else {
								newPursueTargetComp = null;
							}
							bool meleeAwayFromPursueTarget = ( ((object) (newPursueTargetComp) ) != ((object) (meleeTarget) ) );
							bool notBlockingPursuit = false;
							if (meleeAwayFromPursueTarget) {
								notBlockingPursuit = ( ! (this.attackableObjectsBlockingPursuit.m_set.m_map.exists(meleeTarget)) );
							}
							bool value = ( meleeAwayFromPursueTarget && notBlockingPursuit );
							if (value) {
								continue;
							}
						}
						shouldMelee = true;
						break;
					}
				}
			}
			return shouldMelee;
		}
		
		
		public bool shouldLeaveMelee() {
			// If enterMeleeIfAttacked is set and any mob is melee-attacking this one, the result
			// is false and no ability is checked.
			bool shouldLeave = ( ( ! (this.enterMeleeIfAttacked) ) || ( this.mobsMeleeAttackingMe.m_array.length == 0 ) );
			if (shouldLeave) {
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
				while (( _g < _g1.length )) {
					global::model.component.ai.AbilityInstance instance = ((global::model.component.ai.AbilityInstance) (_g1[_g]) );
					_g++;
					bool hasMeleeAbility = false;
					if (! (( instance.ability == null ))) {
						global::model.component.ai.ability.AbilityComponent ability = instance.ability;
						bool canLeave = false;
						// Only melee abilities can hold the mob in melee. A melee ability holds it
						// while it is active or repeating, or while it is inactive but still has a
						// valid aim target.
						if (ability.isMeleeAbility) {
							bool inactive = ( ! (( ability.state == global::model.component.ai.ability.AbilityState.Active ) || ( ( ability.state == global::model.component.ai.ability.AbilityState.Cooldown ) && ( ability.m_repeatsLeft > 0 ) )) );
							bool noAimTarget = false;
							if (inactive) {
								bool hasAimTarget = false;
								global::model.component.physics.PhysicsRef obj = ability.aimTarget;
								hasAimTarget = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
								noAimTarget = ! (hasAimTarget);
							}
							canLeave = ( inactive && noAimTarget );
						}
						else {
							canLeave = true;
						}
						hasMeleeAbility = ! (canLeave);
					}
					if (hasMeleeAbility) {
						shouldLeave = false;
						break;
					}
				}
			}
			return shouldLeave;
		}
		
		
		/// <summary>
		/// Stores the requested flags and then applies them to physics. While the last chosen
		/// ability is Active or repeating, its own allowMovement and allowRotation are combined
		/// with the stored flags by AND. So an ability can only restrict: state true and ability
		/// false gives false. Unlike reevaluateAbilities, this test ignores the exclusive timer.
		/// </summary>
		public void setMovementAllowed(bool allowMovement, bool allowRotation) {
			this.m_stateMovementAllowed = allowMovement;
			this.m_stateRotationAllowed = allowRotation;
			global::model.component.ai.ability.AbilityComponent a = this.m_lastChosenAbility;
			if (( ( a == null ) || ( ( a.state != global::model.component.ai.ability.AbilityState.Active ) && ( ( a.state != global::model.component.ai.ability.AbilityState.Cooldown ) || ( a.m_repeatsLeft <= 0 ) ) ) )) {
				{
					global::model.component.physics.PhysicsComponent value = this.physics;
					bool value1 = this.m_stateMovementAllowed;
					// body may be null. The component-level allowMovement flag is set either way.
					if (( value.body != null )) {
						value.body.allowMovement = value1;
					}
					value.allowMovement = value1;
				}
				this.physics.allowRotation = this.m_stateRotationAllowed;
			}
			else {
				{
					global::model.component.physics.PhysicsComponent value2 = this.physics;
					bool value3 = ( a.allowMovement && this.m_stateMovementAllowed );
					if (( value2.body != null )) {
						value2.body.allowMovement = value3;
					}
					value2.allowMovement = value3;
				}
				this.physics.allowRotation = ( a.allowRotation && this.m_stateRotationAllowed );
			}
		}
		
		
		/// <summary>
		/// Along the desired heading, finds the distance to the far edge of each colliding jumpable
		/// BoxBody. It aims at a landing point one mob radius past that edge. If the point can be
		/// made clear, it links currentJumpable to that box and enters "Jumping". Only the first
		/// box that qualifies is used.
		/// </summary>
		public virtual void checkForJump() {
			global::math.Vec2D myPosition = this.physics.body.position;
			double myRadius = this.physics.radius;
			global::math.Vec2D direction = global::math.Vec2D.fromPolar(((double) (1) ), this.steering.desiredHeading, default(global::haxe.lang.Null<bool>));
			global::_Array.ArrayIterator<object> _g_current = new global::_Array.ArrayIterator<object>(this.collidingJumpables.exec());
			while (( _g_current.hasNext() )) {
				global::model.component.physics.PhysicsComponent jumpable = ((global::model.component.physics.PhysicsComponent) (_g_current.next()) );
				if (( ( jumpable.body != null ) && ( jumpable.body is global::model.component.space.body.BoxBody ) )) {
					global::model.component.space.body.BoxBody jumpableBox = ((global::model.component.space.body.BoxBody) (jumpable.body) );
					double distanceToWall = -1;
					if (( direction._x != 0 )) {
						double toWall = 0;
						// The edge chosen is the one on the far side of the box's center. Example:
						// box center 0, offset 0, halfWidth 2; mob at x 3 heading left (dir x -1).
						// toWall = (0-2-3)/-1 = 5, which is the distance to the far edge at -2.
						if (( myPosition._x > jumpableBox.position._x )) {
							toWall = ( ( ( ( jumpableBox.position._x + jumpableBox.offset._x ) - jumpableBox.halfWidth ) - myPosition._x ) / direction._x );
						}
						else {
							toWall = ( ( ( ( jumpableBox.position._x + jumpableBox.offset._x ) + jumpableBox.halfWidth ) - myPosition._x ) / direction._x );
						}
						if (( toWall > 0 )) {
							distanceToWall = toWall;
						}
					}
					if (( direction._y != 0 )) {
						double toWall1 = 0;
						if (( myPosition._y > jumpableBox.position._y )) {
							toWall1 = ( ( ( ( jumpableBox.position._y + jumpableBox.offset._y ) - jumpableBox.halfHeight ) - myPosition._y ) / direction._y );
						}
						else {
							toWall1 = ( ( ( ( jumpableBox.position._y + jumpableBox.offset._y ) + jumpableBox.halfHeight ) - myPosition._y ) / direction._y );
						}
						if (( toWall1 > 0 )) {
							// When both axes give a positive distance, the smaller one wins. That
							// is where the heading ray leaves the box through its nearer face.
							if (( ( distanceToWall < 0 ) || ( toWall1 < distanceToWall ) )) {
								distanceToWall = toWall1;
							}
						}
					}
					if (( distanceToWall > 0 )) {
						global::math.Vec2D destination = this.jumpDestination;
						destination._x = direction._x;
						destination._y = direction._y;
						// Adds the mob radius so the landing clears the edge. Continuing the
						// example with radius 0.5: reach 5.5 and destination x = 3 - 5.5 = -2.5.
						double reach = ( distanceToWall + myRadius );
						destination._x *= reach;
						destination._y *= reach;
						destination._x += myPosition._x;
						destination._y += myPosition._y;
						// findValidJumpDestination can move jumpDestination in place to push it
						// out of obstacles.
						if (this.findValidJumpDestination(this.jumpDestination)) {
							// landing is jumpDestination itself, so this overwrites it with a
							// point 100 times as far along the same offset. Example: mob at (3,0)
							// and destination (-2.5,0) give an offset of (-5.5,0), which becomes
							// (-547,0).
							global::math.Vec2D landing = this.jumpDestination;
							landing._x -= myPosition._x;
							landing._y -= myPosition._y;
							landing._x *= 100;
							landing._y *= 100;
							landing._x += myPosition._x;
							landing._y += myPosition._y;
							global::model.component.physics.PhysicsRef obj = this.currentJumpable;
							if (( ((object) (jumpable) ) != ((object) (obj.m_obj.component) ) )) {
								obj.unlink();
								if (( ( jumpable != null ) && ( jumpable.space != null ) )) {
									obj.m_obj.component = jumpable;
									global::utils.EventSink<object,object> eventSink = jumpable.m_eventSink;
									if (( eventSink.m_dispatching == 0 )) {
										eventSink.listeners.push(obj);
									}
									else {
										eventSink.m_toAdd.push(obj);
										eventSink.m_toRemove.@remove(obj);
									}
								}
							}
							this.gotoState("Jumping", default(global::haxe.lang.Null<bool>));
							break;
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Makes up to 5 passes over io_destination. Each pass finds "mob_obstacle" bodies within
		/// the mob's radius and, for every body the circle penetrates, adds the vector left in
		/// workingPoint to the destination. Returns true on the first pass with no penetration.
		/// Returns false after 5 passes that all moved the point, and the point keeps those shifts.
		/// </summary>
		public virtual bool findValidJumpDestination(global::math.Vec2D io_destination) {
			int maxAttempts = 5;
			// s_workingBodies is a static buffer shared by all instances. bodiesInCircle fills it,
			// and only its first numJumpables entries are read.
			global::haxe.root.Array<object> workingBodies = global::model.component.ai.MobAIComponent.s_workingBodies;
			global::math.Vec2D workingPoint = null;
			if (( global::math.Vec2D.s_pool == null )) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			if (( global::math.Vec2D.s_pool.length > 0 )) {
				workingPoint = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
				workingPoint._x = 0;
				workingPoint._y = 0;
			}
			else {
				workingPoint = new global::math.Vec2D(0.0, 0.0);
			}
			workingPoint._weak = true;
			if (( global::math.Vec2D.s_weaks == null )) {
				global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
			}
			global::math.Vec2D.s_weaks.push(workingPoint);
			long jumpableCollisionBits = global::model.component.physics.PhysicsCollisionBits.getBit("mob_obstacle");
			double myRadius = this.physics.radius;
			int attempt = 0;
			while (( attempt < maxAttempts )) {
				attempt++;
				int numJumpables = ((global::model.component.gamemap.GameMapComponent) (this.physics.space) ).simulator.bodiesInCircle(io_destination, myRadius, true, jumpableCollisionBits, global::model.component.physics.PhysicsCollisionBits.ANY, 0L, workingBodies);
				bool retry = false;
				int j = 0;
				while (( j < numJumpables )) {
					global::model.component.space.body.Body jumpable = ((global::model.component.space.body.Body) (workingBodies[j]) );
					j++;
					// All overlapping bodies are applied in the same pass. Later bodies are tested
					// against the destination as already shifted by earlier ones.
					if (jumpable.getCirclePenetration(io_destination, myRadius, workingPoint)) {
						io_destination._x += workingPoint._x;
						io_destination._y += workingPoint._y;
						retry = true;
					}
				}
				if (( ! (retry) )) {
					return true;
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// Does nothing if the mob is already in stealth. Otherwise it sets the flag, optionally
		/// emits stealthParticle at the mob, sends the "stealth"/"start" trigger and adds the
		/// "stealth_mob" bit to the body's collision group.
		/// </summary>
		public void enterStealth() {
			if (( ! (this.stealth) )) {
				this.stealth = true;
				string particle = this.stealthParticle;
				if (( particle != null )) {
					global::math.Vec3D @override = new global::math.Vec3D(((double) (0) ), ((double) (0) ), ((double) (0) ));
					double x = @override.x;
					double z = @override.z;
					global::math.Vec2D offset = null;
					if (( global::math.Vec2D.s_pool == null )) {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					if (( global::math.Vec2D.s_pool.length > 0 )) {
						offset = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
						offset._x = x;
						offset._y = z;
					}
					else {
						offset = new global::math.Vec2D(x, z);
					}
					offset._weak = true;
					if (( global::math.Vec2D.s_weaks == null )) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					global::math.Vec2D.s_weaks.push(offset);
					// Rotates the offset by the physics rotation and adds the body position. With
					// the zero override used here, the particle lands exactly at the body
					// position.
					double angle = this.physics.m_rotation;
					double x1 = offset._x;
					double y = offset._y;
					double cos = global::System.Math.Cos(angle);
					double sin = global::System.Math.Sin(angle);
					offset._x = ( ( x1 * cos ) - ( y * sin ) );
					offset._y = ( ( x1 * sin ) + ( y * cos ) );
					global::math.Vec2D position = this.physics.body.position;
					offset._x += position._x;
					offset._y += position._y;
					// The 2D y coordinate becomes the 3D z. The 3D y (height) comes from the
					// override, which is 0 here.
					global::math.Vec3D worldPos = new global::math.Vec3D(offset._x, @override.y, offset._y);
					global::model.entity.ModelEntity callerEntity = this.entity;
					global::model.events.ParticleEffectEvent _hx_event = global::model.events.ParticleEffectEvent.alloc(worldPos, default(global::model.entity.ModelEntity), particle, new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>));
					// Appends the event to the entity's singly linked event queue with the
					// entity's current updateStamp. next is cleared so the new event ends the
					// queue.
					_hx_event.stamp = callerEntity.updateStamp;
					_hx_event.next = null;
					if (( callerEntity.m_eventsTail == null )) {
						callerEntity.m_eventsHead = callerEntity.m_eventsTail = _hx_event;
					}
					else {
						callerEntity.m_eventsTail.next = _hx_event;
						callerEntity.m_eventsTail = _hx_event;
					}
				}
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"stealth", "start"}));
				if (( this.physics.body != null )) {
					long newCollisionGroup = 0L;
					long stealthBit = global::model.component.physics.PhysicsCollisionBits.getBit("stealth_mob");
					newCollisionGroup = ( this.physics.body.collisionGroup | stealthBit );
					this.physics.body.collisionGroup = newCollisionGroup;
				}
			}
		}
		
		
		/// <summary>
		/// Does nothing if the mob is not in stealth. Otherwise it clears the flag, sets the time
		/// of timestamp slot 3 to 0 (creating the slot if needed), sends "stealth"/"end" and clears
		/// the "stealth_mob" bit.
		/// </summary>
		public void leaveStealth() {
			if (this.stealth) {
				this.stealth = false;
				if (( ((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[3]) ) == null )) {
					this.m_timestamps[3] = new global::model.component.ai._AIComponent.AITimestamp(3);
				}
				((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[3]) ).time = 0;
				this.sendTrigger(new global::haxe.root.Array<object>(new object[]{"stealth", "end"}));
				if (( this.physics.body != null )) {
					long newCollisionGroup = 0L;
					long stealthBit = global::model.component.physics.PhysicsCollisionBits.getBit("stealth_mob");
					long inverseStealthBit = ~stealthBit;
					// Clears only the stealth bit, by AND with its complement. Every other
					// collision group bit stays as it was.
					newCollisionGroup = ( this.physics.body.collisionGroup & inverseStealthBit );
					this.physics.body.collisionGroup = newCollisionGroup;
				}
			}
		}
		
		
		/// <summary>
		/// Sets aimTarget for the given ability with the same rule as the end of
		/// reevaluateAbilities. A null ability, or one that is neither active nor repeating, falls
		/// back to the weighted scan of every ability's aim target.
		/// </summary>
		public void updateAimTarget(global::model.component.ai.ability.AbilityComponent ability) {
			bool hasValidAbility = ( ability != null );
			bool hasActiveAbility = false;
			bool hasAimTarget = false;
			if (hasValidAbility) {
				hasActiveAbility = ( ( ability.state == global::model.component.ai.ability.AbilityState.Active ) || ( ( ability.state == global::model.component.ai.ability.AbilityState.Cooldown ) && ( ability.m_repeatsLeft > 0 ) ) );
				if (hasActiveAbility) {
					global::model.component.physics.PhysicsRef obj = ability.target;
					bool value = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
					hasAimTarget = value;
				}
			}
			bool doAim = ( ( hasValidAbility && hasActiveAbility ) && hasAimTarget );
			if (doAim) {
				global::model.component.physics.PhysicsRef obj1 = this.aimTarget;
				global::model.component.physics.PhysicsComponent newAimComp = null;
				global::model.component.physics.PhysicsRef obj2 = ability.target;
				if (( ( obj2.m_obj.component != null ) && ( obj2.m_obj.component.entity != null ) )) {
					newAimComp = ((global::model.component.physics.PhysicsComponent) ((object) (obj2.m_obj.component) ));
				}
				else {
					newAimComp = null;
				}
				if (( ((object) (newAimComp) ) != ((object) (obj1.m_obj.component) ) )) {
					obj1.unlink();
					if (( ( newAimComp != null ) && ( newAimComp.space != null ) )) {
						obj1.m_obj.component = newAimComp;
						global::utils.EventSink<object,object> eventSink = newAimComp.m_eventSink;
						if (( eventSink.m_dispatching == 0 )) {
							eventSink.listeners.push(obj1);
						}
						else {
							eventSink.m_toAdd.push(obj1);
							eventSink.m_toRemove.@remove(obj1);
						}
					}
				}
			}
			else {
				global::model.component.ai.ability.AbilityComponent activeApplyAbility = null;
				int activeApplyWeight = -1;
				int _g = 0;
				int _g1 = this.m_abilityInstances.length;
				while (( _g < _g1 )) {
					int i = _g++;
					global::model.component.ai.AbilityInstance instance = ((global::model.component.ai.AbilityInstance) (this.m_abilityInstances[i]) );
					global::model.component.ai.ability.AbilityComponent ability1 = instance.ability;
					if (( ability1 != null )) {
						// Same weighting as above: every ability not in Cooldown gets 100000
						// added, and the highest score with a valid aim target wins.
						int weightOffset = ((global::model.component.ai.AbilityReference) (this.abilities[i]) ).weight;
						if (( ability1.state != global::model.component.ai.ability.AbilityState.Cooldown )) {
							weightOffset = (weightOffset + 100000);
						}
						bool hasAimTarget1 = false;
						global::model.component.physics.PhysicsRef obj3 = ability1.aimTarget;
						hasAimTarget1 = ( ( obj3.m_obj.component != null ) && ( obj3.m_obj.component.entity != null ) );
						bool tmp = false;
						if (hasAimTarget1) {
							tmp = ( weightOffset > activeApplyWeight );
						}
						bool doAim1 = ( hasAimTarget1 && tmp );
						if (doAim1) {
							activeApplyAbility = ability1;
							activeApplyWeight = weightOffset;
						}
					}
				}
				global::model.component.physics.PhysicsRef obj4 = this.aimTarget;
				global::model.component.physics.PhysicsComponent newAimComp1 = null;
				if (( activeApplyAbility != null )) {
					global::model.component.physics.PhysicsRef obj5 = activeApplyAbility.aimTarget;
					if (( ( obj5.m_obj.component != null ) && ( obj5.m_obj.component.entity != null ) )) {
						newAimComp1 = ((global::model.component.physics.PhysicsComponent) ((object) (obj5.m_obj.component) ));
					}
					else {
						newAimComp1 = null;
					}
				}
				else {
					newAimComp1 = null;
				}
				// With no candidate, newAimComp1 is null, so a linked aimTarget is unlinked and
				// left empty.
				if (( ((object) (newAimComp1) ) != ((object) (obj4.m_obj.component) ) )) {
					obj4.unlink();
					if (( ( newAimComp1 != null ) && ( newAimComp1.space != null ) )) {
						obj4.m_obj.component = newAimComp1;
						global::utils.EventSink<object,object> eventSink1 = newAimComp1.m_eventSink;
						if (( eventSink1.m_dispatching == 0 )) {
							eventSink1.listeners.push(obj4);
						}
						else {
							eventSink1.m_toAdd.push(obj4);
							eventSink1.m_toRemove.@remove(obj4);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Rebuilds retreatTargets from the enemies within retreatDistance. When retreatDistance is
		/// not positive, the existing set is left untouched.
		/// </summary>
		public virtual void updateRetreatTargets() {
			if (( this.retreatDistance > 0 )) {
				global::model.component.physics.PhysicsRefSet @set = this.retreatTargets;
				int _g0 = 0;
				global::haxe.root.Array<object> _g = @set.m_array;
				// First removes the set from each current member's event sink, deferring the
				// removal if that sink is dispatching. Then it replaces both the set and the array
				// with fresh empty ones.
				while (( _g0 < _g.length )) {
					global::model.entity.ModelComponentRef componentRef = ((global::model.entity.ModelComponentRef) (_g[_g0]) );
					_g0++;
					global::utils.EventSink<object,object> eventSink = ((global::model.component.physics.PhysicsComponent) ((object) (componentRef.component) )).m_eventSink;
					if (( eventSink.m_dispatching == 0 )) {
						eventSink.listeners.@remove(@set);
					}
					else {
						eventSink.m_toRemove.push(@set);
						eventSink.m_toAdd.@remove(@set);
					}
				}
				@set.m_set = new global::utils.ObjectSet<object>();
				@set.m_array = new global::haxe.root.Array<object>(new object[]{});
				global::model.component.space.SpaceSimulator simulator = null;
				simulator = ((global::model.component.gamemap.GameMapComponent) (this.physics.space) ).simulator;
				// s_retreatResults is a static buffer shared by all instances. Only its first
				// numBodies entries are valid after this call.
				int numBodies = simulator.bodiesInCircle(this.physics.body.position, this.retreatDistance, true, this.m_enemyCollisionGroupBits, -1L, this.m_enemyCollisionExcludeBits, global::model.component.ai.MobAIComponent.s_retreatResults);
				{
					int _g1 = 0;
					int _g2 = numBodies;
					while (( _g1 < _g2 )) {
						int j = _g1++;
						global::model.component.space.body.Body body = ((global::model.component.space.body.Body) (global::model.component.ai.MobAIComponent.s_retreatResults[j]) );
						bool isEnemyTarget = false;
						global::model.component.physics.PhysicsComponent entity = body.entity;
						if (( entity != null )) {
							long collisionGroup = entity.body.collisionGroup;
							// Bodies with any exclude bit are rejected. Then the required match
							// depends on requireAllEnemyCollisionGroups. Example: enemy bits 0110
							// and body group 0100 match in "any" mode but not in "all" mode.
							if (( ( collisionGroup & this.m_enemyCollisionExcludeBits ) == 0L )) {
								long matchedBits = ( collisionGroup & this.m_enemyCollisionGroupBits );
								if (( ( this.requireAllEnemyCollisionGroups && ( matchedBits == this.m_enemyCollisionGroupBits ) ) || ( ( ! (this.requireAllEnemyCollisionGroups) ) && ( matchedBits != 0L ) ) )) {
									isEnemyTarget = true;
								}
							}
						}
						if (isEnemyTarget) {
							global::model.component.physics.PhysicsRefSet refs = this.retreatTargets;
							bool added = false;
							// The ObjectSet removes duplicates, and components outside a space are
							// skipped. Only newly added entities get a ModelComponentRef and a
							// listener registration.
							if (( ( entity != null ) && ( entity.space != null ) )) {
								global::utils.ObjectSet<object> objectSet = refs.m_set;
								if (( ! (objectSet.m_map.exists(entity)) )) {
									objectSet.m_count++;
									objectSet.m_map.@set(entity, 0);
									added = true;
								}
							}
							if (added) {
								refs.m_array.push(new global::model.entity.ModelComponentRef(entity));
								global::utils.EventSink<object,object> eventSink1 = entity.m_eventSink;
								if (( eventSink1.m_dispatching == 0 )) {
									eventSink1.listeners.push(refs);
								}
								else {
									eventSink1.m_toAdd.push(refs);
									eventSink1.m_toRemove.@remove(refs);
								}
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// reevaluate defaults to true when it has no value. With a valid pursue target and no
		/// placed flare, the path comes from the pursue path planner; otherwise it comes from the
		/// scent follower. The time of timestamp slot 4 is set to 0 in every case, even when
		/// neither branch runs.
		/// </summary>
		public virtual void findBlockingObjects(global::haxe.lang.Null<bool> reevaluate) {
			bool doReevaluate = ( ! (reevaluate.hasValue) ? true : reevaluate.@value );
			bool hasValidPursueTarget = false;
			global::model.component.physics.PhysicsRef obj = this.currentPursueTarget;
			bool value = ( ( obj.m_obj.component != null ) && ( obj.m_obj.component.entity != null ) );
			hasValidPursueTarget = value;
			bool hasActivePlacedFlare = false;
			if (hasValidPursueTarget) {
				global::model.component.physics.PhysicsRef obj1 = this.placedFlare;
				bool value1 = ( ( obj1.m_obj.component != null ) && ( obj1.m_obj.component.entity != null ) );
				hasActivePlacedFlare = value1;
			}
			bool usePathSeek = ( hasValidPursueTarget && ( ! (hasActivePlacedFlare) ) );
			if (usePathSeek) {
				if (( this.m_pursueSteering != null )) {
					global::model.component.steering.controllers.PathPlanSeek _this = this.m_pursueSteering;
					// Updates the planner with a zero time step so it holds a current path. The
					// output goes to the static scratch s_steeringControllerOutput. The planned
					// path is used if there is one, and the immediate path otherwise.
					_this.update(((double) (0) ), this.physics, default(global::model.component.steering.ISteeringVisualizer), global::model.component.ai.MobAIComponent.s_steeringControllerOutput);
					global::math.PathSegment path = ( ( _this.m_pathBehavior.path != null ) ? _this.m_pathBehavior.path : _this.m_immediatePath );
					if (( path != null )) {
						this.findObjectsBlockingPath(path, doReevaluate);
					}
				}
			}
			else if (( this.m_scentFollowController != null )) {
				this.m_scentFollowController.update(((double) (0) ), this.physics, default(global::model.component.steering.ISteeringVisualizer), global::model.component.ai.MobAIComponent.s_steeringControllerOutput);
				this.findObjectsBlockingScent(doReevaluate);
			}
			if (( ((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[4]) ) == null )) {
				this.m_timestamps[4] = new global::model.component.ai._AIComponent.AITimestamp(4);
			}
			((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[4]) ).time = 0;
		}
		
		
		/// <summary>
		/// Builds a temporary two-node path from the mob's position along the scent cast direction
		/// and checks it with findObjectsBlockingPath. The nodes come from PathSegment.s_pool and
		/// the chain is passed to PathSegment.freeAll afterwards.
		/// </summary>
		public virtual void findObjectsBlockingScent(bool reevaluate) {
			if (( this.m_scentFollowController != null )) {
				global::math.Vec2D point = this.physics.body.position;
				if (( global::math.PathSegment.s_pool == null )) {
					global::math.PathSegment.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				global::math.PathSegment sourceNode = null;
				if (( global::math.PathSegment.s_pool.length > 0 )) {
					sourceNode = ((global::math.PathSegment) (global::math.PathSegment.s_pool.pop().@value) );
				}
				else {
					sourceNode = new global::math.PathSegment();
				}
				global::math.Vec2D sourcePoint = sourceNode.pt;
				sourcePoint._x = point._x;
				sourcePoint._y = point._y;
				sourceNode.radius = 0;
				sourceNode.next = null;
				sourceNode.distance = 0;
				global::math.Vec2D scentRay = global::model.component.ai.MobAIComponent.s_scentRay;
				global::math.Vec2D castDirection = this.m_scentFollowController.castDirection;
				scentRay._x = castDirection._x;
				scentRay._y = castDirection._y;
				double distance = global::System.Math.Sqrt(( ( scentRay._x * scentRay._x ) + ( scentRay._y * scentRay._y ) ));
				// Rays shorter than 4 are stretched to length 4, and longer rays keep their
				// length. Example: castDirection (1,0) is scaled by 4, so the end node sits at the
				// mob's position plus (4,0).
				if (( distance < 4 )) {
					double scale = ( 4 / distance );
					scentRay._x *= scale;
					scentRay._y *= scale;
				}
				scentRay._x += sourceNode.pt._x;
				scentRay._y += sourceNode.pt._y;
				if (( global::math.PathSegment.s_pool == null )) {
					global::math.PathSegment.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				global::math.PathSegment next = null;
				if (( global::math.PathSegment.s_pool.length > 0 )) {
					next = ((global::math.PathSegment) (global::math.PathSegment.s_pool.pop().@value) );
				}
				else {
					next = new global::math.PathSegment();
				}
				global::math.Vec2D nextPoint = next.pt;
				nextPoint._x = scentRay._x;
				nextPoint._y = scentRay._y;
				next.radius = 0;
				next.next = null;
				next.distance = 0;
				// Links the end node after the source node. freeAll receives sourceNode, the head
				// of this chain.
				sourceNode.addNext(next);
				this.findObjectsBlockingPath(sourceNode, reevaluate);
				global::math.PathSegment.freeAll(sourceNode);
			}
		}
		
		
	}
}
