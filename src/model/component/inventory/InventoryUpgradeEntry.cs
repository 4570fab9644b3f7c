/*
 * Holds a template ID paired with an inventory size and exposes both to the haxe.lang runtime by
 * field-name hash. An instance comes from the two-argument constructor, from a positional argument
 * array in __hx_create, or blank from __hx_createEmpty. After that, the get and set overrides read
 * or write the two fields. Any hash that the switches do not match goes to HxObject, so these
 * overrides only add to what the base class already answers.
 */
using System;
using haxe.lang;

namespace model.component.inventory
{
	public class InventoryUpgradeEntry : haxe.lang.HxObject
	{
		
		/// <summary>
		/// Leaves templateID null and inventorySize 0, because the field-assigning routine is
		/// skipped; __hx_createEmpty relies on this to make a blank instance.
		/// </summary>
		public InventoryUpgradeEntry(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public InventoryUpgradeEntry(string templateID, int inventorySize)
		{
			model.component.inventory.InventoryUpgradeEntry.__hx_ctor_model_component_inventory_InventoryUpgradeEntry(this, templateID, inventorySize);
		}
		
		
		/// <summary>
		/// Does the actual construction on the instance passed in, copying both arguments unchanged
		/// with no range check, so a negative inventorySize is stored as given.
		/// </summary>
		public static   void __hx_ctor_model_component_inventory_InventoryUpgradeEntry(model.component.inventory.InventoryUpgradeEntry __temp_me504, string templateID, int inventorySize)
		{
			__temp_me504.templateID = templateID;
			__temp_me504.inventorySize = inventorySize;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.inventory.InventoryUpgradeEntry(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			// Reads arr by position: index 0 goes through Runtime.toString into templateID and
			// index 1 through Runtime.toInt into inventorySize.
			return new model.component.inventory.InventoryUpgradeEntry(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		public string templateID;
		
		public int inventorySize;
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int __temp_hash7028 = hash;
			switch (__temp_hash7028)
			{
				case 769180029:
				{
					// The cast truncates toward zero, yet the original double is returned: setting
					// 3.9 stores 3 and returns 3.9.
					this.inventorySize = ((int) (value) );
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
				case 769180029:
				{
					this.inventorySize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 769180029:
				{
					return this.inventorySize;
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
			int __temp_hash7029 = hash;
			switch (__temp_hash7029)
			{
				case 769180029:
				{
					return ((double) (this.inventorySize) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// These names are pushed before base.__hx_getFields appends the inherited ones, so
			// this class's names come first in the array.
			baseArr.push("inventorySize");
			baseArr.push("templateID");
			base.__hx_getFields(baseArr);
		}
		
	}
}
