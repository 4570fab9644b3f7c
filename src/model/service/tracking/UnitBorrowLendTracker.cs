/*
 * Records a unit lent out for a borrow request. Unit details are read through UnitDataExtractor
 * and written, together with the request ID, as a single row in the units tracking data.
 */
using System;

namespace model.service.tracking {
	public sealed class UnitBorrowLendTracker : global::model.service.tracking.UnitsDataTracker {
		public UnitBorrowLendTracker(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitBorrowLendTracker(global::model.entity.ModelEntity unit, string requestID) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.UnitBorrowLendTracker.__hx_ctor_model_service_tracking_UnitBorrowLendTracker(this, unit, requestID);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitBorrowLendTracker(global::model.service.tracking.UnitBorrowLendTracker __temp_me941, global::model.entity.ModelEntity unit, string requestID) {
			global::model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((global::model.service.tracking.UnitsDataTracker) (__temp_me941) ));
			// The extractor reads the unit entity once, and its fields supply the instance,
			// template, level, rank and rarity values.
			global::model.service.tracking.UnitDataExtractor ude = new global::model.service.tracking.UnitDataExtractor(unit);
			// The order must match getColumnNames: requestID sits sixth, under source_instance_id,
			// between rank and rarity.
			__temp_me941.addParams(new global::haxe.root.Array<object>(new object[]{"borrow_lend", ude.unitInstanceID, ude.unitTemplateID, ude.unitLevel, ude.unitRank, requestID, ude.unitRarity}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames() {
			return new global::haxe.root.Array<object>(new object[]{"action", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "source_instance_id", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.UnitBorrowLendTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// arr[0] must already be a ModelEntity, or the cast fails; arr[1] is converted to a
			// string.
			return new global::model.service.tracking.UnitBorrowLendTracker(((global::model.entity.ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
	}
}
