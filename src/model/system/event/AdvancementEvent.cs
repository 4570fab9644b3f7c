/*
 * Advancement events as a parameterized enum. Each factory stores its number as the only parameter
 * under a fixed case index, and getTag turns that index back into the case name.
 */
namespace model.system.@event
{
	public class AdvancementEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"AdvancementSetXP", "AdvancementLevelUp"};
		public static model.system.@event.AdvancementEvent AdvancementSetXP(int xp)
		{
			return new model.system.@event.AdvancementEvent(0, new object[]{xp});
		}
		
		public static model.system.@event.AdvancementEvent AdvancementLevelUp(int level)
		{
			return new model.system.@event.AdvancementEvent(1, new object[]{level});
		}
		
		public AdvancementEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return AdvancementEvent.__hx_constructs[index];
		}
		
	}
}
