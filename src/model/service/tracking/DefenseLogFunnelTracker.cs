/*
 * Builds a funnel row for opening the arena defense log, from the HUD or from a point-of-interest
 * menu. It accepts a missing location: a row is still built, with null template and instance IDs.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class DefenseLogFunnelTracker : FunnelDataTracker
	{
		public DefenseLogFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public DefenseLogFunnelTracker(ModelEntity location, bool isFromHud)
			: base()
		{
			// false gives "poi_menu" here, not the "widget" used by the PVP click tracker.
			var fromHUDStr = isFromHud ? "hud" : "poi_menu";
			// With location null, both IDs become null but the row is still built with all six
			// values.
			var templateID = location != null ? location.templateID : null;
			var instanceID = location != null ? location.instanceID : null;

			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"defense_log",
					"arena",
					templateID,
					fromHUDStr,
					instanceID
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
				"action_5",
				"poi_instance_id"
			});
		}
	}
}
