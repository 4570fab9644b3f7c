/*
 * Builds and keeps the UI sub-groups for one harvestable currency: a stats group, a collect group,
 * a device group and a slot group. The constructor finds child objects under a root GameObject by
 * the currency type's index. Stats and collect groups share the stats child, the device group uses
 * the machine child, and the slot group is built from the device group's deviceObject.
 * setButtonsEnabled and setInUnitSelect forward to those groups. The overrides at the end expose
 * the five fields and two methods to Haxe dynamic access by name hash.
 */
using System;
using haxe.lang;

namespace ngui
{
	public class MainGroupEntry : HxObject
	{
		/// <summary>
		/// Leaves every field null; the groups are only created by the other constructor's path.
		/// </summary>
		public MainGroupEntry(EmptyObject empty)
		{
		}
		
		
		public MainGroupEntry(global::model.Faction faction, global::ngui.HarvestCurrencyType currencyType, global::UnityEngine.GameObject rootObj, string harvestIID, string iconName, global::haxe.lang.Function onCollect)
		{
			unchecked
			{
				global::ngui.MainGroupEntry.__hx_ctor_ngui_MainGroupEntry(this, faction, currencyType, rootObj, harvestIID, iconName, onCollect);
			}
		}
		
		
		/// <summary>
		/// Does the real construction work; the instance constructor delegates here, and
		/// __temp_me1067 is the object being filled.
		/// </summary>
		public static void __hx_ctor_ngui_MainGroupEntry(global::ngui.MainGroupEntry __temp_me1067, global::model.Faction faction, global::ngui.HarvestCurrencyType currencyType, global::UnityEngine.GameObject rootObj, string harvestIID, string iconName, global::haxe.lang.Function onCollect)
		{
			unchecked
			{
				__temp_me1067.harvestIID = harvestIID;
				string statsName = default(string);
				// Only indices 0 and 1 are matched, so for example index 1 gives "stats2"; any
				// other index leaves statsName null when it reaches findGameObject.
				int statsIndex = currencyType.index;
				switch (statsIndex)
				{
					case 0:
					{
						statsName = "stats1";
						break;
					}
					
					
					case 1:
					{
						statsName = "stats2";
						break;
					}
					
					
				}
				
				global::UnityEngine.GameObject statsObj = global::utils.UnityUtils.findGameObject(rootObj, statsName);
				// The stats and collect groups are both built on the same statsObj, so they sit
				// under one child of rootObj.
				__temp_me1067.statsGroup = new global::ngui.HarvestStatsGroup(statsObj);
				__temp_me1067.statsGroup.setHarvestable(harvestIID, iconName);
				__temp_me1067.collectGroup = new global::ngui.HarvestCollectGroup(statsObj, harvestIID, iconName);
				string deviceName = default(string);
				// Uses the same index mapping as the stats lookup: 0 gives "machine1", 1 gives
				// "machine2", and anything else leaves deviceName null.
				int deviceIndex = currencyType.index;
				switch (deviceIndex)
				{
					case 0:
					{
						deviceName = "machine1";
						break;
					}
					
					
					case 1:
					{
						deviceName = "machine2";
						break;
					}
					
					
				}
				
				global::UnityEngine.GameObject deviceObj = global::utils.UnityUtils.findGameObject(rootObj, deviceName);
				__temp_me1067.deviceGroup = new global::ngui.HarvestDeviceGroup(faction, currencyType, deviceObj, harvestIID, onCollect);
				// This must follow the device group's creation, because the slot group reads
				// deviceGroup.deviceObject rather than the deviceObj found above.
				__temp_me1067.slotGroup = new global::ngui.HarvestSlotGroup(__temp_me1067.deviceGroup.deviceObject, harvestIID);
			}
		}
		
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::ngui.MainGroupEntry(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				// Arguments are positional in arr[0] to arr[5], in constructor order; the faction
				// goes through Runtime.toInt before the cast to model.Faction.
				return new global::ngui.MainGroupEntry(((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::ngui.HarvestCurrencyType) (arr[1]) ), ((global::UnityEngine.GameObject) (arr[2]) ), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Runtime.toString(arr[4]), ((global::haxe.lang.Function) (arr[5]) ));
			}
		}
		
		
		public string harvestIID;

        public global::ngui.HarvestStatsGroup statsGroup;

        public global::ngui.HarvestCollectGroup collectGroup;

        public global::ngui.HarvestDeviceGroup deviceGroup;

        public global::ngui.HarvestSlotGroup slotGroup;

        /// <summary>
        /// Only the slot and device groups are switched; the stats and collect groups are not
        /// touched.
        /// </summary>
        public virtual void setButtonsEnabled(bool enabled)
		{
			unchecked
			{
				this.slotGroup.setButtonsEnabled(enabled);
				this.deviceGroup.setButtonsEnabled(enabled);
			}
		}
		
		
		/// <summary>
		/// Forwards to the device group alone.
		/// </summary>
		public virtual void setInUnitSelect(bool inUnitSelect)
		{
			unchecked
			{
				this.deviceGroup.setInUnitSelect(inUnitSelect);
			}
		}
		
		
		/// <summary>
		/// Matches on the precomputed hash of the field name, and any unmatched hash falls through
		/// to the base class. Each case returns the incoming value; harvestIID stores its
		/// Runtime.toString form.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 2047921249:
					{
						this.slotGroup = ((global::ngui.HarvestSlotGroup) (@value) );
						return @value;
					}
					
					
					case 154461897:
					{
						this.deviceGroup = ((global::ngui.HarvestDeviceGroup) (@value) );
						return @value;
					}
					
					
					case 519484725:
					{
						this.collectGroup = ((global::ngui.HarvestCollectGroup) (@value) );
						return @value;
					}
					
					
					case 584785056:
					{
						this.statsGroup = ((global::ngui.HarvestStatsGroup) (@value) );
						return @value;
					}
					
					
					case 353998491:
					{
						this.harvestIID = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The two method hashes return a Closure bound to this object, so the method can be called
		/// later through the dynamic runtime. Field hashes return the stored value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1584592807:
					{
						return new global::haxe.lang.Closure(this, "setInUnitSelect", 1584592807);
					}
					
					
					case 770415490:
					{
						return new global::haxe.lang.Closure(this, "setButtonsEnabled", 770415490);
					}
					
					
					case 2047921249:
					{
						return this.slotGroup;
					}
					
					
					case 154461897:
					{
						return this.deviceGroup;
					}
					
					
					case 519484725:
					{
						return this.collectGroup;
					}
					
					
					case 584785056:
					{
						return this.statsGroup;
					}
					
					
					case 353998491:
					{
						return this.harvestIID;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					// The first dynamic argument is converted with Runtime.toBool. Both handled
					// methods are void, so they break out and the call returns null.
					case 1584592807:
					{
						this.setInUnitSelect(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 770415490:
					{
						this.setButtonsEnabled(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				// Pushes this class's five field names before the base class adds its own.
				baseArr.push("slotGroup");
				baseArr.push("deviceGroup");
				baseArr.push("collectGroup");
				baseArr.push("statsGroup");
				baseArr.push("harvestIID");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
