/*
 * Pairs an item entity with an int amount; apart from the constructor, its members give the
 * runtime construction from an argument array and hash-keyed get and set access to those two
 * fields.
 */
namespace model.component.inventory
{
	using System;
	
	public class InventoryAddEntry : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Bare constructor; item stays null and amount 0 until assigned through __hx_setField.
		/// </summary>
		public InventoryAddEntry(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public InventoryAddEntry(global::model.entity.ModelEntity item, int amount)
		{
			unchecked
			{
				global::model.component.inventory.InventoryAddEntry.__hx_ctor_model_component_inventory_InventoryAddEntry(this, item, amount);
			}
		}
		
		
		/// <summary>
		/// Stores both values as given, with no range check on amount.
		/// </summary>
		public static void __hx_ctor_model_component_inventory_InventoryAddEntry(global::model.component.inventory.InventoryAddEntry __temp_me499, global::model.entity.ModelEntity item, int amount)
		{
			unchecked
			{
				__temp_me499.item = item;
				#line 14 "lib-src/component/inventory/InventoryAddEntry.hx"
				__temp_me499.amount = amount;
			}
		}
		
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.inventory.InventoryAddEntry(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		#line default
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				// Array form: element 0 is cast to ModelEntity and element 1 converted to int.
				return new global::model.component.inventory.InventoryAddEntry(((global::model.entity.ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toInt(arr[1]));
			}
		}
		
		
		/// <summary>
		/// Object setter: item is cast and amount converted to int; unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1170195731:
					{
						this.item = ((global::model.entity.ModelEntity) (value) );
						return value;
					}
					
					
					case 1426264536:
					{
						this.amount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Handles only amount and truncates it with an int cast, so 3.7 is stored as 3 while the
		/// original double is returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1426264536:
					{
						#line 11 "lib-src/component/inventory/InventoryAddEntry.hx"
						this.amount = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1170195731:
					{
						return this.item;
					}
					
					
					case 1426264536:
					{
						return this.amount;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reads amount widened to double for the numeric field path.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1426264536:
					{
						#line 14 "lib-src/component/inventory/InventoryAddEntry.hx"
						return ((double) (this.amount) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists amount and item, then the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("amount");
				#line default
				#line 14 "lib-src/component/inventory/InventoryAddEntry.hx"
				baseArr.push("item");
				#line default
				#line 14 "lib-src/component/inventory/InventoryAddEntry.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public int amount;
		
		public global::model.entity.ModelEntity item;
		
	}
}
