/*
 * PVP events as a parameterized enum with four cases in __hx_constructs order. Each index is tied
 * to the name getTag returns.
 */
using System;
namespace model.system.@event
{
	public class PVPEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"PVPSeasonCompleted", "PVPOpponent", "PVPNewDefenseLogFlagUpdated", "PVPRank"};
		/// <summary>
		/// The defense-log flag case carries no data, so it is one shared instance at index 2 with
		/// null params.
		/// </summary>
		public static readonly model.system.@event.PVPEvent PVPNewDefenseLogFlagUpdated = new model.system.@event.PVPEvent(2, null);
		/// <summary>
		/// The parameters are stored as rewards, league rewards, rank, then neighbors, so rank is
		/// the third.
		/// </summary>
		public static model.system.@event.PVPEvent PVPSeasonCompleted(RewardsReturn rewards, RewardsReturn leagueRewards, int rank, haxe.root.Array<object> neighbors)
		{
			return new model.system.@event.PVPEvent(0, new object[]{rewards, leagueRewards, rank, neighbors});
		}
		
		/// <summary>
		/// The opponent ID is stored first and the validity flag second.
		/// </summary>
		public static model.system.@event.PVPEvent PVPOpponent(string opponentID, bool isValid)
		{
			return new model.system.@event.PVPEvent(1, new object[]{opponentID, isValid});
		}
		
		public static model.system.@event.PVPEvent PVPRank(int rank)
		{
			return new model.system.@event.PVPEvent(3, new object[]{rank});
		}
		
		public PVPEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return PVPEvent.__hx_constructs[index];
		}
		
	}
}
