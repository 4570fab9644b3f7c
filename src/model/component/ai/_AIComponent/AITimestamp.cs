/*
 * Pairs an integer name with a time value that starts at 0.0. Hash-keyed accessors let dynamic
 * code read and set both fields. __hx_create builds an instance from the first array element
 * converted to int. The EmptyObject constructor leaves name at 0 and time at 0.0 until they are
 * set.
 */
using System;

namespace model.component.ai._AIComponent
{
	using haxe.root;
	public class AITimestamp : haxe.lang.HxObject
	{
		public  AITimestamp(haxe.lang.EmptyObject empty)
        {
        }
		
		
		public  AITimestamp(int name)
        {
            unchecked
            {
                AITimestamp.__hx_ctor_model_component_ai__AIComponent_AITimestamp(this, name);
            }
        }
		
		
		public static   void __hx_ctor_model_component_ai__AIComponent_AITimestamp(AITimestamp __temp_me298, int name)
		{
			unchecked
			{
				__temp_me298.time = 0.0;
				__temp_me298.name = name;
			}
		}
		
		
		public static new   object __hx_createEmpty()
		{
			return new model.component.ai._AIComponent.AITimestamp(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Reads only arr[0]; any further elements are ignored.
		/// </summary>
		public static new   object __hx_create(Array arr)
		{
			return new model.component.ai._AIComponent.AITimestamp(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
		}
		
		
		public  int name;
		
		public  double time;
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					// Numeric writes to name are truncated toward zero, so 3.7 becomes 3 and -3.7
					// becomes -3.
					this.name = ((int) (value) );
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					this.name = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = global::haxe.lang.Runtime.toDouble(value);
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
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					// name is widened to double for numeric reads, so 3 is returned as 3.0.
					return ((double) (this.name) );
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this type's two field names, then the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("name");
			baseArr.push("time");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
