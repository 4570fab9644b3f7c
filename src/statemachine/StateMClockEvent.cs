/*
 * A clock event carrying a single integer field, name, with one shared instance made when the
 * class is first used; its other members let the haxe runtime create it and read or write name by
 * field hash, either as a double or as a boxed value.
 */
using System;
using global::haxe.lang;

// This block stood in src/sound/SoundManager.hx.cs in the first commit; it is statemachine's own.
namespace statemachine
{
	public class StateMClockEvent : global::haxe.lang.HxObject, global::statemachine.StateMEvent
	{
		public StateMClockEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public StateMClockEvent()
		{
			unchecked
			{
				// The helper's body is empty, so a new instance has name at 0.
				global::statemachine.StateMClockEvent.__hx_ctor_statemachine_StateMClockEvent(this);
			}
		}
		
		
		static StateMClockEvent()
		{
			unchecked
			{
				// The shared instance is created in the static constructor, so it exists before
				// any code reads s_instance.
				global::statemachine.StateMClockEvent.s_instance = new global::statemachine.StateMClockEvent();
			}
		}
		
		
		public static void __hx_ctor_statemachine_StateMClockEvent(global::statemachine.StateMClockEvent __temp_me1298)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.StateMClockEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				// The array is ignored and a fresh instance is returned, not s_instance.
				return new global::statemachine.StateMClockEvent();
			}
		}
		
		
		/// <summary>
		/// Writable static: readers get whatever was last assigned, initially the object made by
		/// the static constructor.
		/// </summary>
		public static global::statemachine.StateMClockEvent s_instance;
		
		public int name;
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1224700491:
					{
						// The double is truncated toward zero, so 2.9 stores 2 and -2.9 stores -2.
						this.name = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1224700491:
					{
						this.name = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1224700491:
					{
						return this.name;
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
					case 1224700491:
					{
						// Every int value is exactly representable as a double, so nothing is lost
						// on this read.
						return ((double) (this.name) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				// name is the only field this class adds to the list.
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
