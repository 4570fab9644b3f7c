/*
 * A one-case enum for collected POI rewards. It stores the rewards return and then the rank, and
 * getTag maps index 0 to its only name.
 */
namespace model.system.@event
{
	public class POIRewardEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"POIRewardsCollected"};
		public static model.system.@event.POIRewardEvent POIRewardsCollected(RewardsReturn rewardsReturn, int rank)
		{
			return new model.system.@event.POIRewardEvent(0, new object[]{rewardsReturn, rank});
		}
		
		public POIRewardEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return POIRewardEvent.__hx_constructs[index];
		}
		
	}
}
