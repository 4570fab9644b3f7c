/*
 * Holds a collision notice for a state machine: the PhysicsComponent involved and a colliding
 * flag. A single instance is built in the static constructor and kept in s_instance. Hash-keyed
 * accessors let dynamic code read and write both fields.
 */
using System;

namespace model.component.ai
{
	using haxe.root;
	using StateMEvent = statemachine.StateMEvent;
	using PhysicsComponent = model.component.physics.PhysicsComponent;
	public class PhysicsCollisionEvent : haxe.lang.HxObject, StateMEvent
	{
		public  PhysicsCollisionEvent(haxe.lang.EmptyObject empty)
        {
        }
		
		
		public  PhysicsCollisionEvent()
        {
            unchecked
            {
                PhysicsCollisionEvent.__hx_ctor_model_component_ai_PhysicsCollisionEvent(this);
            }
        }
		
		
		static PhysicsCollisionEvent()
		{
			PhysicsCollisionEvent.s_instance = new PhysicsCollisionEvent();
		}
		
		
		public static   void __hx_ctor_model_component_ai_PhysicsCollisionEvent(PhysicsCollisionEvent __temp_me296)
		{
		}
		
		
		public static new   object __hx_createEmpty()
		{
			return new model.component.ai.PhysicsCollisionEvent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new   object __hx_create(Array arr)
		{
			return new model.component.ai.PhysicsCollisionEvent();
		}
		
		
		/// <summary>
		/// Mutable and shared: filling in its fields changes what every holder of s_instance sees,
		/// so values must be read before the next fill.
		/// </summary>
		public static new   PhysicsCollisionEvent s_instance;
		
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
				
				
				default:
				{
					// Unknown hashes go to the base object's setter.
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
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this type's two field names, then the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("colliding");
			baseArr.push("collider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
