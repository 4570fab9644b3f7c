/*
 * Builds a funnel row for choosing revenge in the arena. It records the location template and
 * instance IDs and the opponent ID.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class SelectRevengeFunnelTracker : FunnelDataTracker
	{
		public SelectRevengeFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public SelectRevengeFunnelTracker(ModelEntity location, string opponentPID)
			: base()
		{
			// The opponent ID comes last so it sits at the same index as "object_user_id";
			// action_5 is skipped.
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"revenge",
					"arena",
					location.templateID,
					location.instanceID,
					opponentPID
				});
			this.addParams(data);
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2",
				"action_3",
				"action_4",
				"poi_instance_id",
				"object_user_id"
			});
		}
	}
}
