/*
 * Records buying a unit upgrade slot as one "spend" row. The cost type and negated cost amount
 * come from a StoreDataExtractor, and source_template_id is a label built from the slot index. No
 * instance_id column is written. __hx_create reads the slot index with toInt and then casts the
 * store entity.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class UnitUpgradeSlotEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UnitUpgradeSlotEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitUpgradeSlotEconomyTracker(int slotIndex, global::model.entity.ModelEntity storeEntity) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.UnitUpgradeSlotEconomyTracker.__hx_ctor_model_service_tracking_UnitUpgradeSlotEconomyTracker(this, slotIndex, storeEntity);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_UnitUpgradeSlotEconomyTracker(global::model.service.tracking.UnitUpgradeSlotEconomyTracker __temp_me815, int slotIndex, global::model.entity.ModelEntity storeEntity)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me815);
			// No multiplier is passed, so the extractor works from the store entity alone.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, default(global::haxe.lang.Null<double>));
			// slotIndex is zero-based and the label is one-based: index 0 gives "upgrade_slot_1",
			// and index 2 gives "upgrade_slot_3".
			__temp_me815.addParams(new global::haxe.root.Array<object>(new object[]{"upgrade_slot", "spend", storeData.costType, - storeData.costAmount, global::haxe.lang.Runtime.concat("upgrade_slot_", global::haxe.lang.Runtime.toString(((int) (slotIndex + 1) ))).ToString()}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "source_template_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UnitUpgradeSlotEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.UnitUpgradeSlotEconomyTracker(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.entity.ModelEntity) (arr[1]) ));
		}
		
	}


}
