using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class UnitLevelUpEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UnitLevelUpEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitLevelUpEconomyTracker(global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.UnitLevelUpEconomyTracker.__hx_ctor_model_service_tracking_UnitLevelUpEconomyTracker(this, unitEntity, storeEntity, multiplier);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_UnitLevelUpEconomyTracker(global::model.service.tracking.UnitLevelUpEconomyTracker __temp_me811, global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me811);
			global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(unitEntity);
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, new global::haxe.lang.Null<double>(multiplier, true));
			// unitLevel is read when the tracker is built, so constructing it before or after the
			// level change shifts the logged level by one.
			__temp_me811.addParams(new global::haxe.root.Array<object>(new object[]{"unit_level_up", unitData.unitTemplateID, "spend", storeData.costType, - storeData.costAmount, unitData.unitLevel, unitData.unitInstanceID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "other_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UnitLevelUpEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.UnitLevelUpEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.entity.ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toDouble(arr[2]));
		}
		
	}


}
