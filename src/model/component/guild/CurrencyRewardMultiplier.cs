/*
 * Holds a template ID paired with a numeric multiplier and exposes both fields to the haxe
 * runtime's reflective access. An instance is built in one of three ways: directly, from the EMPTY
 * marker with its fields filled in later, or from a two-element array. Reads and writes by key go
 * through switch statements that handle these two fields and pass any other key to the base
 * HxObject.
 */
using System;
using haxe.lang;

namespace model.component.guild
{
	public class CurrencyRewardMultiplier : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves templateID null and mult at 0 until they are set by key or through the static
		/// initializer.
		/// </summary>
		public CurrencyRewardMultiplier(EmptyObject empty) : base() {
		}
		
		public CurrencyRewardMultiplier(string templateID, double mult) : base() {
			unchecked {
				this.templateID = templateID;
				
				this.mult = mult;
			}
		}
		
		
		/// <summary>
		/// Assigns the same two fields as the two-argument constructor, but to an instance that
		/// already exists.
		/// </summary>
		public static void __hx_ctor_model_component_guild_CurrencyRewardMultiplier(global::model.component.guild.CurrencyRewardMultiplier __temp_me487, string templateID, double mult)
		{
			unchecked 
			{
				__temp_me487.templateID = templateID;
				
				__temp_me487.mult = mult;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.guild.CurrencyRewardMultiplier(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.guild.CurrencyRewardMultiplier(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]));
		}
		
		
		public  string templateID;
		
		public  double mult;
		
		/// <summary>
		/// This double-typed setter handles only mult, because templateID is a string, and sends
		/// every other key to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1214605296:
					{
						this.mult = value;
						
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
					case 1214605296:
					{
						// The value arrives boxed, so it is converted to double before it is
						// stored, and the original object is returned.
						this.mult = ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
						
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
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1214605296:
					{
						return this.mult;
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
		}
		
		
		/// <summary>
		/// Only mult has a double form here, so a request for templateID falls through to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1214605296:
					{
						return this.mult;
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
				// This class pushes its own field names before the base adds its names, so these
				// two come first in baseArr.
				baseArr.push("mult");
				
				baseArr.push("templateID");
				
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
