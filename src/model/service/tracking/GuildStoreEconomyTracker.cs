/*
 * Records a guild store purchase as one "spend" row whose currency is the given cost entity ID and
 * whose value is the negated total cost, so a cost of 40 is logged as -40. The public constructor
 * runs the static initializer, which runs the base initializer before calling addParams.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class GuildStoreEconomyTracker : EconomyDataTracker {
		public GuildStoreEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public GuildStoreEconomyTracker(string storeEntryID, int totalCost, string costEntityID) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.GuildStoreEconomyTracker.__hx_ctor_model_service_tracking_GuildStoreEconomyTracker(this, storeEntryID, totalCost, costEntityID);
		}
		
		
		public static void __hx_ctor_model_service_tracking_GuildStoreEconomyTracker(global::model.service.tracking.GuildStoreEconomyTracker __temp_me805, string storeEntryID, int totalCost, string costEntityID) {
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me805) ));
			// The row has six values and no instance ID, matching the six names from
			// getColumnNames.
			__temp_me805.addParams(new Array<object>(new object[]{"exchange", "guild", "spend", costEntityID, ( - (totalCost) ), storeEntryID}));
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.GuildStoreEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			// The slot order is store entry ID, total cost, then cost entity ID, as in the
			// constructor.
			return new global::model.service.tracking.GuildStoreEconomyTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]), global::haxe.lang.Runtime.toString(arr[2]));
		}
		
		
	}
	
	
}
