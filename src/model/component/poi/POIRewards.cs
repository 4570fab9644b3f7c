namespace model.component.poi
{
	/// <summary>
	/// What a POI pays out: rewardEntries (RankRewardEntry) by leaderboard rank range, and
	/// rewardsDefault for a rank that no entry covers.
	/// </summary>
	public class POIRewards : global::haxe.lang.HxObject
	{
		public POIRewards(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public POIRewards()
		{
			this.rewardsDefault = new global::haxe.root.Array<object>(new object[]{});
			this.rewardEntries = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.poi.POIRewards(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.poi.POIRewards();
		}
		
		
		public global::haxe.root.Array<object> rewardsDefault;
		
		public global::haxe.root.Array<object> rewardEntries;
		
	}
}
