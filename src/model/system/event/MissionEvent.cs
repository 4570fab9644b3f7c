/*
 * A parameterless enum with no named cases; its __hx_constructs array is empty.
 */
using System;
namespace model.system.@event
{
	public class MissionEvent : haxe.lang.Enum
	{
		public static readonly string[] __hx_constructs = new string[]{};
		public MissionEvent(int index) : base(index)
		{
		}
		
		public override string getTag()
		{
			return MissionEvent.__hx_constructs[index];
		}
		
	}
}
