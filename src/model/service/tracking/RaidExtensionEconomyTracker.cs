/*
 * Records the price paid to extend a raid as a single "spend" row. The raid template ID fills
 * source_template_id, and the store component's cost item and negated cost amount fill currency
 * and currency_value. The POI progress ID fills instance_id. __hx_create takes the raid template
 * ID, the store component and the progress ID in that order.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class RaidExtensionEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public RaidExtensionEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RaidExtensionEconomyTracker(string raidTemplateID, global::model.component.store.StoreComponent storeCom, string poiProgressID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.RaidExtensionEconomyTracker.__hx_ctor_model_service_tracking_RaidExtensionEconomyTracker(this, raidTemplateID, storeCom, poiProgressID);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_RaidExtensionEconomyTracker(global::model.service.tracking.RaidExtensionEconomyTracker __temp_me821, string raidTemplateID, global::model.component.store.StoreComponent storeCom, string poiProgressID)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me821);
			// The cost is negated, so a costAmount of 20 is logged as -20. storeCom must not be
			// null, since both of its cost fields are read directly.
			__temp_me821.addParams(new global::haxe.root.Array<object>(new object[]{"raid_extension", "spend", raidTemplateID, storeCom.costItemID, - storeCom.costAmount, poiProgressID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "source_template_id", "currency", "currency_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.RaidExtensionEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// The second element is cast straight to StoreComponent, so any other type fails the
			// cast.
			return new global::model.service.tracking.RaidExtensionEconomyTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.component.store.StoreComponent) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]));
		}
		
	}


}
