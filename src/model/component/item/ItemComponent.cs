/*
 * Describes an item as a model component: display text IDs, icon names, inventory placement, size,
 * rarity and several ID lists, plus helpers that check the values and build icon paths. The static
 * constructor builds __meta__ once, keyed by the same hashes the field switches use. The instance
 * construction routine fills in defaults once the ModelComponent routine has run. Saved data
 * carries a version number: ___deflatable_version reports 1, and _upgrade_version adjusts the
 * field map of older data. Fields and the three methods are also reachable by name hash through
 * the get, set and invoke overrides, with any other hash going to the base class.
 */
using System;
using haxe.lang;

namespace model.component.item
{
	public class ItemComponent : model.component.ModelComponent
	{
		
		/// <summary>
		/// Blank path: skips both this class's and ModelComponent's construction routines, so every
		/// field keeps its CLR default. Rarity and size are 0 and the arrays are null, which means
		/// validate on such an instance reports rarity 0 until rarity is set.
		/// </summary>
		public ItemComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public ItemComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				model.component.item.ItemComponent.__hx_ctor_model_component_item_ItemComponent(this);
			}
		}
		
		
		static ItemComponent()
		{
			unchecked
			{
				object classMeta = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{((int) (1) )})}, new int[]{}, new double[]{});
				// This and each following per-field entry is created with a key array and a
				// same-length array of nulls, so the keys exist with no values attached.
				object nameMeta = new haxe.lang.DynamicObject(new int[]{742910010, 846436860}, new object[2], new int[]{}, new double[]{});
				object descriptionMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[]{}, new double[]{});
				object iconMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[]{}, new double[]{});
				object rewardIconMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object inventoryTypeMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object uniqueMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object sizeMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object requirementsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object rarityMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object storeEntryIDsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object featuredStatIDsMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object boundMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object allowedInventoryOwnersMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				object guildInventoryIconMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
				// fieldsMeta keys each per-field entry by the hash the switches below use for that
				// field, for example 976735275 for rarity and 1280549057 for size, with the keys
				// in ascending order.
				object fieldsMeta = new haxe.lang.DynamicObject(new int[]{197792392, 781063030, 922529854, 976735275, 1169352569, 1198080642, 1224700491, 1245826960, 1280549057, 1595738364, 1670550289, 1946615892, 2032571399, 2125606294}, new object[]{rewardIconMeta, inventoryTypeMeta, boundMeta, rarityMeta, iconMeta, guildInventoryIconMeta, nameMeta, requirementsMeta, sizeMeta, descriptionMeta, uniqueMeta, allowedInventoryOwnersMeta, storeEntryIDsMeta, featuredStatIDsMeta}, new int[]{}, new double[]{});
				ItemComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{classMeta, fieldsMeta}, new int[]{}, new double[]{});
			}
		}
		
		
		public static  void __hx_ctor_model_component_item_ItemComponent(model.component.item.ItemComponent __temp_me505)
		{
			unchecked
			{
				// bound is assigned before the ModelComponent routine runs; every other default
				// below is assigned after it returns.
				__temp_me505.bound = false;
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me505);
				__temp_me505.inventoryType = model.system.InventoryType.General;
				__temp_me505.unique = false;
				__temp_me505.size = 1;
				// Starts at RARITY_COMMON's value of 1, the lowest rarity validate accepts; size 1
				// likewise passes the size check.
				__temp_me505.rarity = 1;
				__temp_me505.storeEntryIDs = new global::haxe.root.Array<object>();
				__temp_me505.requirements = new global::haxe.root.Array<object>();
				__temp_me505.featuredStatIDs = new global::haxe.root.Array<object>();
				// Unlike the other lists, which start empty, this one starts with a single entry,
				// InventoryOwner.Player.
				__temp_me505.allowedInventoryOwners = new global::haxe.root.Array<object>(new object[]{model.system.InventoryOwner.Player});
			}
		}
		
		
		/// <summary>
		/// Receives the stored version of older data and its field map. For version 0 it deletes
		/// the newItem key; any other oldVersion, including the current 1, leaves the map
		/// untouched.
		/// </summary>
		public static   void _upgrade_version(object instance, int oldVersion, haxe.ds.StringMap fields)
		{
			unchecked
			{
				if (oldVersion == 0)
				{
					fields.remove("newItem");
				}
				
			}
		}
		
		
		/// <summary>
		/// Current data version; _upgrade_version does work only when the stored version is 0.
		/// </summary>
		public static   int ___deflatable_version()
		{
			unchecked
			{
				return ((int) (1) );
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new model.component.item.ItemComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			unchecked
			{
				// The argument array is ignored, and the full parameterless constructor runs, so
				// the defaults are applied.
				return new model.component.item.ItemComponent();
			}
		}
		
		
		
		
		
		/// <summary>
		/// validate accepts rarities from RARITY_COMMON up to this value, 1 to 7 inclusive. These
		/// are plain static fields, not constants, so assigning them at runtime moves that range.
		/// </summary>
		public static int MAX_RARITY = 7;
		
		public static int RARITY_MYTHIC = 7;
		
		public static int RARITY_HERO = 6;
		
		public static int RARITY_LEGENDARY = 5;
		
		public static int RARITY_EPIC = 4;
		
		public static int RARITY_RARE = 3;
		
		public static int RARITY_UNCOMMON = 2;
		
		public static int RARITY_COMMON = 1;
		
		/// <summary>
		/// name and description hold ints, not strings, so they also have cases in the double-typed
		/// get and set overrides.
		/// </summary>
		public int name;
		
		public int description;
		
		public string icon;
		
		public string rewardIcon;
		
		public model.system.InventoryType inventoryType;
		
		public bool unique;
		
		public int size;
		
		public global::haxe.root.Array<object> requirements;
		
		public int rarity;
		
		public global::haxe.root.Array<object> storeEntryIDs;
		
		public global::haxe.root.Array<object> featuredStatIDs;
		
		public bool bound;
		
		public global::haxe.root.Array<object> allowedInventoryOwners;
		
		public string guildInventoryIcon;
		
		/// <summary>
		/// Returns null when the item passes and otherwise a message for the first failed check.
		/// Size is tested first, so size -1 with rarity 9 reports only "Size -1 must be &gt;= 0".
		/// Size 0 passes, and rarity 0 yields "Rarity 0 must be between 1 and 7".
		/// </summary>
		public virtual   string validate()
		{
			if (this.size < 0)
			{
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Size ", global::haxe.lang.Runtime.toString(this.size)), " must be >= 0");
			}
			
			if (( this.rarity < global::model.component.item.ItemComponent.RARITY_COMMON ) || ( this.rarity > global::model.component.item.ItemComponent.MAX_RARITY ))
			{
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Rarity ", global::haxe.lang.Runtime.toString(this.rarity)), " must be between 1 and "), global::haxe.lang.Runtime.toString(global::model.component.item.ItemComponent.MAX_RARITY));
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Appends "_slot" to icon, so an icon of sword gives sword_slot.
		/// </summary>
		public virtual   string getSlotIcon()
		{
			return global::haxe.lang.Runtime.concat(this.icon, "_slot");
		}
		
		
		/// <summary>
		/// Wraps icon in a fixed folder prefix and a _card suffix: icon sword becomes
		/// UI/img/unit_cards/sword_card.
		/// </summary>
		public virtual   string getCardIcon()
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/img/unit_cards/", this.icon), "_card");
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 976735275:
				{
					// The int cast truncates toward zero, so 6.9 stores rarity 6 while the method
					// returns the original 6.9. No range check runs here, so values outside 1 to 7
					// are stored as given and only validate reports them.
					this.rarity = ((int) (value) );
					return value;
				}
				
				
				case 1280549057:
				{
					this.size = ((int) (value) );
					return value;
				}
				
				
				case 1595738364:
				{
					this.description = ((int) (value) );
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = ((int) (value) );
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
				case 1198080642:
				{
					this.guildInventoryIcon = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1946615892:
				{
					// Array-valued fields are cast to haxe.root.Array and then passed through
					// __hx_cast to the object-element array type.
					this.allowedInventoryOwners = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 922529854:
				{
					this.bound = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 2125606294:
				{
					this.featuredStatIDs = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 2032571399:
				{
					this.storeEntryIDs = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 976735275:
				{
					this.rarity = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1245826960:
				{
					this.requirements = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
					return value;
				}
				
				
				case 1280549057:
				{
					this.size = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1670550289:
				{
					this.unique = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 781063030:
				{
					// inventoryType is unboxed straight to int, not passed through Runtime.toInt
					// as the other int fields are. A boxed double such as 2.0 therefore makes the
					// unbox throw InvalidCastException, where the other int fields would convert
					// it.
					this.inventoryType = ((model.system.InventoryType) ((int) (value)) );
					return value;
				}
				
				
				case 197792392:
				{
					this.rewardIcon = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1169352569:
				{
					this.icon = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1595738364:
				{
					this.description = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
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
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				// The three method hashes return a Closure bound to this instance, so the caller
				// gets a callable value rather than a result; __hx_invokeField calls the same
				// methods directly.
				case 1600461855:
				{
					return new global::haxe.lang.Closure(this, "getCardIcon", 1600461855);
				}
				
				
				case 1062177613:
				{
					return new global::haxe.lang.Closure(this, "getSlotIcon", 1062177613);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 1198080642:
				{
					return this.guildInventoryIcon;
				}
				
				
				case 1946615892:
				{
					return this.allowedInventoryOwners;
				}
				
				
				case 922529854:
				{
					return this.bound;
				}
				
				
				case 2125606294:
				{
					return this.featuredStatIDs;
				}
				
				
				case 2032571399:
				{
					return this.storeEntryIDs;
				}
				
				
				case 976735275:
				{
					return this.rarity;
				}
				
				
				case 1245826960:
				{
					return this.requirements;
				}
				
				
				case 1280549057:
				{
					return this.size;
				}
				
				
				case 1670550289:
				{
					return this.unique;
				}
				
				
				case 781063030:
				{
					return this.inventoryType;
				}
				
				
				case 197792392:
				{
					return this.rewardIcon;
				}
				
				
				case 1169352569:
				{
					return this.icon;
				}
				
				
				case 1595738364:
				{
					return this.description;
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
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			// Only the four int fields have numeric cases here; booleans, strings, the enum and
			// the arrays fall through to the base class.
			switch (hash)
			{
				case 976735275:
				{
					return ((double) (this.rarity) );
				}
				
				
				case 1280549057:
				{
					return ((double) (this.size) );
				}
				
				
				case 1595738364:
				{
					return ((double) (this.description) );
				}
				
				
				case 1224700491:
				{
					return ((double) (this.name) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches the three parameterless methods by hash; dynargs is not read for them, so any
		/// arguments passed are ignored.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1600461855:
				{
					return this.getCardIcon();
				}
				
				
				case 1062177613:
				{
					return this.getSlotIcon();
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Lists the 14 data fields, not the three methods, before base.__hx_getFields appends
			// the inherited names.
			baseArr.push("guildInventoryIcon");
			baseArr.push("allowedInventoryOwners");
			baseArr.push("bound");
			baseArr.push("featuredStatIDs");
			baseArr.push("storeEntryIDs");
			baseArr.push("rarity");
			baseArr.push("requirements");
			baseArr.push("size");
			baseArr.push("unique");
			baseArr.push("inventoryType");
			baseArr.push("rewardIcon");
			baseArr.push("icon");
			baseArr.push("description");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Public and writable, so any code can replace it after the static constructor has set it.
		/// </summary>
		public static object __meta__;
		
	}
}
