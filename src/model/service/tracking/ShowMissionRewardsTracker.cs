/*
 * Builds one funnel row for showing mission rewards at a point of interest. It records the
 * template ID from LocationDataExtractor and the difficulty text, in the order of the four names
 * from getColumnNames.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;
using model.component.mission;

namespace model.service.tracking
{
	public sealed class ShowMissionRewardsTracker : FunnelDataTracker
	{
		public ShowMissionRewardsTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public ShowMissionRewardsTracker(ModelEntity poi, Difficulty difficulty)
			: base()
		{
			var locAttr = new LocationDataExtractor(poi);
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"show_mission_rewards",
					locAttr.poiTemplateID,
					haxe.root.Std.@string(difficulty)
				});
			this.addParams(data);
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			// action_3 is not included, which matches the four values the constructor passes.
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2",
				"action_4",
				"action_5"
			});
		}
	}
}
