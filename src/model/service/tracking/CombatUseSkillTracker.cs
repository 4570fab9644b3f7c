/*
 * Records a skill use as one row with the skill ID, the mission IDs from MissionDataExtractor and
 * the remaining time, in the column order of getColumnNames.
 */
using model.entity;

namespace model.service.tracking
{
	public sealed class CombatUseSkillTracker : CombatDataTracker
	{

		public CombatUseSkillTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatUseSkillTracker(ModelEntity missionEntity, string skillID, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			// skillID goes into the column named unit_template_id.
			this.addParams(new haxe.root.Array<object>(new object[] { "skill", skillID, extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "unit_template_id", "mission_instance_id", "time_remaining", "mission_template_id" });
		}
	}
}
