/*
 * Describes one change to an entity's hitpoints as a ModelEntityEvent named "HitpointsEvent". It
 * carries the signed damage amount, the entity that caused it, the resulting health value, the
 * healthbar type, and whether health sits at its initial value. The decreased property is derived
 * from damageDelta. The other members let the haxe runtime create the event from an argument array
 * and read, write or call its members by hash.
 */
using continuation;
using haxe;
using haxe.lang;
using math;
using model.component;
using model.component.ai;
using model.entity;
using System;

namespace model.component.ai
{
	public sealed class HitpointsEvent : ModelEntityEvent
	{
		public HitpointsEvent(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		/// <summary>
		/// Both constructors hand EMPTY to the base; this one then runs the base setup itself
		/// through ModelEntityEvent's static helper.
		/// </summary>
		public HitpointsEvent(bool atInitialValue, int damageDelta, ModelEntity source, double healthValue, global::model.component.ai.HealthbarType healthbarType) : base(haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.ai.HitpointsEvent.__hx_ctor_model_component_ai_HitpointsEvent(this, atInitialValue, damageDelta, source, healthValue, healthbarType);
		}

		/// <summary>
		/// Runs the base event setup with the name "HitpointsEvent" before storing the fields; the
		/// source parameter lands in damageSource.
		/// </summary>
		public static void __hx_ctor_model_component_ai_HitpointsEvent(global::model.component.ai.HitpointsEvent __temp_me333, bool atInitialValue, int damageDelta, global::model.entity.ModelEntity source, double healthValue, global::model.component.ai.HealthbarType healthbarType)
		{
			global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me333, "HitpointsEvent");
			__temp_me333.atInitialValue = atInitialValue;
			__temp_me333.damageDelta = damageDelta;
			__temp_me333.damageSource = source;
			__temp_me333.healthValue = healthValue;
			__temp_me333.healthbarType = healthbarType;
		}

		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.HitpointsEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		public static object __hx_create(global::haxe.root.Array arr)
		{
			// arr must hold atInitialValue, damageDelta, source, healthValue and healthbarType in
			// that order; the last is unboxed as int and cast to the enum.
			return new global::model.component.ai.HitpointsEvent(((bool) (global::haxe.lang.Runtime.toBool(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::model.entity.ModelEntity) (arr[2]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((global::model.component.ai.HealthbarType) ((int) arr[4]) ));
		}

		public bool atInitialValue;

		/// <summary>
		/// A positive value means health went down, as get_decreased reads it.
		/// </summary>
		public int damageDelta;

		public global::model.entity.ModelEntity damageSource;

		public double healthValue;

		public global::model.component.ai.HealthbarType healthbarType;

		/// <summary>
		/// True only for a positive delta: 5 gives true, while 0 and -3 give false.
		/// </summary>
		public bool get_decreased()
		{
			return this.damageDelta > default(int);
		}

		/// <summary>
		/// Numeric writes; the int cast truncates damageDelta toward zero, so 4.7 stores 4.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 2017136949:
				{
					this.healthValue = ((double) (value) );
					return value;
				}

				
				case 931321097:
				{
					this.damageDelta = ((int) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}

		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				// The value must arrive as a boxed int for this unbox to succeed.
				case 464656657:
				{
					this.healthbarType = ((global::model.component.ai.HealthbarType) ((int) value) );
					return value;
				}

				
				case 2017136949:
				{
					this.healthValue = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				
				case 574960298:
				{
					this.damageSource = ((global::model.entity.ModelEntity) (value) );
					return value;
				}

				
				case 931321097:
				{
					this.damageDelta = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				
				case 482361824:
				{
					this.atInitialValue = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}

		/// <summary>
		/// Two hashes lead to decreased: one returns a Closure over get_decreased for a later call,
		/// the other returns the current boolean.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1241633309:
				{
					return new global::haxe.lang.Closure(this, "get_decreased", 1241633309);
				}

				
				case 464656657:
				{
					return this.healthbarType;
				}

				
				case 2017136949:
				{
					return this.healthValue;
				}

				
				case 574960298:
				{
					return this.damageSource;
				}

				
				case 931321097:
				{
					return this.damageDelta;
				}

				
				case 144571974:
				{
					return this.get_decreased();
				}

				
				case 482361824:
				{
					return this.atInitialValue;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 2017136949:
				{
					return this.healthValue;
				}

				
				case 931321097:
				{
					return ((double) (this.damageDelta) );
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}

		/// <summary>
		/// Only get_decreased can be called by hash here; it takes no arguments, so dynargs is not
		/// read.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1241633309:
				{
					return this.get_decreased();
				}

				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}

		}

		/// <summary>
		/// Lists decreased among the fields even though it is computed, not stored.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("healthbarType");
			baseArr.push("healthValue");
			baseArr.push("damageSource");
			baseArr.push("damageDelta");
			baseArr.push("decreased");
			baseArr.push("atInitialValue");
			base.__hx_getFields(baseArr);
		}

	}
}
