using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class HealEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public HealEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public HealEconomyTracker(global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.HealEconomyTracker.__hx_ctor_model_service_tracking_HealEconomyTracker(this, unitEntity, storeEntity, multiplier);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_HealEconomyTracker(global::model.service.tracking.HealEconomyTracker __temp_me810, global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me810);
			global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(unitEntity);
			// The multiplier is wrapped as a present nullable value, unlike the research-start and
			// slot trackers, which pass an empty one. How it changes costAmount is decided inside
			// StoreDataExtractor.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, new global::haxe.lang.Null<double>(multiplier, true));
			// costAmount is negated so the spend reads as negative, and unitLevel is whatever the
			// extractor read from the entity when this tracker was built.
			__temp_me810.addParams(new global::haxe.root.Array<object>(new object[]{"heal", unitData.unitTemplateID, "spend", storeData.costType, - storeData.costAmount, unitData.unitLevel, unitData.unitInstanceID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "other_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.HealEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.HealEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.entity.ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toDouble(arr[2]));
		}
		
	}


}
