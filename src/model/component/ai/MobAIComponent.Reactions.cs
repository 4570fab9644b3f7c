/*
 * Sets up a mob AI component's perching, retreating, expiring and death states, and its reactions
 * to damage, crowd control and entity links, plus the awaken, validation and resource-gathering
 * steps. Each state function fills an AIComponentState's start, stop, update and trigger lists,
 * and most first layer in shared behaviour sets such as Alive and CanEnterMelee. The crowd-control
 * methods act only while hitpoints are above zero and switch state through gotoState. Damage
 * appends events to the owning entity's event queue and ends in a death state or a squad signal.
 * onAwaken builds one ability instance per ability reference, and validate and the awaken loop
 * index abilities and m_abilityInstances by the same position, so the two arrays are kept in step.
 */
using System;
using haxe.ds;
using haxe.lang;
using haxe.root;
using model;
using model.component;
using model.component.ai;
using model.component.anim;
using model.component.gamemap;
using model.component.physics;
using model.component.visual;
using model.entity;
using model.events;
using statemachine;

namespace model.component.ai{
	public partial class MobAIComponent : model.component.ai.AIComponent, continuation.Async, haxe.lang.IHxObject, IResourceDependency{
		/// <summary>
		/// Builds the Perching state: first the shared Alive, melee, stealth, rally-point and flare
		/// behaviours, then a Seek controller toward the closest edge of aimTarget, then an
		/// optional timed exit and a zombie-only timed trigger.
		/// </summary>
		public static void _state_MobAIComponent__Perching(model.component.ai.AIComponentState __state, MobAIComponent self){
			model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToFlare(__state, self);
			object moveOptions = default(object);
			// The perch target is resolved once, when the state is set up, from this mob's physics
			// and aimTarget.
			model.component.physics.PhysicsTarget onPerchTarget = model.component.physics.PhysicsTarget.ClosestEdgeOfRef(((model.component.physics.PhysicsComponent) (self.physics) ), self.aimTarget, null);
			// The options object carries only the perch target, and the Seek controller gets it
			// with a first argument of 1.
			moveOptions = ((object) (new DynamicObject(new int[]{116192081}, new object[]{onPerchTarget}, new int[]{}, new double[]{})) );
			model.component.steering.controllers.Seek seekOnPerch = new model.component.steering.controllers.Seek(((double) (1) ), ((object) (((object) (moveOptions) )) ));
			// Only the start response receives the seek controller; the stop and update responses
			// are given just the component.
			__state.startResponses.push(new MobAIComponent__state_MobAIComponent__Perching_278__Fun(((model.component.ai.MobAIComponent) (self) ), seekOnPerch));
			__state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Perching_286__Fun(((model.component.ai.MobAIComponent) (self) )));
			__state.updates.push(new MobAIComponent__state_MobAIComponent__Perching_282__Fun(((model.component.ai.MobAIComponent) (self) )));
			{
				// The delay trigger exists only when perchStopDelayTime is positive. With zero or
				// a negative value no timed trigger from this block is added.
				if ((self.perchStopDelayTime > 0)) {
					StateMTriggerPredicate<bool> perchDelaytriggerPredicate = __state.timestamp_interval_(64, 5, ((double) (self.perchStopDelayTime) ));
					__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (perchDelaytriggerPredicate) ), new MobAIComponent__state_MobAIComponent__Perching_292__Fun_0(((model.component.ai.MobAIComponent) (self) ))));
				}
			}
			{
				// Faction comes from the collision groups: if "zombie" is among them the mob
				// counts as Zombie, otherwise Human. For example ["zombie","mob"] gives Zombie and
				// ["mob"] gives Human.
				Faction localizedFaction = ((Faction) (((self.physics.collisionGroups).indexOf(((string) ("zombie") ), default(haxe.lang.Null<int>))) != -1 ? Faction.Zombie : Faction.Human) );
				if ((localizedFaction == Faction.Zombie)) {
					// Zombie perchers get a second interval trigger with a fixed interval of 2, in
					// addition to any delay trigger above.
					StateMTriggerPredicate<bool> perchtriggerPredicate = __state.timestamp_interval_(66, 4, ((double) (2) ));
					__state.triggers.push(new statemachine.StateMTrigger(((statemachine.StateMTriggerPredicate_Dyn) (perchtriggerPredicate) ), new MobAIComponent__state_MobAIComponent__Perching_292__Fun(((model.component.ai.MobAIComponent) (self) ))));
				}
			}
		}
		
		
		/// <summary>
		/// Builds the Retreating state with the same shared behaviours as Perching and an Avoid
		/// controller. Unlike Perching it registers no stop response and no triggers.
		/// </summary>
		public static void _state_MobAIComponent__Retreating(model.component.ai.AIComponentState __state, MobAIComponent self){
			model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
			model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToFlare(__state, self);
			object moveOptions = default(object);
			// With retreatFromTarget set, the mob retreats from the position of
			// currentPursueTarget. Otherwise it retreats from a weighted average of
			// retreatTargets, taken with ourPosition.
			model.component.physics.PhysicsTarget retreatTo = ((model.component.physics.PhysicsTarget) (((self.retreatFromTarget != false) ? model.component.physics.PhysicsTarget.PositionOfRef(self.currentPursueTarget, null) : model.component.physics.PhysicsTarget.WeightedAveragePosition(self.ourPosition, self.retreatTargets, null)) ));
			// The options carry the retreat target and a true flag, and the Avoid controller gets
			// them with a first argument of 1.
			moveOptions = ((object) (new DynamicObject(new int[]{116192081, 420597687}, new object[]{retreatTo, true}, new int[]{}, new double[]{})) );
			model.component.steering.controllers.Avoid avoidRetreatTargets = new model.component.steering.controllers.Avoid(((double) (1) ), ((object) (((object) (moveOptions) )) ));
			__state.startResponses.push(new MobAIComponent__state_MobAIComponent__Retreating_278__Fun(((model.component.ai.MobAIComponent) (self) ), avoidRetreatTargets));
			__state.updates.push(new MobAIComponent__state_MobAIComponent__Retreating_282__Fun(((model.component.ai.MobAIComponent) (self) )));
		}
		
		
		/// <summary>
		/// Expire layers in no shared behaviour sets; it only registers one start response.
		/// </summary>
		public static void _state_MobAIComponent__Expire(model.component.ai.AIComponentState __state, MobAIComponent self){
			__state.startResponses.push(new MobAIComponent__state_MobAIComponent__Expire_278__Fun(((model.component.ai.MobAIComponent) (self) )));
		}
		
		
		/// <summary>
		/// Dead, like Expire, only registers a start response, so none of the Alive-layer
		/// behaviours are active in this state.
		/// </summary>
		public static void _state_MobAIComponent__Dead(model.component.ai.AIComponentState __state, MobAIComponent self){
			__state.startResponses.push(new MobAIComponent__state_MobAIComponent__Dead_278__Fun(((model.component.ai.MobAIComponent) (self) )));
		}
		
		
		public static new int ___deflatable_version(){
			return 0;
		}
		
		
		public static new object __hx_createEmpty(){
			// The empty-object constructor path builds an instance without running the normal
			// constructor body.
			return new MobAIComponent(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr){
			// The argument array is ignored; a default-constructed component is returned.
			return new MobAIComponent();
		}
		
		
		public override Array<object> getDependencies(){
			// Dependencies and requirements both list the physics and sprite components, which the
			// methods here use through physics and sprite.
			return new Array<object>(new object[]{typeof(model.component.physics.PhysicsComponent), typeof(model.component.visual.SpriteComponent)});
		}
		
		
		public override Array<object> getRequirements(){
			return new Array<object>(new object[]{typeof(model.component.physics.PhysicsComponent), typeof(model.component.visual.SpriteComponent)});
		}
		
		
		/// <summary>
		/// Returns null when everything passes, or the first error message found. Ability
		/// references are checked before the corpse template.
		/// </summary>
		public virtual string validate(){
			{
				int abilityIndex = 0;
				int abilityCount = this.abilities.length;
				while (( abilityIndex < abilityCount )){
					int i = abilityIndex++;
					model.component.ai.AbilityReference reference = ((model.component.ai.AbilityReference) (this.abilities[i]) );
					{
						// Each ability reference's id and params are checked as template
						// parameters; any non-null message ends validation at once.
						string error = utils.TemplateUtils.validateTemplateParameters(((string) (reference.id) ), reference.@params);
						if ((( error) != ( default(object) ))){
							return error;
						}
					}
					// The instance is read at the same index as the reference, so this loop relies
					// on m_abilityInstances having an entry for every ability.
					model.component.ai.AbilityInstance instance = ((model.component.ai.AbilityInstance) (this.m_abilityInstances[i]) );
					// Only instances that have an entity are validated. A Result index of 0 is
					// treated as the error case, with its message in params[0].
					if ((instance.entity != null)){
						model.Result abilityResult = instance.entity.validate();
						int resultIndex = abilityResult.index;
						if ((resultIndex == 0)){
							string e = ((string) (abilityResult.@params[0]) );
							return (((("Validation failed on ability " + instance.entity.templateID)) + ":\n") + e);
						}
					}
				}
			}
			{
				// The corpse template is checked with a "corpseParams" entry built from the
				// sprite's animation list and scale limits and this entity's template ID, instance
				// ID and template parameters.
				if ((( this.corpseTemplate) != ( default(object) ))){
					haxe.ds.StringMap<object> corpseParams = new haxe.ds.StringMap<object>();
					corpseParams.set("corpseParams", ((object) (new DynamicObject(new int[]{973015426, 1010707093, 1813524144, 1993209732}, new object[]{this.sprite.animationList, this.entity.templateID, this.entity.instanceID, this.entity.templateParameters}, new int[]{585900358, 1879456664}, new double[]{this.sprite.maxScale, this.sprite.minScale})) ));
					model.Result corpseResult = model.entity.ModelEntity.validateByID(this.corpseTemplate, corpseParams);
					int resultIndex = corpseResult.index;
					if ((resultIndex == 0)){
						string e = ((string) (corpseResult.@params[0]) );
						return (((("Validation failed on corpse template " + this.corpseTemplate)) + ":\n") + e);
					}
				}
			}
			return ((string) (default(object)) );
		}
		
		/// <summary>
		/// Adds every resource this mob needs to deps, returning an Error on the first failing
		/// lookup. It handles the base class, corpse template, outline materials, weighted
		/// abilities and then the three named effect strings, in that order.
		/// </summary>
		public override model.Result getResourceDependencies(utils.StringSet deps){
			model.Result baseResult = base.getResourceDependencies(deps);
			switch (baseResult.index) {
				// Result index 0 is the error case here, as in validate.
				case 0:
				{
					string error = ((string) (baseResult.@params[0]) );
					return model.Result.Error(((string) (error) ));
				}
			}
			{
				if ((this.corpseTemplate != default(object))){
					haxe.ds.StringMap<object> corpseParams = new haxe.ds.StringMap<object>();
					// The corpse parameters are built the same way as in validate, so both paths
					// describe the corpse alike.
					object corpseParamsObject = ((object) (new DynamicObject(new int[]{973015426, 1010707093, 1813524144, 1993209732}, new object[]{this.sprite.animationList, this.entity.templateID, this.entity.instanceID, this.entity.templateParameters}, new int[]{585900358, 1879456664}, new double[]{this.sprite.maxScale, this.sprite.minScale})) );
					corpseParams.set("corpseParams", corpseParamsObject);
					// templateID on the params object is set to null after the object is placed in
					// the map and before the dependency lookup runs.
					haxe.lang.Runtime.setField(corpseParamsObject, "templateID", 1010707093, null);
					model.Result corpseResult = model.entity.ModelEntity.getResourceDependencies(((string) (this.corpseTemplate) ), corpseParams, deps);
					switch (corpseResult.index) {
						case 0:
						{
							string error = ((string) (corpseResult.@params[0]) );
							return model.Result.Error(((string) (error) ));
						}
					}
				}
			}
			{
				// Adds the outline-material variants of the sprite animator's list to deps.
				this.sprite.animator.list.getModifiedMaterials(model.component.anim.SpriteMaterialModifier.OutlineMaterial, deps);
			}
			{
				int abilityIndex = 0;
				Array<object> abilityList = this.abilities;
				while (( abilityIndex < abilityList.length )){
					model.component.ai.AbilityReference abilityDef = ((model.component.ai.AbilityReference) (abilityList[abilityIndex]) );
					++abilityIndex;
					{
						// Abilities whose weight is zero or less contribute no resources here,
						// although validate still checks every ability reference.
						if ((abilityDef.weight > 0)){
							model.Result abilityResult = model.entity.ModelEntity.getResourceDependencies(((string) (abilityDef.id) ), abilityDef.@params, deps);
							switch (abilityResult.index) {
								case 0:
								{
									string error1 = ((string) (abilityResult.@params[0]) );
									return model.Result.Error(((string) (error1) ));
								}
							}
						}
					}
				}
			}
			{
				// Plain string resources go straight into the StringSet. The count rises only when
				// the key is new, so a decal also named elsewhere is counted once.
				if ((( this.bloodDecal) != ( default(object) ))){
					string key = ((string) (this.bloodDecal) );
					if ( !(deps.m_map.exists(key)) ){
						++deps.m_count;
						deps.m_map.set(key, default(int));
					}
				}
			}
			{
				// Same insert-if-absent step for the spawn particle.
				if ((( this.spawnParticle) != ( default(object) ))){
					string key = ((string) (this.spawnParticle) );
					if ( !(deps.m_map.exists(key)) ){
						++deps.m_count;
						deps.m_map.set(key, default(int));
					}
				}
			}
			{
				// Same insert-if-absent step for the stealth particle.
				if ((( this.stealthParticle) != ( default(object) ))){
					string key = ((string) (this.stealthParticle) );
					if ( !(deps.m_map.exists(key)) ){
						++deps.m_count;
						deps.m_map.set(key, default(int));
					}
				}
			}
			return model.Nothing.Success;
		}
		
		/// <summary>
		/// Reacts to a hit in four steps: leave stealth if configured, play blood and hit effects
		/// while alive, always queue a unit-hit event, and then either die at zero hitpoints or
		/// signal the squad.
		/// </summary>
		public override void onDamaged(model.entity.ModelEntity source, model.entity.ModelEntity sourceAbility){
			{
				// Stealth ends only when leaveStealthWhenDamaged is set and the mob is currently
				// stealthed.
				if (( this.leaveStealthWhenDamaged && this.stealth )){
					this.stealth = false;
					// Timestamp slot 3 is created on first use and then reset to time 0.
					if ((((model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[3]) ) == null)){
						model.component.ai._AIComponent.AITimestamp value = new model.component.ai._AIComponent.AITimestamp(3);
						this.m_timestamps[3] = value;
					}
					((model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[3]) ).time = ((double) (0) );
					// The trigger words pass through sendTrigger, which adds the faction word
					// before sending.
					this.sendTrigger(new Array<object>(new object[]{"stealth", "end"}));
					if ((this.physics.body != null)){
						long flag = ((long) (( ((long) (0) )) ) );
						long flag1 = ((long) (( ((long) (0) )) ) );
						long bit = PhysicsCollisionBits.getBit("stealth_mob");
						// The stealth_mob bit is masked out of the body's collision group. For
						// example a group of 0b1011 with bit 0b0010 becomes 0b1001.
						flag1 = ( ~bit );
						flag = ( this.physics.body.collisionGroup & flag1 );
						this.physics.body.collisionGroup = ((long) (flag) );
					}
				}
			}
			{
				if ((this.m_hitpoints.hitpoints > 0)){
					{
						// A blood decal is projected on roughly half of the hits that leave the
						// mob alive, when the RNG value is above 0.5.
						if ((((bloodDecal) != ( default(object) )) && (this.physics.space.rng.random() > 0.5))){
							math.Vec2D position = this.physics.body.position;
							math.Vec2D start = default(math.Vec2D);
							double positionX = position._x;
							double positionY = position._y;
							math.Vec2D point = default(math.Vec2D);
							math.Vec2D tmp = default(math.Vec2D);
							// Both vectors come from the shared Vec2D pool when it has entries, or
							// are allocated otherwise. Each is marked weak and added to s_weaks.
							if ((math.Vec2D.s_pool == null)){
								math.Vec2D.s_pool = new Array<object>(new object[]{});
							}
							if ((math.Vec2D.s_pool.length > 0)){
								Null<object> pooled = math.Vec2D.s_pool.pop();
								point = ((math.Vec2D) (pooled.value) );
								point._x = positionX;
								point._y = positionY;
							}
							else {
								point = new math.Vec2D(((double) (positionX) ), ((double) (positionY) ));
							}
							((math.Vec2D) (point) )._weak = true;
							if ((math.Vec2D.s_weaks == null)){
								math.Vec2D.s_weaks = new Array<object>(new object[]{});
							}
							{
								Array<object> array = math.Vec2D.s_weaks;
								array.push(((math.Vec2D) (point) ));
							}
							tmp = point;
							// start is a pooled copy of the body position, so adding the offset
							// below leaves the body's own position vector unchanged.
							start = ((math.Vec2D) (tmp) );
							math.Vec2D end = default(math.Vec2D);
							// Each axis offset is uniform in [-2, 2). An RNG value of 0.25 gives
							// -2 + 1 = -1.
							double offsetX = ( -2 + ( this.physics.space.rng.random() * 4 ) );
							double offsetY = ( -2 + ( this.physics.space.rng.random() * 4 ) );
							math.Vec2D point1 = default(math.Vec2D);
							math.Vec2D tmp1 = default(math.Vec2D);
							if ((math.Vec2D.s_pool == null)){
								math.Vec2D.s_pool = new Array<object>(new object[]{});
							}
							if ((math.Vec2D.s_pool.length > 0)){
								Null<object> pooled1 = math.Vec2D.s_pool.pop();
								point1 = ((math.Vec2D) (pooled1.value) );
								point1._x = offsetX;
								point1._y = offsetY;
							}
							else {
								point1 = new math.Vec2D(((double) (offsetX) ), ((double) (offsetY) ));
							}
							((math.Vec2D) (point1) )._weak = true;
							if ((math.Vec2D.s_weaks == null)){
								math.Vec2D.s_weaks = new Array<object>(new object[]{});
							}
							{
								Array<object> array1 = math.Vec2D.s_weaks;
								array1.push(((math.Vec2D) (point1) ));
							}
							tmp1 = point1;
							end = ((math.Vec2D) (tmp1) );
							start._x += end._x;
							start._y += end._y;
							// position now refers to the offset copy, not the body's vector.
							position = ((math.Vec2D) (start) );
							model.entity.ModelEntity source1 = this.entity;
							// The decal is projected from height 1 straight down, along (0,-1,0).
							// The 2D x and y map to 3D x and z.
							model.entity.ModelEntityEvent projectDecalEvent = model.events.ProjectDecalEvent.alloc(new math.Vec3D(((double) (position._x) ), ((double) (1) ), ((double) (position._y) )), new math.Vec3D(((double) (0) ), ((double) (-1) ), ((double) (0) )), ((string) (this.bloodDecal) ));
							// The event is stamped with the entity's update stamp and appended at
							// the tail of its singly linked event queue. An empty queue gets it as
							// both head and tail.
							projectDecalEvent.stamp = source1.updateStamp;
							projectDecalEvent.next = null;
							{
								if ((source1.m_eventsTail == null)){
									source1.m_eventsHead = (source1.m_eventsTail = ((model.entity.ModelEntityEvent) (projectDecalEvent) ));
								}
								else {
									source1.m_eventsTail.next = projectDecalEvent;
									source1.m_eventsTail = ((model.entity.ModelEntityEvent) (projectDecalEvent) );
								}
							}
						}
					}
					{
						string animation = ((string) (this.onHitAnimation) );
						// The hit animation plays on layer 2 only when a sprite exists, an
						// animation is named and that layer is currently empty, so a running hit
						// animation is not replaced.
						if ((((( this.sprite != default(object) ) && (  !( object.Equals(animation, ( default(object) )) ) )) && (this.sprite.getAnimationLayers()[2] == null)))){
							this.sprite.playOnLayer(((string) (animation) ), 2, false, 1);
						}
					}
				}
			}
			{
				// A unit-hit event carrying the mob's faction is queued on every damage, whether
				// or not the hit was lethal.
				model.entity.ModelEntity source1 = this.entity;
				Faction localizedFaction = ((Faction) ((((this.physics.collisionGroups).indexOf(((string) ("zombie") ), default(haxe.lang.Null<int>))) != -1 ?
				Faction.Zombie : Faction.Human)) );
				model.entity.ModelEntityEvent unitHitEvent = model.events.UnitHitEvent.alloc(((Faction) (localizedFaction) ));
				unitHitEvent.stamp = source1.updateStamp;
				unitHitEvent.next = null;
				{
					if ((source1.m_eventsTail == null)){
						source1.m_eventsHead = (source1.m_eventsTail = ((model.entity.ModelEntityEvent) (unitHitEvent) ));
					}
					else {
						source1.m_eventsTail.next = unitHitEvent;
						source1.m_eventsTail = ((model.entity.ModelEntityEvent) (unitHitEvent) );
					}
				}
			}
			{
				// Only exactly zero hitpoints takes the death path. Any other value, including a
				// negative one, goes to the squad branch.
				if ((this.m_hitpoints.hitpoints == 0)){
					math.Vec2D position = this.physics.body.position;
					{
						// On death the decal is placed at the exact body position with no random
						// offset and no chance roll.
						if ((( this.bloodDecal) != ( default(object) ))){
							model.entity.ModelEntity source2 = this.entity;
							model.entity.ModelEntityEvent projectDecalEvent = model.events.ProjectDecalEvent.alloc(new math.Vec3D(((double) (position._x) ), ((double) (1) ), ((double) (position._y) )), new math.Vec3D(((double) (0) ), ((double) (-1) ), ((double) (0) )), ((string) (this.bloodDecal) ));
							projectDecalEvent.stamp = source2.updateStamp;
							projectDecalEvent.next = null;
							{
								if ((source2.m_eventsTail == null)){
									source2.m_eventsHead = (source2.m_eventsTail = ((model.entity.ModelEntityEvent) (projectDecalEvent) ));
								}
								else {
									source2.m_eventsTail.next = projectDecalEvent;
									source2.m_eventsTail = ((model.entity.ModelEntityEvent) (projectDecalEvent) );
								}
							}
						}
					}
					{
						// The enemy-died event is sent only when enabled and only when the mob's
						// faction differs from the game map's player faction.
						if ((this.sendEnemyUnitDiedEvent == true)){
							model.component.gamemap.GameMapComponent gameMap = default(model.component.gamemap.GameMapComponent);
							if ((this.physics.space is model.component.gamemap.GameMapComponent)){
								gameMap = ((model.component.gamemap.GameMapComponent) (((physics.space as model.component.gamemap.GameMapComponent)) ) );
							}
							else {
								gameMap = ((model.component.gamemap.GameMapComponent) (default(model.component.gamemap.GameMapComponent)) );
							}
							Faction localizedFaction = ((Faction) (((this.physics.collisionGroups).indexOf(((string) ("zombie") ), default(haxe.lang.Null<int>))) != -1 ? Faction.Zombie : Faction.Human) );
							if ((gameMap.playerFaction != localizedFaction)){
								int timerValue = default(int);
								double intValue;
								{
									// The time left is floored before the cast, so 12.7 seconds is
									// reported as 12.
									double doubleValue = (gameMap).getGameTimeLeft();
									double this1 = System.Math.Floor(doubleValue);
									intValue = this1;
								}
								timerValue = ((int) (intValue) );
								model.entity.ModelEntity source2 = this.entity;
								model.entity.ModelEntityEvent enemyUnitDiedEvent = model.events.EnemyUnitDiedEvent.alloc(((int) (timerValue) ));
								enemyUnitDiedEvent.stamp = source2.updateStamp;
								enemyUnitDiedEvent.next = null;
								{
									if ((source2.m_eventsTail == null)){
										source2.m_eventsHead = (source2.m_eventsTail = ((model.entity.ModelEntityEvent) (enemyUnitDiedEvent) ));
									}
									else {
										source2.m_eventsTail.next = enemyUnitDiedEvent;
										source2.m_eventsTail = ((model.entity.ModelEntityEvent) (enemyUnitDiedEvent) );
									}
								}
							}
						}
					}
					// The default death state is "Dead". An awake killing ability that has an
					// AbilityComponent replaces it with that component's stateToApplyUponDeath.
					string state = "Dead";
					{
						if ((( sourceAbility != default(object) ) && (sourceAbility.state == model.entity.EntityState.Awake))){
							model.component.ai.ability.AbilityComponent localizedSource = default(model.component.ai.ability.AbilityComponent);
							{
								System.Type type = typeof(model.component.ai.ability.AbilityComponent);
								model.component.ai.ability.AbilityComponent localDestination = default(model.component.ai.ability.AbilityComponent);
								System.Type localKey = type;
								// Components are looked up in the entity's type map first, and
								// getComponent_ is called only when the type is not cached. The
								// same lookup recurs below.
								if (sourceAbility.m_componentTypeMap.exists(localKey)){
									localDestination = ((model.component.ai.ability.AbilityComponent) (((object) (((ModelComponent) (sourceAbility.m_componentTypeMap.get(localKey).value) )) )) );
								}
								else {
									localDestination = ((model.component.ai.ability.AbilityComponent) (sourceAbility.getComponent_<object>(type)) );
								}
								localizedSource = localDestination;
							}
							if ((localizedSource != default(object))){
								state = ((string) (localizedSource.stateToApplyUponDeath) );
							}
						}
						// gotoState runs whether or not a source ability supplied a state.
						this.gotoState(((string) (state) ), ((Null<bool>) (default(Null<bool>)) ));
					}
				}
				else {
					// Non-lethal damage signals "squadmate_damaged", carrying this component, to
					// every squad member in turn.
					if ((squad != default(object))){
						{
							int memberIndex = 0;
							Array<object> members = squad.members;
							while (( memberIndex < members.length )){
								model.entity.ModelComponentRef memberRef = ((model.entity.ModelComponentRef) (members[memberIndex]) );
								++memberIndex;
								((MobAIComponent) (((object) (memberRef.component) )) ).postEvent(new statemachine.StateMSignalEvent("squadmate_damaged", ((object) (this) ), null));
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Stunning needs both a positive duration and living hitpoints. The duration is stored
		/// before the switch to "Stunned".
		/// </summary>
		public virtual void stun(double duration){
			{
				if ((( duration > 0 ) && ( this.m_hitpoints.hitpoints > 0 ))){
					this.m_stunDuration = duration;
					this.gotoState("Stunned", default(Null<bool>));
				}
			}
		}
		
		/// <summary>
		/// The follow-up stun duration is stored and the state switched before the impulse is
		/// applied to physics.
		/// </summary>
		public virtual void knockback(math.Vec2D impulse, double stunDuration){
			{
				if (( this.m_hitpoints.hitpoints > 0 )){
					this.m_stunDurationAfterKnockback = stunDuration;
					this.gotoState("KnockedBack", default(Null<bool>));
					this.physics.applyImpulse(((math.Vec2D) (impulse) ));
				}
			}
		}
		
		public virtual void pull(math.Vec2D pullPos, double pullDelay, double pullDuration, double stunDuration, Array<object> pullTrigger){
			{
				if (( this.m_hitpoints.hitpoints > 0 )){
					// All pull parameters are bundled into one PullStateData before entering
					// "Pulled".
					this.m_pullData = new model.component.ai._MobAIComponent.PullStateData(pullDelay, pullDuration, stunDuration, ((math.Vec2D) (pullPos) ), ((Array<object>) (pullTrigger) ));
					this.gotoState("Pulled", default(Null<bool>));
				}
			}
		}
		
		/// <summary>
		/// Unlike stun, confuse does not check the duration, so zero or a negative value still
		/// enters "Confused".
		/// </summary>
		public virtual void confuse(double duration){
			{
				if (( this.m_hitpoints.hitpoints > 0 )){
					this.m_confusionDuration = duration;
					this.gotoState("Confused", default(Null<bool>));
				}
			}
		}
		
		/// <summary>
		/// The link is made before the switch to "ChannelingLinkedEntity".
		/// </summary>
		public virtual void channelAndLinkEntity(model.entity.ModelEntity linkedEntity, bool shouldDieWithLinkedParent){
			{
				if (( this.m_hitpoints.hitpoints > 0 )){
					this.linkEntity(linkedEntity, shouldDieWithLinkedParent);
					this.gotoState("ChannelingLinkedEntity", default(Null<bool>));
				}
			}
		}
		
		/// <summary>
		/// Links another entity both ways. Its physics component joins this mob's linkedEntitySet,
		/// and its MobAIComponent's linkedParent is pointed at this entity's physics.
		/// </summary>
		public virtual void linkEntity(model.entity.ModelEntity linkedEntity, bool shouldDieWithLinkedParent){
			model.component.physics.PhysicsComponent otherComponent = default(model.component.physics.PhysicsComponent);
			{
				System.Type type = typeof(model.component.physics.PhysicsComponent);
				model.component.physics.PhysicsComponent localDestination = default(model.component.physics.PhysicsComponent);
				System.Type localKey = type;
				if (linkedEntity.m_componentTypeMap.exists(localKey)){
					localDestination = ((model.component.physics.PhysicsComponent) (((object) (((ModelComponent) (linkedEntity.m_componentTypeMap.get(localKey).value) )) )) );
				}
				else {
					localDestination = ((model.component.physics.PhysicsComponent) (linkedEntity.getComponent_<object>(type)) );
				}
				otherComponent = localDestination;
			}
			model.component.physics.PhysicsRefSet linkedEntitySetLocal = this.linkedEntitySet;
			// The linked physics joins the set only if it exists, is in a space and is not already
			// a member. The insert into the set's map doubles as the duplicate check.
			bool condition = (otherComponent != default(model.component.physics.PhysicsComponent));
			bool condition1 = false;
			bool condition2 = false;
			if (condition){
				condition1 = (otherComponent.space != default(object));
				if (condition1){
					utils.ObjectSet<object> set = linkedEntitySetLocal.m_set;
					if ( !(set.m_map.exists(otherComponent)) ){
						++set.m_count;
						set.m_map.set(otherComponent, default(int));
						condition2 = true;
					}
					else {
						condition2 = false;
					}
				}
			}
			// A new member is also appended to the set's array and the set is registered as a
			// listener on that component's event sink.
			if ((( condition && condition1 ) && condition2)){
				linkedEntitySetLocal.m_array.push(new model.entity.ModelComponentRef(((ModelComponent) (otherComponent) )));
				utils.EventSink<object, object> eventSink = otherComponent.m_eventSink;
				// While the sink is dispatching, the listener is queued in m_toAdd and removed
				// from any pending m_toRemove instead of being added directly.
				if ((eventSink.m_dispatching == 0)){
					eventSink.listeners.push(linkedEntitySetLocal);
				}
				else {
					eventSink.m_toAdd.push(linkedEntitySetLocal);
					eventSink.m_toRemove.remove(linkedEntitySetLocal);
				}
			}
			model.component.ai.MobAIComponent otherMobComponent = default(model.component.ai.MobAIComponent);
			{
				System.Type type = typeof(model.component.ai.MobAIComponent);
				model.component.ai.MobAIComponent localDestination = default(model.component.ai.MobAIComponent);
				System.Type localKey = type;
				if (linkedEntity.m_componentTypeMap.exists(localKey)){
					localDestination = ((model.component.ai.MobAIComponent) (((object) (((ModelComponent) (linkedEntity.m_componentTypeMap.get(localKey).value) )) )) );
				}
				else {
					localDestination = ((model.component.ai.MobAIComponent) (linkedEntity.getComponent_<object>(type)) );
				}
				otherMobComponent = localDestination;
			}
			// The die-with-parent flag is set on the linked mob even when its physics was already
			// a member of the set.
			otherMobComponent.shouldDieWithLinkedParent = shouldDieWithLinkedParent;
			model.component.physics.PhysicsRef linkedParentLocal = otherMobComponent.linkedParent;
			model.component.physics.PhysicsComponent localPhysicsComponent = default(model.component.physics.PhysicsComponent);
			{
				System.Type type1 = typeof(model.component.physics.PhysicsComponent);
				model.entity.ModelEntity localSource = this.entity;
				model.component.physics.PhysicsComponent localDestination1 = default(model.component.physics.PhysicsComponent);
				System.Type localKey1 = type1;
				if (localSource.m_componentTypeMap.exists(localKey1)){
					localDestination1 = ((model.component.physics.PhysicsComponent) (((object) (((ModelComponent) (localSource.m_componentTypeMap.get(localKey1).value) )) )) );
				}
				else {
					localDestination1 = ((model.component.physics.PhysicsComponent) (localSource.getComponent_<object>(type1)) );
				}
				localPhysicsComponent = localDestination1;
			}
			// The parent reference is rebound only when it points at a different physics
			// component. The old link is dropped first, and a new one is made only if this
			// entity's physics exists and is in a space.
			if ((((object) (localPhysicsComponent) ) != ((object) (linkedParentLocal.m_obj.component) ))){
				linkedParentLocal.unlink();
				if (( ( localPhysicsComponent != default(object) )  &&  (localPhysicsComponent.space != default(object)) )){
					linkedParentLocal.m_obj.component = ((model.component.physics.PhysicsComponent) (localPhysicsComponent) );
					utils.EventSink<object, object> eventSink = localPhysicsComponent.m_eventSink;
					if ((eventSink.m_dispatching == 0)){
						eventSink.listeners.push(linkedParentLocal);
					}
					else {
						eventSink.m_toAdd.push(linkedParentLocal);
						eventSink.m_toRemove.remove(linkedParentLocal);
					}
				}
			}
		}
		
		/// <summary>
		/// Pops every linked physics component until the set's array is empty. Each linked mob
		/// flagged shouldDieWithLinkedParent takes true damage equal to its current hitpoints, with
		/// this entity as the source.
		/// </summary>
		public virtual void removeLinkedEntities(){
			{
				while ((this.linkedEntitySet.m_array.length != 0)){
					model.component.physics.PhysicsComponent component = ((model.component.physics.PhysicsComponent) (this.linkedEntitySet.pop()) );
					model.entity.ModelEntity entity = component.entity;
					model.component.ai.MobAIComponent linkedAI = default(model.component.ai.MobAIComponent);
					{
						System.Type type = typeof(model.component.ai.MobAIComponent);
						model.component.ai.MobAIComponent localDestination = default(model.component.ai.MobAIComponent);
						System.Type localKey = type;
						if (entity.m_componentTypeMap.exists(localKey)){
							localDestination = ((model.component.ai.MobAIComponent) (((object) (((ModelComponent) (entity.m_componentTypeMap.get(localKey).value) )) )) );
						}
						else {
							localDestination = ((model.component.ai.MobAIComponent) (entity.getComponent_<object>(type)) );
						}
						linkedAI = localDestination;
					}
					if ((linkedAI.shouldDieWithLinkedParent == true)){
						model.component.ai.HitpointsComponent linkedUnitHP = default(model.component.ai.HitpointsComponent);
						{
							System.Type type = typeof(model.component.ai.HitpointsComponent);
							model.component.ai.HitpointsComponent localDestination = default(model.component.ai.HitpointsComponent);
							System.Type localKey = type;
							if (entity.m_componentTypeMap.exists(localKey)){
								localDestination = ((model.component.ai.HitpointsComponent) (((object) (((ModelComponent) (entity.m_componentTypeMap.get(localKey).value) )) )) );
							}
							else {
								localDestination = ((model.component.ai.HitpointsComponent) (entity.getComponent_<object>(type)) );
							}
							linkedUnitHP = localDestination;
						}
						linkedUnitHP.takeDamage(linkedUnitHP.hitpoints, this.entity, null, ((bool) (true) ), default(Null<bool>), model.component.ai.DamageType.TRUE_DAMAGE);
					}
				}
			}
		}
		
		/// <summary>
		/// Sends nothing unless m_triggersSingleton is set. Otherwise it adds a faction word
		/// relative to the player, "friendly" for the same faction and "enemy" for the other, and
		/// passes the words to the base sendTrigger.
		/// </summary>
		public override void sendTrigger(Array<object> triggerWords){
			if ((this.m_triggersSingleton != null)){
				model.component.gamemap.GameMapComponent space = default(model.component.gamemap.GameMapComponent);
				if ((this.physics.space is model.component.gamemap.GameMapComponent)){
					space = ((model.component.gamemap.GameMapComponent) (((physics.space as model.component.gamemap.GameMapComponent)) ) );
				}
				else {
					space = ((model.component.gamemap.GameMapComponent) (default(model.component.gamemap.GameMapComponent)) );
				}
				string faction = default(string);
				Faction localizedFaction = ((Faction) (((this.physics.collisionGroups).indexOf(((string) ("zombie") ), default(haxe.lang.Null<int>))) != -1 ?
				Faction.Zombie : Faction.Human) );
				if ((localizedFaction == space.playerFaction)){
					faction = ((string) ("friendly") );
				}
				else {
					faction = ((string) ("enemy") );
				}
				bool didReplace = false;
				// The word list is copied, so the caller's array keeps its original words.
				triggerWords = triggerWords.copy();
				{
					int wordIndex = 0;
					int wordCount = triggerWords.length;
					while (( wordIndex < wordCount )){
						int i = wordIndex++;
						// Every "$FACTION" entry is replaced. If there is none, the faction word
						// is appended instead: ["stealth","end"] on a zombie mob with a human
						// player becomes ["stealth","end","enemy"].
						if ( object.Equals(triggerWords[i], ( "$FACTION" )) ){
							triggerWords[i] = ((object) (faction) );
							didReplace = true;
						}
					}
				}
				if ( !(didReplace) ){
					triggerWords.push(((object) (faction) ));
				}
				base.sendTrigger(((Array<object>) (triggerWords) ));
			}
		}
		
		/// <summary>
		/// Runs the base awaken and then prepares ability instances, collision masks, the sight
		/// sensor, position references and collision event groups. Any ability error returns at
		/// once.
		/// </summary>
		public override model.Result onAwaken(){
			model.Result baseResult = base.onAwaken();
			switch (baseResult.index) {
				case 0:
				{
					string error = ((string) (baseResult.@params[0]) );
					return model.Result.Error(((string) (error) ));
				}
			}
			{
				// Instances are built only when none exist, one per ability reference, so a
				// repeated awaken reuses the existing instances.
				if ((this.m_abilityInstances == null)){
					Array<object> instances = new Array<object>(new object[]{});
					{
						int abilityIndex = 0;
						Array<object> abilityList = this.abilities;
						while (( abilityIndex < abilityList.length )){
							model.component.ai.AbilityReference _ = ((model.component.ai.AbilityReference) (abilityList[abilityIndex]) );
							++abilityIndex;
							instances.push(new model.component.ai.AbilityInstance());
						}
					}
					this.m_abilityInstances = instances;
				}
			}
			{
				int instanceIndex = 0;
				int instanceCount = this.m_abilityInstances.length;
				while (( instanceIndex < instanceCount )){
					int i = instanceIndex++;
					// Each instance is awakened with the reference at the same index.
					model.component.ai.AbilityReference reference = ((model.component.ai.AbilityReference) (this.abilities[i]) );
					model.component.ai.AbilityInstance instance = ((model.component.ai.AbilityInstance) (this.m_abilityInstances[i]) );
					model.Result instanceResult = instance.onAwaken(reference, this.entity);
					switch (instanceResult.index) {
						case 0:
						{
							string error1 = ((string) (instanceResult.@params[0]) );
							return model.Result.Error(((string) (error1) ));
						}
					}
				}
			}
			// A negative stored index means no ability was chosen. Otherwise the ability is read
			// back from the matching instance.
			if ((this.m_lastChosenAbilityIndex >= 0)){
				m_lastChosenAbility = ((model.component.ai.ability.AbilityComponent) (((model.component.ai.AbilityInstance) (this.m_abilityInstances[m_lastChosenAbilityIndex]) ).ability) );
			}
			else {
				m_lastChosenAbility = ((model.component.ai.ability.AbilityComponent) (default(model.component.ai.ability.AbilityComponent)) );
			}
			this.m_enemyCollisionGroupBits = ((long) (model.component.physics.PhysicsCollisionBits.getMask(((Array<object>) (this.enemyCollisionGroups) )))
			 );
			{
				// With no enemyExcludes the exclude mask is 0.
				if ((enemyExcludes != null)){
					this.m_enemyCollisionExcludeBits = ((long) (model.component.physics.PhysicsCollisionBits.getMask(this.enemyExcludes)) );
				}
				else {
					this.m_enemyCollisionExcludeBits = ((long) (0) );
				}
			}
			{
				// The sight sensor is added only once, and only when visionRange is positive. It
				// carries the line-of-sight blockers, enemy groups, excludes and range.
				if ((( this.visionRange > 0 ) && (this.sightSensor == default(object)))){
					this.sightSensor = ((model.component.physics.PhysicsSensor) (this.physics.addSensor(new model.component.physics.PhysicsSensor("sight",
					((object) (new DynamicObject(new int[]{1398912586, 1736989734, 1844716134, 2089379563}, new object[]{( this.visionLineOfSightBlockers != default(object) ), this.visionLineOfSightBlockers, this.enemyCollisionGroups, this.enemyExcludes}, new int[]{1679795645}, new double[]{this.visionRange})) ))) ));
				}
			}
			// The last walk speed is reset to NaN.
			this.m_lastWalkSpeed = haxe.root.Math.NaN;
			// selfRef and ourPosition are built from this mob's physics and serve as the "our
			// position" input in states such as Retreating.
			this.selfRef = new model.component.physics.PhysicsRef(((model.component.physics.PhysicsComponent) (this.physics) ));
			this.ourPosition = ((model.component.physics.PhysicsTarget) (model.component.physics.PhysicsTarget.PositionOfRef(this.selfRef, null)) );
			Array<object> enemyCollisionEventGroups = this.enemyCollisionGroups;
			{
				if (this.canJumpWalls){
					// concat returns a new array, so adding "jumpable" leaves enemyCollisionGroups
					// itself unchanged.
					enemyCollisionEventGroups = enemyCollisionEventGroups.concat(new Array<object>(new object[]{"jumpable"}));
				}
			}
			model.component.physics.PhysicsComponent physicsComponent = this.physics;
			// The physics component gets a copy of the event groups and a mask built from the same
			// list.
			physicsComponent.collisionEventGroups = ((Array<object>) (enemyCollisionEventGroups.copy()) );
			physicsComponent.collisionEventGroupBits = PhysicsCollisionBits.getMask(enemyCollisionEventGroups);
			return model.Nothing.Success;
		}
	}
}
