/*
 * Combat events as a parameterized enum. The factories store their arguments in call order under
 * indexes 0 to 3, matching the names in __hx_constructs that getTag returns.
 */
using System;
namespace model.system.@event
{
	public class CombatEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"CombatStart", "CombatStartFailed", "CombatEnd", "AutoresolveEnd"};
		/// <summary>
		/// This case carries no data, so it is one shared instance at index 1 with null params
		/// rather than a factory.
		/// </summary>
		public static readonly model.system.@event.CombatEvent CombatStartFailed = new model.system.@event.CombatEvent(1, null);
		public static model.system.@event.CombatEvent CombatStart(model.entity.ModelEntity mission, model.entity.ModelEntity map)
		{
			return new model.system.@event.CombatEvent(0, new object[]{mission, map});
		}
		
		public static model.system.@event.CombatEvent CombatEnd(model.entity.ModelEntity mission, int score, bool success)
		{
			return new model.system.@event.CombatEvent(2, new object[]{mission, score, success});
		}
		
		/// <summary>
		/// Stores the missions array first and the scores array second.
		/// </summary>
		public static model.system.@event.CombatEvent AutoresolveEnd(haxe.root.Array<object> missions, haxe.root.Array<int> scores)
		{
			return new model.system.@event.CombatEvent(3, new object[]{missions, scores});
		}
		
		public CombatEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return CombatEvent.__hx_constructs[index];
		}
		
	}
}
