/*
 * Builds one funnel row for the animation that starts mission rewards at a point of interest. The
 * row holds the template ID from LocationDataExtractor and the difficulty as text. getColumnNames
 * gives the four column names in the same positions as those values.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;
using model.component.mission;

namespace model.service.tracking
{
	public sealed class AnimateStartMissionRewardsTracker : FunnelDataTracker
	{
		public AnimateStartMissionRewardsTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public AnimateStartMissionRewardsTracker(ModelEntity poi, Difficulty difficulty)
			: base()
		{
			var locAttr = new LocationDataExtractor(poi);
			// Std.@string turns the Difficulty value into text; the @ prefix is needed only
			// because string is a C# keyword.
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"animate_start_mission_rewards",
					locAttr.poiTemplateID,
					haxe.root.Std.@string(difficulty)
				});
			this.addParams(data);
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2",
				"action_4",
				"action_5"
			});
		}
	}
}
