/*
 * Holds a sensor notice for a state machine: the PhysicsSensor that fired, the PhysicsComponent it
 * touched and a colliding flag. A single instance is built in the static constructor and kept in
 * s_instance. Hash-keyed accessors let dynamic code read and write all three fields.
 */
using System;
namespace model.component.ai
{
	using haxe.root;
	using StateMEvent = statemachine.StateMEvent;
	using PhysicsComponent = model.component.physics.PhysicsComponent;
	using PhysicsSensor = model.component.physics.PhysicsSensor;
	public class PhysicsSensorEvent : haxe.lang.HxObject, StateMEvent
	{
		public  PhysicsSensorEvent(haxe.lang.EmptyObject empty)
        {
        }
		
		
		public  PhysicsSensorEvent()
        {
            unchecked
            {
                PhysicsSensorEvent.__hx_ctor_model_component_ai_PhysicsSensorEvent(this);
            }
        }
		
		
		static PhysicsSensorEvent()
		{
			PhysicsSensorEvent.s_instance = new PhysicsSensorEvent();
		}
		
		
		public static   void __hx_ctor_model_component_ai_PhysicsSensorEvent(PhysicsSensorEvent __temp_me297)
		{
		}
		
		
		public static new   object __hx_createEmpty()
		{
			return new model.component.ai.PhysicsSensorEvent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new   object __hx_create(Array arr)
		{
			return new model.component.ai.PhysicsSensorEvent();
		}
		
		
		/// <summary>
		/// Mutable and shared: filling in its fields changes what every holder of s_instance sees,
		/// so values must be read before the next fill.
		/// </summary>
		public static new   PhysicsSensorEvent s_instance;
		
		public  PhysicsSensor sensor;
		
		public  PhysicsComponent collider;
		
		public  bool colliding;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1364227131:
				{
					// A null value sets colliding to false.
					this.colliding = value == null?default(bool):((bool) (value) );
					return value;
				}
				
				
				case 1238753076:
				{
					this.collider = ((PhysicsComponent) (value) );
					return value;
				}
				
				
				case 1804612154:
				{
					// Stored by a plain cast, so a value of another type fails here rather than
					// later.
					this.sensor = ((PhysicsSensor) (value) );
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
				case 1364227131:
				{
					return this.colliding;
				}
				
				
				case 1238753076:
				{
					return this.collider;
				}
				
				
				case 1804612154:
				{
					return this.sensor;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this type's three field names, then the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("colliding");
			baseArr.push("collider");
			baseArr.push("sensor");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
