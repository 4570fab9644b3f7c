/*
 * Three proc components act on a target entity through a two-step protocol: canApply tests whether
 * the effect fits the entity, then apply carries it out, and each returns Result.Success wrapping
 * a bool. The pull variant works out a point on the line from the source towards the entity and
 * hands it, with its timing fields and trigger list, to the entity's MobAIComponent. The stun
 * variant asks that AI component to stun for a fixed duration. The water variant shortens the
 * entity's remaining fire time and tells the AI the fire is out once that time reaches zero. Every
 * class also overrides the Haxe reflection hooks so its fields and methods can be read, set and
 * called by name hash, and unknown hashes fall through to ModelComponent.
 */
namespace model.component.ai.procs {
	/// <summary>
	/// Proc that drags an AI-driven entity towards a point near the source entity; its five public
	/// fields are filled in by name through the reflection setters below rather than by a
	/// constructor.
	/// </summary>
	public class PullProcComponent : ModelComponent, haxe.lang.IHxObject, IProcComponent {
		
		#region Constructor (Haxe)
		
		/// <summary>
		/// Skips the body of the chained ModelComponent constructor; __hx_createEmpty uses this to
		/// build a blank instance whose fields are set afterwards.
		/// </summary>
		public PullProcComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		#endregion
		
		#region Constructor (C#)
		
		/// <summary>
		/// Normal construction path: passes EMPTY to the base class and then runs the shared static
		/// constructor routine, so base initialisation happens exactly once.
		/// </summary>
		public PullProcComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				global::model.component.ai.procs.PullProcComponent.__hx_ctor_model_component_ai_procs_PullProcComponent(this);
			}
		}
		
		#endregion
		
		#region Static Fields (static initializers)
		
		/// <summary>
		/// Builds the class-level __meta__ table once, before first use; each per-field object
		/// carries a single entry whose value is null.
		/// </summary>
		static PullProcComponent() {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				object delayMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				object durationMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				object triggerMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				object stunDurationMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				object distanceFromSourceMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				// Maps each of the five field hashes to its metadata object; the hash order here
				// does not match the field declaration order, so look an entry up by hash rather
				// than by position.
				object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{344854356, 635393336, 1325547898, 1462163331, 1640663726}, new object[]{durationMeta, triggerMeta, distanceFromSourceMeta, delayMeta, stunDurationMeta}, new int[]{}, new double[]{});
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				// The outer object has one entry whose value is the per-field table built above.
				global::model.component.ai.procs.PullProcComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
			}
		}
		
		#endregion
		
		#region Constructor (extern)
		
		/// <summary>
		/// Shared initialiser used by the public constructor; it only runs ModelComponent's
		/// initialiser, so every field keeps its default (0.0 or null) until it is set by name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_procs_PullProcComponent(global::model.component.ai.procs.PullProcComponent __temp_me444) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me444);
			}
		}
		
		#endregion
		
		#region Meta
		
		public static object __meta__;
		
		#endregion
		
		#region Deflation
		
		/// <summary>
		/// Version number for the serialised ("deflated") form of this class; it is currently 0.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				return 0;
			}
		}
		
		/// <summary>
		/// Creates an instance without running any initialiser; the caller has to populate the
		/// fields afterwards.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				return new global::model.component.ai.procs.PullProcComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// The argument array is ignored, so creating through this hook always produces a
		/// default-initialised component.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				return new global::model.component.ai.procs.PullProcComponent();
			}
		}
		
		#endregion
		
		#region Functions
		
		/// <summary>
		/// Only checks that a MobAIComponent is present; apply additionally needs physics on the
		/// entity and a non-null source, so a true here does not guarantee that apply acts.
		/// </summary>
		public virtual Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) {
			unchecked {
				#line 14 "src/model/component/ai/procs/PullProcComponent.hx"
				return Result.Success(((object) (entity.hasComponent(typeof(MobAIComponent))) ));
			}
		}
		
		
		/// <summary>
		/// Computes the pull destination as the point distanceFromSource units from the source in
		/// the direction of the entity, then delegates the actual movement to the AI component. It
		/// returns Success(true) once the pull is issued and Success(false) when a required piece
		/// is absent.
		/// </summary>
		public virtual Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) {
			unchecked {
				#line 18 "src/model/component/ai/procs/PullProcComponent.hx"
				// Component lookup checks the entity's type map first and falls back to
				// getComponent_ only on a miss; the same pattern recurs for every lookup in this
				// document.
				MobAIComponent ai = (entity.m_componentTypeMap.exists(typeof(MobAIComponent)) ? ((MobAIComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(MobAIComponent)).value) )) ) : ((MobAIComponent) (entity.getComponent_<object>(typeof(MobAIComponent))) ));
				global::model.component.physics.PhysicsComponent entityPhysics = (entity.m_componentTypeMap.exists(typeof(global::model.component.physics.PhysicsComponent)) ? ((global::model.component.physics.PhysicsComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(global::model.component.physics.PhysicsComponent)).value) )) ) : ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) ));
				// All three must be present: the AI receives the pull, the entity's body gives the
				// start position and the source anchors the destination.
				if (((((ai != default(MobAIComponent))) && ((entityPhysics != default(global::model.component.physics.PhysicsComponent)))) && ((source != default(global::model.entity.ModelEntity))))) {
					#line 21 "src/model/component/ai/procs/PullProcComponent.hx"
					// Unlike the entity's physics, this result is dereferenced straight away, so
					// the source is required to carry a PhysicsComponent.
					global::model.component.physics.PhysicsComponent sourcePhysics = (source.m_componentTypeMap.exists(typeof(global::model.component.physics.PhysicsComponent)) ? ((global::model.component.physics.PhysicsComponent) ((object) ((ModelComponent) (source.m_componentTypeMap.@get(typeof(global::model.component.physics.PhysicsComponent)).value) )) ) : ((global::model.component.physics.PhysicsComponent) (source.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) ));
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					global::math.Vec2D entityPosition = entityPhysics.body.position;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					global::math.Vec2D sourcePosition = sourcePhysics.body.position;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// The shared Vec2D pool is created lazily on first use, so it exists before
					// the length check below.
					if ((global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>))) {
						#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					global::math.Vec2D stunPosition = default(global::math.Vec2D);
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// Reuses a pooled vector when one is available and overwrites its coordinates
					// with the entity's position; otherwise it allocates a new vector with the
					// same values.
					if ((global::math.Vec2D.s_pool.length > 0)) {
						#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
						stunPosition = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
						#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
						stunPosition._x = entityPosition._x;
						#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
						stunPosition._y = entityPosition._y;
					}
					else {
						#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
						stunPosition = new global::math.Vec2D(entityPosition._x, entityPosition._y);
					}
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// Marks the vector as a strong reference because it is handed on to ai.pull
					// below.
					stunPosition._weak = false;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// Turns the copied entity position into the offset vector from the source to
					// the entity.
					stunPosition._x -= sourcePosition._x;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					stunPosition._y -= sourcePosition._y;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// Euclidean length of that offset; when the entity and the source share a
					// position it is 0, and the divisions below give NaN coordinates (0/0).
					double length = global::System.Math.Sqrt(((stunPosition._x * stunPosition._x) + (stunPosition._y * stunPosition._y)));
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					stunPosition._x /= length;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					stunPosition._y /= length;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// After normalising, scaling gives an offset of exactly distanceFromSource
					// units; a negative distance would point away from the entity, past the
					// source.
					stunPosition._x *= this.distanceFromSource;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					stunPosition._y *= this.distanceFromSource;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					// Shifting back by the source position gives the destination. Example: entity
					// (10,0), source (0,0), distanceFromSource 3 gives offset (10,0), length 10,
					// unit (1,0), scaled (3,0), destination (3,0).
					stunPosition._x += sourcePosition._x;
					#line 22 "src/model/component/ai/procs/PullProcComponent.hx"
					stunPosition._y += sourcePosition._y;
					#line 23 "src/model/component/ai/procs/PullProcComponent.hx"
					// Arguments go in the order destination, delay, duration, stunDuration,
					// trigger; the AI component decides how these are used.
					ai.pull(stunPosition, this.delay, this.duration, this.stunDuration, this.trigger);
					#line 25 "src/model/component/ai/procs/PullProcComponent.hx"
					// Success(true) signals that the pull was issued.
					return Result.Success(((object) (true) ));
				}
				else {
					#line 27 "src/model/component/ai/procs/PullProcComponent.hx"
					// Missing AI, entity physics or source is reported as Success(false), not as a
					// failure result.
					return Result.Success(((object) (false) ));
				}
			}
		}
		
		
		/// <summary>
		/// Effect length reported for visuals is the pull duration, not delay plus duration and not
		/// stunDuration.
		/// </summary>
		public virtual double getDurationForFX() {
			unchecked {
				#line 31 "src/model/component/ai/procs/PullProcComponent.hx"
				return this.duration;
			}
		}
		
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Timing values passed straight through to ai.pull; this class never reads them in any
		/// other way.
		/// </summary>
		public double delay;
		public double duration;
		/// <summary>
		/// Trigger list forwarded unchanged to ai.pull; it is set only through the object setter,
		/// because the double setter has no case for it.
		/// </summary>
		public global::haxe.root.Array<object> trigger;
		public double stunDuration;
		public double distanceFromSource;
		
		#endregion
		
		#region Reflection
		
		/// <summary>
		/// Double-typed setter used for numeric fields: each of the four double fields is matched
		/// by hash and stored, while every other hash, including the trigger's, goes to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				switch (hash) {
					case 1325547898:
					{
						this.distanceFromSource = @value;
						return @value;
					}
					
					
					case 1640663726:
					{
						this.stunDuration = @value;
						return @value;
					}
					
					
					case 344854356:
					{
						this.duration = @value;
						return @value;
					}
					
					
					case 1462163331:
					{
						this.delay = @value;
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				switch (hash) {
					case 1325547898:
					{
						this.distanceFromSource = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1640663726:
					{
						this.stunDuration = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 635393336:
					{
						// Casts the incoming untyped Array to the Array<object> that this field
						// holds.
						this.trigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 344854356:
					{
						this.duration = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1462163331:
					{
						this.delay = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reading a method name returns a new Closure bound to this instance on each call, and
		/// reading a field returns its current value, boxed for doubles.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				switch (hash) {
					case 452497969:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getDurationForFX", 452497969)) );
					}
					
					
					case 607880558:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "apply", 607880558)) );
					}
					
					
					case 315541310:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "canApply", 315541310)) );
					}
					
					
					case 1325547898:
					{
						return this.distanceFromSource;
					}
					
					
					case 1640663726:
					{
						return this.stunDuration;
					}
					
					
					case 635393336:
					{
						return this.trigger;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 1462163331:
					{
						return this.delay;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Unboxed read path for the four double fields; any other hash is resolved by the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				switch (hash) {
					case 1325547898:
					{
						return this.distanceFromSource;
					}
					
					
					case 1640663726:
					{
						return this.stunDuration;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 1462163331:
					{
						return this.delay;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic calls to apply or canApply expect exactly three entries in dynargs (entity,
		/// source, sourceAbility), cast to ModelEntity in that order.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				switch (hash) {
					case 452497969:
					{
						return this.getDurationForFX();
					}
					
					
					case 607880558:
					{
						return this.apply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					
					case 315541310:
					{
						return this.canApply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own, so the subclass
		/// names come first in the list.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 6 "src/model/component/ai/procs/PullProcComponent.hx"
				baseArr.push("distanceFromSource");
				baseArr.push("stunDuration");
				baseArr.push("trigger");
				baseArr.push("duration");
				baseArr.push("delay");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		#endregion
		
	}
}


namespace model.component.ai.procs {
	/// <summary>
	/// Proc that stuns an entity through its MobAIComponent for a configured number of units given
	/// by duration.
	/// </summary>
	public class StunProcComponent : ModelComponent, haxe.lang.IHxObject, IProcComponent {
		
		#region Constructor (Haxe)
		
		public StunProcComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		#endregion
		
		#region Constructor (C#)
		
		public StunProcComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				global::model.component.ai.procs.StunProcComponent.__hx_ctor_model_component_ai_procs_StunProcComponent(this);
			}
		}
		
		#endregion
		
		#region Static Fields (static initializers)
		
		/// <summary>
		/// Builds __meta__ with a single per-field entry, for duration, whose metadata object holds
		/// one null-valued key.
		/// </summary>
		static StunProcComponent() {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				object durationMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{344854356}, new object[]{durationMeta}, new int[]{}, new double[]{});
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				global::model.component.ai.procs.StunProcComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
			}
		}
		
		#endregion
		
		#region Constructor (extern)
		
		public static void __hx_ctor_model_component_ai_procs_StunProcComponent(global::model.component.ai.procs.StunProcComponent __temp_me445) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me445);
			}
		}
		
		#endregion
		
		#region Meta
		
		public static object __meta__;
		
		#endregion
		
		#region Deflation
		
		public static int ___deflatable_version() {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				return 0;
			}
		}
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				return new global::model.component.ai.procs.StunProcComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				return new global::model.component.ai.procs.StunProcComponent();
			}
		}
		
		#endregion
		
		#region Functions
		
		/// <summary>
		/// Same applicability rule as the pull proc: true only when the entity has a
		/// MobAIComponent.
		/// </summary>
		public virtual Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) {
			unchecked {
				#line 13 "src/model/component/ai/procs/StunProcComponent.hx"
				return Result.Success(((object) (entity.hasComponent(typeof(MobAIComponent))) ));
			}
		}
		
		
		/// <summary>
		/// apply repeats the AI lookup and null check, so calling it without canApply returns
		/// Success(false) instead of acting.
		/// </summary>
		public virtual Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) {
			unchecked {
				#line 17 "src/model/component/ai/procs/StunProcComponent.hx"
				MobAIComponent ai = (entity.m_componentTypeMap.exists(typeof(MobAIComponent)) ? ((MobAIComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(MobAIComponent)).value) )) ) : ((MobAIComponent) (entity.getComponent_<object>(typeof(MobAIComponent))) ));
				#line 19 "src/model/component/ai/procs/StunProcComponent.hx"
				// A missing AI component produces Success(false), and no stun is issued.
				if ((ai != default(MobAIComponent))) {
					#line 20 "src/model/component/ai/procs/StunProcComponent.hx"
					ai.stun(this.duration);
					#line 21 "src/model/component/ai/procs/StunProcComponent.hx"
					return Result.Success(((object) (true) ));
				}
				else {
					#line 23 "src/model/component/ai/procs/StunProcComponent.hx"
					return Result.Success(((object) (false) ));
				}
			}
		}
		
		
		/// <summary>
		/// The visual effect length equals the stun duration.
		/// </summary>
		public virtual double getDurationForFX() {
			unchecked {
				#line 26 "src/model/component/ai/procs/StunProcComponent.hx"
				return this.duration;
			}
		}
		
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Stun length passed to ai.stun and reported by getDurationForFX; it defaults to 0.0 until
		/// set by name.
		/// </summary>
		public double duration;
		
		#endregion
		
		#region Reflection
		
		/// <summary>
		/// Only duration is handled here; every other hash is delegated to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				switch (hash) {
					case 344854356:
					{
						this.duration = @value;
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				switch (hash) {
					case 344854356:
					{
						this.duration = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Returns a bound Closure for the three methods and the boxed duration for its hash.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				switch (hash) {
					case 452497969:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getDurationForFX", 452497969)) );
					}
					
					
					case 607880558:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "apply", 607880558)) );
					}
					
					
					case 315541310:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "canApply", 315541310)) );
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				switch (hash) {
					case 344854356:
					{
						return this.duration;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The apply and canApply entries read three ModelEntity arguments from dynargs, in the
		/// same order as in the pull proc.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				switch (hash) {
					case 452497969:
					{
						return this.getDurationForFX();
					}
					
					
					case 607880558:
					{
						return this.apply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					
					case 315541310:
					{
						return this.canApply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds the single field name and then defers to the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 7 "src/model/component/ai/procs/StunProcComponent.hx"
				baseArr.push("duration");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		#endregion
		
	}
}


namespace model.component.ai.procs {
	/// <summary>
	/// Proc that reduces the time left on an entity's fire and, once that time runs out, notifies
	/// the entity's AI that the fire has been doused.
	/// </summary>
	public class WaterProcComponent : ModelComponent, haxe.lang.IHxObject, IProcComponent {
		
		#region Constructor (Haxe)
		
		public WaterProcComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		#endregion
		
		#region Constructor (C#)
		
		public WaterProcComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				global::model.component.ai.procs.WaterProcComponent.__hx_ctor_model_component_ai_procs_WaterProcComponent(this);
			}
		}
		
		#endregion
		
		#region Static Fields (static initializers)
		
		/// <summary>
		/// Two per-field metadata objects are nested directly into __meta__, one for
		/// collisionGroups and one for shortenFireAmount.
		/// </summary>
		static WaterProcComponent() {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				object shortenFireAmountMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				object collisionGroupsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				global::model.component.ai.procs.WaterProcComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1844716134, 2014948979}, new object[]{collisionGroupsMeta, shortenFireAmountMeta}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
			}
		}
		
		#endregion
		
		#region Constructor (extern)
		
		public static void __hx_ctor_model_component_ai_procs_WaterProcComponent(global::model.component.ai.procs.WaterProcComponent __temp_me446) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me446);
			}
		}
		
		#endregion
		
		#region Inheritance
		
		/// <summary>
		/// Explicit interface implementation that bridges the int-returning public getDurationForFX
		/// to the double the interface expects, widening -1 to -1.0.
		/// </summary>
		double IProcComponent.getDurationForFX() {
			unchecked {
				#line 16 "src/model/component/ai/procs/WaterProcComponent.hx"
				return this.getDurationForFX();
			}
		}
		
		#endregion
		
		#region Meta
		
		public static object __meta__;
		
		#endregion
		
		#region Deflation
		
		public static int ___deflatable_version() {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				return 0;
			}
		}
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				return new global::model.component.ai.procs.WaterProcComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				return new global::model.component.ai.procs.WaterProcComponent();
			}
		}
		
		#endregion
		
		#region Functions
		
		/// <summary>
		/// Requires canApply to have returned true first: the flammable component is dereferenced
		/// without a null check. The result is always Success(true), whether or not the fire went
		/// out.
		/// </summary>
		public virtual Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) {
			unchecked {
				#line 21 "src/model/component/ai/procs/WaterProcComponent.hx"
				FlammableComponent flammable = (entity.m_componentTypeMap.exists(typeof(FlammableComponent)) ? ((FlammableComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(FlammableComponent)).value) )) ) : ((FlammableComponent) (entity.getComponent_<object>(typeof(FlammableComponent))) ));
				#line 22 "src/model/component/ai/procs/WaterProcComponent.hx"
				// Example: remaining 5.0 with shortenFireAmount 2.0 leaves 3.0; a second call
				// leaves 1.0, and a third leaves -1.0, which triggers the douse.
				flammable.remainingFireDuration -= this.shortenFireAmount;
				#line 23 "src/model/component/ai/procs/WaterProcComponent.hx"
				// Zero or below counts as extinguished; the value is not clamped, so it can stay
				// negative.
				if ((flammable.remainingFireDuration <= 0.0)) {
					#line 24 "src/model/component/ai/procs/WaterProcComponent.hx"
					MobAIComponent ai = (entity.m_componentTypeMap.exists(typeof(MobAIComponent)) ? ((MobAIComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(MobAIComponent)).value) )) ) : ((MobAIComponent) (entity.getComponent_<object>(typeof(MobAIComponent))) ));
					#line 25 "src/model/component/ai/procs/WaterProcComponent.hx"
					// This branch also needs a MobAIComponent on the entity, which is not checked
					// here; the two-element list "douse", "fire" is the message sent to the AI.
					ai.sendTrigger(new global::haxe.root.Array<object>(new object[]{"douse", "fire"}));
				}
				#line 28 "src/model/component/ai/procs/WaterProcComponent.hx"
				// Reports success even when the fire is still burning after the reduction.
				return Result.Success(((object) (true) ));
			}
		}
		
		
		/// <summary>
		/// Applies only to an entity whose flammable component is currently OnFire and, when
		/// collisionGroups is set, whose body shares at least one bit with the mask built from
		/// those groups.
		/// </summary>
		public virtual Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) {
			unchecked {
				#line 31 "src/model/component/ai/procs/WaterProcComponent.hx"
				FlammableComponent flammable = (entity.m_componentTypeMap.exists(typeof(FlammableComponent)) ? ((FlammableComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(FlammableComponent)).value) )) ) : ((FlammableComponent) (entity.getComponent_<object>(typeof(FlammableComponent))) ));
				#line 32 "src/model/component/ai/procs/WaterProcComponent.hx"
				// A missing flammable component and a state other than OnFire both give
				// Success(false).
				if (((flammable == default(FlammableComponent))) || ((flammable.currentFlammableState != FlammableState.OnFire))) {
					#line 33 "src/model/component/ai/procs/WaterProcComponent.hx"
					return Result.Success(((object) (false) ));
				}
				else {
					#line 35 "src/model/component/ai/procs/WaterProcComponent.hx"
					// A null collisionGroups turns off the group filter entirely, so any burning
					// entity qualifies.
					if ((this.collisionGroups != default(global::haxe.root.Array<object>))) {
						#line 36 "src/model/component/ai/procs/WaterProcComponent.hx"
						global::model.component.physics.PhysicsComponent body = (entity.m_componentTypeMap.exists(typeof(global::model.component.physics.PhysicsComponent)) ? ((global::model.component.physics.PhysicsComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(typeof(global::model.component.physics.PhysicsComponent)).value) )) ) : ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) ));
						#line 37 "src/model/component/ai/procs/WaterProcComponent.hx"
						// Example: a body group of binary 0101 against a mask of 0010 gives 0, so
						// the proc is rejected; a mask of 0100 gives 0100, so it passes. A missing
						// physics component also rejects.
						if (((body == default(global::model.component.physics.PhysicsComponent))) || ((((body.body.collisionGroup & global::model.component.physics.PhysicsCollisionBits.getMask(this.collisionGroups))) == 0))) {
							#line 38 "src/model/component/ai/procs/WaterProcComponent.hx"
							return Result.Success(((object) (false) ));
						}
					}
				}
				#line 41 "src/model/component/ai/procs/WaterProcComponent.hx"
				return Result.Success(((object) (true) ));
			}
		}
		
		
		/// <summary>
		/// Returns the fixed value -1 rather than a duration taken from a field.
		/// </summary>
		public virtual int getDurationForFX() {
			unchecked {
				#line 45 "src/model/component/ai/procs/WaterProcComponent.hx"
				return -1;
			}
		}
		
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Amount taken off remainingFireDuration on each apply; a negative value would lengthen
		/// the fire.
		/// </summary>
		public double shortenFireAmount;
		/// <summary>
		/// Optional filter of collision group names or values passed to
		/// PhysicsCollisionBits.getMask; null disables group filtering.
		/// </summary>
		public global::haxe.root.Array<object> collisionGroups;
		
		#endregion
		
		#region Reflection
		
		/// <summary>
		/// Only shortenFireAmount is a double field here; collisionGroups can be set only through
		/// the object setter.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				switch (hash) {
					case 2014948979:
					{
						this.shortenFireAmount = @value;
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				switch (hash) {
					case 1844716134:
					{
						this.collisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 2014948979:
					{
						this.shortenFireAmount = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method hashes yield new bound Closures and field hashes yield the current values;
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				switch (hash) {
					case 452497969:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getDurationForFX", 452497969)) );
					}
					
					
					case 315541310:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "canApply", 315541310)) );
					}
					
					
					case 607880558:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "apply", 607880558)) );
					}
					
					
					case 1844716134:
					{
						return this.collisionGroups;
					}
					
					
					case 2014948979:
					{
						return this.shortenFireAmount;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				switch (hash) {
					case 2014948979:
					{
						return this.shortenFireAmount;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dispatches dynamic calls; canApply and apply take their three ModelEntity arguments from
		/// dynargs in order.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				switch (hash) {
					case 452497969:
					{
						return this.getDurationForFX();
					}
					
					
					case 315541310:
					{
						return this.canApply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					
					case 607880558:
					{
						return this.apply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists collisionGroups and shortenFireAmount ahead of the base class fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 8 "src/model/component/ai/procs/WaterProcComponent.hx"
				baseArr.push("collisionGroups");
				baseArr.push("shortenFireAmount");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		#endregion
		
	}
}
