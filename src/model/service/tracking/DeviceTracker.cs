/*
 * Records one device-description event for the devices table. The constructor runs the base setup
 * chain, then passes a single eleven-value row to addParams, turning the platform into a string
 * and passing the other values as given. getColumnNames lists the same eleven names in the same
 * order, so the row lines up position by position with those names. __hx_createEmpty and
 * __hx_create let the Haxe runtime build instances; the second unpacks an argument array in that
 * same constructor order.
 */
using System;


namespace model.service.tracking
{
	/// <summary>
	/// Tracker for the device event
	/// </summary>
	public sealed class DeviceTracker : global::model.service.tracking.DevicesDataTracker
	{
		/// <summary>
		/// Builds the object without running the static initializer, so no row is added;
		/// __hx_createEmpty uses this path.
		/// </summary>
		public DeviceTracker(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// Passes EMPTY to the base so no setup runs there, then runs the static initializer below,
		/// which does the base setup and adds the row in one place.
		/// </summary>
		public DeviceTracker(global::utils.ClientPlatform platform, string model1, int screenWidth, int screenHeight, string operatingSystem, int videoMemory, int systemMemory, int pixelFillrate, int processorCount, string processorType, string deviceType) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.service.tracking.DeviceTracker.__hx_ctor_model_service_tracking_DeviceTracker(this, platform, model1, screenWidth, screenHeight, operatingSystem, videoMemory, systemMemory, pixelFillrate, processorCount, processorType, deviceType);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_DeviceTracker(global::model.service.tracking.DeviceTracker __temp_me791, global::utils.ClientPlatform platform, string model1, int screenWidth, int screenHeight, string operatingSystem, int videoMemory, int systemMemory, int pixelFillrate, int processorCount, string processorType, string deviceType)
		{
			// Runs the parent chain's setup before the row is added, the same order a normal
			// constructor call would follow.
			global::model.service.tracking.DevicesDataTracker.__hx_ctor_model_service_tracking_DevicesDataTracker(__temp_me791);
			// Std.string turns the platform into text; every other value goes in unchanged, so a
			// null model or type string is passed on as null.
			__temp_me791.addParams(new global::haxe.root.Array<object>(new object[]{global::haxe.root.Std.@string(platform), model1, screenWidth, screenHeight, operatingSystem, videoMemory, systemMemory, pixelFillrate, processorCount, processorType, deviceType}));
		}
		
		
		/// <summary>
		/// Names the eleven columns this tracker fills, in the order of the row built in the
		/// initializer; keep both lists in step when a column changes.
		/// </summary>
		public static   global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"platform", "model", "screen_width", "screen_height", "operating_system", "video_memory", "system_memory", "pixel_fill_rate", "processor_count", "processor_type", "device_type"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.DeviceTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Expects arr in constructor order: arr[0] a ClientPlatform, strings at 1, 4, 9 and
			// 10, and ints at 2, 3 and 5 to 8, converted by the runtime helpers.
			return new global::model.service.tracking.DeviceTracker(((global::utils.ClientPlatform) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toInt(((object) (arr[2]) )), global::haxe.lang.Runtime.toInt(((object) (arr[3]) )), global::haxe.lang.Runtime.toString(arr[4]), global::haxe.lang.Runtime.toInt(((object) (arr[5]) )), global::haxe.lang.Runtime.toInt(((object) (arr[6]) )), global::haxe.lang.Runtime.toInt(((object) (arr[7]) )), global::haxe.lang.Runtime.toInt(((object) (arr[8]) )), global::haxe.lang.Runtime.toString(arr[9]), global::haxe.lang.Runtime.toString(arr[10]));
		}
		
		
	}
}
