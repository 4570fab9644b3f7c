/*
 * Configures and runs an area-damage proc. onInit turns four collision-group lists into bit masks.
 * canApply tests the target body's collision group against the two proc masks. apply queries the
 * physics space around the entity with the two explosion masks, damages each body found that has
 * hit points, then destroys the entity. onInit must run before canApply or apply, because the
 * masks start at 0 and are only filled there. The remaining members let the Haxe runtime create
 * instances and read, write, list and invoke fields by hash.
 */
using System;
using haxe.lang;
using model.entity;
using model.component.physics;
using math;

namespace model.component.ai.procs
{
	/// <summary>
	/// Settings are public fields, written directly or through __hx_setField. The four m_ masks are
	/// derived state that onInit overwrites from the group arrays, so values set on them directly
	/// last only until the next onInit.
	/// </summary>
	public class ExplosionProcComponent : model.component.ModelComponent, IHxObject, IProcComponent
	{
		/// <summary>
		/// Builds an instance without running the __hx_ctor helper, so no ModelComponent
		/// initialization happens; __hx_createEmpty uses this path.
		/// </summary>
		public ExplosionProcComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		/// <summary>
		/// Normal construction: runs this class's static ctor helper, which in turn runs the
		/// ModelComponent helper.
		/// </summary>
		public ExplosionProcComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.ai.procs.ExplosionProcComponent.__hx_ctor_model_component_ai_procs_ExplosionProcComponent(this);
			}
		}

		/// <summary>
		/// Assigned once, by the static constructor below.
		/// </summary>
		public static new object __meta__;

		/// <summary>
		/// Adds no initialization of its own; every field keeps its C# default (0, null) until set.
		/// </summary>
		public static void __hx_ctor_model_component_ai_procs_ExplosionProcComponent(global::model.component.ai.procs.ExplosionProcComponent __temp_me441)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me441);
			}
		}

		/// <summary>
		/// Returns 0 for this class, hiding the base class's static of the same name.
		/// </summary>
		public static new int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}

		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.ai.procs.ExplosionProcComponent(haxe.lang.EmptyObject.EMPTY);
			}
		}

		/// <summary>
		/// Ignores arr and always returns a fully initialized instance through the parameterless
		/// constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.ai.procs.ExplosionProcComponent();
			}
		}

		/// <summary>
		/// Dealt once per matching body per apply call, passed to takeDamage with
		/// DamageType.Normal.
		/// </summary>
		public int explosionDamage;

		/// <summary>
		/// Radius of the circle passed to getBodiesInCircle, centred on the entity's body position.
		/// </summary>
		public double explosionRadius;

		/// <summary>
		/// The four group arrays are read only by onInit, so changing them afterwards has no effect
		/// on the masks until onInit runs again.
		/// </summary>
		public global::haxe.root.Array<object> procCollisionGroups;

		public global::haxe.root.Array<object> procCollisionGroupsExcludes;

		public global::haxe.root.Array<object> explosionCollisionGroups;

		public global::haxe.root.Array<object> explosionCollisionGroupsExcludes;

		/// <summary>
		/// Sent as the single element of the array given to AIComponent.sendTrigger, before any
		/// damage is dealt.
		/// </summary>
		public string triggerName;

		/// <summary>
		/// Every bit in this mask must be set in the target body's collisionGroup for canApply to
		/// succeed.
		/// </summary>
		public long m_procCollisionMask;

		/// <summary>
		/// No bit in this mask may be set in the target body's collisionGroup for canApply to
		/// succeed.
		/// </summary>
		public long m_procExcludesMask;

		public long m_explosionEnemyMask;

		public long m_explosionExcludeMask;

		/// <summary>
		/// Explicit interface member forwarding to the virtual method, so an override in a subclass
		/// is also what IProcComponent callers get; the int -1 widens to -1.0.
		/// </summary>
		double global::model.component.ai.procs.IProcComponent.getDurationForFX()
		{
			unchecked
			{
				return this.getDurationForFX();
			}
		}

		/// <summary>
		/// Builds __meta__ as an object with one entry whose value holds seven sub-objects, each
		/// carrying a single null-valued entry.
		/// </summary>
		static ExplosionProcComponent()
		{
			unchecked
			{
				object a = null;
				object b = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object c = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object d = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object e = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object f = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object g = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object h = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				a = new global::haxe.lang.DynamicObject(new int[]{49737635, 68246384, 234370532, 300435433, 554333639, 875224010, 1154262609}, new object[]{h, d, b, e, c, g, f}, new int[0]{
					
				}, new double[0]{
					
				});
				global::model.component.ai.procs.ExplosionProcComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{a}, new int[0]{
					
				}, new double[0]{
					
				});
			}
		}

		/// <summary>
		/// Converts each group array with PhysicsCollisionBits.getMask, then defers to the base
		/// onInit and returns its Result unchanged.
		/// </summary>
		public override global::model.Result onInit()
		{
			unchecked
			{
				this.m_procCollisionMask = global::model.component.physics.PhysicsCollisionBits.getMask(this.procCollisionGroups);
				this.m_procExcludesMask = global::model.component.physics.PhysicsCollisionBits.getMask(this.procCollisionGroupsExcludes);
				this.m_explosionEnemyMask = global::model.component.physics.PhysicsCollisionBits.getMask(this.explosionCollisionGroups);
				this.m_explosionExcludeMask = global::model.component.physics.PhysicsCollisionBits.getMask(this.explosionCollisionGroupsExcludes);
				return base.onInit();
			}
		}

		/// <summary>
		/// Expects the entity to have both a PhysicsComponent and an AIComponent; neither lookup is
		/// null-checked. Order: fire the trigger, query the space, damage the hits, then call
		/// destroyEntity last, after the space query has used this entity's physics component.
		/// Returns Success(true) whenever it runs to the end.
		/// </summary>
		public virtual global::model.Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			unchecked
			{
				global::model.component.physics.PhysicsComponent physicsComponent = ( (global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
				// Only read; its coordinates are copied into hitOrigin so the query centre is a
				// separate vector.
				global::math.Vec2D position = physicsComponent.body.position;
				global::math.Vec2D hitOrigin = null;
				// Creates the shared Vec2D pool on first use so the length check below never reads
				// null.
				if (( global::math.Vec2D.s_pool == null ))
				{
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				 ;
				// Reuses a pooled vector when one exists, otherwise allocates; both branches leave
				// hitOrigin equal to the entity's position.
				if (( global::math.Vec2D.s_pool.length > 0 ))
				{
					hitOrigin = ( (global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					hitOrigin._x = position._x;
					hitOrigin._y = position._y;
				}
				else
				{
					hitOrigin = new global::math.Vec2D(position._x, position._y);
				}
				 ;
				// Cleared on both paths, so a pooled vector and a new one are in the same state.
				hitOrigin._weak = false;
				global::model.component.ai.AIComponent explosionDestroyComponent = ( (global::model.component.ai.AIComponent) (entity.getComponent_<object>(typeof(global::model.component.ai.AIComponent))) );
				explosionDestroyComponent.sendTrigger(new global::haxe.root.Array<object>(new object[]{this.triggerName}));
				// Bodies within explosionRadius of hitOrigin, filtered by the enemy and exclude
				// masks computed in onInit.
				global::haxe.root.Array<object> bodies = ((global::model.component.physics.PhysicsComponent) (physicsComponent) ).space.getBodiesInCircle(hitOrigin, ((double) (this.explosionRadius) ), this.m_explosionEnemyMask, this.m_explosionExcludeMask);
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = bodies;
					while (( _g < _g1.length ))
					{
						global::model.component.physics.PhysicsComponent body = ( (global::model.component.physics.PhysicsComponent) (_g1[_g]) );
						 ++ _g;
						// Bodies whose entity has no HitpointsComponent are skipped without error.
						global::model.component.ai.HitpointsComponent hitpointsComp = ( (global::model.component.ai.HitpointsComponent) (((global::model.entity.ModelEntity) (body.entity) ).getComponent_<object>(typeof(global::model.component.ai.HitpointsComponent))) );
						if (( hitpointsComp != default(global::model.component.ai.HitpointsComponent) ))
						{
							((global::model.component.ai.HitpointsComponent) (hitpointsComp) ).takeDamage(this.explosionDamage, source, sourceAbility, true, default(haxe.lang.Null<bool>), model.component.ai.DamageType.Normal);
						}
						 ;
					}
				}
				((global::model.component.ai.AIComponent) (explosionDestroyComponent) ).destroyEntity();
				return model.Result.Success(((object) (true) ));
			}
		}

		/// <summary>
		/// Success(true) only when the entity has a PhysicsComponent whose body's collisionGroup
		/// contains every bit of m_procCollisionMask and none of m_procExcludesMask; any other case
		/// gives Success(false), never a failure Result.
		/// </summary>
		public virtual global::model.Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			unchecked
			{
				global::model.component.physics.PhysicsComponent physics = ( (global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
				bool _bool = ( physics != default(global::model.component.physics.PhysicsComponent) );
				bool _bool1 = false;
				bool _bool2 = false;
				if (_bool)
				{
					long mask_procsMask = this.m_procCollisionMask;
					// Example: mask 0b0110 with group 0b0111 gives 0b0110, equal to the mask, so
					// it passes; group 0b0010 gives 0b0010 and fails. A mask of 0 always passes.
					_bool1 = ( ( ((global::model.component.physics.PhysicsComponent) (physics) ).body.collisionGroup & mask_procsMask ) == mask_procsMask );
					if (_bool1)
					{
						// Evaluated only after the previous test passed; group 0b0111 with
						// excludes 0b1000 ANDs to 0, so the target is accepted. An excludes mask
						// of 0 never rejects.
						_bool2 = ( ( ((global::model.component.physics.PhysicsComponent) (physics) ).body.collisionGroup & this.m_procExcludesMask ) == ((long) (0) ) );
					}
					 ;
				}
				 ;
				bool applied = ( _bool && _bool1 && _bool2 );
				return model.Result.Success(((object) (applied) ));
			}
		}

		/// <summary>
		/// Returns -1 for every instance unless a subclass overrides it.
		/// </summary>
		public virtual int getDurationForFX()
		{
			unchecked
			{
				return -1;
			}
		}

		/// <summary>
		/// Float write path for the two numeric fields; every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 554333639:
					{
						this.explosionRadius =  ((double) (@value) );
						return @value;
					}
					
					case 234370532:
					{
						// The double-to-int cast truncates toward zero, so 12.7 stores 12.
						this.explosionDamage =  ((int) (@value) );
						return @value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// Object write path for all eleven own fields; unmatched hashes fall through to
		/// ModelComponent.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 540788643:
					{
						// The unboxing cast needs a boxed long; a boxed int or double throws
						// InvalidCastException. The same holds for the other three masks.
						this.m_explosionExcludeMask =  ((long) (@value) );
						return @value;
					}
					
					
					case 478236881:
					{
						this.m_explosionEnemyMask =  ((long) (@value) );
						return @value;
					}
					
					
					case 1996361197:
					{
						this.m_procExcludesMask =  ((long) (@value) );
						return @value;
					}
					
					
					case 1248034166:
					{
						this.m_procCollisionMask =  ((long) (@value) );
						return @value;
					}
					
					
					case 49737635:
					{
						this.triggerName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 875224010:
					{
						// The value must be a haxe.root.Array, recast to Array<object>; the same
						// applies to the other three group arrays.
						this.explosionCollisionGroupsExcludes =  ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1154262609:
					{
						this.explosionCollisionGroups =  ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 300435433:
					{
						this.procCollisionGroupsExcludes =  ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 68246384:
					{
						this.procCollisionGroups =  ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 554333639:
					{
						this.explosionRadius =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 234370532:
					{
						// Unlike the float path, the value goes through Runtime.toInt before the
						// cast.
						this.explosionDamage =  ((int) (global::haxe.lang.Runtime.toInt(@value)) );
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
		/// Method hashes return a new Closure bound to this on every call; field hashes return the
		/// stored value, boxing longs and doubles.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 452497969:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getDurationForFX", 452497969)) );
					}
					
					
					case 315541310:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "canApply", 315541310)) );
					}
					
					
					case 607880558:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "apply", 607880558)) );
					}
					
					
					case 1749369807:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onInit", 1749369807)) );
					}
					
					
					case 540788643:
					{
						return this.m_explosionExcludeMask;
					}
					
					
					case 478236881:
					{
						return this.m_explosionEnemyMask;
					}
					
					
					case 1996361197:
					{
						return this.m_procExcludesMask;
					}
					
					
					case 1248034166:
					{
						return this.m_procCollisionMask;
					}
					
					
					case 49737635:
					{
						return this.triggerName;
					}
					
					
					case 875224010:
					{
						return this.explosionCollisionGroupsExcludes;
					}
					
					
					case 1154262609:
					{
						return this.explosionCollisionGroups;
					}
					
					
					case 300435433:
					{
						return this.procCollisionGroupsExcludes;
					}
					
					
					case 68246384:
					{
						return this.procCollisionGroups;
					}
					
					
					case 554333639:
					{
						return  ((double) (this.explosionRadius) );
					}
					
					
					case 234370532:
					{
						return this.explosionDamage;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 554333639:
					{
						return  ((double) (this.explosionRadius) );
					}
					
					case 234370532:
					{
						// explosionDamage is widened to double on this read path.
						return  ((double) (this.explosionDamage) );
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// Dispatches calls by hash. canApply and apply take three entity arguments from dynargs,
		/// which must hold at least three items.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1749369807:
					{
						// onInit goes through Runtime.slowCallField rather than a direct call.
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					case 452497969:
					{
						return this.getDurationForFX();
					}
					
					case 315541310:
					{
						return this.canApply(( (global::model.entity.ModelEntity) (dynargs[0]) ), ( (global::model.entity.ModelEntity) (dynargs[1]) ), ( (global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					case 607880558:
					{
						return this.apply(( (global::model.entity.ModelEntity) (dynargs[0]) ), ( (global::model.entity.ModelEntity) (dynargs[1]) ), ( (global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}

		/// <summary>
		/// Pushes this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_explosionExcludeMask");
				baseArr.push("m_explosionEnemyMask");
				baseArr.push("m_procExcludesMask");
				baseArr.push("m_procCollisionMask");
				baseArr.push("triggerName");
				baseArr.push("explosionCollisionGroupsExcludes");
				baseArr.push("explosionCollisionGroups");
				baseArr.push("procCollisionGroupsExcludes");
				baseArr.push("procCollisionGroups");
				baseArr.push("explosionRadius");
				baseArr.push("explosionDamage");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
