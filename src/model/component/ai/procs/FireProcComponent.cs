/*
 * Wraps a fire proc. The public fields hold ignition settings. canApply reports whether the target
 * entity has a FlammableComponent. apply packs the settings into an IgnitionParameters with
 * DamageType.Fire and hands it to that component's ignite. Nothing is derived at init, so fields
 * changed between calls take effect on the next apply. The rest lets the Haxe runtime create the
 * object and read, write, list and invoke its fields by hash.
 */
using System;
using haxe.lang;
using model.entity;
using model.component;

namespace model.component.ai.procs
{
	/// <summary>
	/// Does not override onInit; the collision group arrays stay as arrays and are passed on
	/// unconverted.
	/// </summary>
	public class FireProcComponent : model.component.ModelComponent, IHxObject, IProcComponent
	{
		/// <summary>
		/// Skips the ctor helper entirely; __hx_createEmpty uses this path.
		/// </summary>
		public FireProcComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		/// <summary>
		/// Runs the ctor helper, which only runs the ModelComponent helper, so all fields start at
		/// 0 or null.
		/// </summary>
		public FireProcComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.ai.procs.FireProcComponent.__hx_ctor_model_component_ai_procs_FireProcComponent(this);
			}
		}

		/// <summary>
		/// Assigned once, by the static constructor below.
		/// </summary>
		public static new object __meta__;

		public static void __hx_ctor_model_component_ai_procs_FireProcComponent(global::model.component.ai.procs.FireProcComponent __temp_me442)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me442);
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
				return new global::model.component.ai.procs.FireProcComponent(haxe.lang.EmptyObject.EMPTY);
			}
		}

		/// <summary>
		/// arr is ignored; the result is always a fully constructed instance.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.ai.procs.FireProcComponent();
			}
		}

		/// <summary>
		/// apply passes the settings to IgnitionParameters in the order dps, damage type, duration,
		/// timeBeforeSpread, immunityPeriod, procChance, vfxName, igniteCollisionGroups,
		/// igniteCollisionExcludes; a reorder there must match that constructor.
		/// </summary>
		public double dps;

		public double duration;

		public double timeBeforeSpread;

		public double immunityPeriod;

		public double procChance;

		public string vfxName;

		/// <summary>
		/// Forwarded as-is to IgnitionParameters, with no mask conversion in this class.
		/// </summary>
		public global::haxe.root.Array<object> igniteCollisionGroups;

		public global::haxe.root.Array<object> igniteCollisionExcludes;

		/// <summary>
		/// Explicit interface member forwarding to the virtual method, so subclass overrides reach
		/// IProcComponent callers; the int -1 widens to -1.0.
		/// </summary>
		double global::model.component.ai.procs.IProcComponent.getDurationForFX()
		{
			unchecked
			{
				return this.getDurationForFX();
			}
		}

		/// <summary>
		/// Builds __meta__ with one entry whose value holds eight sub-objects, each carrying a
		/// single null-valued entry.
		/// </summary>
		static FireProcComponent()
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
				object i = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0]{
					
				}, new double[0]{
					
				});
				a = new global::haxe.lang.DynamicObject(new int[]{4997991, 56787004, 279668289, 344854356, 392794861, 1060750771, 1573428778, 2110647295}, new object[]{b, h, i, c, e, g, f, d}, new int[0]{
					
				}, new double[0]{
					
				});
				global::model.component.ai.procs.FireProcComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{a}, new int[0]{
					
				}, new double[0]{
					
				});
			}
		}

		/// <summary>
		/// Expects a FlammableComponent on the entity, as canApply checks; the lookup here has no
		/// null check. Returns Success(true) regardless of what ignite does.
		/// </summary>
		public virtual global::model.Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			unchecked
			{
				// A fresh IgnitionParameters is built on every call from the current field values,
				// so later field changes do not alter earlier ignitions through this object.
				global::model.component.ai.IgnitionParameters ignitionParams = new global::model.component.ai.IgnitionParameters(this.dps, global::model.component.ai.DamageType.Fire, this.duration, this.timeBeforeSpread, this.immunityPeriod, this.procChance, this.vfxName, this.igniteCollisionGroups, this.igniteCollisionExcludes);
				global::model.component.ai.FlammableComponent flammable = ( (global::model.component.ai.FlammableComponent) (entity.getComponent_<object>(typeof(global::model.component.ai.FlammableComponent))) );
				// Passes a default RNG and a null Null<bool>, leaving both choices to ignite.
				flammable.ignite(ignitionParams, source, sourceAbility, default(global::utils.RNG), default(haxe.lang.Null<bool>));
				return model.Result.Success(((object) (true) ));
			}
		}

		/// <summary>
		/// Success(true) when a FlammableComponent is found, Success(false) otherwise; never a
		/// failure Result and never looks at source or sourceAbility.
		/// </summary>
		public virtual global::model.Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility)
		{
			unchecked
			{
				return model.Result.Success(((object) (! ( ( (global::model.component.ai.FlammableComponent) (entity.getComponent_<object>(typeof(global::model.component.ai.FlammableComponent))) ) == default(global::model.component.ai.FlammableComponent) )) ));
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
		/// Float write path for the five double settings; other hashes fall through to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1573428778:
					{
						this.procChance =  ((double) (@value) );
						return @value;
					}
					
					case 392794861:
					{
						this.immunityPeriod =  ((double) (@value) );
						return @value;
					}
					
					case 2110647295:
					{
						this.timeBeforeSpread =  ((double) (@value) );
						return @value;
					}
					
					case 344854356:
					{
						this.duration =  ((double) (@value) );
						return @value;
					}
					
					case 4997991:
					{
						this.dps =  ((double) (@value) );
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
					case 279668289:
					{
						this.igniteCollisionExcludes =  ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 56787004:
					{
						this.igniteCollisionGroups =  ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1060750771:
					{
						this.vfxName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1573428778:
					{
						this.procChance =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 392794861:
					{
						this.immunityPeriod =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 2110647295:
					{
						this.timeBeforeSpread =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 344854356:
					{
						this.duration =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 4997991:
					{
						this.dps =  ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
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
		/// Method hashes return a new Closure bound to this on each call; field hashes return the
		/// stored value, with doubles boxed.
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
					
					
					case 279668289:
					{
						return this.igniteCollisionExcludes;
					}
					
					
					case 56787004:
					{
						return this.igniteCollisionGroups;
					}
					
					
					case 1060750771:
					{
						return this.vfxName;
					}
					
					
					case 1573428778:
					{
						return  ((double) (this.procChance) );
					}
					
					
					case 392794861:
					{
						return  ((double) (this.immunityPeriod) );
					}
					
					
					case 2110647295:
					{
						return  ((double) (this.timeBeforeSpread) );
					}
					
					
					case 344854356:
					{
						return  ((double) (this.duration) );
					}
					
					
					case 4997991:
					{
						return  ((double) (this.dps) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// Float read path covering only the five doubles; vfxName and the arrays go through
		/// __hx_getField.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1573428778:
					{
						return  ((double) (this.procChance) );
					}
					
					case 392794861:
					{
						return  ((double) (this.immunityPeriod) );
					}
					
					case 2110647295:
					{
						return  ((double) (this.timeBeforeSpread) );
					}
					
					case 344854356:
					{
						return  ((double) (this.duration) );
					}
					
					case 4997991:
					{
						return  ((double) (this.dps) );
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// Dispatches calls by hash; canApply and apply read three entity arguments from dynargs,
		/// which must hold at least three items.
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
		/// Pushes this class's field names first, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("igniteCollisionExcludes");
				baseArr.push("igniteCollisionGroups");
				baseArr.push("vfxName");
				baseArr.push("procChance");
				baseArr.push("immunityPeriod");
				baseArr.push("timeBeforeSpread");
				baseArr.push("duration");
				baseArr.push("dps");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
