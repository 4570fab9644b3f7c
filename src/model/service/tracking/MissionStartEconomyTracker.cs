/*
 * Records one economy row for starting a mission. The constructor gets the cost from the store
 * entity through StoreDataExtractor and the mission's IDs through MissionDataExtractor, then adds
 * a single row. getColumnNames lists the six economy columns that row fills, in the same order.
 */
using System;


namespace model.service.tracking
{
	/// <summary>
	/// Tracker for mission starts
	/// </summary>
	public sealed class MissionStartEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public MissionStartEconomyTracker(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public MissionStartEconomyTracker(global::model.entity.ModelEntity storeEntity, global::model.entity.ModelEntity missionEntity) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.service.tracking.MissionStartEconomyTracker.__hx_ctor_model_service_tracking_MissionStartEconomyTracker(this, storeEntity, missionEntity);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_MissionStartEconomyTracker(global::model.service.tracking.MissionStartEconomyTracker __temp_me794, global::model.entity.ModelEntity storeEntity, global::model.entity.ModelEntity missionEntity)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me794);
			// Passes no value for the extractor's nullable second argument, so only the store
			// entity is given.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(((global::model.entity.ModelEntity) (storeEntity) ), default(global::haxe.lang.Null<double>));
			global::model.service.tracking.MissionDataExtractor missionData = new global::model.service.tracking.MissionDataExtractor(((global::model.entity.ModelEntity) (missionEntity) ));
			// The values line up with getColumnNames: action, sign, currency, currency_value,
			// source_template_id, instance_id. The cost is negated to match the spend sign, e.g. a
			// cost of 50 is recorded as -50.
			__temp_me794.addParams(new global::haxe.root.Array<object>(new object[]{"mission_start", "spend", storeData.costType, - storeData.costAmount, missionData.missionTemplateID, missionData.missionInstanceID}));
		}
		
		
		public static   global::haxe.root.Array<object> getColumnNames()
		{
			// Must stay in the same order as the row built in the initializer.
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "source_template_id", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.MissionStartEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr holds the store entity, then the mission entity.
			return new global::model.service.tracking.MissionStartEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.entity.ModelEntity) (arr[1]) ));
		}
		
		
	}
}
