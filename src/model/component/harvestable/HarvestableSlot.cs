/*
 * Describes one harvestable slot: the lowest unit level that earns a bonus, its
 * HarvestableSlotType, and two figure sets, perMin and cap. Each set is a dynamic object holding
 * base, levelMult and rarityMult, which HarvestableComponent reads by name for whichever set it is
 * computing. The remaining members give the runtime construction from an argument array and
 * hash-keyed get and set access to the four fields.
 */
namespace model.component.harvestable
{
	using System;
	
	public class HarvestableSlot : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Bare constructor: every field keeps its default, with perMin and cap null, until
		/// assigned through __hx_setField.
		/// </summary>
		public HarvestableSlot(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HarvestableSlot(int minUnitLevel, global::model.component.harvestable.HarvestableSlotType type, double rewardPerMin, double perMinLevelMultiplier, double perMinRarityMultiplier, double rewardCap, double capLevelMultiplier, double capRarityMultiplier)
		{
			unchecked
			{
				global::model.component.harvestable.HarvestableSlot.__hx_ctor_model_component_harvestable_HarvestableSlot(this, minUnitLevel, type, rewardPerMin, perMinLevelMultiplier, perMinRarityMultiplier, rewardCap, capLevelMultiplier, capRarityMultiplier);
			}
		}
		
		
		/// <summary>
		/// Packs the six numbers into two objects. Example: (2, type, 5, 0.1, 0.5, 50, 1, 2) gives
		/// perMin base 5, levelMult 0.1, rarityMult 0.5 and cap base 50, levelMult 1, rarityMult 2.
		/// </summary>
		public static void __hx_ctor_model_component_harvestable_HarvestableSlot(global::model.component.harvestable.HarvestableSlot __temp_me496, int minUnitLevel, global::model.component.harvestable.HarvestableSlotType type, double rewardPerMin, double perMinLevelMultiplier, double perMinRarityMultiplier, double rewardCap, double capLevelMultiplier, double capRarityMultiplier)
		{
			unchecked
			{
				__temp_me496.minUnitLevel = minUnitLevel;
				#line 9 "lib-src/component/harvestable/HarvestableSlot.hx"
				__temp_me496.type = type;
				#line 11 "lib-src/component/harvestable/HarvestableSlot.hx"
				// The double array follows the hash array order (base, rarityMult, levelMult),
				// which differs from the parameter order, so the rarity and level values are
				// placed in swapped order here.
				__temp_me496.perMin = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{1091627025, 1434931643, 2117385108}, new double[]{((double) (rewardPerMin) ), ((double) (perMinRarityMultiplier) ), ((double) (perMinLevelMultiplier) )});
				#line 12 "lib-src/component/harvestable/HarvestableSlot.hx"
				__temp_me496.cap = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{1091627025, 1434931643, 2117385108}, new double[]{((double) (rewardCap) ), ((double) (capRarityMultiplier) ), ((double) (capLevelMultiplier) )});
			}
		}
		
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.harvestable.HarvestableSlot(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		#line default
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				// Rebuilds a slot from an array in constructor order: level, type, then the three
				// perMin and three cap numbers.
				return new global::model.component.harvestable.HarvestableSlot(global::haxe.lang.Runtime.toInt(arr[0]), ((global::model.component.harvestable.HarvestableSlotType) (arr[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[5])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[6])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[7])) ));
			}
		}
		
		
		/// <summary>
		/// Object-valued setter: perMin and cap are stored as given, type is cast and minUnitLevel
		/// converted to int; unknown hashes go to the base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 990256309:
					{
						this.perMin = value;
						return value;
					}
					
					
					case 4944914:
					{
						this.cap = value;
						return value;
					}
					
					
					case 1292432058:
					{
						this.type = ((global::model.component.harvestable.HarvestableSlotType) (value) );
						return value;
					}
					
					
					case 215230574:
					{
						this.minUnitLevel = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 4944914:
					{
						this.cap = value;
						return value;
					}
					
					
					case 990256309:
					{
						this.perMin = value;
						return value;
					}
					
					
					case 215230574:
					{
						#line 9 "lib-src/component/harvestable/HarvestableSlot.hx"
						// The int cast truncates, so 2.9 becomes 2.
						this.minUnitLevel = ((int) (value) );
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
					case 990256309:
					{
						return this.perMin;
					}
					
					
					case 4944914:
					{
						return this.cap;
					}
					
					
					case 215230574:
					{
						return this.minUnitLevel;
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 990256309:
					{
						#line 11 "lib-src/component/harvestable/HarvestableSlot.hx"
						return ((double) (global::haxe.lang.Runtime.toDouble(this.perMin)) );
					}
					
					
					case 4944914:
					{
						#line 12 "lib-src/component/harvestable/HarvestableSlot.hx"
						return ((double) (global::haxe.lang.Runtime.toDouble(this.cap)) );
					}
					
					
					case 215230574:
					{
						#line 9 "lib-src/component/harvestable/HarvestableSlot.hx"
						return ((double) (this.minUnitLevel) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds the four slot fields before any base fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("cap");
				#line default
				#line 12 "lib-src/component/harvestable/HarvestableSlot.hx"
				baseArr.push("perMin");
				#line default
				#line 12 "lib-src/component/harvestable/HarvestableSlot.hx"
				baseArr.push("type");
				#line default
				#line 12 "lib-src/component/harvestable/HarvestableSlot.hx"
				baseArr.push("minUnitLevel");
				#line default
				#line 12 "lib-src/component/harvestable/HarvestableSlot.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Lowest unit level that earns a bonus in this slot; validate in HarvestableComponent
		/// rejects negatives.
		/// </summary>
		public int minUnitLevel;
		
		public global::model.component.harvestable.HarvestableSlotType type;
		
		/// <summary>
		/// Dynamic object with base, levelMult and rarityMult for the per-minute rate.
		/// </summary>
		public object perMin;
		
		/// <summary>
		/// Same shape as perMin, used for the reward cap.
		/// </summary>
		public object cap;
		
	}
}
