/*
 * Records a world-event start as one row of tracking data. The constructor runs the world-events
 * base setup, reads event details from the point-of-interest entity through LocationDataExtractor,
 * and appends a row whose values line up with getColumnNames. A row is added only when the entity
 * is an event.
 */
using System;

namespace model.service.tracking {
	public sealed class EventStartTracker : global::model.service.tracking.WorldEventsDataTracker {
		/// <summary>
		/// Haxe runtime path that builds an instance without running the initialising body, so no
		/// row is added.
		/// </summary>
		public EventStartTracker(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EventStartTracker(global::model.entity.ModelEntity poiEntity, string startDate, double durationMs) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.EventStartTracker.__hx_ctor_model_service_tracking_EventStartTracker(this, poiEntity, startDate, durationMs);
		}
		
		
		public static void __hx_ctor_model_service_tracking_EventStartTracker(global::model.service.tracking.EventStartTracker __temp_me944, global::model.entity.ModelEntity poiEntity, string startDate, double durationMs) {
			global::model.service.tracking.WorldEventsDataTracker.__hx_ctor_model_service_tracking_WorldEventsDataTracker(((global::model.service.tracking.WorldEventsDataTracker) (__temp_me944) ));
			global::model.service.tracking.LocationDataExtractor locationDataEx = new global::model.service.tracking.LocationDataExtractor(poiEntity);
			if (locationDataEx.isEvent) {
				// Duration is stored in seconds, so a durationMs of 1500 becomes 1.5. The value
				// order must match getColumnNames position for position.
				__temp_me944.addParams(new global::haxe.root.Array<object>(new object[]{"event_start", startDate, locationDataEx.typeName, locationDataEx.poiTemplateID, (durationMs / 1000.0), locationDataEx.poiInstanceID}));
			}
			
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames() {
			return new global::haxe.root.Array<object>(new object[]{"action", "start_time", "poi_type", "poi_template_id", "duration", "poi_instance_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.EventStartTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// The argument array is read in constructor order: entity, start date, then duration
			// in milliseconds.
			return new global::model.service.tracking.EventStartTracker(((global::model.entity.ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toDouble(arr[2]));
		}
		
		
	}
}
