/*
 * Records the start of waves as one row of action name, mission instance ID, remaining time and
 * mission template ID. The row matches the column order of getColumnNames.
 */
using model.entity;

namespace model.service.tracking
{
	public sealed class CombatStartWavesTracker : CombatDataTracker
	{

		public CombatStartWavesTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatStartWavesTracker(ModelEntity missionEntity, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			this.addParams(new haxe.root.Array<object>(new object[] { "start_waves", extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "mission_instance_id", "time_remaining", "mission_template_id" });
		}

	}
}
