/*
 * Records a refresh of a borrow request as a two-value units tracking row: the action label and
 * the request ID, matching the two names returned by getColumnNames.
 */
using System;

namespace model.service.tracking {
	public sealed class UnitBorrowRefreshTracker : global::model.service.tracking.UnitsDataTracker {
		/// <summary>
		/// Runtime path that skips the initialising body, so no row is added for instances made
		/// this way.
		/// </summary>
		public UnitBorrowRefreshTracker(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitBorrowRefreshTracker(string requestID) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.UnitBorrowRefreshTracker.__hx_ctor_model_service_tracking_UnitBorrowRefreshTracker(this, requestID);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitBorrowRefreshTracker(global::model.service.tracking.UnitBorrowRefreshTracker __temp_me942, string requestID) {
			global::model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((global::model.service.tracking.UnitsDataTracker) (__temp_me942) ));
			__temp_me942.addParams(new global::haxe.root.Array<object>(new object[]{"borrow_refresh", requestID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames() {
			// source_instance_id holds the request ID passed to the constructor.
			return new global::haxe.root.Array<object>(new object[]{"action", "source_instance_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.UnitBorrowRefreshTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Only arr[0] is read; it is converted to a string and used as the request ID.
			return new global::model.service.tracking.UnitBorrowRefreshTracker(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
	}
}
