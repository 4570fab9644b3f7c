/*
 * Records a rally-point event as one row holding the spawner ID, the mission IDs from
 * MissionDataExtractor and the remaining time. The row follows the column order given by
 * getColumnNames.
 */
using model.entity;

namespace model.service.tracking
{
	public sealed class CombatRallyPointTracker : CombatDataTracker
	{

		public CombatRallyPointTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatRallyPointTracker(ModelEntity missionEntity, string spawnerID, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			this.addParams(new haxe.root.Array<object>(new object[] { "rally_point", spawnerID, extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "spawn_point_id", "mission_instance_id", "time_remaining", "mission_template_id" });
		}

	}
}
