/*
 * Derives tracking values for a skill upgrade: an ID from the template and level, and the upgrade
 * duration in whole seconds. researchDuration stays -1 when the entity has no
 * SkillAdvancementComponent.
 */
using model.component.skill;
using model.entity;

namespace model.service.tracking
{
	public sealed class SkillDataExtractor : haxe.lang.HxObject, continuation.Async
	{

		public SkillDataExtractor(haxe.lang.EmptyObject empty)
		{
		}

		public SkillDataExtractor(ModelEntity skillEntity, int level)
		{
			this.researchDuration = -1;
			// For example, template "fire" at level 3 gives "fire_3".
			this.researchID = "" + skillEntity.templateID + "_" + level;
			SkillAdvancementComponent tree = (SkillAdvancementComponent)skillEntity.getComponent_<object>(typeof(SkillAdvancementComponent));
			if (tree != null)
			{
				haxe.lang.Null<double> durationMS = default(haxe.lang.Null<double>);
				Result result = tree.getUpgradeDurationMs(level);
				// Only index 1 fills durationMS from the result's first parameter.
				if (result.index == 1)
				{
					durationMS = new haxe.lang.Null<double>(haxe.lang.Runtime.toDouble(result.@params[0]), true);
				}
				double seconds = 0.0;
				seconds = durationMS.value / 1000;
				// The cast truncates, so 2500 ms gives 2.5 and then 2.
				this.researchDuration = (int)seconds;
			}
		}

		public int researchDuration;
		public string researchID;
	}
}
