/*
 * Enum-like leaderboard kind. WorldEvent and GuildRaid carry nothing, while PVP(league) keeps its
 * league string in @params[0]. getTag names a value through __hx_constructs, whose order must
 * match the indices.
 */
namespace ngui
{
	using haxe.lang;

	public class LeaderboardType : ParamEnum
	{
		public static readonly LeaderboardType WorldEvent = new LeaderboardType(0, null);
		
		public static readonly LeaderboardType GuildRaid = new LeaderboardType(1, null);
		
		public LeaderboardType(int index, object[] @params):base(index, @params)
		{
		}
		
		
		public static LeaderboardType PVP(string league)
		{
			return new LeaderboardType(2, new object[]{league});
		}
		
		
		public override string getTag()
		{
			return global::ngui.LeaderboardType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"WorldEvent", "GuildRaid", "PVP"};
		
	}
}
