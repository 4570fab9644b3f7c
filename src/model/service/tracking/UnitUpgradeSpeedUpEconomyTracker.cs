/*
 * Records speeding up a unit's level upgrade as one "unit_level_speedup" spend row. The store cost
 * is computed with the multiplier and negated. The unit template ID fills source_template_id, the
 * level being reached fills other_value, and the unit instance ID fills instance_id. Unlike the
 * heal and level-up rows, there is no action_2 column, so the template ID sits later in the row.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class UnitUpgradeSpeedUpEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UnitUpgradeSpeedUpEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitUpgradeSpeedUpEconomyTracker(global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.UnitUpgradeSpeedUpEconomyTracker.__hx_ctor_model_service_tracking_UnitUpgradeSpeedUpEconomyTracker(this, unitEntity, storeEntity, multiplier);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_UnitUpgradeSpeedUpEconomyTracker(global::model.service.tracking.UnitUpgradeSpeedUpEconomyTracker __temp_me816, global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me816);
			global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(unitEntity);
			// The multiplier is wrapped as a present nullable value before it reaches the store
			// extractor.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, new global::haxe.lang.Null<double>(multiplier, true));
			// other_value is one above the unit's current level, the level the upgrade reaches: a
			// unit at level 4 is logged as 5.
			__temp_me816.addParams(new global::haxe.root.Array<object>(new object[]{"unit_level_speedup", "spend", storeData.costType, - storeData.costAmount, unitData.unitTemplateID, unitData.unitLevel + 1, unitData.unitInstanceID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "source_template_id", "other_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UnitUpgradeSpeedUpEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.UnitUpgradeSpeedUpEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.entity.ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toDouble(arr[2]));
		}
		
	}


}
