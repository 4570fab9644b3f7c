/*
 * Base tracker for the sessions table. It adds no state, and its constructor only runs the
 * DataTracker initialiser. It supplies the table name and column list used for every session row.
 */
namespace model.service.tracking
{
	using System;
	public class SessionsDataTracker : DataTracker
	{
		public SessionsDataTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public SessionsDataTracker() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.SessionsDataTracker.__hx_ctor_model_service_tracking_SessionsDataTracker(this);
		}
		
		public new static void __hx_ctor_model_service_tracking_SessionsDataTracker(global::model.service.tracking.SessionsDataTracker __temp_me922)
		{
			global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(((global::model.service.tracking.DataTracker) (__temp_me922) ));
		}
		
		
		/// <summary>
		/// prepareKinesisRequests calls getTableName on the direct superclass of a tracker. For
		/// SessionTracker that is this class, so each of its records carries sessions.
		/// </summary>
		public new static string getTableName()
		{
			return "sessions";
		}
		
		
		public new static global::haxe.root.Array<object> getTableColumns()
		{
			return new global::haxe.root.Array<object>(new object[]{"platform", "model", "screen_width", "screen_height", "ip_address", "country", "client_version"});
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.service.tracking.SessionsDataTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored because the constructor takes no parameters.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.SessionsDataTracker();
		}
		
	}
}
