/*
 * Guild events as a parameterized enum with fifteen cases. Each factory stores its arguments in
 * call order under a fixed index. getTag returns the name at that index, so each factory's index
 * must stay equal to its name's position in __hx_constructs; changing only one of the two
 * mislabels events.
 */
using System;
namespace model.system.@event
{
	public class GuildEvent : haxe.lang.ParamEnum
	{
		/// <summary>
		/// Names listed by case index, from GuildUpdated at 0 to GuildGiveResults at 14.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"GuildUpdated", "GuildStartRaidResponse", "GuildCancelRaidResponse", "GuildExtendRaidResponse", "GuildSearchResults", "GuildRecommendResults", "GuildInfo", "GuildCreationDenied", "GuildJoined", "GuildRequested", "GuildLeave", "GuildPlayerRank", "GuildMemberApproved", "GuildBuyResults", "GuildGiveResults"};
		public static model.system.@event.GuildEvent GuildUpdated(model.entity.ModelEntity guild)
		{
			return new model.system.@event.GuildEvent(0, new object[]{guild});
		}
		
		/// <summary>
		/// The three raid response cases, indexes 1 to 3, each hold one response object of their
		/// own return type.
		/// </summary>
		public static model.system.@event.GuildEvent GuildStartRaidResponse(RaidStartReturn response)
		{
			return new model.system.@event.GuildEvent(1, new object[]{response});
		}
		
		public static model.system.@event.GuildEvent GuildCancelRaidResponse(RaidCancelReturn response)
		{
			return new model.system.@event.GuildEvent(2, new object[]{response});
		}
		
		public static model.system.@event.GuildEvent GuildExtendRaidResponse(RaidExtendReturn response)
		{
			return new model.system.@event.GuildEvent(3, new object[]{response});
		}
		
		/// <summary>
		/// Search and recommend results both hold one info list and are told apart only by index 4
		/// or 5.
		/// </summary>
		public static model.system.@event.GuildEvent GuildSearchResults(haxe.root.Array<object> infoList)
		{
			return new model.system.@event.GuildEvent(4, new object[]{infoList});
		}
		
		public static model.system.@event.GuildEvent GuildRecommendResults(haxe.root.Array<object> infoList)
		{
			return new model.system.@event.GuildEvent(5, new object[]{infoList});
		}
		
		public static model.system.@event.GuildEvent GuildInfo(model.db.GuildInfo guildInfo)
		{
			return new model.system.@event.GuildEvent(6, new object[]{guildInfo});
		}
		
		public static model.system.@event.GuildEvent GuildCreationDenied(CreateGuildReturn ret)
		{
			return new model.system.@event.GuildEvent(7, new object[]{ret});
		}
		
		/// <summary>
		/// GuildJoined, GuildRequested and GuildLeave each hold only a guild ID, so index 8, 9 or
		/// 10 is the only way to tell them apart.
		/// </summary>
		public static model.system.@event.GuildEvent GuildJoined(string guildID)
		{
			return new model.system.@event.GuildEvent(8, new object[]{guildID});
		}
		
		public static model.system.@event.GuildEvent GuildRequested(string guildID)
		{
			return new model.system.@event.GuildEvent(9, new object[]{guildID});
		}
		
		public static model.system.@event.GuildEvent GuildLeave(string guildID)
		{
			return new model.system.@event.GuildEvent(10, new object[]{guildID});
		}
		
		/// <summary>
		/// The parameters are stored as the first argument, then raidID, then rank, so rank is in
		/// the third slot.
		/// </summary>
		public static model.system.@event.GuildEvent GuildPlayerRank(string locationaIID, string raidID, int rank)
		{
			return new model.system.@event.GuildEvent(11, new object[]{locationaIID, raidID, rank});
		}
		
		/// <summary>
		/// The member ID comes first and the added flag second.
		/// </summary>
		public static model.system.@event.GuildEvent GuildMemberApproved(string memberID, bool added)
		{
			return new model.system.@event.GuildEvent(12, new object[]{memberID, added});
		}
		
		/// <summary>
		/// Buy and give results each hold one result object, at indexes 13 and 14.
		/// </summary>
		public static model.system.@event.GuildEvent GuildBuyResults(GuildBuyResult result)
		{
			return new model.system.@event.GuildEvent(13, new object[]{result});
		}
		
		public static model.system.@event.GuildEvent GuildGiveResults(GuildGiveResult result)
		{
			return new model.system.@event.GuildEvent(14, new object[]{result});
		}
		
		public GuildEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return GuildEvent.__hx_constructs[index];
		}
		
	}
}
