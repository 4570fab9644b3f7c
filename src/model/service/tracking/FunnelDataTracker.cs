/*
 * Base class of the funnel trackers. It names the "funnel" table and lists all nine of its
 * columns. Each subclass builds its row in its constructor and returns, from getColumnNames, the
 * subset of these columns that its values fill, in value order.
 */
using model.entity;
using model;
using model.service.tracking;
using model.component.mission;

namespace model.service.tracking
{
	public class FunnelDataTracker : DataTracker
	{
		public FunnelDataTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public FunnelDataTracker()
			: base()
		{ }

		/// <summary>
		/// Runs the DataTracker construction helper on an existing instance; it adds no
		/// funnel-specific setup of its own.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_FunnelDataTracker(FunnelDataTracker self)
		{
			global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(self);
		}

		/// <summary>
		/// Being static and declared with new, this hides the base member; which one runs depends
		/// on the type named at the call, not on the instance.
		/// </summary>
		public static new string getTableName()
		{
			return "funnel";
		}

		public static new haxe.root.Array<object> getTableColumns()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2",
				"action_3",
				"action_4",
				"action_5",
				"poi_instance_id",
				"object_user_id",
				"value",
				"value_2"
			});
		}
	}
}
