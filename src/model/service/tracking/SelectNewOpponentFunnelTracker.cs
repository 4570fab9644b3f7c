/*
 * Builds a funnel row for asking for a new arena opponent. It records the location template and
 * instance IDs, and "arena" as the type.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class SelectNewOpponentFunnelTracker : FunnelDataTracker
	{
		public SelectNewOpponentFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public SelectNewOpponentFunnelTracker(ModelEntity location)
			: base()
		{
			// location is not null-checked, so a null value throws when templateID is read.
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"new_opponent",
					"arena",
					location.templateID,
					location.instanceID
				});
			this.addParams(data);
		}

		/// <summary>
		/// action_5 is left out because the constructor passes only five values.
		/// </summary>
		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2",
				"action_3",
				"action_4",
				"poi_instance_id"
			});
		}
	}
}
