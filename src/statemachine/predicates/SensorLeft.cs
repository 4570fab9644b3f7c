/*
 * A state-machine trigger predicate that fires when one particular physics sensor reports that a
 * contact has ended. It mirrors SensorEntered except that eval requires colliding to be false. The
 * constructor stores the sensor, eval tests each event against it, and evalDyn forwards to eval.
 * The overrides let the runtime get or set sensor, and get or call eval, evalDyn and enter, by
 * hashed name.
 */
namespace statemachine.predicates
{
	using System;
	
	public sealed class SensorLeft : global::haxe.lang.HxObject, global::statemachine.StateMTriggerPredicate<object>, global::statemachine.StateMTriggerPredicate_Dyn, global::statemachine.StateMTriggerPredicate
	{
		/// <summary>
		/// Leaves sensor null; the instance matches no sensor event until sensor is assigned.
		/// </summary>
		public SensorLeft(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SensorLeft(global::model.component.physics.PhysicsSensor sensor)
		{
			global::statemachine.predicates.SensorLeft.__hx_ctor_statemachine_predicates_SensorLeft(this, sensor);
		}
		
		
		/// <summary>
		/// Static constructor body; assigning the sensor is its whole job.
		/// </summary>
		public static   void __hx_ctor_statemachine_predicates_SensorLeft(global::statemachine.predicates.SensorLeft __temp_me1313, global::model.component.physics.PhysicsSensor sensor)
		{
			__temp_me1313.sensor = sensor;
		}
		
		
		public static   object __hx_createEmpty()
		{
			return new global::statemachine.predicates.SensorLeft(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an instance from arr[0], which must be a PhysicsSensor or null, or the cast
		/// throws InvalidCastException.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::statemachine.predicates.SensorLeft(((global::model.component.physics.PhysicsSensor) (arr[0]) ));
		}
		
		
		#pragma warning disable 109
		public new object statemachine_StateMTriggerPredicate_cast<T_c>(){ return this; }
		#pragma warning restore 109
		
		/// <summary>
		/// No per-state setup is needed, because eval depends only on the event and the stored
		/// sensor.
		/// </summary>
		public   void enter(global::statemachine.StateMState state)
		{
		}
		
		
		/// <summary>
		/// Gives On with the collider that left only when the event is a PhysicsSensorEvent from
		/// this sensor with colliding false. Any other event, a null event, or an event from a
		/// different sensor gives Off.
		/// </summary>
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			if (( @event is global::model.component.ai.PhysicsSensorEvent ))
			{

					global::model.component.ai.PhysicsSensorEvent physicsSensorEvent = ( (global::model.component.ai.PhysicsSensorEvent) (@event) );
				// A contact start on this sensor has colliding true, so it gives Off here and is
				// handled by SensorEntered instead.
				if (( ( physicsSensorEvent.sensor == this.sensor ) && (! physicsSensorEvent.colliding) ))
				{
					return global::statemachine.PredicateResponse.On(physicsSensorEvent.collider);
				}
			}
			
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		public   global::model.component.physics.PhysicsSensor sensor;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			// Only the hash for the sensor field is handled directly; any other name is passed to
			// the base class.
			switch (hash)
			{
				case 1804612154:
				{
					this.sensor = ((global::model.component.physics.PhysicsSensor) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1804612154:
				{
					return this.sensor;
				}
				
				
				// Gives back a Closure bound to this instance for each of the three method names.
				case 931774717:
				{
					return new global::haxe.lang.Closure(this, "evalDyn", 931774717);
				}
				
				
				case 1125936028:
				{
					return new global::haxe.lang.Closure(this, "eval", 1125936028);
				}
				
				
				case 1887857944:
				{
					return new global::haxe.lang.Closure(this, "enter", 1887857944);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 931774717:
				{
					return this.evalDyn(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
				}
				
				
				case 1125936028:
				{
					return this.eval(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
				}
				
				
				case 1887857944:
				{
					// enter has no result, so the switch breaks and null is returned.
					this.enter(((global::statemachine.StateMState) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Lists sensor first, and the base class then adds its own fields.
			baseArr.push("sensor");
			base.__hx_getFields(baseArr);
		}
		
	}
}
