/*
 * Two timed skill components that sit on an entity, plus a two-value state enum. The flare skill
 * waits until its elapsed time reaches startTime. It then registers a goal in the game map's
 * potential field at its body's position and alerts every mob AI in the target collision groups.
 * Once startTime plus duration has passed, it withdraws that goal and removes itself from the
 * space. The horde spawner skill passes hordeLevel to a sibling HordeSpawnerComponent in onStart
 * and activates it once startTime is reached. It removes itself after minDuration has also
 * elapsed, but only if the spawner reports completion. Both subscribe to updates in onAwaken, and
 * onStart and onUpdate dereference the sibling references that initializeSiblingReferences sets.
 */
using haxe.root;

namespace model.component.skill {
	/// <summary>
	/// Fires once after a delay: it publishes a scent goal, signals nearby mob AIs and applies an
	/// optional hit, then cleans up and leaves the space after its duration.
	/// </summary>
	public class FlareSkillComponent : PlacedSkillComponent {
		/// <summary>
		/// Set once by the static constructor and shared by all instances; it maps field hashes to
		/// per-field tag objects under a single top-level key.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Does no field initialisation; __hx_createEmpty uses it so the caller can fill fields
		/// afterwards.
		/// </summary>
		public FlareSkillComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Runs the initialisation chain, which first initialises the PlacedSkillComponent part and
		/// then zeroes the timer.
		/// </summary>
		public FlareSkillComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			model.component.skill.FlareSkillComponent.__hx_ctor_model_component_skill_FlareSkillComponent(this);
		}
		static FlareSkillComponent() {
			// Each per-field tag object holds one key whose single value slot stays null, so only
			// the key itself carries information.
			object scentMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object startTimeMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object durationMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object targetCollisionGroupsMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object aiSignalMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			// The two sibling-reference fields, physics and the hit application component, get a
			// different key from the five configurable data fields.
			object physicsMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			object hitApplicationMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			// Entries pair by position: startTime, duration, aiSignal, targetCollisionGroups,
			// m_hitApplicationComponent, physics and scent, matching the hashes used by the field
			// accessors below.
			object fieldsMeta = new haxe.lang.DynamicObject(new int[]{99632527, 344854356, 595957104, 777624085, 889156654, 1045510343, 2027018587}, new object[]{startTimeMeta, durationMeta, aiSignalMeta, targetCollisionGroupsMeta, hitApplicationMeta, physicsMeta, scentMeta}, new int[0], new double[0]);
			model.component.skill.FlareSkillComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		public static void __hx_ctor_model_component_skill_FlareSkillComponent(global::model.component.skill.FlareSkillComponent __temp_me620){
			PlacedSkillComponent.__hx_ctor_model_component_skill_PlacedSkillComponent(__temp_me620);
			// onStart resets this again, so the value only matters if onUpdate runs before
			// onStart.
			__temp_me620.m_timeElapsed = ((double) (0) );
		}
		
		/// <summary>
		/// Always reports version 0 for this class.
		/// </summary>
		public static int ___deflatable_version() { return 0; }
        
		/// <summary>
		/// Strength passed as the third argument of the potential field goal.
		/// </summary>
		public double scent;
		
		/// <summary>
		/// Delay, in the same units as deltaTime, before the flare fires.
		/// </summary>
		public double startTime;
		
		/// <summary>
		/// Lifetime counted from startTime, not from the moment the component starts.
		/// </summary>
		public double duration;
		
		/// <summary>
		/// Passed unchanged to objectsInAllCollisionGroups to pick which bodies are signalled.
		/// </summary>
		public Array<object> targetCollisionGroups;
		
		/// <summary>
		/// Signal name put into each StateMSignalEvent posted to a mob AI.
		/// </summary>
		public string aiSignal;
		
		public model.component.physics.PhysicsComponent physics;
		
		/// <summary>
		/// Optional sibling; when it is null, mobs still get the signal but no hit is applied.
		/// </summary>
		public model.component.ai.HitApplicationComponent m_hitApplicationComponent;
		
		/// <summary>
		/// ID of the potential field goal; it is null until the flare fires and is reset to null
		/// after the goal is withdrawn.
		/// </summary>
		public string m_goalID;
		
		public double m_timeElapsed;
		
		/// <summary>
		/// Guards the firing step so it runs at most once per start.
		/// </summary>
		public bool m_started;
		
		public static object __hx_createEmpty() {
			return new global::model.component.skill.FlareSkillComponent(haxe.lang.EmptyObject.EMPTY);
		}
		/// <summary>
		/// The argument array is ignored; the component is built with default initialisation.
		/// </summary>
		public static object __hx_create(Array arr) {
			return new global::model.component.skill.FlareSkillComponent();
		}
		
		/// <summary>
		/// Only PhysicsComponent is required; the hit application sibling is looked up but treated
		/// as optional.
		/// </summary>
		public override Array<object> getDependencies() {
			return new Array<object>(new object[]{typeof(model.component.physics.PhysicsComponent)});
		}
		
		/// <summary>
		/// Returns the base class's error unchanged. Otherwise it subscribes to updates and reports
		/// success.
		/// </summary>
		public override model.Result onAwaken() {
			model.Result __temp_expr126 = base.onAwaken();
			// Index 0 is the Error case carrying a message and index 1 is the success case; any
			// other index is treated like success.
			switch (((model.Result) (__temp_expr126) ).index) {
				case 0:
				{
					string @error = global::haxe.lang.Runtime.toString(((object) (((model.Result) (__temp_expr126) ).@params[0]) ));
					return model.Result.Error(@error);
				}
				
				
				case 1:
				{
					model.Nothing @__ = ((model.Nothing) (((model.Result) (__temp_expr126) ).@params[0]) );
					break;
				}
				
				
				default:
				{
					
					break;
				}
				
			}
			
			// Adds this component to the entity's m_updateSubscriptions; no other method here does
			// so.
			this.entity.m_updateSubscriptions.push(((object) (this) ));
			return model.Nothing.Success;
		}
		
		/// <summary>
		/// Passes on any base error, then rewinds the timer and the fired flag so the delay begins
		/// again.
		/// </summary>
		public override model.Result onStart() {
			model.Result __temp_expr127 = base.onStart();
			switch (((model.Result) (__temp_expr127) ).index) {
				case 0:
				{
					string @error = global::haxe.lang.Runtime.toString(((object) (((model.Result) (__temp_expr127) ).@params[0]) ));
					return model.Result.Error(@error);
				}
				
				
				case 1:
				{
					model.Nothing @__ = ((model.Nothing) (((model.Result) (__temp_expr127) ).@params[0]) );
					break;
				}
				
				
				default:
				{
					
					break;
				}
				
			}
			
			this.m_timeElapsed = ((double) (0) );
			this.m_started = false;
			return model.Nothing.Success;
		}
		
		/// <summary>
		/// Example: with startTime 2, duration 5 and deltaTime 0.5 from zero, the fourth tick
		/// reaches 2.0 and fires, and the fourteenth reaches 7.0 and cleans up. A startTime of 0 or
		/// less fires on the first tick. A duration of 0 or less makes firing and cleanup happen in
		/// the same tick.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			base.onUpdate(((double) (deltaTime) ));
			this.m_timeElapsed += deltaTime;
			if (( ! (this.m_started) ) && ( this.startTime <= this.m_timeElapsed )) {
				model.component.gamemap.GameMapComponent gameMap = null;
				// Casts the physics space straight to a game map, so this relies on the body
				// living in a GameMapComponent space.
				gameMap = ((model.component.gamemap.GameMapComponent) ((object) (this.physics.space) ));
				// The goal is centred on the body's current position, uses its radius and carries
				// the scent strength; the returned ID is kept for removal.
				this.m_goalID = gameMap.get_potentialField().addGoal(new model.component.gamemap.PotentialFieldGoal(this.physics.body.position, this.physics.radius, this.scent));
				Array<object> bodies = this.physics.space.objectsInAllCollisionGroups(this.targetCollisionGroups);
				int _g = 0;
				while (( _g < bodies.length )) {
					model.component.physics.PhysicsComponent body = ((model.component.physics.PhysicsComponent) (bodies[_g]) );
					_g = ( _g + 1 );
					model.component.ai.MobAIComponent mobAI = null;
					model.entity.ModelEntity bodyEntity = body.entity;
					System.Type mobAIType = typeof(model.component.ai.MobAIComponent);
					// Uses the entity's type map when it already holds the type and falls back to
					// getComponent_ otherwise; the same lookup is used for the sibling references.
					if (bodyEntity.m_componentTypeMap.exists(mobAIType)) {
						mobAI = ((model.component.ai.MobAIComponent) ((object) ((ModelComponent) (bodyEntity.m_componentTypeMap.@get(mobAIType).value)) ));
					} else {
						mobAI = ((model.component.ai.MobAIComponent) (bodyEntity.getComponent_<object>(mobAIType)) );
					}
					
					// Bodies whose entity has no mob AI are skipped, so neither the hit nor the
					// signal reaches them.
					if (mobAI != default(model.component.ai.MobAIComponent)) {
						if ((( this.m_hitApplicationComponent != default(model.component.ai.HitApplicationComponent) ) )) {
							// Passes the target entity first, the flare's own entity as source,
							// and null as the third argument.
							this.m_hitApplicationComponent.apply(((model.entity.ModelEntity) (body.entity) ), this.entity, null);
						}
						
						// Each event carries aiSignal and the flare's own physics component, so
						// the receiving AI can locate the flare.
						mobAI.postEvent(new statemachine.StateMSignalEvent(this.aiSignal, ((object) (this.physics) ), ((object) (null) )));
					}
					
				}
				
				// Set only after all bodies are handled, and it is not cleared until the next
				// onStart.
				this.m_started = true;
			}
			
			// Checked every tick independently of firing, so it can be true in the same tick as
			// the firing step.
			bool _g1 = ( this.m_timeElapsed >= (  ( this.startTime + this.duration ) ) );
			if (_g1) {
				// Withdrawal is skipped when no goal was registered or when it was already
				// withdrawn.
				if (( ! ((this.m_goalID == default(string))) )) {
					model.component.gamemap.GameMapComponent gameMap1 = null;
					gameMap1 = ((model.component.gamemap.GameMapComponent) ((object) (this.physics.space) ));
					string goalID = this.m_goalID;
					model.component.gamemap.PotentialField field = gameMap1.get_potentialField();
					// If the field no longer knows this ID, nothing is removed, but the stored ID
					// is still cleared below.
					model.component.gamemap.PotentialFieldGoal goal = ((model.component.gamemap.PotentialFieldGoal) (field.m_goalsByID.@get(goalID).value) );
					if (goal != default(model.component.gamemap.PotentialFieldGoal)) {
						// Removes the goal from both the list and the ID map so that the two stay
						// consistent.
						field.m_goals.remove(goal);
						field.m_goalsByID.remove(goalID);
					}
					
					this.m_goalID = default(string);
				}
				
				// Called on every tick that passes the end time, whether or not a goal was
				// withdrawn.
				this.removeFromSpace();
			}
			
		}
		
		/// <summary>
		/// Resolves physics and the optional hit application component from the same entity;
		/// onUpdate dereferences physics without a null check.
		/// </summary>
		public override void initializeSiblingReferences() {
			base.initializeSiblingReferences();
			model.entity.ModelEntity ownEntity = this.entity;
			System.Type physicsType = typeof(model.component.physics.PhysicsComponent);
			if (ownEntity.m_componentTypeMap.exists(physicsType)) {
				this.physics = ((model.component.physics.PhysicsComponent) ((object) ((ModelComponent) (ownEntity.m_componentTypeMap.@get(physicsType).value)) ));
			} else {
				this.physics = ((model.component.physics.PhysicsComponent) (ownEntity.getComponent_<object>(physicsType)) );
			}
			
			model.entity.ModelEntity hitEntity = this.entity;
			System.Type hitApplicationType = typeof(model.component.ai.HitApplicationComponent);
			if (hitEntity.m_componentTypeMap.exists(hitApplicationType)) {
				this.m_hitApplicationComponent = ((model.component.ai.HitApplicationComponent) ((object) ((ModelComponent) (hitEntity.m_componentTypeMap.@get(hitApplicationType).value)) ));
			} else {
				this.m_hitApplicationComponent = ((model.component.ai.HitApplicationComponent) (hitEntity.getComponent_<object>(hitApplicationType)) );
			}
			
		}
		
		/// <summary>
		/// Drops both sibling references after the base release so this component no longer holds
		/// them.
		/// </summary>
		public override void releaseSiblingReferences() {
			base.releaseSiblingReferences();
			this.physics = default(model.component.physics.PhysicsComponent);
			this.m_hitApplicationComponent = default(model.component.ai.HitApplicationComponent);
		}
		
		/// <summary>
		/// The unboxed setter handles only the four double fields and passes any other hash to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 1175805341:
				{
					this.m_timeElapsed = ((double) (@value) );
					return @value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (@value) );
					return @value;
				}
				
				
				case 99632527:
				{
					this.startTime = ((double) (@value) );
					return @value;
				}
				
				
				case 2027018587:
				{
					this.scent = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The boxed setter converts each value with the runtime helpers, whereas the
		/// component-typed fields are cast directly. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1067268143:
				{
					this.m_started = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1175805341:
				{
					this.m_timeElapsed = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 564010112:
				{
					this.m_goalID = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 889156654:
				{
					this.m_hitApplicationComponent = ((model.component.ai.HitApplicationComponent) (@value) );
					return @value;
				}
				
				
				case 1045510343:
				{
					this.physics = ((model.component.physics.PhysicsComponent) (@value) );
					return @value;
				}
				
				
				case 595957104:
				{
					this.aiSignal = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 777624085:
				{
					// Converts an untyped Array into Array<object> before storing it.
					this.targetCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 344854356:
				{
					this.duration = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 99632527:
				{
					this.startTime = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 2027018587:
				{
					this.scent = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a closure bound to this instance and field hashes return the
		/// current value. Any other hash is looked up in the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 310402083:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("releaseSiblingReferences") ), ((int) (310402083) ))) );
				}
				
				
				case 1910394:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("initializeSiblingReferences") ), ((int) (1910394) ))) );
				}
				
				
				case 1722973320:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("onUpdate") ), ((int) (1722973320) ))) );
				}
				
				
				case 440996547:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("onStart") ), ((int) (440996547) ))) );
				}
				
				
				case 1835612744:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("onAwaken") ), ((int) (1835612744) ))) );
				}
				
				
				case 1328753055:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("getDependencies") ), ((int) (1328753055) ))) );
				}
				
				
				case 1067268143:
				{
					return this.m_started;
				}
				
				
				case 1175805341:
				{
					return this.m_timeElapsed;
				}
				
				
				case 564010112:
				{
					return this.m_goalID;
				}
				
				
				case 889156654:
				{
					return this.m_hitApplicationComponent;
				}
				
				
				case 1045510343:
				{
					return this.physics;
				}
				
				
				case 595957104:
				{
					return this.aiSignal;
				}
				
				
				case 777624085:
				{
					return this.targetCollisionGroups;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 99632527:
				{
					return this.startTime;
				}
				
				
				case 2027018587:
				{
					return this.scent;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The unboxed getter mirrors __hx_setField_f and covers only the four double fields.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1175805341:
				{
					return this.m_timeElapsed;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 99632527:
				{
					return this.startTime;
				}
				
				
				case 2027018587:
				{
					return this.scent;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists this class's own field names first, then lets the base class append its names to
		/// the same array.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("m_started");
			baseArr.push("m_timeElapsed");
			baseArr.push("m_goalID");
			baseArr.push("m_hitApplicationComponent");
			baseArr.push("physics");
			baseArr.push("aiSignal");
			baseArr.push("targetCollisionGroups");
			baseArr.push("duration");
			baseArr.push("startTime");
			baseArr.push("scent");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace model.component.skill {
	/// <summary>
	/// Drives a sibling HordeSpawnerComponent: it sets the horde level, activates the spawner after
	/// a delay and leaves once both a minimum time has passed and the spawner is complete.
	/// </summary>
	public class HordeSpawnerSkillComponent : PlacedSkillComponent {
		/// <summary>
		/// Built once in the static constructor and shared by all instances.
		/// </summary>
		public static object __meta__;
		public HordeSpawnerSkillComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public HordeSpawnerSkillComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			model.component.skill.HordeSpawnerSkillComponent.__hx_ctor_model_component_skill_HordeSpawnerSkillComponent(this);
		}
		static HordeSpawnerSkillComponent() {
			object minDurationMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object startTimeMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object hordeLevelMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			// The sibling-reference field gets a different key from the three configurable data
			// fields.
			object hordeSpawnerMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			// Entries pair by position: startTime, hordeLevel, minDuration and
			// m_hordeSpawnerComponent.
			object fieldsMeta = new haxe.lang.DynamicObject(new int[]{99632527, 862086680, 1329184518, 2016152463}, new object[]{startTimeMeta, hordeLevelMeta, minDurationMeta, hordeSpawnerMeta}, new int[0], new double[0]);
			model.component.skill.HordeSpawnerSkillComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		/// <summary>
		/// Unlike the flare, initialisation here does not touch the timer; onAwaken zeroes it
		/// instead.
		/// </summary>
		public static void __hx_ctor_model_component_skill_HordeSpawnerSkillComponent(global::model.component.skill.HordeSpawnerSkillComponent __temp_me621){
			PlacedSkillComponent.__hx_ctor_model_component_skill_PlacedSkillComponent(__temp_me621);
		}
		
		public static int ___deflatable_version() { return 0; }
        
		/// <summary>
		/// Minimum lifetime counted from startTime; leaving also waits for the spawner to complete.
		/// </summary>
		public double minDuration;
		
		public double startTime;
		
		/// <summary>
		/// Copied into the spawner's unitLevel during onStart.
		/// </summary>
		public int hordeLevel;
		
		public model.component.spawn.HordeSpawnerComponent m_hordeSpawnerComponent;
		
		/// <summary>
		/// Accumulates deltaTime in onUpdate; onAwaken zeroes it and onStart leaves it unchanged.
		/// </summary>
		public double m_timeElapsed;
		
		public static object __hx_createEmpty() {
			return new global::model.component.skill.HordeSpawnerSkillComponent(haxe.lang.EmptyObject.EMPTY);
		}
		public static object __hx_create(Array arr) {
			return new global::model.component.skill.HordeSpawnerSkillComponent();
		}
		
		/// <summary>
		/// Passes on any base error. Otherwise it subscribes to updates, zeroes the timer and
		/// reports success.
		/// </summary>
		public override model.Result onAwaken() {
			model.Result __temp_expr128 = base.onAwaken();
			switch (((model.Result) (__temp_expr128) ).index) {
				case 0:
				{
					string @error = global::haxe.lang.Runtime.toString(((object) (((model.Result) (__temp_expr128) ).@params[0]) ));
					return model.Result.Error(@error);
				}
				
				
				case 1:
				{
					model.Nothing @__ = ((model.Nothing) (((model.Result) (__temp_expr128) ).@params[0]) );
					break;
				}
				
				
				default:
				{
					
					break;
				}
				
			}
			
			this.entity.m_updateSubscriptions.push(((object) (this) ));
			this.m_timeElapsed = ((double) (0) );
			return model.Nothing.Success;
		}
		
		public override model.Result onStart() {
			model.Result __temp_expr129 = base.onStart();
			switch (((model.Result) (__temp_expr129) ).index) {
				case 0:
				{
					string @error = global::haxe.lang.Runtime.toString(((object) (((model.Result) (__temp_expr129) ).@params[0]) ));
					return model.Result.Error(@error);
				}
				
				
				case 1:
				{
					model.Nothing @__ = ((model.Nothing) (((model.Result) (__temp_expr129) ).@params[0]) );
					break;
				}
				
				
				default:
				{
					
					break;
				}
				
			}
			
			// unitLevel must be set before updateHordeParams so that the recalculated parameters
			// use the configured level.
			this.m_hordeSpawnerComponent.unitLevel = this.hordeLevel;
			// An error from the spawner's parameter update aborts onStart with the same message.
			model.Result hordeResult = this.m_hordeSpawnerComponent.updateHordeParams();
			switch (((model.Result) (hordeResult) ).index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((object) (((model.Result) (hordeResult) ).@params[0]) ));
					return model.Result.Error(error);
				}
				
				
				case 1:
				{
					model.Nothing __ = ((model.Nothing) (((model.Result) (hordeResult) ).@params[0]) );
					break;
				}
				
				
				default:
				{
					
					break;
				}
				
			}
			
			return model.Nothing.Success;
		}
		
		/// <summary>
		/// Example: with startTime 2 and minDuration 10, the spawner is activated on the first tick
		/// where elapsed is at least 2. Removal needs elapsed strictly above 12 and a complete
		/// spawner. If the spawner finishes earlier, removal waits for 12; if it finishes later,
		/// removal waits for completion.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			this.m_timeElapsed += deltaTime;
			// The hasActivated check makes activation a single step, even though the time test
			// stays true on every later tick.
			if (((bool) (( ! (this.m_hordeSpawnerComponent.hasActivated) ) )) && ( this.m_timeElapsed >= this.startTime )) {
				// Passes a present true value as the optional boolean argument.
				this.m_hordeSpawnerComponent.activate(new haxe.lang.Null<bool>(true, true));
			}
			
			bool _g = ( this.m_timeElapsed > ( this.minDuration + this.startTime ) );
			if ((( (( _g )) && (this.m_hordeSpawnerComponent.isComplete) ) )) {
				this.removeFromSpace();
			}
			
		}
		
		/// <summary>
		/// Looks up the spawner sibling; onStart and onUpdate dereference it without a null check.
		/// </summary>
		public override void initializeSiblingReferences() {
			base.initializeSiblingReferences();
			model.entity.ModelEntity ownEntity = this.entity;
			System.Type hordeSpawnerType = typeof(model.component.spawn.HordeSpawnerComponent);
			if (ownEntity.m_componentTypeMap.exists(hordeSpawnerType)) {
				this.m_hordeSpawnerComponent = ((model.component.spawn.HordeSpawnerComponent) ((object) ((ModelComponent) (ownEntity.m_componentTypeMap.@get(hordeSpawnerType).value)) ));
			} else {
				this.m_hordeSpawnerComponent = ((model.component.spawn.HordeSpawnerComponent) (ownEntity.getComponent_<object>(hordeSpawnerType)) );
			}
			
		}
		
		/// <summary>
		/// Clears the spawner reference after the base release.
		/// </summary>
		public override void releaseSiblingReferences() {
			base.releaseSiblingReferences();
			this.m_hordeSpawnerComponent = default(model.component.spawn.HordeSpawnerComponent);
		}
		
		/// <summary>
		/// hordeLevel is stored with a C# cast, so a fractional value is truncated toward zero; for
		/// example 3.9 becomes 3.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 1175805341:
				{
					this.m_timeElapsed = ((double) (@value) );
					return @value;
				}
				
				
				case 862086680:
				{
					this.hordeLevel = ((int) (@value) );
					return @value;
				}
				
				
				case 99632527:
				{
					this.startTime = ((double) (@value) );
					return @value;
				}
				
				
				case 1329184518:
				{
					this.minDuration = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The boxed setter converts through the runtime helpers and casts the spawner reference
		/// directly; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1175805341:
				{
					this.m_timeElapsed = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 2016152463:
				{
					this.m_hordeSpawnerComponent = ((model.component.spawn.HordeSpawnerComponent) (@value) );
					return @value;
				}
				
				
				case 862086680:
				{
					this.hordeLevel = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 99632527:
				{
					this.startTime = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1329184518:
				{
					this.minDuration = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this instance and field hashes return values.
		/// Unlike the flare, it has no getDependencies entry, so that name resolves in the base
		/// class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 310402083:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("releaseSiblingReferences") ), ((int) (310402083) ))) );
				}
				
				
				case 1910394:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("initializeSiblingReferences") ), ((int) (1910394) ))) );
				}
				
				
				case 1722973320:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("onUpdate") ), ((int) (1722973320) ))) );
				}
				
				
				case 440996547:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("onStart") ), ((int) (440996547) ))) );
				}
				
				
				case 1835612744:
				{
					return ((haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), ((string) ("onAwaken") ), ((int) (1835612744) ))) );
				}
				
				
				case 1175805341:
				{
					return this.m_timeElapsed;
				}
				
				
				case 2016152463:
				{
					return this.m_hordeSpawnerComponent;
				}
				
				
				case 862086680:
				{
					return this.hordeLevel;
				}
				
				
				case 99632527:
				{
					return this.startTime;
				}
				
				
				case 1329184518:
				{
					return this.minDuration;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// hordeLevel is returned widened to double alongside the true double fields.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1175805341:
				{
					return this.m_timeElapsed;
				}
				
				
				case 862086680:
				{
					return this.hordeLevel;
				}
				
				
				case 99632527:
				{
					return this.startTime;
				}
				
				
				case 1329184518:
				{
					return this.minDuration;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's own field names, then the base class's names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("m_timeElapsed");
			baseArr.push("m_hordeSpawnerComponent");
			baseArr.push("hordeLevel");
			baseArr.push("startTime");
			baseArr.push("minDuration");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace model.component.skill {
	/// <summary>
	/// Two-value enum whose tag is read from __hx_constructs by index.
	/// </summary>
	public class MolotovSkillState : haxe.lang.Enum {
		
		public MolotovSkillState(int index) : base(index) {
		}
		
		
		/// <summary>
		/// Declared before Start, but only its index of 1 decides its tag.
		/// </summary>
		public static readonly MolotovSkillState Burn = new global::model.component.skill.MolotovSkillState(1);
        
		public static readonly MolotovSkillState Start = new global::model.component.skill.MolotovSkillState(0);
        
		/// <summary>
		/// The position of each name must equal its constructor's index: Start is at 0 and Burn is
		/// at 1.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Start", "Burn"};
		
		/// <summary>
		/// For example, Burn has index 1 and so returns "Burn".
		/// </summary>
		public override string getTag() {
			return global::model.component.skill.MolotovSkillState.__hx_constructs[this.index];
		}
		
	}
}
