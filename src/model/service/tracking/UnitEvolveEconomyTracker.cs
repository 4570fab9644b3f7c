/*
 * Records the cost of evolving a unit as one "spend" row. The unit's template ID fills action_2
 * and its rank fills other_value, the cost comes from a StoreDataExtractor built with the
 * multiplier, and the unit instance ID goes last. The layout matches the heal and level-up
 * trackers, except that other_value holds rank rather than level.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class UnitEvolveEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UnitEvolveEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitEvolveEconomyTracker(global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.UnitEvolveEconomyTracker.__hx_ctor_model_service_tracking_UnitEvolveEconomyTracker(this, unitEntity, storeEntity, multiplier);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_UnitEvolveEconomyTracker(global::model.service.tracking.UnitEvolveEconomyTracker __temp_me812, global::model.entity.ModelEntity unitEntity, global::model.entity.ModelEntity storeEntity, double multiplier)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me812);
			global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(unitEntity);
			// multiplier is passed as a present nullable value, and its effect on the cost stays
			// inside StoreDataExtractor.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, new global::haxe.lang.Null<double>(multiplier, true));
			// unitRank is whatever UnitDataExtractor read from the entity when this tracker was
			// built, so building it before or after the evolution is applied changes the logged
			// rank.
			__temp_me812.addParams(new global::haxe.root.Array<object>(new object[]{"evolve", unitData.unitTemplateID, "spend", storeData.costType, - storeData.costAmount, unitData.unitRank, unitData.unitInstanceID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "other_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UnitEvolveEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.UnitEvolveEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.entity.ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toDouble(arr[2]));
		}
		
	}


}
