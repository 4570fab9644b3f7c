/*
 * Builds one funnel row for accepting mission rewards at a point of interest. The constructor
 * reads the template ID through LocationDataExtractor and adds the difficulty as text.
 * getColumnNames returns one column name for each of the four values, in the same order.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;
using model.component.mission;

namespace model.service.tracking
{
	public sealed class AcceptMissionRewardsTracker : FunnelDataTracker
	{
		public AcceptMissionRewardsTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public AcceptMissionRewardsTracker(ModelEntity poi, Difficulty difficulty)
			: base()
		{
			var locAttr = new LocationDataExtractor(poi);
			// action_3 is not used, so the location type name is not passed here; the four values
			// line up by index with getColumnNames.
			var data = new haxe.root.Array<object>(new object[] {
					"poi",
					"accept_mission_rewards",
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
