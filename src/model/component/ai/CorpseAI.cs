/*
 * Drives a corpse entity through three AI states, "Default", "Reviving" and "Mutating", which
 * registerStates names and the static _state_ builders fill with start responses, triggers and
 * updates. In Default the corpse plays its death animation and is free to move. Collision start
 * and stop triggers keep mobsColliding current, and a per-tick update uses it to raise or lower
 * elasticity. A short settle delay then freezes the body, and an optional timeout destroys the
 * corpse. Damage that leaves exactly 0 hitpoints switches to Mutating, which emits a particle and,
 * after mutateDelay, notifies the source's CorpseDestroyerComponent and destroys the corpse;
 * healing to full switches to Reviving, which spawns the reviveID entity in its place and hands it
 * to the cached squad. Reflection overrides map field and method hashes to members so dynamic code
 * can read, write and call them.
 */
using System;
using haxe.ds;
using haxe.lang;
using haxe.root;
using logging;
using math;
using model;
using model.component;
using model.component.ai;
using model.component.physics;
using model.component.space;
using model.component.space.body;
using model.component.visual;
using model.component.visual._SpriteComponent;
using model.entity;
using model.events;
using statemachine;
using utils;

namespace model.component.ai
{
	/// <summary>
	/// Holds the corpse's tuning values (revive target, trigger names, delays, death animation) and
	/// cached sibling components; the state behaviour itself lives in the function classes that the
	/// static _state_ methods attach.
	/// </summary>
	public class CorpseAI : model.component.ai.AIComponent
	{
		/// <summary>
		/// Skips all field initialisation; __hx_createEmpty uses it for callers that fill the
		/// fields themselves.
		/// </summary>
		public    CorpseAI(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Runs the full initialiser, so every field gets the defaults listed in
		/// __hx_ctor_model_component_ai_CorpseAI.
		/// </summary>
		public    CorpseAI() : base(haxe.lang.EmptyObject.EMPTY)
		{
			model.component.ai.CorpseAI.__hx_ctor_model_component_ai_CorpseAI(this);
		}
		
		
		/// <summary>
		/// Assigns the configurable defaults before the AIComponent initialiser runs, then creates
		/// mobsColliding and m_stateSource afterwards; timeout 0 means no timeout trigger is added,
		/// and a null mutateParticle means no particle is emitted.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_CorpseAI(model.component.ai.CorpseAI __temp_me318)
		{
			__temp_me318.squad = null;
			__temp_me318.deathAnim = "death";
			__temp_me318.reviveAtMinHitpoints = false;
			__temp_me318.mutateDelay = ((double) (0.0) );
			__temp_me318.mutateParticle = null;
			// Each trigger list holds one name by default and is handed whole to sendTrigger when
			// the matching state starts.
			__temp_me318.mutateTrigger = new global::haxe.root.Array<object>(new object[]{((object) ("mutate") )});
			__temp_me318.reviveTrigger = new global::haxe.root.Array<object>(new object[]{((object) ("revive") )});
			__temp_me318.timeout = ((double) (0.0) );
			__temp_me318.reviveParams = null;
			__temp_me318.stopSimulating = false;
			__temp_me318.m_sprite = null;
			model.component.ai.AIComponent.__hx_ctor_model_component_ai_AIComponent(__temp_me318);
			__temp_me318.mobsColliding = new model.component.physics.PhysicsRefSet();
			// Starts as a reference to no entity; onDamaged and onHealed point it at the damage or
			// heal source before changing state.
			__temp_me318.m_stateSource = new model.entity.ModelEntityRef(((model.entity.ModelEntity) (null) ));
		}
		
		
		/// <summary>
		/// Filled by initializeSiblingReferences and cleared by releaseSiblingReferences; every use
		/// here checks it for null first.
		/// </summary>
		public   model.component.visual.SpriteComponent m_sprite;
		
		/// <summary>
		/// Filled by the Default collision-start trigger and drained by collision-stop; its array
		/// length picks which elasticity rule the Default update applies.
		/// </summary>
		public   model.component.physics.PhysicsRefSet mobsColliding;
		
		/// <summary>
		/// Entity id spawned by Reviving; when non-null it also makes getResourceDependencies
		/// collect that entity's dependencies.
		/// </summary>
		public   string reviveID;
		
		/// <summary>
		/// Passed to spawnEntity as the instance id of the revived entity.
		/// </summary>
		public   string reviveIID;
		
		/// <summary>
		/// When true, the settle trigger also sets the body's collision group to 0 as it freezes
		/// the corpse.
		/// </summary>
		public   bool stopSimulating;
		
		/// <summary>
		/// Parameters given to both spawnEntity and the dependency lookup; Reviving creates it when
		/// null and always stores "revived" = true in it.
		/// </summary>
		public   haxe.ds.StringMap reviveParams;
		
		/// <summary>
		/// When greater than 0, Default adds a delay trigger whose duration function returns this
		/// value and whose handler destroys the corpse; 0 or less adds no such trigger.
		/// </summary>
		public   double timeout;
		
		public   global::haxe.root.Array<object> reviveTrigger;
		
		public   global::haxe.root.Array<object> mutateTrigger;
		
		public   string mutateParticle;
		
		/// <summary>
		/// Duration returned to the Mutating delay trigger; when that delay fires, the destroyer is
		/// notified and the corpse destroyed.
		/// </summary>
		public   double mutateDelay;
		
		/// <summary>
		/// When true, the revived entity takes damage equal to its hitpoints minus one, e.g. 40
		/// hitpoints gives 39 damage.
		/// </summary>
		public   bool reviveAtMinHitpoints;
		
		/// <summary>
		/// Played on sprite layer 3 when Default starts; a null value skips the animation.
		/// </summary>
		public   string deathAnim;
		
		/// <summary>
		/// Compared in onDamaged (against 0) and onHealed (against maxHitpoints); it must be set by
		/// initializeSiblingReferences before those handlers run.
		/// </summary>
		public   HitpointsComponent m_hitpoints;
		
		public   model.entity.ModelEntityRef m_stateSource;
		
		/// <summary>
		/// Cleared in onSleep after removeCorpse; Reviving reads it before spawning so the new mob
		/// can join that squad.
		/// </summary>
		public   Squad squad;
		
		/// <summary>
		/// Per-field metadata built once in the static constructor.
		/// </summary>
		public static   object __meta__;
		
		/// <summary>
		/// Builds the Default state. The start response plays the death animation and unfreezes
		/// physics; two collision triggers track touching mobs; a settle delay freezes the body;
		/// the update adjusts elasticity; and a timeout trigger is added only when timeout is
		/// positive.
		/// </summary>
		public static   void _state_CorpseAI__Default(AIComponentState __state, CorpseAI self)
		{
			__state.startResponses.push(new global::model.component.ai.CorpseAI__state_CorpseAI__Default_278__Fun(self));
			global::statemachine.StateMTriggerPredicate<object> collisionStart = __state.collision_start();
			// A collision start adds the other physics component to mobsColliding.
			__state.triggers.push(((global::statemachine.StateMTrigger) (new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (collisionStart) ), ((haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Default_292__Fun_2(self)) ))) ));
			global::statemachine.StateMTriggerPredicate<object> collisionEnd = __state.collision_stop();
			// A collision stop removes the other physics component from mobsColliding.
			__state.triggers.push(((global::statemachine.StateMTrigger) (new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (collisionEnd) ), ((haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Default_292__Fun_1(self)) ))) ));
			global::statemachine.StateMTriggerPredicate<bool> delay = null;
			global::model.component.ai.CorpseAI__state_CorpseAI__Default_351__Fun_0 settleDelay;
			// The settle-duration function captures nothing, so one instance is created on first
			// use and kept in __hx_current for every later corpse.
			if (( global::model.component.ai.CorpseAI__state_CorpseAI__Default_351__Fun_0.__hx_current != null )) {
				settleDelay = global::model.component.ai.CorpseAI__state_CorpseAI__Default_351__Fun_0.__hx_current;
			}
			else {
				settleDelay = new global::model.component.ai.CorpseAI__state_CorpseAI__Default_351__Fun_0();
				global::model.component.ai.CorpseAI__state_CorpseAI__Default_351__Fun_0.__hx_current = settleDelay;
			}
			
			global::haxe.lang.Function settleDelayFunction = settleDelay;
			// The first argument is passed through to delay_ as given; the duration comes from the
			// function, which always returns 1.
			delay = __state.delay_(((int) (68) ), settleDelayFunction);
			// When the settle delay fires, movement is switched off on the body and the component,
			// and the material modifier is switched on.
			__state.triggers.push(((global::statemachine.StateMTrigger) (new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (delay) ), ((haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Default_292__Fun_0(self)) ))) ));
			__state.updates.push(new global::model.component.ai.CorpseAI__state_CorpseAI__Default_282__Fun(self));
			// Guarded so a corpse with the default timeout of 0 never destroys itself by timer.
			if (( self.timeout > ((double) (0) ) )) {
				global::statemachine.StateMTriggerPredicate<bool> delay1 = null;
				global::haxe.lang.Function timeoutDelayFunction = ((global::haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Default_351__Fun(self)) );
				delay1 = __state.delay_(((int) (70) ), timeoutDelayFunction);
				// When the timeout delay fires, the corpse entity is destroyed.
				__state.triggers.push(((global::statemachine.StateMTrigger) (new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (delay1) ), ((haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Default_292__Fun(self)) ))) ));
			}
		}
		
		
		/// <summary>
		/// Reviving only has a start response: it spawns the replacement and destroys the corpse in
		/// the same call, so no triggers or updates are needed.
		/// </summary>
		public static   void _state_CorpseAI__Reviving(AIComponentState __state, CorpseAI self)
		{
			__state.startResponses.push(new global::model.component.ai.CorpseAI__state_CorpseAI__Reviving_278__Fun(self));
		}
		
		
		/// <summary>
		/// Builds Mutating: the start response sends mutateTrigger and emits the particle, then a
		/// delay sized by mutateDelay ends in the destroyer callback and destroyEntity.
		/// </summary>
		public static   void _state_CorpseAI__Mutating(AIComponentState __state, CorpseAI self)
		{
			__state.startResponses.push(new global::model.component.ai.CorpseAI__state_CorpseAI__Mutating_278__Fun(self));
			global::statemachine.StateMTriggerPredicate<bool> delay = null;
			global::haxe.lang.Function mutateDelayFunction = ((global::haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Mutating_351__Fun(self)) );
			// The duration function reads mutateDelay each time it is called, not when the state
			// is built.
			delay = __state.delay_(((int) (72) ), mutateDelayFunction);
			__state.triggers.push(((global::statemachine.StateMTrigger) (new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (delay) ), ((haxe.lang.Function) (new global::model.component.ai.CorpseAI__state_CorpseAI__Mutating_292__Fun(self)) ))) ));
		}
		
		
		/// <summary>
		/// Returns the serialisation version for this class, fixed at 0.
		/// </summary>
		public static   int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Creates an instance with no defaults applied, through the EmptyObject constructor.
		/// </summary>
		public static  new object __hx_createEmpty()
		{
			return new global::model.component.ai.CorpseAI(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores the argument array and builds a fully defaulted instance.
		/// </summary>
		public static  new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.CorpseAI();
		}
		
		
		/// <summary>
		/// Builds __meta__ once: a dynamic object keyed by field hash whose entries carry tags such
		/// as "corpse_collider" or "corpse_destroyer" and documentation strings, with shared
		/// strings reused across entries.
		/// </summary>
		static CorpseAI()
		{
			string wikiLink = "[\"link\" => \"https://solvonix.atlassian.net/wiki/spaces/TAW/pages/1669775384/Corpse+AI+Component\"]";
			string squadDoc = "The squad this corpse belongs to is cached for cases where it's\nnecessary to store the state of the squad before sleeping units\nand caching that information.";
			string destroyerDoc = "Objects that react to corpses being destroyed may optionally\nalso use a CorpseDestroyerComponent to provided additional\nfunctionality and functionality overrides.";
			string colliderDoc = "TODO what is an eager corpse?";
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{12426371, 35581626, 78423907, 84534252, 210207959, 435005010, 643223069, 657648485, 765351803, 822181668, 840219542, 1108033420, 1144136455, 1374304624, 1492589217, 1527254319, 1705690237}, new object[]{
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{"The corpse ai is typically on a corpse entity, but may also (for example)\nbe a sibling of a mob entity"}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{"Revived entities attempt to load their data from a specific entity id,EntityID, and file, Filename, that may be specified both on the\n<ai> reviveEntityID and by an optional <entity_defaults> parameter. Controls how\nthe entity is constructed at revive time. This is not a per-entity parameter and therefore should\nen"}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_collider\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{colliderDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_collider\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{colliderDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{wikiLink}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_collider\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{colliderDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_collider\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{colliderDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_collider\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{colliderDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_destroyer\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{destroyerDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{wikiLink}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{"iid of the entity to spawn on revive"}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_collider\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{colliderDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{"id of the entity to spawn on revive"}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{squadDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"\"corpse_destroyer\"", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{destroyerDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{squadDoc}, new int[0], new double[0])}, new int[0], new double[0]),
				new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{"Set of all mobs/entities that are colliding with the corpse"}, new int[0], new double[0])
			}, new int[0], new double[0]);
			// The field metadata is stored under one outer key, so readers look up that key first
			// and then the field hash.
			global::model.component.ai.CorpseAI.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Collects resources this component needs. The base result comes first and its error is
		/// returned unchanged; then mutateParticle is added to the set and reviveID's entity
		/// dependencies are gathered.
		/// </summary>
		public override Result getResourceDependencies(global::utils.StringSet deps)
		{
			{
				Result baseResult = base.getResourceDependencies(deps);
				// Index 0 carries an error message in its first parameter; index 1 is success, and
				// collection then goes on.
				switch (baseResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(baseResult.@params[0]);
						return Result.Error(msg);
					}
					
					
					case 1:
					{
						Nothing success = ((Nothing) (baseResult.@params[0]) );
						break;
					}
					
					
				}
				
				
			}
			
			
			// A null particle adds nothing.
			if (( !(string.Equals(this.mutateParticle, default(string))) )) {
				string value = this.mutateParticle;
				string handle = value;
				// Adds the handle only when it is new, so m_count counts distinct handles; a
				// particle already listed by another component is not counted twice.
				if (( ! (deps.m_map.exists(handle)) )) {
					deps.m_count = (deps.m_count + 1);
					deps.m_map.set(handle, ((int) (0) ));
				}
			}
			
			// Delegates to ModelEntity with reviveParams, so the revived entity's own resources
			// are collected along with the corpse's.
			if (( !(string.Equals(this.reviveID, default(string))) )) {
				global::model.entity.ModelEntity.getResourceDependencies(this.reviveID, this.reviveParams, deps);
			}
			
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Restricts collision events to the "mob" group before the base initialiser runs, so the
		/// Default collision triggers only see mobs.
		/// </summary>
		public override Result onInit()
		{
			{
				global::model.component.physics.PhysicsComponent _this = this.physics;
				global::haxe.root.Array<object> bits = new global::haxe.root.Array<object>(new object[]{((object) ("mob") )});
				// The list is copied into collisionEventGroups so the stored list and the one used
				// for the mask are separate arrays.
				_this.collisionEventGroups = bits.copy();
				_this.collisionEventGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(bits);
			}
			
			
			return base.onInit();
		}
		
		
		/// <summary>
		/// Removes the corpse from its squad before sleeping and clears the field, so a second
		/// sleep does not call removeCorpse again.
		/// </summary>
		public override Result onSleep()
		{
			if (( this.squad != default(Squad) )) {
				this.squad.removeCorpse(((global::model.component.ai.CorpseAI) (this) ));
				this.squad = default(Squad);
			}
			
			
			return base.onSleep();
		}
		
		
		/// <summary>
		/// Starts mutation only while in Default and only when hitpoints are exactly 0; damage that
		/// leaves any hitpoints, or arrives in another state or with no state, is ignored.
		/// </summary>
		public override void onDamaged(global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			string stateName = ( this.m_currentState != null ) ? this.m_currentState.name : string.Empty;
			if (string.Equals(stateName, "Default")) {
				if (( this.m_hitpoints.hitpoints == 0 )) {
					// Records the attacker so Mutating can look up its CorpseDestroyerComponent
					// through getCorpseDestroyer.
					this.m_stateSource.entity = source;
					this.gotoState("Mutating", default(global::haxe.lang.Null<bool>));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Starts a revive only while in Default and only when healing brings hitpoints exactly to
		/// maxHitpoints; partial heals do nothing.
		/// </summary>
		public override void onHealed(global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			string stateName = ( this.m_currentState != null ) ? this.m_currentState.name : string.Empty;
			if (string.Equals(stateName, "Default")) {
				if (( this.m_hitpoints.hitpoints == this.m_hitpoints.maxHitpoints )) {
					this.m_stateSource.entity = source;
					this.gotoState("Reviving", default(global::haxe.lang.Null<bool>));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Empty hook that __hx_invokeField can call by name.
		/// </summary>
		public virtual void CorpseAI__Default()
		{
		}
		
		
		public virtual void CorpseAI__Reviving()
		{
		}
		
		
		public virtual void CorpseAI__Mutating()
		{
		}
		
		
		/// <summary>
		/// Returns the CorpseDestroyerComponent of the entity recorded in m_stateSource, or null
		/// when there is no source, when it is not Awake, or when it has no such component. The
		/// type map is tried first and getComponent_ only when the type is not a key there.
		/// </summary>
		public virtual global::model.component.ai.CorpseDestroyerComponent getCorpseDestroyer()
		{
			if (( ( this.m_stateSource.entity != default(global::model.entity.ModelEntity) ) && ( this.m_stateSource.entity.state == global::model.entity.EntityState.Awake ) )) {
				global::model.entity.ModelEntity entity = this.m_stateSource.entity;
				global::System.Type destroyerType = typeof(global::model.component.ai.CorpseDestroyerComponent);
				global::model.component.ai.CorpseDestroyerComponent result = default(global::model.component.ai.CorpseDestroyerComponent);
				global::System.Type key = destroyerType;
				if (entity.m_componentTypeMap.exists(key)) {
					result = ((global::model.component.ai.CorpseDestroyerComponent) ((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(key).value) ))) );
				}
				else {
					result = ((global::model.component.ai.CorpseDestroyerComponent) (entity.getComponent_<object>(destroyerType)) );
				}
				
				return result;
			}
			
			
			return default(global::model.component.ai.CorpseDestroyerComponent);
		}
		
		
		/// <summary>
		/// Runs the base setup first, then caches the hitpoints and sprite components of this
		/// entity with the same type-map-then-getComponent_ lookup; onDamaged and onHealed depend
		/// on m_hitpoints being set here.
		/// </summary>
		public override void initializeSiblingReferences()
		{
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity entity = this.entity;
			global::System.Type hitpointsType = typeof(HitpointsComponent);
			HitpointsComponent result = default(HitpointsComponent);
			global::System.Type key = hitpointsType;
			if (entity.m_componentTypeMap.exists(key)) {
				result = ((HitpointsComponent) ((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(key).value) ))) );
			}
			else {
				result = ((HitpointsComponent) (entity.getComponent_<object>(hitpointsType)) );
			}
			
			this.m_hitpoints = result;
			global::model.entity.ModelEntity entity1 = this.entity;
			global::System.Type spriteType = typeof(global::model.component.visual.SpriteComponent);
			global::model.component.visual.SpriteComponent result1 = default(global::model.component.visual.SpriteComponent);
			global::System.Type key1 = spriteType;
			if (entity1.m_componentTypeMap.exists(key1)) {
				result1 = ((global::model.component.visual.SpriteComponent) ((object) (((global::model.component.ModelComponent) (entity1.m_componentTypeMap.get(key1).value) ))) );
			}
			else {
				result1 = ((global::model.component.visual.SpriteComponent) (entity1.getComponent_<object>(spriteType)) );
			}
			
			this.m_sprite = result1;
		}
		
		
		/// <summary>
		/// Drops both cached sibling references after the base release, so they are not used once
		/// the entity's components are released.
		/// </summary>
		public override void releaseSiblingReferences()
		{
			base.releaseSiblingReferences();
			this.m_hitpoints = default(HitpointsComponent);
			this.m_sprite = default(global::model.component.visual.SpriteComponent);
		}
		
		
		/// <summary>
		/// Maps state names to class names; the names must match the strings passed to gotoState
		/// and compared in onDamaged and onHealed.
		/// </summary>
		public override void registerStates()
		{
			base.registerStates();
			this.stateClasses.set("Default", "model.component.ai.CorpseAI_state_Default");
			this.stateClasses.set("Reviving", "model.component.ai.CorpseAI_state_Reviving");
			this.stateClasses.set("Mutating", "model.component.ai.CorpseAI_state_Mutating");
		}
		
		
		/// <summary>
		/// Fast path for the two double fields, mutateDelay and timeout, that skips boxing; other
		/// hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 643223069:
				{
					this.mutateDelay = value;
					return value;
				}
				
				
				case 1492589217:
				{
					this.timeout = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes a field chosen by its name hash, converting strings, bools and doubles through
		/// Runtime; the value returned is the original argument, and unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 35581626:
				{
					this.squad = ((Squad) (value) );
					return value;
				}
				
				
				case 657648485:
				{
					this.deathAnim = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1108033420:
				{
					this.reviveAtMinHitpoints = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 643223069:
				{
					this.mutateDelay = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 84534252:
				{
					this.mutateParticle = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 435005010:
				{
					this.mutateTrigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 78423907:
				{
					this.reviveTrigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1492589217:
				{
					this.timeout = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 765351803:
				{
					this.reviveParams = ((global::haxe.ds.StringMap) (value) );
					return value;
				}
				
				
				case 12426371:
				{
					this.stopSimulating = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1527254319:
				{
					this.reviveIID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1374304624:
				{
					this.reviveID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1588737032:
				{
					this.mobsColliding = ((global::model.component.physics.PhysicsRefSet) (value) );
					return value;
				}
				
				
				case 1169824698:
				{
					this.m_stateSource = ((global::model.entity.ModelEntityRef) (value) );
					return value;
				}
				
				
				case 210207959:
				{
					this.m_sprite = ((global::model.component.visual.SpriteComponent) (value) );
					return value;
				}
				
				
				case 822181668:
				{
					this.m_hitpoints = ((HitpointsComponent) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a member by its name hash: method hashes return a Closure bound to this instance,
		/// and field hashes return the stored value; anything else is resolved by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1279090693:
				{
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
				
				
				case 1677260757:
				{
					return new global::haxe.lang.Closure(this, "getCorpseDestroyer", 1677260757);
				}
				
				
				case 1144136455:
				{
					return new global::haxe.lang.Closure(this, "CorpseAI__Mutating", 1144136455);
				}
				
				
				case 840219542:
				{
					return new global::haxe.lang.Closure(this, "CorpseAI__Reviving", 840219542);
				}
				
				
				case 1705690237:
				{
					return new global::haxe.lang.Closure(this, "CorpseAI__Default", 1705690237);
				}
				
				
				case 1555239430:
				{
					return new global::haxe.lang.Closure(this, "onHealed", 1555239430);
				}
				
				
				case 1640270262:
				{
					return new global::haxe.lang.Closure(this, "onDamaged", 1640270262);
				}
				
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(this, "onSleep", 352476024);
				}
				
				
				case 1749369807:
				{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				case 35581626:
				{
					return this.squad;
				}
				
				
				case 657648485:
				{
					return this.deathAnim;
				}
				
				
				case 1108033420:
				{
					return this.reviveAtMinHitpoints;
				}
				
				
				case 643223069:
				{
					return this.mutateDelay;
				}
				
				
				case 84534252:
				{
					return this.mutateParticle;
				}
				
				
				case 435005010:
				{
					return this.mutateTrigger;
				}
				
				
				case 78423907:
				{
					return this.reviveTrigger;
				}
				
				
				case 1492589217:
				{
					return this.timeout;
				}
				
				
				case 765351803:
				{
					return this.reviveParams;
				}
				
				
				case 12426371:
				{
					return this.stopSimulating;
				}
				
				
				case 1527254319:
				{
					return this.reviveIID;
				}
				
				
				case 1374304624:
				{
					return this.reviveID;
				}
				
				
				case 1588737032:
				{
					return this.mobsColliding;
				}
				
				
				case 1169824698:
				{
					return this.m_stateSource;
				}
				
				
				case 210207959:
				{
					return this.m_sprite;
				}
				
				
				case 822181668:
				{
					return this.m_hitpoints;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Double-typed read for mutateDelay and timeout; other hashes are handled by the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 643223069:
				{
					return this.mutateDelay;
				}
				
				
				case 1492589217:
				{
					return this.timeout;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash. The overrides go through slowCallField, getCorpseDestroyer is
		/// called directly and its result returned, and the three empty state hooks return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1910394:
				case 23229837:
				case 310402083:
				case 352476024:
				case 1279090693:
				case 1555239430:
				case 1640270262:
				case 1749369807:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1677260757:
				{
					return this.getCorpseDestroyer();
				}
				
				
				case 1144136455:
				{
					this.CorpseAI__Mutating();
					break;
				}
				
				
				case 840219542:
				{
					this.CorpseAI__Reviving();
					break;
				}
				
				
				case 1705690237:
				{
					this.CorpseAI__Default();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names and then appends the base class fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("squad");
			baseArr.push("deathAnim");
			baseArr.push("reviveAtMinHitpoints");
			baseArr.push("mutateDelay");
			baseArr.push("mutateParticle");
			baseArr.push("mutateTrigger");
			baseArr.push("reviveTrigger");
			baseArr.push("timeout");
			baseArr.push("reviveParams");
			baseArr.push("stopSimulating");
			baseArr.push("reviveIID");
			baseArr.push("reviveID");
			baseArr.push("mobsColliding");
			baseArr.push("m_stateSource");
			baseArr.push("m_sprite");
			baseArr.push("m_hitpoints");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Default start response: plays the death animation on layer 3 (alwaysPlay is true, so whether
	/// that layer is busy does not change the result), lets the physics body and component move,
	/// and turns off the sprite's material modifier.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_278__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_278__Fun(global::model.component.ai.CorpseAI self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke0_o()
		{
			string deathAnim = self.deathAnim;
			bool alwaysPlay = true;
			if (( self.sprite != default(global::model.component.visual.SpriteComponent) ) && ( ! (string.Equals(deathAnim, default(string))) )) {
				if (( alwaysPlay || ( ((global::model.component.visual._SpriteComponent.AnimationOnLayer) (self.sprite.getAnimationLayers()[3]) ) == default(global::model.component.visual._SpriteComponent.AnimationOnLayer) ) )) {
					self.sprite.playOnLayer(deathAnim, ((int) (3) ), false, ((double) (1) ));
				}
				
			}
			
			// Movement is set on the body only when one exists, but on the component in every
			// case.
			global::model.component.physics.PhysicsComponent _this = self.physics;
			if (( _this.body != null )) {
				_this.body.allowMovement = true;
			}
			
			_this.allowMovement = true;
			
			if (( self.m_sprite != default(global::model.component.visual.SpriteComponent) )) {
				self.m_sprite.applyMaterialModifier = false;
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Collision-start handler: adds the touching mob's physics component to mobsColliding and
	/// subscribes the set to that mob's events.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_292__Fun_2 : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_292__Fun_2(global::model.component.ai.CorpseAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives either in the dynamic slot or, when that slot is undefined, in
			// the float slot.
			global::model.component.physics.PhysicsComponent newMob = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.component.physics.PhysicsComponent) ((object) (__fn_float1) )) : ((global::model.component.physics.PhysicsComponent) (__fn_dyn1) );
			
			if (( newMob != default(global::model.component.physics.PhysicsComponent) )) {
				global::model.component.physics.PhysicsRefSet _this = self.mobsColliding;
				bool added = false;
				// A mob with no space is never added, so it gets no array entry or listener.
				if (( newMob.space != null )) {
					global::utils.ObjectSet<object> set = _this.m_set;
					// The set check keeps a mob that starts colliding twice from being added or
					// subscribed twice.
					if (( ! (set.m_map.exists(newMob)) )) {
						set.m_count = (set.m_count + 1);
						set.m_map.set(newMob, ((int) (0) ));
						added = true;
					}
					
				}
				
				if (added) {
					global::model.entity.ModelComponentRef componentRef = new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (newMob) ));
					_this.m_array.push(componentRef);
					global::utils.EventSink<object,object> sink = newMob.m_eventSink;
					// When the sink is dispatching, the listener is queued in m_toAdd and removed
					// from m_toRemove, so a pending removal cannot cancel this new subscription.
					if (( sink.m_dispatching == 0 )) {
						sink.listeners.push(((object) (_this) ));
					}
					else {
						sink.m_toAdd.push(((object) (_this) ));
						sink.m_toRemove.remove(((object) (_this) ));
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Collision-stop handler: removes the mob's physics component from mobsColliding; a null
	/// argument is ignored.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_292__Fun_1 : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_292__Fun_1(global::model.component.ai.CorpseAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.component.physics.PhysicsComponent oldMob = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.component.physics.PhysicsComponent) ((object) (__fn_float1) )) : ((global::model.component.physics.PhysicsComponent) (__fn_dyn1) );
			
			if (( oldMob != default(global::model.component.physics.PhysicsComponent) )) {
				global::model.component.physics.PhysicsRefSet _this = self.mobsColliding;
				global::model.component.physics.PhysicsComponent inst = oldMob;
				_this.remove(inst);
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Settle-duration function with no captured state; it always returns 1, which is why one
	/// shared instance is enough.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_351__Fun_0 : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_351__Fun_0() : base(0, 1)
		{
		}
		
		
		public static   CorpseAI__state_CorpseAI__Default_351__Fun_0 __hx_current;
		
		public  override double __hx_invoke0_f()
		{
			return ((double) (1) );
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Settle handler: optionally puts the body in collision group 0, then freezes movement on the
	/// body (when present) and on the component, and turns on the sprite's material modifier.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_292__Fun_0 : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_292__Fun_0(global::model.component.ai.CorpseAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool __fn_val = default(bool);
			if (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) {
				__fn_val = global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ));
			}
			else {
				__fn_val = global::haxe.lang.Runtime.toBool(__fn_dyn1);
			}
			
			// Reads physics.body without a null check, unlike the movement switch below.
			if (self.stopSimulating) {
				self.physics.body.collisionGroup = ((long) (0) );
			}
			
			global::model.component.physics.PhysicsComponent _this = self.physics;
			if (( _this.body != null )) {
				_this.body.allowMovement = false;
			}
			
			_this.allowMovement = false;
			
			if (( self.m_sprite != default(global::model.component.visual.SpriteComponent) )) {
				self.m_sprite.applyMaterialModifier = true;
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Per-tick Default update. With no colliding mobs, elasticity moves a quarter of the way
	/// toward 100, e.g. 20 becomes 40 and then 55. Otherwise it drops by 10 and is floored at 0,
	/// e.g. 15 becomes 5 and then 0.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_282__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_282__Fun(global::model.component.ai.CorpseAI self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke0_o()
		{
			if (( self.mobsColliding.m_array.length == 0 )) {
				global::model.component.physics.PhysicsComponent _this = self.physics;
				double newValue = ( _this.elasticity + (( ((double) (100) ) - self.physics.elasticity )) * 0.25 );
				// Only a CircleBody gets the new elasticity on its body; the component value is
				// always updated.
				if (( _this.body != null ) && ( ((object) (_this.body) ) is global::model.component.space.body.CircleBody )) {
					global::model.component.space.body.CircleBody circle = ((global::model.component.space.body.CircleBody) ((object) (_this.body) ));
					circle.elasticity = newValue;
				}
				
				_this.elasticity = newValue;
			}
			else {
				global::model.component.physics.PhysicsComponent _this1 = self.physics;
				double newValue1 = default(double);
				double minimum = ((double) (0) );
				double val = ( self.physics.elasticity - ((double) (10) ) );
				if (( minimum > val )) {
					newValue1 = minimum;
				}
				else {
					newValue1 = val;
				}
				
				if (( _this1.body != null ) && ( ((object) (_this1.body) ) is global::model.component.space.body.CircleBody )) {
					global::model.component.space.body.CircleBody circle1 = ((global::model.component.space.body.CircleBody) ((object) (_this1.body) ));
					circle1.elasticity = newValue1;
				}
				
				_this1.elasticity = newValue1;
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Timeout-duration function that returns the corpse's timeout each time it is called.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_351__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_351__Fun(global::model.component.ai.CorpseAI self) : base(0, 1)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override double __hx_invoke0_f()
		{
			return ((double) (self.timeout) );
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Timeout handler: destroys the corpse entity whatever the trigger value is.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Default_292__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Default_292__Fun(global::model.component.ai.CorpseAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool __fn_val = default(bool);
			if (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) {
				__fn_val = global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ));
			}
			else {
				__fn_val = global::haxe.lang.Runtime.toBool(__fn_dyn1);
			}
			
			{
				self.destroyEntity();
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Reviving start response: sends reviveTrigger, spawns the reviveID entity at the body's
	/// position and rotation, attaches it to the cached squad, optionally drops it to one hitpoint,
	/// and then destroys the corpse even when spawning failed.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Reviving_278__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Reviving_278__Fun(global::model.component.ai.CorpseAI self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke0_o()
		{
			self.sendTrigger(self.reviveTrigger);
			// The squad is read before spawning and destroying, so the value used below is the one
			// held on entry.
			Squad squad1 = self.squad;
			// reviveParams is dereferenced by a dynamic call, so an empty map is created when none
			// was configured.
			if (( self.reviveParams == null )) {
				self.reviveParams = new global::haxe.ds.StringMap<object>();
			}
			
			// The flag is written into the stored map itself, so it stays in reviveParams after
			// this call.
			global::haxe.lang.Runtime.callField(((object) (self.reviveParams) ), "set", 5741474, new global::haxe.root.Array<object>(new object[]{((object) ("revived") ), ((object) (true) )}));
			Result constructEntityResult = self.spawnEntity(self.reviveID, self.reviveParams, self.reviveIID, self.physics.body.position, new global::haxe.lang.Null<double>(self.physics.m_rotation, true), default(global::haxe.lang.Null<bool>));
			switch (constructEntityResult.index) {
				case 0:
				{
					string m = global::haxe.lang.Runtime.toString(constructEntityResult.@params[0]);
					// A failed spawn is only logged; the corpse is still destroyed below.
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, ((string) (m) ), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"_state_CorpseAI__Reviving", "model.component.ai.CorpseAI", "CorpseAI.hx"}, new int[]{1981972957}, new double[]{((double) (157) )}));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (constructEntityResult.@params[0]) );
					global::model.entity.ModelEntity _this = entity;
					global::System.Type mobAIType = typeof(MobAIComponent);
					MobAIComponent result = default(MobAIComponent);
					global::System.Type key = mobAIType;
					if (_this.m_componentTypeMap.exists(key)) {
						result = ((MobAIComponent) ((object) (((global::model.component.ModelComponent) (_this.m_componentTypeMap.get(key).value) ))) );
					}
					else {
						result = ((MobAIComponent) (_this.getComponent_<object>(mobAIType)) );
					}
					
					MobAIComponent mobComponent = result;
					// The new mob joins the squad only when it has a MobAIComponent and a squad
					// was cached; a squad with a spawner is told through onSpawn, otherwise the
					// mob is added as a member.
					if (( ( mobComponent != default(MobAIComponent) ) && ( squad1 != default(Squad) ) )) {
						if (( squad1.spawner != null )) {
							squad1.spawner.onSpawn(mobComponent);
						}
						else {
							squad1.addMember(mobComponent);
						}
						
					}
					
					if (self.reviveAtMinHitpoints) {
						global::model.entity.ModelEntity _this1 = entity;
						global::System.Type hitpointsType = typeof(HitpointsComponent);
						HitpointsComponent result1 = default(HitpointsComponent);
						global::System.Type key1 = hitpointsType;
						if (_this1.m_componentTypeMap.exists(key1)) {
							result1 = ((HitpointsComponent) ((object) (((global::model.component.ModelComponent) (_this1.m_componentTypeMap.get(key1).value) ))) );
						}
						else {
							result1 = ((HitpointsComponent) (_this1.getComponent_<object>(hitpointsType)) );
						}
						
						HitpointsComponent newHpComponent = result1;
						if (( newHpComponent != default(HitpointsComponent) )) {
							// Deals hitpoints minus one as Normal damage credited to the corpse
							// entity, e.g. 40 hitpoints means 39 damage.
							newHpComponent.takeDamage(( newHpComponent.hitpoints - 1 ), self.entity, default(global::model.entity.ModelEntity), true, default(global::haxe.lang.Null<bool>), DamageType.Normal);
						}
						
					}
					
					break;
				}
				
				
			}
			
			{
				self.destroyEntity();
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Mutating start response: picks the particle, with the destroyer's mutateParticleOverride
	/// replacing mutateParticle when set, sends mutateTrigger, and queues a particle event on the
	/// corpse entity when a particle is chosen.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Mutating_278__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Mutating_278__Fun(global::model.component.ai.CorpseAI self) : base(0, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke0_o()
		{
			string particle = self.mutateParticle;
			global::model.component.ai.CorpseDestroyerComponent corpseDestroyerComponent = self.getCorpseDestroyer();
			if (( ( corpseDestroyerComponent != default(global::model.component.ai.CorpseDestroyerComponent) ) && ( ! (string.Equals(corpseDestroyerComponent.mutateParticleOverride, default(string))) ) )) {
				particle = corpseDestroyerComponent.mutateParticleOverride;
			}
			
			self.sendTrigger(self.mutateTrigger);
			global::math.Vec3D position = default(global::math.Vec3D);
			bool followEntity = true;
			bool localParticle = false;
			// Without any particle name no event is queued, but the trigger has already been sent.
			if (( ! (string.Equals(particle, default(string))) )) {
				// position is always null at this point, so the offset is the zero vector.
				if (( position == default(global::math.Vec3D) )) {
					position = new global::math.Vec3D(((double) (0.0) ), ((double) (0.0) ), ((double) (0.0) ));
				}
				
				global::math.Vec2D localPos = default(global::math.Vec2D);
				double x = position.x;
				double y = position.z;
				global::math.Vec2D res = default(global::math.Vec2D);
				global::haxe.root.Array<object> cachePool = default(global::haxe.root.Array<object>);
				// Takes a Vec2D from the shared pool when one is free, otherwise allocates one; it
				// is marked weak and listed in s_weaks.
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				cachePool = global::math.Vec2D.s_pool;
				if (( cachePool.length > 0 )) {
					global::haxe.lang.Null<object> ret = global::math.Vec2D.s_pool.pop();
					res = ((global::math.Vec2D) (ret.value) );
					{
						res._x = x;
						res._y = y;
					}
					
				}
				else {
					res = new global::math.Vec2D(x, y);
				}
				
				res._weak = true;
				global::haxe.root.Array<object> weaklingPool = default(global::haxe.root.Array<object>);
				if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				weaklingPool = global::math.Vec2D.s_weaks;
				weaklingPool.push(((object) (res) ));
				localPos = res;
				// Rotates the local offset (x, z) by the body rotation and adds the body position.
				// With offset (1, 0) and rotation pi/2 the offset becomes (0, 1) before the body
				// position is added; with the zero offset used here the result is the body
				// position.
				if (!(localParticle)) {
					double phi = self.physics.m_rotation;
					double x1 = localPos._x;
					double y1 = localPos._y;
					double cosphi = global::System.Math.Cos(phi);
					double sinphi = global::System.Math.Sin(phi);
					localPos._x = ( ( x1 * cosphi ) - ( y1 * sinphi ) );
					localPos._y = ( ( x1 * sinphi ) + ( y1 * cosphi ) );
					global::math.Vec2D bodyPosition = self.physics.body.position;
					localPos._x = ( localPos._x + bodyPosition._x );
					localPos._y = ( localPos._y + bodyPosition._y );
				}
				
				// The 2D result becomes x and z of the event position; y comes from the offset.
				global::math.Vec3D generatePosition = new global::math.Vec3D(localPos._x, position.y, localPos._y);
				global::model.entity.ModelEntity _this = self.entity;
				// localParticle is false, so no entity is passed and the event uses the world
				// position computed above.
				global::model.entity.ModelEntityEvent particleEvent = global::model.events.ParticleEffectEvent.alloc(generatePosition, ( localParticle ? self.entity : default(global::model.entity.ModelEntity) ), particle, new global::haxe.lang.Null<bool>(followEntity, true), default(global::haxe.lang.Null<bool>));
				particleEvent.stamp = _this.updateStamp;
				particleEvent.next = default(global::model.entity.ModelEntityEvent);
				// Appends the event to the entity's singly linked event list; an empty list gets
				// the event as both head and tail.
				if (( _this.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
					_this.m_eventsHead = (_this.m_eventsTail = particleEvent);
				}
				else {
					_this.m_eventsTail.next = particleEvent;
					_this.m_eventsTail = particleEvent;
				}
				
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Mutate-duration function that returns mutateDelay each time it is called.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Mutating_351__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Mutating_351__Fun(global::model.component.ai.CorpseAI self) : base(0, 1)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override double __hx_invoke0_f()
		{
			return ((double) (self.mutateDelay) );
		}
		
		
	}
}


namespace model.component.ai
{
	/// <summary>
	/// Mutating end handler: notifies the destroyer on the recorded source entity, when that entity
	/// is still awake and has one, before the corpse is destroyed.
	/// </summary>
	public class CorpseAI__state_CorpseAI__Mutating_292__Fun : global::haxe.lang.Function
	{
		public    CorpseAI__state_CorpseAI__Mutating_292__Fun(global::model.component.ai.CorpseAI self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public   global::model.component.ai.CorpseAI self;
		
		public  override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			bool __fn_val = default(bool);
			if (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) {
				__fn_val = global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ));
			}
			else {
				__fn_val = global::haxe.lang.Runtime.toBool(__fn_dyn1);
			}
			
			global::model.component.ai.CorpseDestroyerComponent corpseDestroyerComponent = self.getCorpseDestroyer();
			if (( corpseDestroyerComponent != default(global::model.component.ai.CorpseDestroyerComponent) )) {
				corpseDestroyerComponent.onCorpseDestroyed(self);
			}
			
			{
				self.destroyEntity();
			}
			
			return default(object);
		}
		
		
	}
}
