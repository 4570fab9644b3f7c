/*
 * Builds a funnel row for a click on a point of interest. LocationDataExtractor supplies the type
 * name, template ID and instance ID of the entity. Those follow the fixed "poi" and "click" values
 * in the same order as the five names from getColumnNames.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class ClickPOIFunnelTracker : FunnelDataTracker
	{
		public ClickPOIFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public ClickPOIFunnelTracker(ModelEntity poi)
			: base()
		{
			var locAttr = new LocationDataExtractor(poi);
			// The instance ID comes last so that it sits at the same index as "poi_instance_id".
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"click",
					locAttr.typeName,
					locAttr.poiTemplateID,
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
				"poi_instance_id"
			});
		}
	}
}
