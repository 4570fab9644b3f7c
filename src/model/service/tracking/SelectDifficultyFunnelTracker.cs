/*
 * Builds a funnel row for choosing a difficulty at a point of interest. LocationDataExtractor
 * gives the type name, template ID and instance ID. The difficulty text sits between the template
 * ID and the instance ID, so it falls in action_5.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;
using model.component.mission;

namespace model.service.tracking
{
	public sealed class SelectDifficultyFunnelTracker : FunnelDataTracker
	{
		public SelectDifficultyFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public SelectDifficultyFunnelTracker(ModelEntity poi, Difficulty difficulty)
			: base()
		{
			var locAttr = new LocationDataExtractor(poi);
			// There are six values here, and each sits at the same index as one of the six names
			// from getColumnNames.
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"difficulty",
					locAttr.typeName,
					locAttr.poiTemplateID,
					haxe.root.Std.@string(difficulty),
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
