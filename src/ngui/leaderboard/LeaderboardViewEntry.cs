/*
 * Represents one row of the leaderboard view as a tagged value: the integer index selects the case
 * and the params array carries its payload, which LeaderboardViewModel reads back by position.
 */
using haxe.lang;

namespace ngui.leaderboard
{
	public class LeaderboardViewEntry : global::haxe.lang.ParamEnum
	{
		public    LeaderboardViewEntry(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Case names in index order; getTag indexes into this array, so the order must match the
		/// numbers the factory methods below pass to the constructor.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Break", "Player", "EmptyPlayer", "LeagueSeparator"};

		public static readonly global::ngui.leaderboard.LeaderboardViewEntry Break = new global::ngui.leaderboard.LeaderboardViewEntry(0, null);

		public static global::ngui.leaderboard.LeaderboardViewEntry Player(global::model.db.LeaderboardEntry leaderboardEntry, int rewardIdx)
		{
			return new global::ngui.leaderboard.LeaderboardViewEntry(1, new object[]{leaderboardEntry, rewardIdx}) ;
		}
		
		
		public static global::ngui.leaderboard.LeaderboardViewEntry EmptyPlayer(int rank, int rewardIdx)
		{
			return new global::ngui.leaderboard.LeaderboardViewEntry(2, new object[]{rank, rewardIdx}) ;
		}
		
		
		public static global::ngui.leaderboard.LeaderboardViewEntry LeagueSeparator(string league)
		{
			return new global::ngui.leaderboard.LeaderboardViewEntry(3, new object[]{league}) ;
		}
		
		public override string getTag()
		{
			return __hx_constructs[index];
		}
		
	}
}
