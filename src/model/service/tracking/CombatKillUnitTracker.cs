/*
 * Records a unit kill as one row, combining the passed unit IDs and remaining time with the
 * mission IDs from MissionDataExtractor. The row is laid out in the column order returned by
 * getColumnNames.
 */
using model.entity;

namespace model.service.tracking
{
	public sealed class CombatKillUnitTracker : CombatDataTracker
	{

		public CombatKillUnitTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatKillUnitTracker(string unitInstanceID, string unitTemplateID, ModelEntity missionEntity, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			// The template ID is second and the instance ID is last, which puts it in the
			// world_unit_instance_id column.
			this.addParams(new haxe.root.Array<object>(new object[] { "kill_unit", unitTemplateID, extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID, unitInstanceID }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "unit_template_id", "mission_instance_id", "time_remaining", "mission_template_id", "world_unit_instance_id" });
		}

	}
}
