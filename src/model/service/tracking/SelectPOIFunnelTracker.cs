/*
 * Builds a funnel row for selecting a point of interest. LocationDataExtractor supplies the type
 * name and IDs, and a flag records whether the selection came from the HUD or from a widget.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class SelectPOIFunnelTracker : FunnelDataTracker
	{
		public SelectPOIFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public SelectPOIFunnelTracker(ModelEntity poi, bool isFromHud)
			: base()
		{
			var locAttr = new LocationDataExtractor(poi);
			// true gives "hud" and false gives "widget"; this value fills action_5, before the
			// instance ID.
			var fromHUDStr = isFromHud ? "hud" : "widget";
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"select",
					locAttr.typeName,
					locAttr.poiTemplateID,
					fromHUDStr,
					locAttr.poiInstanceID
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
