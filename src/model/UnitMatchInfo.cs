/*
 * Holds a unit's template ID and level, and compares two such records by value. The other members
 * let the Haxe runtime create instances and read, write, list and call fields dynamically. They
 * dispatch on an integer field hash and pass any unknown hash to the base class.
 */
using System;
namespace model
{
	public class UnitMatchInfo : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves templateID null and level 0 so the runtime can fill them later, as
		/// __hx_createEmpty does.
		/// </summary>
		public UnitMatchInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public UnitMatchInfo(string templateID, int level)
		{
			global::model.UnitMatchInfo.__hx_ctor_model_UnitMatchInfo(this, templateID, level);
		}
		
		
		public static void __hx_ctor_model_UnitMatchInfo(global::model.UnitMatchInfo __temp_me254, string templateID, int level)
		{
			__temp_me254.templateID = templateID;
			__temp_me254.level = level;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.UnitMatchInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reads its arguments by position: arr[0] becomes templateID and arr[1] becomes level, so
		/// ["x", 3] yields templateID "x" and level 3.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.UnitMatchInfo(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]));
		}
		
		
		/// <summary>
		/// Both fields must match. Static string.Equals treats two null IDs as equal, but a null
		/// other throws when its fields are read.
		/// </summary>
		public virtual bool isEqualTo(global::model.UnitMatchInfo other)
		{
			return string.Equals(this.templateID, other.templateID) && ( this.level == other.level );
		}
		
		
		public string templateID;
		
		public int level;
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1919096196:
				{
					// The cast truncates toward zero, so setting 3.7 stores 3 while the unrounded
					// 3.7 is still returned to the caller.
					this.level = ((int) (value) );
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
				case 1919096196:
				{
					this.level = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1010707093:
				{
					this.templateID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 949742469:
				{
					// Returns a closure bound to this instance, which the runtime can later call
					// through __hx_invokeField.
					return new global::haxe.lang.Closure(this, "isEqualTo", 949742469);
				}
				
				
				case 1919096196:
				{
					return this.level;
				}
				
				
				case 1010707093:
				{
					return this.templateID;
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
				case 1919096196:
				{
					return ((double) (this.level) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 949742469:
				{
					// The first argument is cast to UnitMatchInfo, so an argument of another type
					// throws an InvalidCastException.
					return this.isEqualTo(((global::model.UnitMatchInfo) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("level");
			baseArr.push("templateID");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
