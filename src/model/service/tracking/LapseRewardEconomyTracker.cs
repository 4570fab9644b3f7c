/*
 * Logs a pack gift granted after a lapse as a single "earn" row. The pack type stands in the
 * currency column, the number of packs in currency_value, the days lapsed in other_value and the
 * given instance ID in instance_id. The row values and getColumnNames share one order, with six
 * entries each.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class LapseRewardEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public LapseRewardEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LapseRewardEconomyTracker(string packType, int amountOfPacks, int daysLapsed, string instanceID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.LapseRewardEconomyTracker.__hx_ctor_model_service_tracking_LapseRewardEconomyTracker(this, packType, amountOfPacks, daysLapsed, instanceID);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_LapseRewardEconomyTracker(global::model.service.tracking.LapseRewardEconomyTracker __temp_me808, string packType, int amountOfPacks, int daysLapsed, string instanceID)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me808);
			// Values go in as given, with no sign change, since this is an earn: amountOfPacks 3
			// is logged as 3.
			__temp_me808.addParams(new global::haxe.root.Array<object>(new object[]{"pack_gift", "earn", packType, amountOfPacks, daysLapsed, instanceID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "other_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.LapseRewardEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Arguments are read by position as pack type, pack count, days lapsed and instance
			// ID, with both numbers converted through toInt.
			return new global::model.service.tracking.LapseRewardEconomyTracker(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), global::haxe.lang.Runtime.toString(arr[3]));
		}
		
	}


}
