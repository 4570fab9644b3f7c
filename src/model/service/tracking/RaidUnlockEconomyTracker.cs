/*
 * Records unlocking a raid as one "spend" row of five values. The raid template ID is the
 * source_template_id, and the store component's cost item and negated amount are the currency and
 * currency_value. It has no instance_id column, unlike the raid extension tracker.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class RaidUnlockEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public RaidUnlockEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RaidUnlockEconomyTracker(string raidTemplateID, global::model.component.store.StoreComponent storeCom) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.RaidUnlockEconomyTracker.__hx_ctor_model_service_tracking_RaidUnlockEconomyTracker(this, raidTemplateID, storeCom);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_RaidUnlockEconomyTracker(global::model.service.tracking.RaidUnlockEconomyTracker __temp_me820, string raidTemplateID, global::model.component.store.StoreComponent storeCom)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me820);
			// The value count must stay equal to the five names in getColumnNames; a costAmount of
			// 100 is logged as -100.
			__temp_me820.addParams(new global::haxe.root.Array<object>(new object[]{"raid_unlock", "spend", raidTemplateID, storeCom.costItemID, - storeCom.costAmount}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "source_template_id", "currency", "currency_value"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.RaidUnlockEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Reads the raid template ID with toString and casts the second element to
			// StoreComponent.
			return new global::model.service.tracking.RaidUnlockEconomyTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.component.store.StoreComponent) (arr[1]) ));
		}
		
	}


}
