/*
 * Pairs a template ID with an item amount and makes both readable and writable by field-name hash
 * through the haxe.lang runtime. Instances come from the two-argument constructor, from a
 * positional argument array in __hx_create, or blank from __hx_createEmpty. Afterwards, the get
 * and set overrides send the two known hashes to the fields and pass every other hash to HxObject.
 */
using System;
using haxe.lang;

namespace model.component.inventory
{
	public class StartingItemEntry : haxe.lang.HxObject
	{
		
		/// <summary>
		/// Blank path used by __hx_createEmpty: templateID stays null and itemAmount stays 0,
		/// because the construction routine is not run.
		/// </summary>
		public StartingItemEntry(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public StartingItemEntry(string templateID, int itemAmount)
		{
			model.component.inventory.StartingItemEntry.__hx_ctor_model_component_inventory_StartingItemEntry(this, templateID, itemAmount);
		}
		
		
		/// <summary>
		/// Stores both arguments as given with no check, so an itemAmount of 0 or below is kept.
		/// </summary>
		public static   void __hx_ctor_model_component_inventory_StartingItemEntry(model.component.inventory.StartingItemEntry __temp_me503, string templateID, int itemAmount)
		{
			__temp_me503.itemAmount = 0;
			__temp_me503.templateID = templateID;
			__temp_me503.itemAmount = itemAmount;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.inventory.StartingItemEntry(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.inventory.StartingItemEntry(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		public string templateID;
		
		public int itemAmount;
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int __temp_hash7024 = hash;
			switch (__temp_hash7024)
			{
				case 1125178187:
				{
					// The cast truncates toward zero: -2.7 stores -2, while the unmodified -2.7 is
					// what the method returns.
					this.itemAmount = ((int) (value) );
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
				case 1125178187:
				{
					this.itemAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1010707093:
				{
					// templateID has no case in __hx_setField_f because it is not numeric; a
					// string value reaches it only through this object-typed path.
					this.templateID = global::haxe.lang.Runtime.toString(value);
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
				case 1125178187:
				{
					return this.itemAmount;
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
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int __temp_hash7025 = hash;
			switch (__temp_hash7025)
			{
				case 1125178187:
				{
					return ((double) (this.itemAmount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("itemAmount");
			baseArr.push("templateID");
			base.__hx_getFields(baseArr);
		}
		
	}
}
