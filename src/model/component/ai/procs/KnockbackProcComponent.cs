/*
 * Pushes a mob away from the source of a hit. canApply accepts entities that have a
 * MobAIComponent. apply builds a vector from the source's body position to the target's, scales it
 * to length magnitude, and passes it with stunDuration to MobAIComponent.knockback. Both settings
 * are read at apply time. The other members support creation and hash-based field access and
 * invocation through the Haxe runtime.
 */
using System;
using haxe.lang;
using model.entity;
using model.component.physics;
using math;

namespace model.component.ai.procs
{
	public class KnockbackProcComponent : model.component.ModelComponent, IHxObject, IProcComponent
	{
		public KnockbackProcComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public KnockbackProcComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.ai.procs.KnockbackProcComponent.__hx_ctor_model_component_ai_procs_KnockbackProcComponent(this);
			}
		}

		public static new object __meta__;

		/// <summary>
		/// Sets stunDuration to 0 before the ModelComponent helper runs; magnitude keeps its C#
		/// default, also 0.
		/// </summary>
		public static void __hx_ctor_model_component_ai_procs_KnockbackProcComponent(global::model.component.ai.procs.KnockbackProcComponent __temp_me443)
		{
			unchecked
			{
				__temp_me443.stunDuration = default(double);
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me443);
			}
		}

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
				return new global::model.component.ai.procs.KnockbackProcComponent(haxe.lang.EmptyObject.EMPTY);
			}
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.ai.procs.KnockbackProcComponent();
			}
		}

		/// <summary>
		/// Final length of the knockback vector; 0 gives a zero vector, and a negative value points
		/// it back toward the source.
		/// </summary>
		public double magnitude;

		/// <summary>
		/// Passed unchanged to knockback alongside the vector.
		/// </summary>
		public double stunDuration;

		/// <summary>
		/// Builds __meta__ with one entry holding two sub-objects; one carries two null-valued
		/// entries, the other one.
		/// </summary>
		static KnockbackProcComponent()
		{
			unchecked
			{
				object a = null;
				object b = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				object c = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0]{
					
				}, new double[0]{
					
				});
				a = new global::haxe.lang.DynamicObject(new int[]{1640663726, 1969501136}, new object[]{c, b}, new int[0]{
					
				}, new double[0]{
					
				});
				global::model.component.ai.procs.KnockbackProcComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{a}, new int[0]{
					
				}, new double[0]{
					
				});
			}
		}

		/// <summary>
		/// Success(true) when the entity has a MobAIComponent; it does not check physics or source,
		/// which apply checks itself.
		/// </summary>
		public virtual global::model.Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			unchecked
			{
				return model.Result.Success(((object) (entity.hasComponent(typeof(global::model.component.ai.MobAIComponent)))) );
			}
		}

		/// <summary>
		/// Returns Success(false), not a failure Result, when the mob AI, the target's
		/// PhysicsComponent or the source is missing.
		/// </summary>
		public virtual global::model.Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			unchecked
			{
				global::model.component.ai.MobAIComponent ai = ( (global::model.component.ai.MobAIComponent) (entity.getComponent_<object>(typeof(global::model.component.ai.MobAIComponent))) );
				global::model.component.physics.PhysicsComponent physicsComponent = ( (global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
				if (( ( ( ai != default(global::model.component.ai.MobAIComponent) ) && ( physicsComponent != default(global::model.component.physics.PhysicsComponent) ) ) && ( source != default(global::model.entity.ModelEntity) ) ))
				{
					// The source must also have a PhysicsComponent; its body is read below without
					// a null check.
					global::model.component.physics.PhysicsComponent sourcePhysicsComponent = ( (global::model.component.physics.PhysicsComponent) (source.getComponent_<object>(typeof(global::model.component.physics.PhysicsComponent))) );
					global::math.Vec2D position = physicsComponent.body.position;
					global::math.Vec2D knockbackDirection = null;
					// Creates the shared Vec2D pool on first use; a pooled vector is reused when
					// present, else a new one is allocated, and both start at the target's
					// position.
					if (( global::math.Vec2D.s_pool == null ))
					{
						global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
					 ;
					if (( global::math.Vec2D.s_pool.length > 0 ))
					{
						knockbackDirection = ( (global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
						knockbackDirection._x = position._x;
						knockbackDirection._y = position._y;
					}
					else
					{
						knockbackDirection = new global::math.Vec2D(position._x, position._y);
					}
					 ;
					knockbackDirection._weak = false;
					global::math.Vec2D sourcePosition = sourcePhysicsComponent.body.position;
					// Subtracting the source position leaves a vector pointing from the source
					// toward the target.
					knockbackDirection._x -= sourcePosition._x;
					knockbackDirection._y -= sourcePosition._y;
					// Example: target (4,3), source (1,-1) gives (3,4), length 5, unit (0.6,0.8);
					// with magnitude 10 the result is (6,8). If both positions coincide the length
					// is 0 and both components become NaN.
					double length = global::System.Math.Sqrt(( ( knockbackDirection._x * knockbackDirection._x ) + ( knockbackDirection._y * knockbackDirection._y ) ));
					knockbackDirection._x /= length;
					knockbackDirection._y /= length;
					knockbackDirection._x *= this.magnitude;
					knockbackDirection._y *= this.magnitude;
					((global::model.component.ai.MobAIComponent) (ai) ).knockback(knockbackDirection, this.stunDuration);
					// Reached only after knockback has been called with the scaled vector.
					return model.Result.Success(((object) (true) ));
				}
				 ;
				return model.Result.Success(((object) (false) ));
			}
		}

		/// <summary>
		/// Returns -1.0 for every instance unless overridden; this class implements the
		/// IProcComponent member implicitly.
		/// </summary>
		public virtual double getDurationForFX()
		{
			unchecked
			{
				return -1.0;
			}
		}

		/// <summary>
		/// Float write path for both doubles; other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1640663726:
					{
						this.stunDuration =  ((double) (@value) );
						return @value;
					}
					
					case 1969501136:
					{
						this.magnitude =  ((double) (@value) );
						return @value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
			}
		}

		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1640663726:
					{
						this.stunDuration =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1969501136:
					{
						this.magnitude =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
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
		/// Method hashes return a new Closure bound to this; field hashes return the boxed double.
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
					
					
					case 607880558:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "apply", 607880558)) );
					}
					
					
					case 315541310:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "canApply", 315541310)) );
					}
					
					
					case 1640663726:
					{
						return  ((double) (this.stunDuration) );
					}
					
					
					case 1969501136:
					{
						return  ((double) (this.magnitude) );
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
					case 1640663726:
					{
						return  ((double) (this.stunDuration) );
					}
					
					case 1969501136:
					{
						return  ((double) (this.magnitude) );
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// apply and canApply read three entity arguments from dynargs, which must hold at least
		/// three items.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 452497969:
					{
						return this.getDurationForFX();
					}
					
					case 607880558:
					{
						return this.apply(( (global::model.entity.ModelEntity) (dynargs[0]) ), ( (global::model.entity.ModelEntity) (dynargs[1]) ), ( (global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					case 315541310:
					{
						return this.canApply(( (global::model.entity.ModelEntity) (dynargs[0]) ), ( (global::model.entity.ModelEntity) (dynargs[1]) ), ( (global::model.entity.ModelEntity) (dynargs[2]) ));
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}

		/// <summary>
		/// Pushes both own field names, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("stunDuration");
				baseArr.push("magnitude");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
