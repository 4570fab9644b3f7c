/*
 * Serves as the base for trackers that write to the devices table. It adds no fields; it only
 * fixes the table name and the full column list and chains setup to DataTracker. DeviceTracker
 * calls its static initializer from its own.
 */
using System;


namespace model.service.tracking
{
	/// <summary>
	/// Data Tracker base class for Devices table events
	/// </summary>
	public class DevicesDataTracker : global::model.service.tracking.DataTracker
	{
		public DevicesDataTracker(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public DevicesDataTracker() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.service.tracking.DevicesDataTracker.__hx_ctor_model_service_tracking_DevicesDataTracker(this);
		}
		
		
		/// <summary>
		/// Holds this level's setup step, which only forwards to DataTracker's setup so subclasses
		/// can chain through it.
		/// </summary>
		public static   void __hx_ctor_model_service_tracking_DevicesDataTracker(global::model.service.tracking.DevicesDataTracker __temp_me790)
		{
			global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me790);
		}
		
		
		public static   string getTableName()
		{
			return "devices";
		}
		
		
		/// <summary>
		/// Gives the same eleven names, in the same order, as DeviceTracker.getColumnNames, since
		/// that subclass fills every column of this table.
		/// </summary>
		public static   global::haxe.root.Array<object> getTableColumns()
		{
			return new global::haxe.root.Array<object>(new object[]{"platform", "model", "screen_width", "screen_height", "operating_system", "video_memory", "system_memory", "pixel_fill_rate", "processor_count", "processor_type", "device_type"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.DevicesDataTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Ignores arr, because the parameterless constructor takes no arguments.
			return new global::model.service.tracking.DevicesDataTracker();
		}
		
		
	}
}
