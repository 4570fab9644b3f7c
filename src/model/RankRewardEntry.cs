using haxe.lang;
namespace model
{
	/// <summary>
	/// The rewards of a range of leaderboard ranks: maxRank is the best rank of the range (the
	/// lowest number) and minRank the worst, so rank r falls in it when maxRank &lt;= r &lt;= minRank.
	/// </summary>
	public class RankRewardEntry : global::haxe.lang.HxObject
	{
		public RankRewardEntry(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RankRewardEntry()
		{
			this.rewards = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.RankRewardEntry(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.RankRewardEntry();
		}
		
		
		/// <summary>
		/// null when the entry is sound, else what is wrong with it.
		/// </summary>
		public virtual string validate()
		{
			if (this.maxRank < 1)
			{
				return "Rank reward ranks start at 1";
			}
			
			if (this.minRank < this.maxRank)
			{
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Rank reward range ", global::haxe.root.Std.@string(this.maxRank)), "-"), global::haxe.root.Std.@string(this.minRank)), " is empty");
			}
			
			if (this.rewards == null || this.rewards.length == 0)
			{
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Rank reward range from rank ", global::haxe.root.Std.@string(this.maxRank)), " has no rewards");
			}
			
			return null;
		}
		
		
		public int minRank;
		
		public int maxRank;
		
		public global::haxe.root.Array<object> rewards;
		
	}
}
