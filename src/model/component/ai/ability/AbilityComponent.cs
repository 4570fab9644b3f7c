/*
 * Runs one AI ability of a mob through an Inactive, Active and Cooldown cycle, chooses its
 * targets, applies hits to them and reports what was hit. The owning AI asks readyToStart, which
 * also refreshes the target, and then calls start. start_ records the target position, plays the
 * animation and sets up the executions. onUpdate advances m_stateTimer so that updateState can run
 * the pending executions, enter Cooldown, and then either repeat or return to Inactive. Each
 * execute call collects targets through getTargets, getHitObjects and addAOETargets, queues
 * particle events, applies the sibling HitApplicationComponent and sends a trigger to the parent
 * MobAIComponent; the members at the end give dynamic access to fields by name hash.
 */
namespace model.component.ai.ability {
	/// <summary>
	/// The component sits on a child entity of the mob. Sprite, AI and physics are looked up on
	/// entity.parent, but the hit application component is looked up on the component's own entity.
	/// </summary>
	public class AbilityComponent : ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, IResourceDependency {
		/// <summary>
		/// Builds an instance without running the field initializer, so every field keeps its CLR
		/// default; __hx_createEmpty uses this constructor.
		/// </summary>
		public    AbilityComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal construction, which runs the full initializer below.
		/// </summary>
		public    AbilityComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ai.ability.AbilityComponent.__hx_ctor_model_component_ai_ability_AbilityComponent(this);
		}
		
		
		/// <summary>
		/// Assigns the configurable defaults before the base initializer runs and the runtime state
		/// after it. The defaults give a single start, a single execution per start, no cooldowns,
		/// a required target, the "attack" animation on layer 2, and no area of effect.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_ability_AbilityComponent(global::model.component.ai.ability.AbilityComponent self) {
			unchecked {
				self.m_useHitApplicationOnExecute = true;
				self.hitAllTargets = false;
				self.stateToApplyUponDeath = "Dead";
				// A template that is copied on each execution; execute replaces "$HITTYPE" in the
				// copy, and nothing in this class substitutes "$FACTION".
				self.executeTrigger = new global::haxe.root.Array<object>(new object[]{@"ability", @"execute", @"$HITTYPE", @"$FACTION"});
				self.startTrigger = new global::haxe.root.Array<object>(new object[]{@"ability", @"use", @"$FACTION"});
				self.delayBeforeUse = 0d;
				self.maximumFrequency = 0d;
				self.repeatWithoutTarget = false;
				self.repeatCount = 1;
				self.allowedStates = null;
				self.allowRotation = true;
				self.allowMovement = false;
				self.isMeleeAbility = false;
				self.requiresTarget = true;
				self.checkDeathAbilityRequirement = false;
				self.useUponDeath = false;
				self.executionsPerUse = 1;
				self.aimHeadingRange = 30d;
				self.exclusiveCooldown = 0d;
				self.cooldown = 0d;
				self.loopAnimation = false;
				self.animationLayer = 2;
				self.animation = @"attack";
				self.aoeConeAngle = 0d;
				// A Null<bool> with no value means addAOETargets falls back to the parent AI's
				// requireAllEnemyCollisionGroups.
				self.aoeRequireAllCollisionGroups = default(global::haxe.lang.Null<bool>);
				self.aoeExcludeSelf = false;
				self.aoeCollisionExcludes = null;
				self.aoeCollisionGroups = null;
				self.aoeRadius = 0d;
				// The base initializer runs after the defaults above, and the runtime state below
				// is set after it.
				ModelComponent.__hx_ctor_model_component_ModelComponent(self);
				self.aimEvaluation = new global::haxe.root.Array<object>(new object[0]);
				self.useEvaluation = new global::haxe.root.Array<object>(new object[0]);
				self.state = AbilityState.Inactive;
				// Both references start unlinked; readyToStart links target and
				// reevaluateAimTarget links aimTarget.
				self.aimTarget = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
				self.target = new global::model.component.physics.PhysicsRef(default(global::model.component.physics.PhysicsComponent));
				self.m_stateTimer = new global::utils.Timer();
				// Takes a Vec2D from the shared pool, or allocates one, and zeroes it. The
				// component keeps it for its whole life, so it is marked not weak, unlike the
				// short-lived offsets elsewhere that are flagged weak and pushed onto
				// Vec2D.s_weaks.
				global::math.Vec2D position = null;
				if (global::math.Vec2D.s_pool == null) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
				}
				global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
				if (pool.length > 0) {
					position = (global::math.Vec2D) global::math.Vec2D.s_pool.pop().@value;
					position._x = 0d;
					position._y = 0d;
				}
				else {
					position = new global::math.Vec2D(0d, 0d);
				}
				position._weak = false;
				self.m_targetPositionWhenActivated = position;
				// These three timers stay null until needed: onAbilityUsed creates the frequency
				// timer, and onAwaken creates the delay and exclusive timers depending on
				// configuration.
				self.m_frequencyTimer = null;
				self.m_delayUseTimer = null;
				self.m_exclusiveTimer = null;
			}
		}
		
		
		/// <summary>
		/// Creates an instance with no defaults applied, through the EmptyObject constructor.
		/// </summary>
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.AbilityComponent(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored and a fully defaulted instance is returned.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.AbilityComponent();
			}
		}
		
		
		/// <summary>
		/// Reports version 0 for this class's deflatable data.
		/// </summary>
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		/// <summary>
		/// Runs the base awaken first and stops if it failed. Result index 0 carries the error
		/// message in params[0], which is rethrown as a new Error. This method then arms the
		/// optional timers and subscribes the component for updates.
		/// </summary>
		public override Result onAwaken() {
			unchecked {
				Result baseResult = base.onAwaken();
				switch (baseResult.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
						return Result.Error(error);
					}
					
					
					default:
					{
					}
					break;
				}
				// Blocks the first use: readyToStart refuses while this timer runs. For example,
				// with delayBeforeUse 1.5 no start is possible until onUpdate has fed 1.5 seconds
				// into the timer.
				if (this.delayBeforeUse > 0d) {
					this.m_delayUseTimer = new global::utils.Timer();
					this.m_delayUseTimer.start(new global::haxe.lang.Null<double>(this.delayBeforeUse, true));
				}
				// The exclusive timer is only created here, not started; cancel and updateState
				// start it when a use ends. If exclusiveCooldown is 0 it stays null and
				// inExclusiveCooldown is always false.
				if (this.exclusiveCooldown > 0d) {
					this.m_exclusiveTimer = new global::utils.Timer();
				}
				// Adds this component to the entity's update subscriptions. onUpdate is the only
				// place the state, frequency, delay and exclusive timers are advanced.
				this.entity.m_updateSubscriptions.push(this);
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Undoes the setup after a successful base sleep. It drops the cached parent and sibling
		/// references, destroys the sprite trigger bond so animation triggers stop reaching this
		/// ability, and unlinks both target references.
		/// </summary>
		public override Result onSleep() {
			unchecked {
				Result baseResult = base.onSleep();
				switch (baseResult.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
						return Result.Error(error);
					}
					
					
					default:
					{
					}
					break;
				}
				this.m_parentSprite = null;
				this.m_parentAI = null;
				this.m_parentPhysics = null;
				this.m_hitApplication = null;
				if (this.m_triggerBond != null) {
					this.m_triggerBond.destroy();
					this.m_triggerBond = null;
				}
				this.target.unlink();
				this.aimTarget.unlink();
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Uses the same lookup three times on the parent entity: the component type map is tried
		/// first, and getComponent_ is called only when the map has no entry. It returns Success
		/// even when a component is missing. Later code relies on these references being set:
		/// start_ uses m_parentSprite whenever animation is set, and addAOETargets uses
		/// m_parentPhysics.
		/// </summary>
		public virtual   Result initializeParentReferences() {
			unchecked {
				global::model.entity.ModelEntity parent = this.entity.parent;
				global::System.Type spriteType = typeof(global::model.component.visual.SpriteComponent);
				global::model.component.visual.SpriteComponent sprite = null;
				if (parent.m_componentTypeMap.exists(spriteType)) {
					sprite = (global::model.component.visual.SpriteComponent) parent.m_componentTypeMap.get(spriteType).@value;
				}
				else {
					sprite = (global::model.component.visual.SpriteComponent) parent.getComponent_<object>(spriteType);
				}
				this.m_parentSprite = sprite;
				global::model.entity.ModelEntity aiParent = this.entity.parent;
				global::System.Type aiType = typeof(MobAIComponent);
				MobAIComponent ai = null;
				if (aiParent.m_componentTypeMap.exists(aiType)) {
					ai = (MobAIComponent) aiParent.m_componentTypeMap.get(aiType).@value;
				}
				else {
					ai = (MobAIComponent) aiParent.getComponent_<object>(aiType);
				}
				this.m_parentAI = ai;
				global::model.entity.ModelEntity physicsParent = this.entity.parent;
				global::System.Type physicsType = typeof(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsComponent physics = null;
				if (physicsParent.m_componentTypeMap.exists(physicsType)) {
					physics = (global::model.component.physics.PhysicsComponent) physicsParent.m_componentTypeMap.get(physicsType).@value;
				}
				else {
					physics = (global::model.component.physics.PhysicsComponent) physicsParent.getComponent_<object>(physicsType);
				}
				this.m_parentPhysics = physics;
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// The owning entity must also carry a ModdableComponent and a HitApplicationComponent;
		/// initializeSiblingReferences fetches the latter.
		/// </summary>
		public override global::haxe.root.Array<object> getRequirements() {
			unchecked {
				return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.property.ModdableComponent), typeof(HitApplicationComponent)});
			}
		}
		
		
		/// <summary>
		/// Adds the particle and target particle names to the set, if they are set. The set is
		/// updated by hand: m_count grows only when the key is new, so if particle and
		/// targetParticle share a name, the count goes up once.
		/// </summary>
		public virtual   Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
				if (!(string.Equals(this.particle, default(string)))) {
					string v = this.particle;
					if (!deps.m_map.exists(v)) {
						deps.m_count++;
						deps.m_map.set(v, 0);
					}
				}
				if (!(string.Equals(this.targetParticle, default(string)))) {
					string v1 = this.targetParticle;
					if (!deps.m_map.exists(v1)) {
						deps.m_count++;
						deps.m_map.set(v1, 0);
					}
				}
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns the time remaining in the current Active or Cooldown phase, or 0 when the state
		/// timer is not running, for example while Inactive.
		/// </summary>
		public   double getTimeLeftInState() {
			unchecked {
				if (this.m_stateTimer.isRunning) {
					return this.m_stateTimer.get_timeLeft();
				}
				return 0d;
			}
		}
		
		
		/// <summary>
		/// True while Active, and also during a Cooldown that sits between repeats. In that case
		/// m_repeatsLeft &gt; 0, so updateState will call start_ again when the Cooldown ends.
		/// </summary>
		public   bool isActiveOrBetweenRepeats() {
			unchecked {
				return this.state == AbilityState.Active || (this.state == AbilityState.Cooldown && this.m_repeatsLeft > 0);
			}
		}
		
		
		/// <summary>
		/// A missing timer, meaning exclusiveCooldown was not positive at awaken, counts as not in
		/// exclusive cooldown.
		/// </summary>
		public   bool inExclusiveCooldown() {
			unchecked {
				return this.m_exclusiveTimer != null && this.m_exclusiveTimer.isRunning;
			}
		}
		
		
		/// <summary>
		/// Equivalent to !isActiveOrBetweenRepeats() &amp;&amp; !inExclusiveCooldown(). The AI may
		/// switch abilities only once the whole repeat chain has finished and any exclusive
		/// cooldown has run out.
		/// </summary>
		public   bool canChooseNewAbility() {
			unchecked {
				if (this.state != AbilityState.Active) {
					if (this.state != AbilityState.Cooldown || this.m_repeatsLeft <= 0) {
						return !(this.m_exclusiveTimer != null && this.m_exclusiveTimer.isRunning);
					}
				}
				return false;
			}
		}
		
		
		/// <summary>
		/// Creates and starts the frequency timer only once; start_ restarts it on every later
		/// start. readyToStart treats a missing frequency timer as not ready, so when
		/// maximumFrequency &gt; 0, a non-repeat start becomes possible only after this has run and
		/// maximumFrequency seconds have then passed.
		/// </summary>
		public virtual   void onAbilityUsed() {
			unchecked {
				if (this.maximumFrequency > 0d && this.m_frequencyTimer == null) {
					this.m_frequencyTimer = new global::utils.Timer();
					this.m_frequencyTimer.start(new global::haxe.lang.Null<double>(this.maximumFrequency, true));
				}
			}
		}
		
		
		/// <summary>
		/// Checks run in order, and each one returns false early: state, frequency limit, use
		/// delay, allowed AI states, then the target. The target check has a side effect: target is
		/// re-linked to the current useEvaluation result before it is tested, so passing the
		/// earlier checks updates target even when the method then returns false.
		/// </summary>
		public virtual   bool readyToStart(global::haxe.lang.Null<bool> repeating) {
			unchecked {
				// A missing argument counts as a first start (not repeating).
				global::haxe.lang.Null<bool> repeating1 = ( ! (repeating.hasValue) ) ? new global::haxe.lang.Null<bool>(false, true) : repeating;
				if (this.state != AbilityState.Inactive) {
					return false;
				}
				// Repeat starts skip the frequency limit; only first starts are throttled by
				// maximumFrequency.
				if (this.maximumFrequency > 0d && !(repeating1.@value)) {
					if (this.m_frequencyTimer == null || this.m_frequencyTimer.isRunning) {
						return false;
					}
				}
				if (this.m_delayUseTimer != null && this.m_delayUseTimer.isRunning) {
					return false;
				}
				// A null allowedStates allows any AI state. Otherwise the parent AI's current
				// state name must match one entry exactly, and "" is used when the AI has no
				// state. For example, allowedStates ["A"] with the AI in state "B" returns false.
				bool handleAllowedStates = this.allowedStates != null;
				bool _set = false;
				if (handleAllowedStates) {
					bool checkStates = false;
					global::haxe.root.Array<object> allowedStates = this.allowedStates;
					string name = null;
					MobAIComponent _this = this.m_parentAI;
					if (_this.m_currentState != null) {
						name = _this.m_currentState.name;
					}
					else {
						name = @"";
					}
					int count = allowedStates.length;
					bool found = false;
					int index = 0;
					while (index < count) {
						int i = index++;
						string stateName = global::haxe.lang.Runtime.toString(allowedStates[i]);
						if (string.Equals(stateName, name)) {
							found = true;
							break;
						}
					}
					checkStates = found;
					_set = !(checkStates);
				}
				bool stateNotAllowed = (handleAllowedStates) && (_set);
				if (stateNotAllowed) {
					return false;
				}
				// Re-links only when the evaluated component differs from the current one. The old
				// link is always removed first, and the new one is attached only if it has a
				// space. A null or space-less result therefore leaves target unlinked, and the
				// requiresTarget check below fails.
				global::model.component.physics.PhysicsRef _this1 = this.target;
				global::model.component.physics.PhysicsComponent newComp = global::model.component.ai.aggro.AggroEvaluator.evaluate(this.useEvaluation, this.m_parentAI, this);
				if (!object.ReferenceEquals(newComp, _this1.m_obj.component)) {
					_this1.unlink();
					if (newComp != null && newComp.space != null) {
						_this1.m_obj.component = newComp;
						// Links the reference as a listener on the target's event sink. During a
						// dispatch it is queued in m_toAdd instead, and removed from m_toRemove so
						// that a pending removal cannot cancel the new link.
						global::utils.EventSink<object, object> this2 = newComp.m_eventSink;
						if (this2.m_dispatching == 0) {
							this2.listeners.push(_this1);
						}
						else {
							this2.m_toAdd.push(_this1);
							this2.m_toRemove.remove(_this1);
						}
					}
				}
				// A target is needed on first starts (m_repeatsLeft is 0 then), and on repeats
				// unless repeatWithoutTarget is set. For example, with repeatCount 3 and
				// repeatWithoutTarget true, the repeat checks made from updateState run with
				// m_repeatsLeft 2 and 1 and ignore the target. A live target must have a linked
				// component whose entity is still set.
				bool needsTarget = this.m_repeatsLeft == 0 || !(this.repeatWithoutTarget);
				bool targetRequired = false;
				bool nonexistentTarget = false;
				if (needsTarget) {
					targetRequired = this.requiresTarget;
					if (targetRequired) {
						global::model.component.physics.PhysicsRef targetRef = this.target;
						bool hasTarget = targetRef.m_obj.component != null && targetRef.m_obj.component.entity != null;
						nonexistentTarget = !(hasTarget);
					}
				}
				bool targetRequirementsNotMet = needsTarget && targetRequired && nonexistentTarget;
				if (targetRequirementsNotMet) {
					return false;
				}
				return true;
			}
		}
		
		
		/// <summary>
		/// Base behaviour never asks the AI to perch; subclasses may override.
		/// </summary>
		public virtual   bool shouldEnterPerch() {
			unchecked {
				return false;
			}
		}
		
		
		/// <summary>
		/// Base behaviour always allows leaving a perch.
		/// </summary>
		public virtual   bool shouldLeavePerch() {
			unchecked {
				return true;
			}
		}
		
		
		/// <summary>
		/// Asks for melee only when this is a melee ability and the aim target is live, meaning its
		/// component and that component's entity are both set.
		/// </summary>
		public   bool shouldEnterMelee() {
			unchecked {
				global::model.component.physics.PhysicsRef aimRef = this.aimTarget;
				bool hasAimTarget = aimRef.m_obj.component != null && aimRef.m_obj.component.entity != null;
				bool melee = false;
				if (hasAimTarget) {
					melee = this.isMeleeAbility;
				}
				return hasAimTarget && melee;
			}
		}
		
		
		/// <summary>
		/// Leaves melee when the ability is not melee, or when it is idle with no live aim target.
		/// For example, a melee ability in Cooldown with m_repeatsLeft 0 whose aim target has gone
		/// returns true, while the same ability mid-repeat returns false.
		/// </summary>
		public   bool shouldLeaveMelee() {
			unchecked {
				bool notMelee = !(this.isMeleeAbility);
				bool idleWithoutTarget = false;
				if (!notMelee) {
					bool idle = !(this.state == AbilityState.Active || (this.state == AbilityState.Cooldown && this.m_repeatsLeft > 0));
					bool noAimTarget = false;
					if (idle) {
						global::model.component.physics.PhysicsRef aimRef = this.aimTarget;
						bool hasAimTarget = aimRef.m_obj.component != null && aimRef.m_obj.component.entity != null;
						noAimTarget = !(hasAimTarget);
					}
					idleWithoutTarget = idle && noAimTarget;
				}
				return notMelee || idleWithoutTarget;
			}
		}
		
		
		/// <summary>
		/// Reaches the random generator through the parent AI's physics space, so m_parentAI and
		/// its physics must be set.
		/// </summary>
		public   global::utils.RNG get_rng() {
			unchecked {
				return this.m_parentAI.physics.space.rng;
			}
		}
		
		
		/// <summary>
		/// Re-links aimTarget to the aimEvaluation result when it changes, with the same
		/// deferred-listener handling as readyToStart. Unlike readyToStart, a null result
		/// explicitly unlinks any existing aim target.
		/// </summary>
		public virtual   void reevaluateAimTarget() {
			unchecked {
				global::model.component.physics.PhysicsComponent newComp = global::model.component.ai.aggro.AggroEvaluator.evaluate(this.aimEvaluation, this.m_parentAI, this);
				if (newComp != null) {
					global::model.component.physics.PhysicsRef _this = this.aimTarget;
					if (!object.ReferenceEquals(newComp, _this.m_obj.component)) {
						_this.unlink();
						if (newComp != null && newComp.space != null) {
							_this.m_obj.component = newComp;
							global::utils.EventSink<object, object> this1 = newComp.m_eventSink;
							if (this1.m_dispatching == 0) {
								this1.listeners.push(_this);
							}
							else {
								this1.m_toAdd.push(_this);
								this1.m_toRemove.remove(_this);
							}
						}
					}
				}
				else {
					global::model.component.physics.PhysicsRef _this1 = this.aimTarget;
					if (_this1.m_obj.component != null) {
						_this1.unlink();
					}
				}
			}
		}
		
		
		/// <summary>
		/// Public entry point: loads the repeat budget and starts the first use. For example,
		/// repeatCount 3 leaves m_repeatsLeft at 2 after this start_, and updateState performs the
		/// other two starts from Cooldown.
		/// </summary>
		public   void start() {
			unchecked {
				this.m_repeatsLeft = this.repeatCount;
				this.start_();
			}
		}
		
		
		/// <summary>
		/// Begins one use; start calls it for the first use and updateState calls it for repeats.
		/// It enters Active for duration seconds, sends startTrigger, resets the execution count,
		/// and then either hands executions to the animation or, without an animation, runs them
		/// all at once.
		/// </summary>
		public virtual   void start_() {
			unchecked {
				global::model.component.ai.ability.AbilityComponent _gthis = this;
				// Consumes one repeat before anything else, so m_repeatsLeft counts the uses still
				// to come.
				this.m_repeatsLeft--;
				global::model.component.physics.PhysicsRef targetRef = this.target;
				bool hasTarget = targetRef.m_obj.component != null && targetRef.m_obj.component.entity != null;
				// Copies the live target's position into the persistent vector. If the target
				// disappears later, execute aims at where it was when the use began.
				if (hasTarget) {
					global::math.Vec2D activatedPosition = this.m_targetPositionWhenActivated;
					global::model.component.physics.PhysicsComponent targetComponent = (global::model.component.physics.PhysicsComponent) (object) this.target.m_obj.component;
					global::math.Vec2D targetPosition = targetComponent.body.position;
					activatedPosition._x = targetPosition._x;
					activatedPosition._y = targetPosition._y;
				}
				this.state = AbilityState.Active;
				this.m_stateTimer.start(new global::haxe.lang.Null<double>(this.duration, true));
				// The frequency window restarts on every start, repeats included, once
				// onAbilityUsed has created the timer.
				if (this.m_frequencyTimer != null) {
					this.m_frequencyTimer.start(new global::haxe.lang.Null<double>(this.maximumFrequency, true));
				}
				if (this.m_parentAI != null) {
					this.m_parentAI.sendTrigger(this.startTrigger);
				}
				this.m_executionsLeft = this.executionsPerUse;
				if (!(string.Equals(this.animation, default(string)))) {
					// Non-looping animation: the sprite plays it for exactly duration, and the
					// trigger bond forwards the sprite's animation triggers to a callback on this
					// ability. The bond is destroyed by the last execute, by cancel or by onSleep.
					// Any executions not yet run when the state timer ends are fired in
					// updateState.
					if (!(this.loopAnimation)) {
						this.m_parentSprite.playWithDuration(this.animation, this.animationLayer, this.duration, new global::haxe.lang.Null<bool>(true, true));
						this.m_triggerBond = this.m_parentSprite.triggerSignaler.bind(new AbilityComponent_start__319__Fun(_gthis));
					}
					else {
						// Looping animation: executions happen only when the state timer ends (see
						// updateState). Here the sprite offset for them is looked up, after
						// clearing the offset cached by the last use.
						this.m_parentSprite.playOnLayer(this.animation, this.animationLayer, true, 1d);
						this.m_cachedSpriteOffset = null;
						// If the sprite did not switch to the requested animation, a warning is
						// logged and m_cachedSpriteOffset stays null, so executions fall back to
						// the (0.5, 0.5) offset.
						if (!(string.Equals(this.m_parentSprite.animator.currentName, this.animation))) {
							object warn = default(object);
							global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"Expected to be playing ", this.animation), @", but playing "), this.m_parentSprite.animator.currentName), warn, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"start_", @"model.component.ai.ability.AbilityComponent", @"AbilityComponent.hx"}, new int[]{1981972957}, new double[]{336d}));
						}
						else {
							// Scans frames in order for the first trigger whose type has index 4
							// with first parameter "attack". Its position for the animator's
							// current direction is cached, and both loops stop at that first
							// match.
							global::haxe.root.Array<object> jointFrames = this.m_parentSprite.animator.currentData.data.frames;
							int frameIndex = 0;
							int frameCount = jointFrames.length;
							while (frameIndex < frameCount) {
								int i = frameIndex++;
								global::haxe.root.Array<object> frameTriggerData = null;
								global::model.component.anim.AnimationData currentAnim = this.m_parentSprite.animator.currentAnim;
								// Frames are skipped when the current animation has no trigger
								// table.
								if (currentAnim.triggers != null) {
									frameTriggerData = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) currentAnim.triggers[i]);
								}
								else {
									frameTriggerData = null;
								}
								if (frameTriggerData != null) {
									int triggerIndex = 0;
									while (triggerIndex < frameTriggerData.length) {
										global::model.component.anim.AnimationTriggerData triggerData = (global::model.component.anim.AnimationTriggerData) frameTriggerData[triggerIndex];
										triggerIndex++;
										global::model.component.trigger.TriggerType triggerType = triggerData.type;
										if (triggerType.index == 4 && string.Equals(global::haxe.lang.Runtime.toString(triggerType.@params[0]), @"attack")) {
											this.m_cachedSpriteOffset = (global::math.Vec2D) triggerData.positions[this.m_parentSprite.animator.currentData.data.direction];
											break;
										}
									}
									if (this.m_cachedSpriteOffset != null) {
										break;
									}
								}
							}
						}
					}
				}
				else {
					// Without an animation every execution fires immediately with a pooled (0.5,
					// 0.5) offset. The offset is marked weak and registered in Vec2D.s_weaks, like
					// every temporary vector in this class.
					while (this.m_executionsLeft > 0) {
						global::math.Vec2D halfOffset = null;
						if (global::math.Vec2D.s_pool == null) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
						}
						global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
						if (pool.length > 0) {
							halfOffset = (global::math.Vec2D) global::math.Vec2D.s_pool.pop().@value;
							halfOffset._x = 0.5;
							halfOffset._y = 0.5;
						}
						else {
							halfOffset = new global::math.Vec2D(0.5, 0.5);
						}
						halfOffset._weak = true;
						if (global::math.Vec2D.s_weaks == null) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[0]);
						}
						global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
						weaks.push(halfOffset);
						this.execute(halfOffset);
					}
				}
				// Runs the state machine at once, so a timer already at its limit (for example
				// duration 0) is handled in this call. This is skipped if an execution has
				// detached the component from its entity.
				if (this.entity != null) {
					this.updateState();
				}
			}
		}
		
		
		/// <summary>
		/// Only acts while Active. It stops the animation layer, starts the exclusive cooldown, and
		/// drops remaining executions and repeats, so the Cooldown that follows ends in Inactive.
		/// The cooldown phase is still entered, so cancelling does not make the ability usable
		/// sooner than finishing would.
		/// </summary>
		public virtual   void cancel() {
			unchecked {
				if (this.state == AbilityState.Active) {
					if (!(string.Equals(this.animation, default(string)))) {
						this.m_parentSprite.stopLayer(this.animationLayer);
					}
					if (this.m_exclusiveTimer != null) {
						this.m_exclusiveTimer.start(new global::haxe.lang.Null<double>(this.exclusiveCooldown, true));
					}
					this.m_executionsLeft = 0;
					if (this.m_triggerBond != null) {
						this.m_triggerBond.destroy();
						this.m_triggerBond = null;
					}
					this.m_repeatsLeft = 0;
					this.state = AbilityState.Cooldown;
					this.m_stateTimer.start(new global::haxe.lang.Null<double>(this.cooldown, true));
					this.updateState();
				}
			}
		}
		
		
		/// <summary>
		/// Fires all executionsPerUse executions now, aimed at the live target or at the stored
		/// position. The state is left as it is; only the state timer is reset.
		/// </summary>
		public virtual   void executeImmediately() {
			unchecked {
				global::model.component.physics.PhysicsRef targetRef = this.target;
				bool hasTarget = targetRef.m_obj.component != null && targetRef.m_obj.component.entity != null;
				if (hasTarget) {
					global::math.Vec2D activatedPosition = this.m_targetPositionWhenActivated;
					global::model.component.physics.PhysicsComponent targetComponent = (global::model.component.physics.PhysicsComponent) (object) this.target.m_obj.component;
					global::math.Vec2D targetPosition = targetComponent.body.position;
					activatedPosition._x = targetPosition._x;
					activatedPosition._y = targetPosition._y;
				}
				this.m_stateTimer.reset();
				this.m_executionsLeft = this.executionsPerUse;
				while (this.m_executionsLeft > 0) {
					global::math.Vec2D halfOffset = null;
					if (global::math.Vec2D.s_pool == null) {
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
					}
					global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
					if (pool.length > 0) {
						halfOffset = (global::math.Vec2D) global::math.Vec2D.s_pool.pop().@value;
						halfOffset._x = 0.5;
						halfOffset._y = 0.5;
					}
					else {
						halfOffset = new global::math.Vec2D(0.5, 0.5);
					}
					halfOffset._weak = true;
					if (global::math.Vec2D.s_weaks == null) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[0]);
					}
					global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
					weaks.push(halfOffset);
					this.execute(halfOffset);
				}
			}
		}
		
		
		/// <summary>
		/// Advances the optional timers by the full delta, then steps the state timer in a loop
		/// that carries overshoot into the next phase. For example, if Active has 0.1 seconds left
		/// and the delta is 0.3, and timeOverLimit reports 0.2, then updateState enters Cooldown
		/// and the new cooldown timer is advanced by that 0.2 in the next pass.
		/// </summary>
		public override   void onUpdate(double deltaTime) {
			unchecked {
				base.onUpdate(deltaTime);
				if (this.m_frequencyTimer != null) {
					this.m_frequencyTimer.update(deltaTime);
				}
				if (this.m_delayUseTimer != null) {
					this.m_delayUseTimer.update(deltaTime);
				}
				if (this.m_exclusiveTimer != null) {
					this.m_exclusiveTimer.update(deltaTime);
				}
				while (true) {
					if (this.m_stateTimer.isRunning) {
						this.m_stateTimer.update(deltaTime);
						double carryTime = 0d;
						if (this.m_stateTimer.limitReached) {
							carryTime = this.m_stateTimer.timeOverLimit;
						}
						this.updateState();
						// The loop ends when no time was left over or when the state timer has
						// stopped, for instance after the ability returns to Inactive.
						if (carryTime == 0d) {
							break;
						}
						deltaTime = carryTime;
					}
					else {
						break;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Performs the transitions that are due. Active runs any executions still pending, then
		/// enters Cooldown; Cooldown either starts the next repeat or returns to Inactive. Inactive
		/// does nothing.
		/// </summary>
		public virtual   void updateState() {
			unchecked {
				// The timer is reset before each transition. The loop runs again while the newly
				// started timer already reports its limit reached, so several transitions can
				// happen in one call.
				while (this.m_stateTimer.limitReached) {
					this.m_stateTimer.reset();
					switch (this.state) {
						case AbilityState.Inactive:
						{
							break;
						}
						
						
						case AbilityState.Active:
						{
							// Fires the executions that animation triggers did not already use.
							// Looping animations use the attack offset cached by start_, and the
							// (0.5, 0.5) default is used otherwise.
							while (this.m_executionsLeft > 0) {
								if (!(this.loopAnimation)) {
									global::math.Vec2D halfOffset = null;
									if (global::math.Vec2D.s_pool == null) {
										global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
									}
									global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
									if (pool.length > 0) {
										halfOffset = (global::math.Vec2D) global::math.Vec2D.s_pool.pop().@value;
										halfOffset._x = 0.5;
										halfOffset._y = 0.5;
									}
									else {
										halfOffset = new global::math.Vec2D(0.5, 0.5);
									}
									halfOffset._weak = true;
									if (global::math.Vec2D.s_weaks == null) {
										global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[0]);
									}
									global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
									weaks.push(halfOffset);
									this.execute(halfOffset);
								}
								else {
									global::math.Vec2D offset = null;
									if (this.m_cachedSpriteOffset != null) {
										offset = this.m_cachedSpriteOffset;
									}
									else {
										global::math.Vec2D halfOffset = null;
										if (global::math.Vec2D.s_pool == null) {
											global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
										}
										global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
										if (pool.length > 0) {
											halfOffset = (global::math.Vec2D) global::math.Vec2D.s_pool.pop().@value;
											halfOffset._x = 0.5;
											halfOffset._y = 0.5;
										}
										else {
											halfOffset = new global::math.Vec2D(0.5, 0.5);
										}
										halfOffset._weak = true;
										if (global::math.Vec2D.s_weaks == null) {
											global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[0]);
										}
										global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
										weaks.push(halfOffset);
										offset = halfOffset;
									}
									this.execute(offset);
								}
							}
							// An execution can detach this component from its entity; if so, stop
							// before touching anything else.
							if (this.entity == null) {
								return;
							}
							// Between repeats the aim target is refreshed and the animation keeps
							// playing. After the last use the animation layer is stopped and the
							// exclusive cooldown begins.
							if (this.m_repeatsLeft > 0) {
								this.reevaluateAimTarget();
							}
							else {
								if (!(string.Equals(this.animation, default(string)))) {
									this.m_parentSprite.stopLayer(this.animationLayer);
								}
								if (this.m_exclusiveTimer != null) {
									this.m_exclusiveTimer.start(new global::haxe.lang.Null<double>(this.exclusiveCooldown, true));
								}
							}
							// Cooldown is always entered, even when cooldown is 0, in which case
							// the loop above may end it in the same call.
							this.state = AbilityState.Cooldown;
							this.m_stateTimer.start(new global::haxe.lang.Null<double>(this.cooldown, true));
							break;
						}
						
						
						case AbilityState.Cooldown:
						{
							// When Cooldown ends the ability becomes Inactive. It repeats only if
							// readyToStart(true) agrees, which skips the frequency limit and, with
							// repeatWithoutTarget, the target requirement. start_ runs its own
							// updateState, so this call returns. Otherwise the remaining repeats
							// are discarded.
							this.state = AbilityState.Inactive;
							if (this.m_repeatsLeft > 0 && this.readyToStart(new global::haxe.lang.Null<bool>(true, true))) {
								this.start_();
								return;
							}
							this.m_repeatsLeft = 0;
							break;
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Performs one execution. It picks the aim point, queues particle events, calls onExecute,
		/// applies hits to each target unless its AI state is "Dead", and sends executeTrigger to
		/// the parent AI with "$HITTYPE" filled in.
		/// </summary>
		public virtual   void execute(global::math.Vec2D offset) {
			unchecked {
				// Counts the execution first. Once the last one is used, the animation trigger
				// bond is destroyed so that later triggers in the animation cannot execute again.
				this.m_executionsLeft--;
				if (this.m_executionsLeft == 0 && this.m_triggerBond != null) {
					this.m_triggerBond.destroy();
					this.m_triggerBond = null;
				}
				global::haxe.root.Array<object> targetData = null;
				global::math.Vec2D targetPosition = null;
				global::model.component.physics.PhysicsRef targetRef = this.target;
				bool hasTarget = targetRef.m_obj.component != null && targetRef.m_obj.component.entity != null;
				// A live target is aimed at its current position. Without one, the position stored
				// when the use began is used, and getTargets receives a null target.
				if (hasTarget) {
					global::model.component.physics.PhysicsComponent targetComponent = (global::model.component.physics.PhysicsComponent) (object) this.target.m_obj.component;
					targetPosition = targetComponent.body.position;
					targetData = this.getTargets(targetComponent, targetPosition);
				}
				else {
					targetPosition = this.m_targetPositionWhenActivated;
					targetData = this.getTargets(null, targetPosition);
				}
				// The particle event is positioned relative to the mob's own physics. It is
				// appended to the tail of the parent entity's singly linked event list, stamped
				// with the entity's updateStamp, and becomes the head as well when the list is
				// empty.
				if (!(string.Equals(this.particle, default(string)))) {
					global::model.entity.ModelEntity this1 = this.entity.parent;
					global::model.entity.ModelEntityEvent this2 = global::model.events.ParticleEffectEvent.allocRelativeToPosition(this.m_parentPhysics, default(global::math.Vec3D), this.particle, false, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<bool>));
					this2.stamp = this1.updateStamp;
					this2.next = null;
					if (this1.m_eventsTail == null) {
						this1.m_eventsHead = this1.m_eventsTail = this2;
					}
					else {
						this1.m_eventsTail.next = this2;
						this1.m_eventsTail = this2;
					}
				}
				if (!(string.Equals(this.targetParticle, default(string)))) {
					global::model.entity.ModelEntity this3 = this.entity.parent;
					// The target particle is placed at the aim point: 2D x and y become the Vec3D
					// first and third coordinates, with 1 as the middle coordinate.
					global::model.entity.ModelEntityEvent this4 = global::model.events.ParticleEffectEvent.alloc(new global::math.Vec3D(targetPosition._x, 1d, targetPosition._y), default(global::model.entity.ModelEntity), this.targetParticle, new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(false, true));
					this4.stamp = this3.updateStamp;
					this4.next = null;
					if (this3.m_eventsTail == null) {
						this3.m_eventsHead = this3.m_eventsTail = this4;
					}
					else {
						this3.m_eventsTail.next = this4;
						this3.m_eventsTail = this4;
					}
				}
				// Subclass hook that runs before any hit is applied, with the target list and the
				// execution offset.
				this.onExecute(targetData, offset);
				bool hitMob = false;
				bool hitBreakable = false;
				bool hitObjective = false;
				// Hit application is on by default; m_useHitApplicationOnExecute can switch it
				// off.
				if (this.m_useHitApplicationOnExecute) {
					bool hitSelf = false;
					int index = 0;
					while (index < targetData.length) {
						global::model.component.physics.PhysicsComponent hit = (global::model.component.physics.PhysicsComponent) targetData[index];
						index++;
						// Applying a hit can detach this component, so the loop stops as soon as
						// entity is gone.
						if (this.entity == null) {
							break;
						}
						// A hit on the mob itself is applied once, after the loop, to the entity
						// of the mob's own physics, even if the mob appears in the list several
						// times.
						if (object.ReferenceEquals(hit.entity, this.entity.parent)) {
							hitSelf = true;
						}
						else if (hit.entity != null) {
							global::model.entity.ModelEntity hitEntity = hit.entity;
							global::System.Type aiType = typeof(AIComponent);
							AIComponent hitAI = null;
							if (hitEntity.m_componentTypeMap.exists(aiType)) {
								hitAI = (AIComponent) hitEntity.m_componentTypeMap.get(aiType).@value;
							}
							else {
								hitAI = (AIComponent) hitEntity.getComponent_<object>(aiType);
							}
							// Hit-type flags are set before the dead check, so a dead target still
							// affects the reported hit type even though no hit is applied to it.
							if ((hit.body.collisionGroup & global::model.component.ai.ability.AbilityComponent.MOB_COLLISION_BIT) != 0L) {
								hitMob = true;
							}
							if ((hit.body.collisionGroup & global::model.component.ai.ability.AbilityComponent.BREAKABLE_COLLISION_BIT) != 0L) {
								hitBreakable = true;
							}
							if ((hit.body.collisionGroup & global::model.component.ai.ability.AbilityComponent.OBJECTIVE_COLLISION_BIT) != 0L) {
								hitObjective = true;
							}
							if (hitAI != null) {
								string stateName = (hitAI.m_currentState != null) ? hitAI.m_currentState.name : @"";
								// Targets whose AI is in the "Dead" state are skipped.
								if (string.Equals(stateName, @"Dead")) {
									continue;
								}
							}
							this.m_hitApplication.apply(hit.entity, this.entity.parent, this.entity);
						}
					}
					if (hitSelf && this.entity != null && this.entity.parent != null) {
						this.m_hitApplication.apply(this.m_parentPhysics.entity, this.entity.parent, this.entity);
					}
				}
				// The trigger is sent only while the component is attached and has a parent AI.
				// The hit type is chosen in the order objective, mob, breakable, nothing; for
				// example, an area hit on both a "mob" body and a "human_building" body reports
				// "objective". The template is copied so its "$HITTYPE" placeholder survives for
				// the next execution.
				if (this.entity != null && this.entity.parent != null && this.m_parentAI != null) {
					global::haxe.root.Array<object> triggerData = this.executeTrigger.copy();
					string hitType = null;
					if (hitObjective) {
						hitType = @"objective";
					}
					else if (hitMob) {
						hitType = @"mob";
					}
					else if (hitBreakable) {
						hitType = @"breakable";
					}
					else {
						hitType = @"nothing";
					}
					int _g = 0;
					int count = triggerData.length;
					while (_g < count) {
						int i = _g++;
						if (string.Equals(global::haxe.lang.Runtime.toString(triggerData[i]), @"$HITTYPE")) {
							triggerData[i] = hitType;
						}
					}
					this.m_parentAI.sendTrigger(triggerData);
				}
			}
		}
		
		
		/// <summary>
		/// With hitAllTargets, every candidate from useEvaluation is passed through getHitObjects
		/// at its own position, and the results are merged in an ObjectSet so each component
		/// appears once. Otherwise only the given target and position are used.
		/// </summary>
		public virtual   global::haxe.root.Array<object> getTargets(global::model.component.physics.PhysicsComponent target, global::math.Vec2D targetPosition) {
			unchecked {
				if (this.hitAllTargets) {
					global::utils.ObjectSet<object> targets = new global::utils.ObjectSet<object>();
					global::utils.ObjectSet<object> possibleTargets = global::model.component.ai.aggro.AggroEvaluator.evaluateAll(this.useEvaluation, this.m_parentAI, this);
					object c = possibleTargets.m_map.keys();
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(c, @"hasNext", 407283053, null))) {
						global::model.component.physics.PhysicsComponent p = (global::model.component.physics.PhysicsComponent) global::haxe.lang.Runtime.callField(c, @"next", 1224901875, null);
						global::haxe.root.Array<object> hitObjects = this.getHitObjects(p, p.body.position);
						targets.insertArray(hitObjects);
					}
					return targets.array();
				}
				return this.getHitObjects(target, targetPosition);
			}
		}
		
		
		/// <summary>
		/// With aoeRadius &gt; 0, hits come from the circle around a center: the
		/// aoeOriginEvaluation result, or the mob's own physics when no origin evaluation is set. A
		/// null center gives an empty list, and in this case the target argument plays no part.
		/// Without an area of effect, the result is just the target, or an empty list when it is
		/// null.
		/// </summary>
		public virtual   global::haxe.root.Array<object> getHitObjects(global::model.component.physics.PhysicsComponent target, global::math.Vec2D targetPosition) {
			unchecked {
				global::haxe.root.Array<object> hitObjects = new global::haxe.root.Array<object>(new object[0]);
				if (this.aoeRadius > 0d) {
					global::model.component.physics.PhysicsComponent center = null;
					if (this.aoeOriginEvaluation != null) {
						center = global::model.component.ai.aggro.AggroEvaluator.evaluate(this.aoeOriginEvaluation, this.m_parentAI, this);
					}
					else {
						center = this.m_parentPhysics;
					}
					if (center != null) {
						this.addAOETargets(center.body.position, hitObjects);
						// Self-exclusion is applied after the query, so the mob can still be a
						// target when this flag is off.
						if (this.aoeExcludeSelf) {
							hitObjects.remove(this.m_parentPhysics);
						}
					}
				}
				else if (target != null) {
					hitObjects.push(target);
				}
				return hitObjects;
			}
		}
		
		
		/// <summary>
		/// Appends to hitObjects every body in the circle that passes the group masks, the optional
		/// all-groups rule and the facing cone. Each body is added once.
		/// </summary>
		public virtual   void addAOETargets(global::math.Vec2D position, global::haxe.root.Array<object> hitObjects) {
			unchecked {
				// Null area settings inherit the parent AI's enemy collision groups, exclusions
				// and all-groups rule.
				global::haxe.root.Array<object> collisionGroups = this.aoeCollisionGroups;
				if (collisionGroups == null) {
					collisionGroups = this.m_parentAI.enemyCollisionGroups;
				}
				global::haxe.root.Array<object> collisionExcludes = this.aoeCollisionExcludes;
				if (collisionExcludes == null) {
					collisionExcludes = this.m_parentAI.enemyExcludes;
				}
				global::haxe.lang.Null<bool> requireAllCollisionGroups = this.aoeRequireAllCollisionGroups;
				if (!(requireAllCollisionGroups.hasValue)) {
					requireAllCollisionGroups = new global::haxe.lang.Null<bool>(this.m_parentAI.requireAllEnemyCollisionGroups, true);
				}
				// The cone angle is converted through MathUtils.TO_RAD and halved, so aoeConeAngle
				// 90 gives a half-angle of π/4 on each side of facing. A value of 0 or less
				// disables the cone test.
				double halfConeAngle = this.aoeConeAngle * global::utils.MathUtils.TO_RAD / 2d;
				double facingRadians = this.m_parentPhysics.m_rotation;
				long groupMask = global::model.component.physics.PhysicsCollisionBits.getMask(collisionGroups);
				long excludeMask = global::model.component.physics.PhysicsCollisionBits.getMask(collisionExcludes);
				global::haxe.root.Array<object> enemies = this.m_parentPhysics.space.getBodiesInCircle(position, this.aoeRadius, groupMask, excludeMask);
				int _g = 0;
				while (_g < enemies.length) {
					global::model.component.physics.PhysicsComponent enemy = (global::model.component.physics.PhysicsComponent) enemies[_g];
					_g++;
					// With the all-groups rule, a body must carry every bit of groupMask. For
					// example, mask 0b110 rejects a body whose collision group is 0b010.
					if (!(requireAllCollisionGroups.@value) || (enemy.body.collisionGroup & groupMask) == groupMask) {
						double heading = 0d;
						global::math.Vec2D direction = null;
						// The heading is measured from the mob's own position, not from the area
						// center, to the body. It uses a pooled weak vector and Math.Atan2. A body
						// exactly at the mob's position gets heading 0.
						global::math.Vec2D enemyPosition = enemy.body.position;
						double x = enemyPosition._x;
						double y = enemyPosition._y;
						global::math.Vec2D relative = null;
						if (global::math.Vec2D.s_pool == null) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[0]);
						}
						global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
						if (pool.length > 0) {
							relative = (global::math.Vec2D) global::math.Vec2D.s_pool.pop().@value;
							relative._x = x;
							relative._y = y;
						}
						else {
							relative = new global::math.Vec2D(x, y);
						}
						relative._weak = true;
						if (global::math.Vec2D.s_weaks == null) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[0]);
						}
						global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
						weaks.push(relative);
						global::math.Vec2D parentPosition = this.m_parentPhysics.body.position;
						relative._x -= parentPosition._x;
						relative._y -= parentPosition._y;
						direction = relative;
						if (direction._x == direction._y && direction._x == 0d) {
							heading = 0d;
						}
						else {
							heading = global::System.Math.Atan2(direction._y, direction._x);
						}
						bool noCone = halfConeAngle <= 0d;
						bool inCone = false;
						if (!noCone) {
							// Wraps facing minus heading into the range from minus π to π. For
							// example, facing 3 and heading −3 give (6 + π) / 2π ≈ 1.455, whose
							// floor is 1; then 0.455 × 2π − π ≈ −0.283, matching 6 − 2π.
							double rotationOffset = (facingRadians - heading + global::haxe.root.Math.PI) / global::utils.MathUtils.PI2;
							int turns = (int) global::System.Math.Floor(rotationOffset);
							rotationOffset = (rotationOffset - turns) * global::utils.MathUtils.PI2 - global::haxe.root.Math.PI;
							// The absolute difference must be strictly below the half-angle, so a
							// body exactly on the cone edge is excluded.
							double diff = (rotationOffset > 0d) ? rotationOffset : -rotationOffset;
							inCone = diff < halfConeAngle;
						}
						if (noCone || inCone) {
							// A linear reference check keeps bodies already in the list, for
							// example from an earlier call with hitAllTargets, from being added
							// twice.
							bool alreadyHit = false;
							int count = hitObjects.length;
							int index = 0;
							while (index < count) {
								int i = index++;
								if (object.ReferenceEquals((global::model.component.physics.PhysicsComponent) hitObjects[i], enemy)) {
									alreadyHit = true;
									break;
								}
							}
							if (!(alreadyHit)) {
								hitObjects.push(enemy);
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Empty by default. Subclasses add effects here, and execute calls it before applying
		/// hits.
		/// </summary>
		public virtual   void onExecute(global::haxe.root.Array<object> targets, global::math.Vec2D offset) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// The hit application component is looked up on this component's own entity, not the
		/// parent, with the type map checked before getComponent_.
		/// </summary>
		public override   void initializeSiblingReferences() {
			unchecked {
				base.initializeSiblingReferences();
				global::model.entity.ModelEntity owner = this.entity;
				global::System.Type hitApplicationType = typeof(HitApplicationComponent);
				HitApplicationComponent hitApplication = null;
				if (owner.m_componentTypeMap.exists(hitApplicationType)) {
					hitApplication = (HitApplicationComponent) owner.m_componentTypeMap.get(hitApplicationType).@value;
				}
				else {
					hitApplication = (HitApplicationComponent) owner.getComponent_<object>(hitApplicationType);
				}
				this.m_hitApplication = hitApplication;
			}
		}
		
		
		/// <summary>
		/// Drops the hit application reference along with the base sibling references.
		/// </summary>
		public override   void releaseSiblingReferences() {
			unchecked {
				base.releaseSiblingReferences();
				this.m_hitApplication = null;
			}
		}
		
		
		/// <summary>
		/// Sets numeric fields by name hash without boxing. Integer fields are truncated by the
		/// cast, so 2.9 stores 2 in repeatCount; unknown hashes go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 970162772: this.m_executionsLeft = (int) value; return value;
					case 1083631309: this.m_repeatsLeft = (int) value; return value;
					case 1373743365: this.delayBeforeUse = value; return value;
					case 1101444764: this.maximumFrequency = value; return value;
					case 462066548: this.repeatCount = (int) value; return value;
					case 733281189: this.executionsPerUse = (int) value; return value;
					case 293131456: this.aimHeadingRange = value; return value;
					case 994730665: this.exclusiveCooldown = value; return value;
					case 2040679339: this.cooldown = value; return value;
					case 344854356: this.duration = value; return value;
					case 2145653805: this.animationLayer = (int) value; return value;
					case 532445241: this.aoeConeAngle = value; return value;
					case 131818345: this.aoeRadius = value; return value;
					default: return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Sets any field by name hash, converting through the runtime helpers. state must receive
		/// a boxed int for the enum cast. aoeRequireAllCollisionGroups goes through ofDynamic, so a
		/// null value gives the no-value form that inherits the AI setting.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 611193487: this.m_hitApplication = (HitApplicationComponent) value; return value;
					case 1977264683: this.m_parentPhysics = (global::model.component.physics.PhysicsComponent) value; return value;
					case 1949588964: this.m_parentAI = (MobAIComponent) value; return value;
					case 473604897: this.m_parentSprite = (global::model.component.visual.SpriteComponent) value; return value;
					case 336731785: this.m_triggerBond = (global::hsl.Bond) value; return value;
					case 970162772: this.m_executionsLeft = global::haxe.lang.Runtime.toInt(value); return value;
					case 2091279887: this.m_delayUseTimer = (global::utils.Timer) value; return value;
					case 1420788315: this.m_frequencyTimer = (global::utils.Timer) value; return value;
					case 1083631309: this.m_repeatsLeft = global::haxe.lang.Runtime.toInt(value); return value;
					case 257739852: this.m_cachedSpriteOffset = (global::math.Vec2D) value; return value;
					case 786057433: this.m_exclusiveTimer = (global::utils.Timer) value; return value;
					case 1361614278: this.m_stateTimer = (global::utils.Timer) value; return value;
					case 1945545643: this.m_targetPositionWhenActivated = (global::math.Vec2D) value; return value;
					case 67859985: this.state = (AbilityState) (int) value; return value;
					case 116192081: this.target = (global::model.component.physics.PhysicsRef) value; return value;
					case 1397657526: this.aimTarget = (global::model.component.physics.PhysicsRef) value; return value;
					case 668802468: this.m_useHitApplicationOnExecute = global::haxe.lang.Runtime.toBool(value); return value;
					case 2051115284: this.hitAllTargets = global::haxe.lang.Runtime.toBool(value); return value;
					case 143070296: this.stateToApplyUponDeath = global::haxe.lang.Runtime.toString(value); return value;
					case 1118458755: this.executeTrigger = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 395000054: this.startTrigger = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 1373743365: this.delayBeforeUse = global::haxe.lang.Runtime.toDouble(value); return value;
					case 1101444764: this.maximumFrequency = global::haxe.lang.Runtime.toDouble(value); return value;
					case 1757117278: this.repeatWithoutTarget = global::haxe.lang.Runtime.toBool(value); return value;
					case 462066548: this.repeatCount = global::haxe.lang.Runtime.toInt(value); return value;
					case 14847114: this.allowedStates = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 1497419495: this.allowRotation = global::haxe.lang.Runtime.toBool(value); return value;
					case 1358042840: this.allowMovement = global::haxe.lang.Runtime.toBool(value); return value;
					case 824601504: this.isMeleeAbility = global::haxe.lang.Runtime.toBool(value); return value;
					case 1776271199: this.requiresTarget = global::haxe.lang.Runtime.toBool(value); return value;
					case 73260645: this.checkDeathAbilityRequirement = global::haxe.lang.Runtime.toBool(value); return value;
					case 1264487251: this.useUponDeath = global::haxe.lang.Runtime.toBool(value); return value;
					case 733281189: this.executionsPerUse = global::haxe.lang.Runtime.toInt(value); return value;
					case 1394934297: this.aoeOriginEvaluation = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 1993884131: this.useEvaluation = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 2034730401: this.aimEvaluation = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 293131456: this.aimHeadingRange = global::haxe.lang.Runtime.toDouble(value); return value;
					case 994730665: this.exclusiveCooldown = global::haxe.lang.Runtime.toDouble(value); return value;
					case 2040679339: this.cooldown = global::haxe.lang.Runtime.toDouble(value); return value;
					case 344854356: this.duration = global::haxe.lang.Runtime.toDouble(value); return value;
					case 2117936823: this.targetParticle = global::haxe.lang.Runtime.toString(value); return value;
					case 1821457990: this.particle = global::haxe.lang.Runtime.toString(value); return value;
					case 1564621824: this.loopAnimation = global::haxe.lang.Runtime.toBool(value); return value;
					case 2145653805: this.animationLayer = global::haxe.lang.Runtime.toInt(value); return value;
					case 1261760260: this.animation = global::haxe.lang.Runtime.toString(value); return value;
					case 532445241: this.aoeConeAngle = global::haxe.lang.Runtime.toDouble(value); return value;
					case 66223699: this.aoeRequireAllCollisionGroups = global::haxe.lang.Null<object>.ofDynamic<bool>(value); return value;
					case 1640613135: this.aoeExcludeSelf = global::haxe.lang.Runtime.toBool(value); return value;
					case 1548389684: this.aoeCollisionExcludes = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 605418607: this.aoeCollisionGroups = (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) value); return value;
					case 131818345: this.aoeRadius = global::haxe.lang.Runtime.toDouble(value); return value;
					default: return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Returns a Closure bound to this component for method hashes and the boxed value for
		/// field hashes. The "rng" hash is computed through get_rng, and the nullable flag is
		/// returned through toDynamic so that no value gives null.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 310402083: return new global::haxe.lang.Closure(this, @"releaseSiblingReferences", 310402083);
					case 1910394: return new global::haxe.lang.Closure(this, @"initializeSiblingReferences", 1910394);
					case 599245526: return new global::haxe.lang.Closure(this, @"onExecute", 599245526);
					case 525466252: return new global::haxe.lang.Closure(this, @"addAOETargets", 525466252);
					case 976447223: return new global::haxe.lang.Closure(this, @"getHitObjects", 976447223);
					case 1472821772: return new global::haxe.lang.Closure(this, @"getTargets", 1472821772);
					case 1275922997: return new global::haxe.lang.Closure(this, @"execute", 1275922997);
					case 1772347208: return new global::haxe.lang.Closure(this, @"updateState", 1772347208);
					case 1722973320: return new global::haxe.lang.Closure(this, @"onUpdate", 1722973320);
					case 1031966857: return new global::haxe.lang.Closure(this, @"executeImmediately", 1031966857);
					case 942927226: return new global::haxe.lang.Closure(this, @"cancel", 942927226);
					case 100295101: return new global::haxe.lang.Closure(this, @"start_", 100295101);
					case 67859554: return new global::haxe.lang.Closure(this, @"start", 67859554);
					case 300482314: return new global::haxe.lang.Closure(this, @"reevaluateAimTarget", 300482314);
					case 650881474: return new global::haxe.lang.Closure(this, @"get_rng", 650881474);
					case 2146892048: return new global::haxe.lang.Closure(this, @"shouldLeaveMelee", 2146892048);
					case 1457498447: return new global::haxe.lang.Closure(this, @"shouldEnterMelee", 1457498447);
					case 976175710: return new global::haxe.lang.Closure(this, @"shouldLeavePerch", 976175710);
					case 286782109: return new global::haxe.lang.Closure(this, @"shouldEnterPerch", 286782109);
					case 138177220: return new global::haxe.lang.Closure(this, @"readyToStart", 138177220);
					case 1303730728: return new global::haxe.lang.Closure(this, @"onAbilityUsed", 1303730728);
					case 1106568977: return new global::haxe.lang.Closure(this, @"canChooseNewAbility", 1106568977);
					case 1444812036: return new global::haxe.lang.Closure(this, @"inExclusiveCooldown", 1444812036);
					case 989699523: return new global::haxe.lang.Closure(this, @"isActiveOrBetweenRepeats", 989699523);
					case 904595362: return new global::haxe.lang.Closure(this, @"getTimeLeftInState", 904595362);
					case 23229837: return new global::haxe.lang.Closure(this, @"getResourceDependencies", 23229837);
					case 1831609670: return new global::haxe.lang.Closure(this, @"getRequirements", 1831609670);
					case 22914: return new global::haxe.lang.Closure(this, @"initializeParentReferences", 22914);
					case 352476024: return new global::haxe.lang.Closure(this, @"onSleep", 352476024);
					case 1835612744: return new global::haxe.lang.Closure(this, @"onAwaken", 1835612744);
					case 611193487: return this.m_hitApplication;
					case 1977264683: return this.m_parentPhysics;
					case 1949588964: return this.m_parentAI;
					case 473604897: return this.m_parentSprite;
					case 336731785: return this.m_triggerBond;
					case 970162772: return this.m_executionsLeft;
					case 2091279887: return this.m_delayUseTimer;
					case 1420788315: return this.m_frequencyTimer;
					case 1083631309: return this.m_repeatsLeft;
					case 257739852: return this.m_cachedSpriteOffset;
					case 786057433: return this.m_exclusiveTimer;
					case 1361614278: return this.m_stateTimer;
					case 1945545643: return this.m_targetPositionWhenActivated;
					case 67859985: return this.state;
					case 116192081: return this.target;
					case 1397657526: return this.aimTarget;
					case 5693739: return this.get_rng();
					case 668802468: return this.m_useHitApplicationOnExecute;
					case 2051115284: return this.hitAllTargets;
					case 143070296: return this.stateToApplyUponDeath;
					case 1118458755: return this.executeTrigger;
					case 395000054: return this.startTrigger;
					case 1373743365: return this.delayBeforeUse;
					case 1101444764: return this.maximumFrequency;
					case 1757117278: return this.repeatWithoutTarget;
					case 462066548: return this.repeatCount;
					case 14847114: return this.allowedStates;
					case 1497419495: return this.allowRotation;
					case 1358042840: return this.allowMovement;
					case 824601504: return this.isMeleeAbility;
					case 1776271199: return this.requiresTarget;
					case 73260645: return this.checkDeathAbilityRequirement;
					case 1264487251: return this.useUponDeath;
					case 733281189: return this.executionsPerUse;
					case 1394934297: return this.aoeOriginEvaluation;
					case 1993884131: return this.useEvaluation;
					case 2034730401: return this.aimEvaluation;
					case 293131456: return this.aimHeadingRange;
					case 994730665: return this.exclusiveCooldown;
					case 2040679339: return this.cooldown;
					case 344854356: return this.duration;
					case 2117936823: return this.targetParticle;
					case 1821457990: return this.particle;
					case 1564621824: return this.loopAnimation;
					case 2145653805: return this.animationLayer;
					case 1261760260: return this.animation;
					case 532445241: return this.aoeConeAngle;
					case 66223699: return this.aoeRequireAllCollisionGroups.toDynamic();
					case 1640613135: return this.aoeExcludeSelf;
					case 1548389684: return this.aoeCollisionExcludes;
					case 605418607: return this.aoeCollisionGroups;
					case 131818345: return this.aoeRadius;
					default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Unboxed numeric counterpart of __hx_getField for the fields that __hx_setField_f also
		/// handles.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 970162772: return this.m_executionsLeft;
					case 1083631309: return this.m_repeatsLeft;
					case 1373743365: return this.delayBeforeUse;
					case 1101444764: return this.maximumFrequency;
					case 462066548: return this.repeatCount;
					case 733281189: return this.executionsPerUse;
					case 293131456: return this.aimHeadingRange;
					case 994730665: return this.exclusiveCooldown;
					case 2040679339: return this.cooldown;
					case 344854356: return this.duration;
					case 2145653805: return this.animationLayer;
					case 532445241: return this.aoeConeAngle;
					case 131818345: return this.aoeRadius;
					default: return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with dynamic arguments. The six hashes grouped first are those of
		/// onAwaken, onSleep, onUpdate, getRequirements, initializeSiblingReferences and
		/// releaseSiblingReferences (as in __hx_getField) and are routed through slowCallField.
		/// Void methods break out and return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1910394:
					case 310402083:
					case 352476024:
					case 1722973320:
					case 1831609670:
					case 1835612744:
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					case 599245526:
						this.onExecute((global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) dynargs[0]), (global::math.Vec2D) dynargs[1]);
						break;
					case 525466252:
						this.addAOETargets((global::math.Vec2D) dynargs[0], (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) dynargs[1]));
						break;
					case 976447223:
						return this.getHitObjects((global::model.component.physics.PhysicsComponent) dynargs[0], (global::math.Vec2D) dynargs[1]);
					case 1472821772:
						return this.getTargets((global::model.component.physics.PhysicsComponent) dynargs[0], (global::math.Vec2D) dynargs[1]);
					case 1275922997:
						this.execute((global::math.Vec2D) dynargs[0]);
						break;
					case 1772347208:
						this.updateState();
						break;
					case 1031966857:
						this.executeImmediately();
						break;
					case 942927226:
						this.cancel();
						break;
					case 100295101:
						this.start_();
						break;
					case 67859554:
						this.start();
						break;
					case 300482314:
						this.reevaluateAimTarget();
						break;
					case 650881474:
						return this.get_rng();
					case 2146892048:
						return this.shouldLeaveMelee();
					case 1457498447:
						return this.shouldEnterMelee();
					case 976175710:
						return this.shouldLeavePerch();
					case 286782109:
						return this.shouldEnterPerch();
					case 138177220:
						return this.readyToStart(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					case 1303730728:
						this.onAbilityUsed();
						break;
					case 1106568977:
						return this.canChooseNewAbility();
					case 1444812036:
						return this.inExclusiveCooldown();
					case 989699523:
						return this.isActiveOrBetweenRepeats();
					case 904595362:
						return this.getTimeLeftInState();
					case 23229837:
						return this.getResourceDependencies((global::utils.StringSet) dynargs[0]);
					case 22914:
						return this.initializeParentReferences();
					default:
						return base.__hx_invokeField(field, hash, dynargs);
				}
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names, including the computed "rng", before the base class
		/// appends its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push(@"m_hitApplication");
				baseArr.push(@"m_parentPhysics");
				baseArr.push(@"m_parentAI");
				baseArr.push(@"m_parentSprite");
				baseArr.push(@"m_triggerBond");
				baseArr.push(@"m_executionsLeft");
				baseArr.push(@"m_delayUseTimer");
				baseArr.push(@"m_frequencyTimer");
				baseArr.push(@"m_repeatsLeft");
				baseArr.push(@"m_cachedSpriteOffset");
				baseArr.push(@"m_exclusiveTimer");
				baseArr.push(@"m_stateTimer");
				baseArr.push(@"m_targetPositionWhenActivated");
				baseArr.push(@"state");
				baseArr.push(@"target");
				baseArr.push(@"aimTarget");
				baseArr.push(@"rng");
				baseArr.push(@"m_useHitApplicationOnExecute");
				baseArr.push(@"hitAllTargets");
				baseArr.push(@"stateToApplyUponDeath");
				baseArr.push(@"executeTrigger");
				baseArr.push(@"startTrigger");
				baseArr.push(@"delayBeforeUse");
				baseArr.push(@"maximumFrequency");
				baseArr.push(@"repeatWithoutTarget");
				baseArr.push(@"repeatCount");
				baseArr.push(@"allowedStates");
				baseArr.push(@"allowRotation");
				baseArr.push(@"allowMovement");
				baseArr.push(@"isMeleeAbility");
				baseArr.push(@"requiresTarget");
				baseArr.push(@"checkDeathAbilityRequirement");
				baseArr.push(@"useUponDeath");
				baseArr.push(@"executionsPerUse");
				baseArr.push(@"aoeOriginEvaluation");
				baseArr.push(@"useEvaluation");
				baseArr.push(@"aimEvaluation");
				baseArr.push(@"aimHeadingRange");
				baseArr.push(@"exclusiveCooldown");
				baseArr.push(@"cooldown");
				baseArr.push(@"duration");
				baseArr.push(@"targetParticle");
				baseArr.push(@"particle");
				baseArr.push(@"loopAnimation");
				baseArr.push(@"animationLayer");
				baseArr.push(@"animation");
				baseArr.push(@"aoeConeAngle");
				baseArr.push(@"aoeRequireAllCollisionGroups");
				baseArr.push(@"aoeExcludeSelf");
				baseArr.push(@"aoeCollisionExcludes");
				baseArr.push(@"aoeCollisionGroups");
				baseArr.push(@"aoeRadius");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Holds the field metadata object built in the static constructor.
		/// </summary>
		public static new object __meta__;
		/// <summary>
		/// Collision bits looked up once by name ("mob", "wall" and "human_building" in the static
		/// constructor). execute tests hit bodies against them to pick the reported hit type.
		/// </summary>
		public static   long MOB_COLLISION_BIT;
		public static   long BREAKABLE_COLLISION_BIT;
		public static   long OBJECTIVE_COLLISION_BIT;
		/// <summary>
		/// A value above 0 turns on the area of effect in getHitObjects; 0 means single-target
		/// hits.
		/// </summary>
		public     double aoeRadius;
		/// <summary>
		/// A null value means the parent AI's enemyCollisionGroups is used.
		/// </summary>
		public     global::haxe.root.Array<object> aoeCollisionGroups;
		/// <summary>
		/// A null value means the parent AI's enemyExcludes is used.
		/// </summary>
		public     global::haxe.root.Array<object> aoeCollisionExcludes;
		public     bool aoeExcludeSelf;
		/// <summary>
		/// No value means the parent AI's requireAllEnemyCollisionGroups is used.
		/// </summary>
		public     global::haxe.lang.Null<bool> aoeRequireAllCollisionGroups;
		/// <summary>
		/// Full cone width, converted with MathUtils.TO_RAD; 0 or less means the whole circle
		/// counts.
		/// </summary>
		public     double aoeConeAngle;
		/// <summary>
		/// A null animation makes start_ fire every execution immediately.
		/// </summary>
		public     string animation;
		public     int animationLayer;
		/// <summary>
		/// Chooses between trigger-driven executions (false) and executions when the state timer
		/// ends, using the cached attack offset (true).
		/// </summary>
		public     bool loopAnimation;
		public     string particle;
		public     string targetParticle;
		/// <summary>
		/// Length of the Active phase, which is also the play length passed to the sprite for
		/// non-looping animations.
		/// </summary>
		public     double duration;
		/// <summary>
		/// Length of the Cooldown phase entered after each use, including uses ended by cancel.
		/// </summary>
		public     double cooldown;
		/// <summary>
		/// Length of the lockout after the final use or a cancel, during which canChooseNewAbility
		/// is false.
		/// </summary>
		public     double exclusiveCooldown;
		public     double aimHeadingRange;
		/// <summary>
		/// Evaluation used by reevaluateAimTarget to pick aimTarget.
		/// </summary>
		public     global::haxe.root.Array<object> aimEvaluation;
		/// <summary>
		/// Evaluation used by readyToStart for target and by getTargets when hitAllTargets is set.
		/// </summary>
		public     global::haxe.root.Array<object> useEvaluation;
		/// <summary>
		/// Optional evaluation for the area center; when null, the mob's own physics is the center.
		/// </summary>
		public     global::haxe.root.Array<object> aoeOriginEvaluation;
		/// <summary>
		/// Number of execute calls per use; start_ and executeImmediately reload m_executionsLeft
		/// from it.
		/// </summary>
		public     int executionsPerUse;
		public     bool useUponDeath;
		public     bool checkDeathAbilityRequirement;
		/// <summary>
		/// When true, readyToStart fails without a live target, except on repeats that have
		/// repeatWithoutTarget set.
		/// </summary>
		public     bool requiresTarget;
		public     bool isMeleeAbility;
		public     bool allowMovement;
		public     bool allowRotation;
		/// <summary>
		/// Names of the AI states in which readyToStart may succeed; null allows every state.
		/// </summary>
		public     global::haxe.root.Array<object> allowedStates;
		/// <summary>
		/// Total uses per start call, including the first.
		/// </summary>
		public     int repeatCount;
		/// <summary>
		/// Lets repeats after the first use go ahead without a live target.
		/// </summary>
		public     bool repeatWithoutTarget;
		/// <summary>
		/// Minimum time between non-repeat starts, enforced through m_frequencyTimer; 0 disables
		/// the limit.
		/// </summary>
		public     double maximumFrequency;
		/// <summary>
		/// Initial delay after awaken before the first start is allowed.
		/// </summary>
		public     double delayBeforeUse;
		/// <summary>
		/// Sent to the parent AI unchanged at each start_.
		/// </summary>
		public     global::haxe.root.Array<object> startTrigger;
		public     global::haxe.root.Array<object> executeTrigger;
		public     string stateToApplyUponDeath;
		/// <summary>
		/// Makes getTargets hit every useEvaluation candidate instead of the single target.
		/// </summary>
		public     bool hitAllTargets;
		/// <summary>
		/// Switches the hit-application loop in execute on or off.
		/// </summary>
		public     bool m_useHitApplicationOnExecute;
		/// <summary>
		/// Aim reference refreshed by reevaluateAimTarget between repeats; the melee checks read
		/// it.
		/// </summary>
		public     global::model.component.physics.PhysicsRef aimTarget;
		
		
		/// <summary>
		/// Use reference refreshed by readyToStart; execute aims at it while it is live.
		/// </summary>
		public     global::model.component.physics.PhysicsRef target;
		
		
		/// <summary>
		/// Current phase, changed only by start_, cancel and updateState.
		/// </summary>
		public     AbilityState state;
		
		
		/// <summary>
		/// Target position recorded by start_ and executeImmediately, used by execute when the
		/// target is no longer live.
		/// </summary>
		public     global::math.Vec2D m_targetPositionWhenActivated;
		
		
		/// <summary>
		/// Times the current Active or Cooldown phase; onUpdate advances it and updateState handles
		/// its limit.
		/// </summary>
		public     global::utils.Timer m_stateTimer;
		
		
		/// <summary>
		/// Null unless exclusiveCooldown was positive at awaken.
		/// </summary>
		public     global::utils.Timer m_exclusiveTimer;
		
		
		/// <summary>
		/// Attack trigger position for looping animations, set by start_; null makes executions use
		/// (0.5, 0.5).
		/// </summary>
		public     global::math.Vec2D m_cachedSpriteOffset;
		
		
		/// <summary>
		/// Uses still to come after the current one; greater than 0 during Cooldown means another
		/// start_ is pending.
		/// </summary>
		public     int m_repeatsLeft;
		
		
		/// <summary>
		/// Null until onAbilityUsed, which makes readyToStart refuse non-repeat starts while
		/// maximumFrequency is positive.
		/// </summary>
		public     global::utils.Timer m_frequencyTimer;
		
		
		/// <summary>
		/// Null unless delayBeforeUse was positive at awaken.
		/// </summary>
		public     global::utils.Timer m_delayUseTimer;
		
		
		/// <summary>
		/// Executions left in the current use; execute decrements it and cancel clears it.
		/// </summary>
		public     int m_executionsLeft;
		
		
		/// <summary>
		/// Binding to the sprite's trigger signal for non-looping animations; it must be destroyed
		/// to stop further callbacks.
		/// </summary>
		public     global::hsl.Bond m_triggerBond;
		
		
		/// <summary>
		/// Parent references set by initializeParentReferences and cleared in onSleep.
		/// </summary>
		public     global::model.component.visual.SpriteComponent m_parentSprite;
		
		
		public     MobAIComponent m_parentAI;
		
		
		public     global::model.component.physics.PhysicsComponent m_parentPhysics;
		
		
		/// <summary>
		/// Sibling reference set by initializeSiblingReferences and cleared in
		/// releaseSiblingReferences and onSleep.
		/// </summary>
		public     HitApplicationComponent m_hitApplication;
		
		
		/// <summary>
		/// Builds the field metadata and resolves the three collision bits by name once for the
		/// whole class.
		/// </summary>
		static AbilityComponent() {
			unchecked {
				object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{5693739, 14847114, 66223699, 73260645, 131818345, 143070296, 293131456, 336731785, 344854356, 395000054, 462066548, 473604897, 532445241, 605418607, 611193487, 733281189, 824601504, 994730665, 1101444764, 1118458755, 1261760260, 1264487251, 1358042840, 1373743365, 1394934297, 1497419495, 1548389684, 1564621824, 1640613135, 1757117278, 1776271199, 1821457990, 1949588964, 1977264683, 1993884131, 2034730401, 2040679339, 2051115284, 2117936823, 2145653805}, new object[]{
					new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{742910010, 846436860}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]),
					new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0])
				}, new int[0], new double[0]);
				global::model.component.ai.ability.AbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
				global::model.component.ai.ability.AbilityComponent.MOB_COLLISION_BIT = global::model.component.physics.PhysicsCollisionBits.getBit(@"mob");
				global::model.component.ai.ability.AbilityComponent.BREAKABLE_COLLISION_BIT = global::model.component.physics.PhysicsCollisionBits.getBit(@"wall");
				global::model.component.ai.ability.AbilityComponent.OBJECTIVE_COLLISION_BIT = global::model.component.physics.PhysicsCollisionBits.getBit(@"human_building");
			}
		}
	}
}
