/*
 * Leaderboard events as a parameterized enum. The factories store their arguments in call order
 * under index 0, 1 or 2, and getTag returns the matching name.
 */
using System;
namespace model.system.@event
{
	public class LeaderboardEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"LeaderboardUpdated", "LeaderboardEntryUpdated", "POILeaderboardRankResponse"};
		public static model.system.@event.LeaderboardEvent LeaderboardUpdated(string leaderboardID, haxe.root.Array<object> leaderboard)
		{
			return new model.system.@event.LeaderboardEvent(0, new object[]{leaderboardID, leaderboard});
		}
		
		/// <summary>
		/// The parameters are stored as player ID, leaderboard ID, then entry data.
		/// </summary>
		public static model.system.@event.LeaderboardEvent LeaderboardEntryUpdated(string playerID, string leaderboardID, model.db.LeaderboardEntry data)
		{
			return new model.system.@event.LeaderboardEvent(1, new object[]{playerID, leaderboardID, data});
		}
		
		/// <summary>
		/// The POI ID is stored first and the rank second.
		/// </summary>
		public static model.system.@event.LeaderboardEvent POILeaderboardRankResponse(string poiID, int rank)
		{
			return new model.system.@event.LeaderboardEvent(2, new object[]{poiID, rank});
		}
		
		public LeaderboardEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return LeaderboardEvent.__hx_constructs[index];
		}
		
	}
}
