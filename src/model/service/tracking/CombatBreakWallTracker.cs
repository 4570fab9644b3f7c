/*
 * Records a wall-break event as one row of action name, mission instance ID, remaining time and
 * mission template ID. The mission fields come from MissionDataExtractor, and getColumnNames lists
 * the same columns in the same order.
 */
using model.entity;

namespace model.service.tracking
{
	public sealed class CombatBreakWallTracker : CombatDataTracker
	{

		public CombatBreakWallTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatBreakWallTracker(ModelEntity missionEntity, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			this.addParams(new haxe.root.Array<object>(new object[] { "break_wall", extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "mission_instance_id", "time_remaining", "mission_template_id" });
		}

	}
}
