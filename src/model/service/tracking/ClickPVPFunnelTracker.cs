/*
 * Builds a funnel row for a click on the arena. The template and instance IDs are read straight
 * from the entity, not through LocationDataExtractor, and the row also records whether the click
 * came from the HUD.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class ClickPVPFunnelTracker : FunnelDataTracker
	{
		public ClickPVPFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public ClickPVPFunnelTracker(ModelEntity location, bool isFromHud)
			: base()
		{
			// true gives "hud" and false gives "widget"; this value lands in action_5.
			var fromHUDStr = isFromHud ? "hud" : "widget";
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"click",
					"arena",
					location.templateID,
					fromHUDStr,
					location.instanceID
				});
			// A null location throws before this call, because location.templateID is read
			// unguarded.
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
