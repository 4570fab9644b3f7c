/*
 * Builds one row for the sessions table from the client platform, device model and screen size.
 * Its superclass supplies the table name, and this class supplies the column list. Its empty
 * addServerData member is what TrackingService.hasServerData looks for, which forces the batch
 * that contains it onto the PZ path.
 */
namespace model.service.tracking
{
	using System;
	public sealed class SessionTracker : SessionsDataTracker
	{
		public SessionTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public SessionTracker(global::utils.ClientPlatform platform, string model, int screenWidth, int screenHeight) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.SessionTracker.__hx_ctor_model_service_tracking_SessionTracker(this, platform, model, screenWidth, screenHeight);
		}
		
		public new static void __hx_ctor_model_service_tracking_SessionTracker(global::model.service.tracking.SessionTracker __temp_me923, global::utils.ClientPlatform platform, string model, int screenWidth, int screenHeight)
		{
			global::model.service.tracking.SessionsDataTracker.__hx_ctor_model_service_tracking_SessionsDataTracker(((global::model.service.tracking.SessionsDataTracker) (__temp_me923) ));
			// The platform enum is stored as its Std.string text. Model, width and height pass
			// through unchanged. The four values appear in the order of the first four column
			// names.
			__temp_me923.addParams(new global::haxe.root.Array<object>(new object[]{global::haxe.root.Std.@string(((object) (platform) )), model, screenWidth, screenHeight}));
		}
		
		
		/// <summary>
		/// The body is empty. The member exists so that TrackingService.hasServerData returns true
		/// for this type.
		/// </summary>
		public static new void addServerData(global::model.service.tracking.TrackingPayload payload)
		{
		}
		
		
		public new static global::haxe.root.Array<object> getColumnNames()
		{
			// This must match SessionsDataTracker.getTableColumns entry for entry, because rows
			// are serialised by looking up columns on the tracker class.
			return new global::haxe.root.Array<object>(new object[]{"platform", "model", "screen_width", "screen_height", "ip_address", "country", "client_version"});
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.service.tracking.SessionTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.SessionTracker(((global::utils.ClientPlatform) (arr[0]) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ));
		}
		
	}
}
