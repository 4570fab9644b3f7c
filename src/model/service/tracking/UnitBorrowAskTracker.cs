/*
 * Records a borrow request as a units tracking row. The request type enum is turned into a text
 * label and written with the request ID under the columns listed by getColumnNames.
 */
using System;

namespace model.service.tracking {
	public sealed class UnitBorrowAskTracker : global::model.service.tracking.UnitsDataTracker {
		public UnitBorrowAskTracker(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitBorrowAskTracker(global::model.system.BorrowRequestTrackingType trackerType, string requestID) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.UnitBorrowAskTracker.__hx_ctor_model_service_tracking_UnitBorrowAskTracker(this, trackerType, requestID);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitBorrowAskTracker(global::model.service.tracking.UnitBorrowAskTracker __temp_me940, global::model.system.BorrowRequestTrackingType trackerType, string requestID) {
			global::model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((global::model.service.tracking.UnitsDataTracker) (__temp_me940) ));
			string trackerTypeString = default(string);
			// Switches on the enum's index: 0 gives "manual" and 1 gives "auto". Any other index
			// leaves the label null, and the row is still written with that null.
			switch (((int) (trackerType.index) )) {
				case 0:
				{
					trackerTypeString = "manual";
					break;
				}
				
				
				
				case 1:
				{
					trackerTypeString = "auto";
					break;
				}
				
				
				
				default:
				{
					break;
				}
				
			}
			
			// The three values match the three column names position for position: action,
			// action_2, source_instance_id.
			__temp_me940.addParams(new global::haxe.root.Array<object>(new object[]{"borrow_ask", trackerTypeString, requestID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames() {
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "source_instance_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.UnitBorrowAskTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Expects arr[0] to be the enum value, and converts arr[1] to a string through the
			// Haxe runtime.
			return new global::model.service.tracking.UnitBorrowAskTracker(((global::model.system.BorrowRequestTrackingType) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
	}
}
