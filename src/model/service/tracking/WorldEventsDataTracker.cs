/*
 * Shared base for trackers that write to the "world_events" table. It adds no fields and only
 * supplies the table name and column list, while subclasses such as EventStartTracker add the
 * rows.
 */
using System;

namespace model.service.tracking {
	public class WorldEventsDataTracker : global::model.service.tracking.DataTracker {
		public WorldEventsDataTracker(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public WorldEventsDataTracker() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.WorldEventsDataTracker.__hx_ctor_model_service_tracking_WorldEventsDataTracker(this);
		}
		
		
		public static void __hx_ctor_model_service_tracking_WorldEventsDataTracker(global::model.service.tracking.WorldEventsDataTracker __temp_me943) {
			global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(((global::model.service.tracking.DataTracker) (__temp_me943) ));
		}
		
		
		/// <summary>
		/// Static and marked new, so the version used depends on the type named at the call, not on
		/// the object's runtime type.
		/// </summary>
		public static new string getTableName() {
			return "world_events";
		}
		
		
		public static new global::haxe.root.Array<object> getTableColumns() {
			// Holds the same names as EventStartTracker.getColumnNames, but in a different order.
			return new global::haxe.root.Array<object>(new object[]{"action", "poi_type", "poi_template_id", "duration", "poi_instance_id", "start_time"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.WorldEventsDataTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// The argument array is ignored.
			return new global::model.service.tracking.WorldEventsDataTracker();
		}
		
		
	}
}
