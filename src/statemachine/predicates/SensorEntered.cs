/*
 * A state-machine trigger predicate that fires when one particular physics sensor reports that a
 * contact has started. The constructor stores the sensor, eval checks each incoming event against
 * it, and evalDyn passes its arguments straight to eval. The remaining overrides give dynamic
 * access by hashed name to the sensor field and to the three methods. Through them a caller can
 * read or set the field, or get or invoke a method, without knowing the static type.
 */
namespace statemachine.predicates
{
	using System;
	
	public sealed class SensorEntered : global::haxe.lang.HxObject, global::statemachine.StateMTriggerPredicate<object>, global::statemachine.StateMTriggerPredicate_Dyn, global::statemachine.StateMTriggerPredicate
	{
		/// <summary>
		/// Builds an instance without running the field setup, so sensor stays null until something
		/// assigns it, for example __hx_setField.
		/// </summary>
		public SensorEntered(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SensorEntered(global::model.component.physics.PhysicsSensor sensor)
		{
			global::statemachine.predicates.SensorEntered.__hx_ctor_statemachine_predicates_SensorEntered(this, sensor);
		}
		
		
		/// <summary>
		/// Static constructor body; its only setup is storing the sensor, which eval later compares
		/// against every event.
		/// </summary>
		public static   void __hx_ctor_statemachine_predicates_SensorEntered(global::statemachine.predicates.SensorEntered __temp_me1312, global::model.component.physics.PhysicsSensor sensor)
		{
			__temp_me1312.sensor = sensor;
		}
		
		
		/// <summary>
		/// Factory for a blank instance, whose sensor is null until it is set.
		/// </summary>
		public static   object __hx_createEmpty()
		{
			return new global::statemachine.predicates.SensorEntered(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Factory from an argument array: arr[0] must be a PhysicsSensor or null, or the cast
		/// throws InvalidCastException.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::statemachine.predicates.SensorEntered(((global::model.component.physics.PhysicsSensor) (arr[0]) ));
		}
		
		
		#pragma warning disable 109
		public new object statemachine_StateMTriggerPredicate_cast<T_c>(){ return this; }
		#pragma warning restore 109
		
		/// <summary>
		/// Entering a state needs no preparation, because eval reads only the event and the stored
		/// sensor.
		/// </summary>
		public   void enter(global::statemachine.StateMState state)
		{
		}
		
		
		/// <summary>
		/// Returns On carrying the other collider only for a PhysicsSensorEvent that comes from
		/// this sensor and has colliding set; every other case returns Off. A null event fails the
		/// is test and so gives Off. A contact start on a different sensor gives Off too.
		/// </summary>
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			if (( @event is global::model.component.ai.PhysicsSensorEvent ))
			{

					global::model.component.ai.PhysicsSensorEvent physicsSensorEvent = ( (global::model.component.ai.PhysicsSensorEvent) (@event) );
				// A contact end on the right sensor has colliding false and so gives Off here.
				if (( ( physicsSensorEvent.sensor == this.sensor ) && physicsSensorEvent.colliding ))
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
			// Dispatches on the precomputed name hash; only the case that writes sensor is handled
			// here, and every other name falls through to the base class.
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
				
				
				case 931774717:
				{
					// A method name yields a Closure bound to this instance, so a dynamic caller
					// can invoke the method later.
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
					// enter returns nothing, so this case breaks and the method then returns null.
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
			// Adds the one field declared here before the base class appends its own.
			baseArr.push("sensor");
			base.__hx_getFields(baseArr);
		}
		
	}
}
