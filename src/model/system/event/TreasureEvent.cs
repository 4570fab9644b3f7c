/*
 * A one-case enum for an opened pack. It holds the rewards return as its one parameter, and getTag
 * maps index 0 to its name.
 */
namespace model.system.@event
{
	public class TreasureEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"PackOpened"};
		public static model.system.@event.TreasureEvent PackOpened(RewardsReturn contents)
		{
			return new model.system.@event.TreasureEvent(0, new object[]{contents});
		}
		
		public TreasureEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return TreasureEvent.__hx_constructs[index];
		}
		
	}
}
