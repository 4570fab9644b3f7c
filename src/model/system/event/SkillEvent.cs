/*
 * Skill research start and completion events. Both cases hold only the skill ID, are told apart by
 * index 0 or 1, and getTag maps that index to the name.
 */
namespace model.system.@event
{
	public class SkillEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"SkillStartResearch", "SkillCompleteResearch"};
		public static model.system.@event.SkillEvent SkillStartResearch(string skillID)
		{
			return new model.system.@event.SkillEvent(0, new object[]{skillID});
		}
		
		public static model.system.@event.SkillEvent SkillCompleteResearch(string skillID)
		{
			return new model.system.@event.SkillEvent(1, new object[]{skillID});
		}
		
		public SkillEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return SkillEvent.__hx_constructs[index];
		}
		
	}
}
