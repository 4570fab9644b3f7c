/*
 * Tagged value listing the events a server can report, with one case for each name in
 * __hx_constructs, indices 0 to 70. Cases with data are made by static factories that pack their
 * arguments into the params array in parameter order. Four cases without data are shared static
 * instances with null params. Code that reads an event relies on the index and on those argument
 * positions, so both must stay in step with the factories and the name list.
 */
using System;
using haxe.lang;
using haxe.ds;
using haxe.root;
using Array = haxe.root.Array;
using model.db;
using model.entity;
using model.activity;
using model.system;
using model.system.@event;
using model.component;
using model.component.player;
using utils;
namespace model
{
	namespace network
	{
		#pragma warning disable 1591
		/// <summary>
		/// ServerEvent.
		/// 
		/// Events a server returns to its registered response handlers.
		/// </summary>
		public class ServerEvent : ParamEnum
		{
			/// <summary>
			/// Every factory and static instance uses this constructor; index selects the case, and
			/// params holds its arguments, or null for the four cases without data.
			/// </summary>
			public     ServerEvent(int index, object[] @params) : base(index, @params)
			{
			}
			
			
			/// <summary>
			/// getTag looks names up here by index: entry 13 is PlayerIdleLogout, matching the
			/// static instance built with index 13, so inserting or reordering names shifts every
			/// tag after that point.
			/// </summary>
			public static  readonly string[] __hx_constructs = new string[]{"ClientConfig", "ClientServiceMessage", "AccountCreated", "AccountAliased", "AccountBanned", "AccountLogin", "PlayerLocked", "PlayerUpdated", "PlayerSetFlag", "PlayerAddPerk", "PlayerRemovePerk", "PlayerTeamChanged", "PlayerInfo", "PlayerIdleLogout", "PlayerSetSoloProgression", "PlayerLocationCompleted", "PlayerAddedToAccount", "PlayerCreationDenied", "PlayerUpdateOutstandingRewards", "WorldUpdated", "GuildUpdated", "GuildStartRaidResponse", "GuildCancelRaidResponse", "GuildExtendRaidResponse", "GuildBuyResponse", "GuildGiveResponse", "CombatStart", "CombatStartFailed", "CombatEnd", "AutoresolveEnd", "AdvancementSetXP", "AdvancementLevelUp", "LeaderboardUpdated", "LeaderboardEntryUpdated", "UnitUpdated", "PurchaseComplete", "IAPComplete", "GuildQuestChanged", "GuildQuestRemoved", "GuildSearchResults", "GuildRecommendResults", "GuildInfo", "GuildJoin", "GuildLeave", "GuildRequested", "GuildCreationDenied", "GuildRaidRewardAdded", "GuildPlayerRank", "GuildMemberApproved", "POILeaderboardRankResponse", "POIRewardsCollected", "PackOpened", "ChatUpdated", "ChatMessageSent", "HarvestableStarted", "HarvestableCollected", "HarvestableRemoved", "HarvestableUpdateStartTime", "BorrowableUnits", "BorrowBumpResults", "BorrowSetLastRequestTime", "BorrowRequestResults", "BorrowLendResults", "UnitUpgradeCompleted", "PVPOpponent", "PVPSeasonCompleted", "PVPRank", "ActivityUpdated", "SkillResearchStarted", "DailyQuestRerolled", "PromoCodeRedeemed"};
			
			/// <summary>
			/// Indices 13, 16, 27 and 38 have no factory; each is a single shared instance created
			/// once when the class is initialised.
			/// </summary>
			public static  readonly ServerEvent PlayerIdleLogout = new ServerEvent(13, null);
			
			public static  readonly ServerEvent PlayerAddedToAccount = new ServerEvent(16, null);
			
			public static  readonly ServerEvent CombatStartFailed = new ServerEvent(27, null);
			
			public static  readonly ServerEvent GuildQuestRemoved = new ServerEvent(38, null);
			
			public static     ServerEvent ClientConfig(object configuration)
			{
				// The configuration is stored untyped as params[0], and its shape is not checked
				// here.
				return new ServerEvent(0, new object[]{configuration});
			}
			
			
			public static     ServerEvent ClientServiceMessage(string message, string link)
			{
				// message goes to params[0] and link to params[1].
				return new ServerEvent(1, new object[]{message, link});
			}
			
			
			public static     ServerEvent AccountCreated(string apiToken)
			{
				return new ServerEvent(2, new object[]{apiToken});
			}
			
			
			public static     ServerEvent AccountAliased(string apiToken)
			{
				return new ServerEvent(3, new object[]{apiToken});
			}
			
			
			public static     ServerEvent AccountBanned(double banExpireTime)
			{
				// The double is boxed into the object array, so readers must unbox it as a double,
				// not an int.
				return new ServerEvent(4, new object[]{banExpireTime});
			}
			
			
			public static     ServerEvent AccountLogin(double waitExpireTime, model.entity.ModelEntity account, string salt)
			{
				// Three entries: params[0] is waitExpireTime, params[1] is the account entity and
				// params[2] is salt.
				return new ServerEvent(5, new object[]{waitExpireTime, account, salt});
			}
			
			
			public static     ServerEvent PlayerLocked(double lockExpireTime)
			{
				return new ServerEvent(6, new object[]{lockExpireTime});
			}
			
			
			public static     ServerEvent PlayerUpdated(model.entity.ModelEntity player)
			{
				return new ServerEvent(7, new object[]{player});
			}
			
			
			public static     ServerEvent PlayerSetFlag(string name, bool value)
			{
				// The bool is boxed as params[1], after the flag name in params[0].
				return new ServerEvent(8, new object[]{name, value});
			}
			
			
			public static     ServerEvent PlayerAddPerk(string perkID, model.component.perk.PerkAttribution attrib, double when)
			{
				// Three entries in order: perk id, attribution and time.
				return new ServerEvent(9, new object[]{perkID, attrib, when});
			}
			
			
			public static     ServerEvent PlayerRemovePerk(string perkID)
			{
				return new ServerEvent(10, new object[]{perkID});
			}
			
			
			public static     ServerEvent PlayerTeamChanged(Array<object> teammates)
			{
				// teammates goes into params[0] as an Array<object>, and its element types are not
				// checked.
				return new ServerEvent(11, new object[]{teammates});
			}
			
			
			public static     ServerEvent PlayerInfo(StringMap<object> playerInfos)
			{
				// The string-keyed map of player infos is stored as params[0].
				return new ServerEvent(12, new object[]{playerInfos});
			}
			
			
			public static     ServerEvent PlayerSetSoloProgression(string locationTID, SoloCampaignType type, int wins, int losses, int completions)
			{
				// Five entries: location id and campaign type, then wins, losses and completions
				// at params[2] to params[4].
				return new ServerEvent(14, new object[]{locationTID, type, wins, losses, completions});
			}
			
			
			public static     ServerEvent PlayerLocationCompleted(string locationTID, int completions)
			{
				return new ServerEvent(15, new object[]{locationTID, completions});
			}
			
			
			public static     ServerEvent PlayerCreationDenied(model.system.CreatePlayerReturn ret)
			{
				// Index 17 skips 16, which belongs to the PlayerAddedToAccount static instance.
				return new ServerEvent(17, new object[]{ret});
			}
			
			
			public static     ServerEvent PlayerUpdateOutstandingRewards(Array<object> rewards)
			{
				return new ServerEvent(18, new object[]{rewards});
			}
			
			
			public static     ServerEvent WorldUpdated(model.entity.ModelEntity world)
			{
				return new ServerEvent(19, new object[]{world});
			}
			
			
			public static     ServerEvent GuildUpdated(model.entity.ModelEntity guild)
			{
				return new ServerEvent(20, new object[]{guild});
			}
			
			
			public static     ServerEvent GuildStartRaidResponse(model.entity.ModelEntity guild, model.system.RaidStartReturn response)
			{
				// Indices 21 to 23 (start, cancel and extend raid) all keep the guild at params[0]
				// and a differently typed response at params[1].
				return new ServerEvent(21, new object[]{guild, response});
			}
			
			
			public static     ServerEvent GuildCancelRaidResponse(model.entity.ModelEntity guild, model.system.RaidCancelReturn response)
			{
				return new ServerEvent(22, new object[]{guild, response});
			}
			
			
			public static     ServerEvent GuildExtendRaidResponse(model.entity.ModelEntity guild, model.system.RaidExtendReturn response)
			{
				return new ServerEvent(23, new object[]{guild, response});
			}
			
			
			public static     ServerEvent GuildBuyResponse(model.system.GuildBuyResult result)
			{
				return new ServerEvent(24, new object[]{result});
			}
			
			
			public static     ServerEvent GuildGiveResponse(model.system.GuildGiveResult result)
			{
				return new ServerEvent(25, new object[]{result});
			}
			
			
			public static     ServerEvent CombatStart(model.entity.ModelEntity mission, MapReturn map)
			{
				// The map argument is a MapReturn, so a handler checks its index or tag to tell a
				// procedural result from an authored entity.
				return new ServerEvent(26, new object[]{mission, map});
			}
			
			
			public static     ServerEvent CombatEnd(model.entity.ModelEntity mission, int vps, bool success)
			{
				// Index 28 follows the CombatStartFailed instance at 27; vps is boxed as an int at
				// params[1] and success as a bool at params[2].
				return new ServerEvent(28, new object[]{mission, vps, success});
			}
			
			
			public static     ServerEvent AutoresolveEnd(Array<object> missions, Array vps)
			{
				// vps is an untyped haxe Array while missions is Array<object>; both are stored as
				// given, with no check that their lengths match.
				return new ServerEvent(29, new object[]{missions, vps});
			}
			
			
			public static     ServerEvent AdvancementSetXP(int xp)
			{
				return new ServerEvent(30, new object[]{xp});
			}
			
			
			public static     ServerEvent AdvancementLevelUp(int level)
			{
				return new ServerEvent(31, new object[]{level});
			}
			
			
			public static     ServerEvent LeaderboardUpdated(string id, Array<object> leaderboard)
			{
				return new ServerEvent(32, new object[]{id, leaderboard});
			}
			
			
			public static     ServerEvent LeaderboardEntryUpdated(string playerID, string id, model.db.LeaderboardEntry leaderboard)
			{
				// Three entries: player id, leaderboard id, then the entry itself at params[2].
				return new ServerEvent(33, new object[]{playerID, id, leaderboard});
			}
			
			
			public static     ServerEvent UnitUpdated(string id, model.system.@event.UnitUpdateType type)
			{
				return new ServerEvent(34, new object[]{id, type});
			}
			
			
			public static     ServerEvent PurchaseComplete(string storeEntryID, model.system.PurchaseCompleteReturn response)
			{
				// The store entry id comes first and the purchase response second.
				return new ServerEvent(35, new object[]{storeEntryID, response});
			}
			
			
			public static     ServerEvent IAPComplete(string transactionID)
			{
				return new ServerEvent(36, new object[]{transactionID});
			}
			
			
			public static     ServerEvent GuildQuestChanged(model.component.player.ActiveDailyQuest quest)
			{
				// This is index 37; the next index, 38, is the GuildQuestRemoved instance without
				// data, so GuildSearchResults below starts at 39.
				return new ServerEvent(37, new object[]{quest});
			}
			
			
			public static     ServerEvent GuildSearchResults(Array<object> infoList)
			{
				return new ServerEvent(39, new object[]{infoList});
			}
			
			
			public static     ServerEvent GuildRecommendResults(Array<object> infoList)
			{
				return new ServerEvent(40, new object[]{infoList});
			}
			
			
			public static     ServerEvent GuildInfo(model.db.GuildInfo guildInfo)
			{
				// This case carries a single model.db.GuildInfo, while GuildSearchResults and
				// GuildRecommendResults carry untyped lists.
				return new ServerEvent(41, new object[]{guildInfo});
			}
			
			
			public static     ServerEvent GuildJoin(string guildID)
			{
				return new ServerEvent(42, new object[]{guildID});
			}
			
			
			public static     ServerEvent GuildLeave(string guildID)
			{
				return new ServerEvent(43, new object[]{guildID});
			}
			
			
			public static     ServerEvent GuildRequested(string guildID)
			{
				return new ServerEvent(44, new object[]{guildID});
			}
			
			
			public static     ServerEvent GuildCreationDenied(model.system.CreateGuildReturn ret)
			{
				return new ServerEvent(45, new object[]{ret});
			}
			
			
			public static     ServerEvent GuildRaidRewardAdded(string poiID, string raidID, string raidTemplate, int rank)
			{
				// Four entries: three strings, then rank as a boxed int at params[3].
				return new ServerEvent(46, new object[]{poiID, raidID, raidTemplate, rank});
			}
			
			
			public static     ServerEvent GuildPlayerRank(string locationIID, string raidID, int rank)
			{
				// Unlike GuildRaidRewardAdded, this case holds only location id, raid id and rank,
				// at params[0] to params[2].
				return new ServerEvent(47, new object[]{locationIID, raidID, rank});
			}
			
			
			public static     ServerEvent GuildMemberApproved(string memberID, bool added)
			{
				// memberID goes to params[0] and added is boxed as a bool at params[1].
				return new ServerEvent(48, new object[]{memberID, added});
			}
			
			
			public static     ServerEvent POILeaderboardRankResponse(string poiID, int rank)
			{
				return new ServerEvent(49, new object[]{poiID, rank});
			}
			
			
			public static     ServerEvent POIRewardsCollected(model.system.RewardsReturn rewards, int rank)
			{
				// RewardsReturn sits at params[0] here but at params[1] in PackOpened and
				// HarvestableCollected.
				return new ServerEvent(50, new object[]{rewards, rank});
			}
			
			
			public static     ServerEvent PackOpened(string packID, model.system.RewardsReturn contents)
			{
				return new ServerEvent(51, new object[]{packID, contents});
			}
			
			
			public static     ServerEvent ChatUpdated(ChatChannel channel, object messages)
			{
				// messages is stored untyped at params[1], after the channel.
				return new ServerEvent(52, new object[]{channel, messages});
			}
			
			
			public static     ServerEvent ChatMessageSent(ChatChannel channel)
			{
				return new ServerEvent(53, new object[]{channel});
			}
			
			
			public static     ServerEvent HarvestableStarted(string harvestableID, double startTime)
			{
				return new ServerEvent(54, new object[]{harvestableID, startTime});
			}
			
			
			public static     ServerEvent HarvestableCollected(string harvestableID, model.system.RewardsReturn rewards, double lastTimeCollected)
			{
				// Three entries: id, rewards, and the collection time as a boxed double at
				// params[2].
				return new ServerEvent(55, new object[]{harvestableID, rewards, lastTimeCollected});
			}
			
			
			public static     ServerEvent HarvestableRemoved(string harvestableID)
			{
				return new ServerEvent(56, new object[]{harvestableID});
			}
			
			
			public static     ServerEvent HarvestableUpdateStartTime(string harvestableID, double startTime)
			{
				// Same argument layout as HarvestableStarted (id, then start time), but under
				// index 57 instead of 54.
				return new ServerEvent(57, new object[]{harvestableID, startTime});
			}
			
			
			public static     ServerEvent BorrowableUnits(Array<object> borrowableUnits, int borrowsSinceRequest)
			{
				// The unit list goes to params[0] and the count to params[1] as a boxed int.
				return new ServerEvent(58, new object[]{borrowableUnits, borrowsSinceRequest});
			}
			
			
			public static     ServerEvent BorrowBumpResults(model.system.BorrowBumpResult result)
			{
				return new ServerEvent(59, new object[]{result});
			}
			
			
			public static     ServerEvent BorrowSetLastRequestTime(double timeAtLastBorrowRequest, double timeAtLastRequestBump)
			{
				// Two boxed doubles, with the borrow request time first and the bump time second.
				return new ServerEvent(60, new object[]{timeAtLastBorrowRequest, timeAtLastRequestBump});
			}
			
			
			public static     ServerEvent BorrowRequestResults(model.system.BorrowRequestResult result)
			{
				return new ServerEvent(61, new object[]{result});
			}
			
			
			public static     ServerEvent BorrowLendResults(model.system.BorrowLendResult result)
			{
				return new ServerEvent(62, new object[]{result});
			}
			
			
			public static     ServerEvent UnitUpgradeCompleted(string unitID)
			{
				return new ServerEvent(63, new object[]{unitID});
			}
			
			
			public static     ServerEvent PVPOpponent(string opponentID, bool isValid)
			{
				// opponentID goes to params[0] and isValid is boxed at params[1].
				return new ServerEvent(64, new object[]{opponentID, isValid});
			}
			
			
			public static     ServerEvent PVPSeasonCompleted(model.system.RewardsReturn rewards, model.system.RewardsReturn leagueRewards, int rank, Array<object> neighbors)
			{
				// Four entries: two RewardsReturn values, then rank and the neighbors array at
				// params[2] and params[3].
				return new ServerEvent(65, new object[]{rewards, leagueRewards, rank, neighbors});
			}
			
			
			public static     ServerEvent PVPRank(int rank)
			{
				return new ServerEvent(66, new object[]{rank});
			}
			
			
			public static     ServerEvent ActivityUpdated(model.activity.ActivityFeed feed, Array<object> msgs)
			{
				// The feed goes to params[0] and the message array to params[1].
				return new ServerEvent(67, new object[]{feed, msgs});
			}
			
			
			public static     ServerEvent SkillResearchStarted(string skillID, double startTime)
			{
				return new ServerEvent(68, new object[]{skillID, startTime});
			}
			
			
			public static     ServerEvent DailyQuestRerolled(int questIndex, model.component.player.ActiveDailyQuest questData, double lastRerollTime)
			{
				// Three entries: the quest index as an int, the quest data, and the reroll time as
				// a double.
				return new ServerEvent(69, new object[]{questIndex, questData, lastRerollTime});
			}
			
			
			public static     ServerEvent PromoCodeRedeemed(model.service.promotion.CodeRedemptionStatus status)
			{
				// Index 70 is the last entry of __hx_constructs.
				return new ServerEvent(70, new object[]{status});
			}
			
			
			public override string getTag()
			{
				// For example, CombatEnd(m, 3, true) has index 28, so getTag returns "CombatEnd";
				// an index outside 0 to 70 would throw from the array access.
				return __hx_constructs[this.index];
			}
			
		}
		
		
		#pragma warning restore 1591
	} // end namespace model.network
} // end namespace model
