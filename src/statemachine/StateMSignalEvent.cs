/*
 * A named signal event that carries its source object and an untyped data payload. Its other
 * members let the haxe runtime create it from an argument array and read or write each field by
 * hash. name is handled only on the boxed-value paths, since it holds a string.
 */
using System;
using global::haxe.lang;

// This block stood in src/sound/SoundManager.hx.cs in the first commit; it is statemachine's own.
namespace statemachine
{
	public class StateMSignalEvent : global::haxe.lang.HxObject, global::statemachine.StateMEvent
	{
		public StateMSignalEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// A signal event carries its name, the object that raised it and any payload, all kept as
		/// they are passed in.
		/// </summary>
		public StateMSignalEvent(string name, object source, object data)
		{
			unchecked
			{
				global::statemachine.StateMSignalEvent.__hx_ctor_statemachine_StateMSignalEvent(this, name, source, data);
			}
		}
		
		
		/// <summary>
		/// Assignment order does not matter; all three are stored as passed, null included.
		/// </summary>
		public static void __hx_ctor_statemachine_StateMSignalEvent(global::statemachine.StateMSignalEvent __temp_me1299, string name, object source, object data)
		{
			unchecked
			{
				__temp_me1299.name = name;
				__temp_me1299.data = data;
				__temp_me1299.source = source;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.StateMSignalEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				// Array order is name, source, data, matching the constructor; arr[0] is turned
				// into a string by Runtime.toString, the other two are kept as they are.
				return new global::statemachine.StateMSignalEvent(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), arr[1], arr[2]);
			}
		}
		
		
		public string name;
		
		public object data;
		
		public object source;
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				// A double written here is boxed into source or data; name has no case, so a
				// numeric write to it goes to the base class.
				switch (hash)
				{
					case 842117339:
					{
						this.source = value;
						return value;
					}
					
					
					case 1113806378:
					{
						this.data = value;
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
					case 842117339:
					{
						this.source = ((object) (value) );
						return value;
					}
					
					
					case 1113806378:
					{
						this.data = ((object) (value) );
						return value;
					}
					
					
					case 1224700491:
					{
						// The field gets the string form from Runtime.toString, while the original
						// value is what gets returned.
						this.name = ((string) (global::haxe.lang.Runtime.toString(value)) );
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
				// Values come back exactly as stored, with no conversion.
				switch (hash)
				{
					case 842117339:
					{
						return this.source;
					}
					
					
					case 1113806378:
					{
						return this.data;
					}
					
					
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
					case 842117339:
					{
						return global::haxe.lang.Runtime.toDouble(this.source);
					}
					
					
					case 1113806378:
					{
						return global::haxe.lang.Runtime.toDouble(this.data);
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
				// Adds source, data and name, in that order, ahead of the base class's fields.
				baseArr.push("source");
				baseArr.push("data");
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
