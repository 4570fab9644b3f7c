/*
 * Defines the closed set of messages the client can send to the game server as one tagged value
 * type. Each value is an index that selects the kind of request, plus a positional array of
 * parameters. Requests with arguments are built by static factories that copy their arguments into
 * that array in declaration order. Requests without arguments are single shared instances with a
 * null parameter array. getTag turns the index back into the kind's name through __hx_constructs,
 * so each constructor index, the name's position in that table and the factory's name must all
 * agree.
 */
using haxe.lang;
namespace model.network
{
	/// <summary>
	/// The requests the client sends to the game server. Server.dispatch sends the token request
	/// (index 0) at once as a GET to /token; every other one is queued and goes out in a batch,
	/// written by the Deflater as its constructor name and parameters. The combat requests that
	/// carry the space state stand at 38, 39 and 41 on, CombatStart at 40 (see
	/// ServerDispatcher.requiresPhysicsSynchronization).
	/// </summary>
	public class ServerRequest : global::haxe.lang.ParamEnum
	{
		/// <summary>
		/// Callers use the factories below. A request built here directly with a mismatched index
		/// and parameter count has a tag and parameters that disagree.
		/// </summary>
		public ServerRequest(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Positions here are the indices used below, from APITokenRequest at 0 to GuildRaidExtend
		/// at 81, 82 names in all. Inserting a name in the middle would shift the tag of every
		/// later request.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"APITokenRequest", "AccountLogin", "AccountAlias", "PlayerCreate", "PlayerLogout", "PlayerGetInfo", "PlayerSetFlag", "PlayerSetTeam", "PlayerSetFTUEStep", "PlayerSetFTUETooltipShown", "PlayerSawLoading", "PlayerSawPopup", "PlayerClearNewUnits", "PlayerUpdateOutstandingRewards", "PlayerCollectOutstandingRewards", "WorldLoad", "RequestWorldTabData", "GuildCreate", "GuildUpdate", "GuildDisplay", "GuildGetInfo", "GuildSearch", "GuildRecommend", "GuildJoin", "GuildLeave", "GuildAddMember", "GuildBuy", "GuildGive", "GuildGetPlayerRank", "GuildRaidRequest", "GuildRaidStart", "GuildRaidUnlock", "UnitHeal", "UnitConsume", "UnitLevelStart", "UnitLevelComplete", "UnitEvolveStart", "UnitBuyUpgrade", "CombatDeployTap", "CombatSpawnerTap", "CombatStart", "CombatRallyTap", "CombatSkillTap", "CombatLongPress", "CombatLongPressEnd", "CombatSendWaveEarly", "CombatStartWaves", "CombatComplete", "UnitBuyUpgradeSlot", "Buy", "BuyUnitRespecPerk", "OpenPack", "VerifyReceipt", "RedeemCode", "RegisterDevice", "InventoryUpgrade", "HarvestSetUnit", "HarvestCollect", "SkillCompleteResearch", "SkillBuyInstantResearch", "BorrowGetBorrowables", "BorrowRequestUnits", "BorrowRequestBump", "BorrowLend", "BorrowSetSelected", "BorrowRemoveBorrowable", "BorrowClearNewFlag", "ChatLoad", "ChatBlock", "ActivityLoad", "LeaderboardLoadNeighbors", "POILeaderboardGetRank", "POILeaderboardLoadRangeAndPlayerWindow", "CollectPOIRewards", "PVPLockOpponent", "PVPSeasonComplete", "PVPClearNewDefenseLogFlag", "DailyQuestAddProgress", "DailyQuestReroll", "DailyQuestClearNewFlag", "GuildRaidCancel", "GuildRaidExtend"};
		
		/// <summary>
		/// A single shared instance with null parameters, reused for every token request.
		/// </summary>
		public static readonly global::model.network.ServerRequest APITokenRequest = new global::model.network.ServerRequest(0, null);
		
		/// <summary>
		/// Parameters are untyped objects, so nothing here checks the session ID; it is stored at
		/// params[0].
		/// </summary>
		public static global::model.network.ServerRequest AccountLogin(object sessionID)
		{
			return new global::model.network.ServerRequest(1, new object[]{sessionID});
		}
		
		
		public static global::model.network.ServerRequest AccountAlias(object accessToken)
		{
			return new global::model.network.ServerRequest(2, new object[]{accessToken});
		}
		
		
		/// <summary>
		/// Five parameters in the fixed order name, playerID, faction, language, switchFaction.
		/// Swapping two arguments at a call site still compiles, since all are object, but each
		/// value is then sent in the other's position.
		/// </summary>
		public static global::model.network.ServerRequest PlayerCreate(object name, object playerID, object faction, object language, object switchFaction)
		{
			return new global::model.network.ServerRequest(3, new object[]{name, playerID, faction, language, switchFaction});
		}
		
		
		public static readonly global::model.network.ServerRequest PlayerLogout = new global::model.network.ServerRequest(4, null);
		
		/// <summary>
		/// playerIDs is passed through as one object, so a list of several IDs still occupies the
		/// single slot params[0].
		/// </summary>
		public static global::model.network.ServerRequest PlayerGetInfo(object playerIDs)
		{
			return new global::model.network.ServerRequest(5, new object[]{playerIDs});
		}
		
		
		public static global::model.network.ServerRequest PlayerSetFlag(object name, object value)
		{
			return new global::model.network.ServerRequest(6, new object[]{name, value});
		}
		
		
		public static global::model.network.ServerRequest PlayerSetTeam(object team)
		{
			return new global::model.network.ServerRequest(7, new object[]{team});
		}
		
		
		public static global::model.network.ServerRequest PlayerSetFTUEStep(object step)
		{
			return new global::model.network.ServerRequest(8, new object[]{step});
		}
		
		
		public static global::model.network.ServerRequest PlayerSetFTUETooltipShown(object type)
		{
			return new global::model.network.ServerRequest(9, new object[]{type});
		}
		
		
		public static global::model.network.ServerRequest PlayerSawLoading(object promoType)
		{
			return new global::model.network.ServerRequest(10, new object[]{promoType});
		}
		
		
		public static global::model.network.ServerRequest PlayerSawPopup(object popupTID, object unixTime)
		{
			return new global::model.network.ServerRequest(11, new object[]{popupTID, unixTime});
		}
		
		
		public static readonly global::model.network.ServerRequest PlayerClearNewUnits = new global::model.network.ServerRequest(12, null);
		
		public static readonly global::model.network.ServerRequest PlayerUpdateOutstandingRewards = new global::model.network.ServerRequest(13, null);
		
		/// <summary>
		/// count is stored as given; no range check is made here.
		/// </summary>
		public static global::model.network.ServerRequest PlayerCollectOutstandingRewards(object count)
		{
			return new global::model.network.ServerRequest(14, new object[]{count});
		}
		
		
		/// <summary>
		/// WorldLoad and RequestWorldTabData (15 and 16) take no arguments and are shared
		/// instances.
		/// </summary>
		public static readonly global::model.network.ServerRequest WorldLoad = new global::model.network.ServerRequest(15, null);
		
		public static readonly global::model.network.ServerRequest RequestWorldTabData = new global::model.network.ServerRequest(16, null);
		
		/// <summary>
		/// GuildUpdate at 18 takes the same fields minus name, so each value sits one position
		/// earlier there. For example, language is params[5] here but params[4] in an update.
		/// </summary>
		public static global::model.network.ServerRequest GuildCreate(object name, object description, object messageOfTheDay, object minMemberLevel, object recruitmentStatus, object language)
		{
			return new global::model.network.ServerRequest(17, new object[]{name, description, messageOfTheDay, minMemberLevel, recruitmentStatus, language});
		}
		
		
		public static global::model.network.ServerRequest GuildUpdate(object description, object messageOfTheDay, object minMemberLevel, object recruitmentStatus, object language)
		{
			return new global::model.network.ServerRequest(18, new object[]{description, messageOfTheDay, minMemberLevel, recruitmentStatus, language});
		}
		
		
		/// <summary>
		/// GuildDisplay (19) and GuildGetInfo (20) both carry a single guildID, so only the index
		/// tells them apart.
		/// </summary>
		public static global::model.network.ServerRequest GuildDisplay(object guildID)
		{
			return new global::model.network.ServerRequest(19, new object[]{guildID});
		}
		
		
		public static global::model.network.ServerRequest GuildGetInfo(object guildID)
		{
			return new global::model.network.ServerRequest(20, new object[]{guildID});
		}
		
		
		public static global::model.network.ServerRequest GuildSearch(object search)
		{
			return new global::model.network.ServerRequest(21, new object[]{search});
		}
		
		
		public static global::model.network.ServerRequest GuildRecommend(object recommendType)
		{
			return new global::model.network.ServerRequest(22, new object[]{recommendType});
		}
		
		
		public static global::model.network.ServerRequest GuildJoin(object guildID)
		{
			return new global::model.network.ServerRequest(23, new object[]{guildID});
		}
		
		
		/// <summary>
		/// GuildLeave carries no parameters, not even a guild ID.
		/// </summary>
		public static readonly global::model.network.ServerRequest GuildLeave = new global::model.network.ServerRequest(24, null);
		
		public static global::model.network.ServerRequest GuildAddMember(object playerID)
		{
			return new global::model.network.ServerRequest(25, new object[]{playerID});
		}
		
		
		public static global::model.network.ServerRequest GuildBuy(object storeEntryID)
		{
			return new global::model.network.ServerRequest(26, new object[]{storeEntryID});
		}
		
		
		public static global::model.network.ServerRequest GuildGive(object itemTID, object startingAmount, object playerAmounts)
		{
			return new global::model.network.ServerRequest(27, new object[]{itemTID, startingAmount, playerAmounts});
		}
		
		
		public static global::model.network.ServerRequest GuildGetPlayerRank(object locationIID, object raidID)
		{
			return new global::model.network.ServerRequest(28, new object[]{locationIID, raidID});
		}
		
		
		/// <summary>
		/// GuildRaidRequest takes a difficulty, while GuildRaidStart and GuildRaidUnlock take a
		/// raidTier. All three put poiID first.
		/// </summary>
		public static global::model.network.ServerRequest GuildRaidRequest(object poiID, object difficulty)
		{
			return new global::model.network.ServerRequest(29, new object[]{poiID, difficulty});
		}
		
		
		public static global::model.network.ServerRequest GuildRaidStart(object poiID, object raidTier)
		{
			return new global::model.network.ServerRequest(30, new object[]{poiID, raidTier});
		}
		
		
		public static global::model.network.ServerRequest GuildRaidUnlock(object poiID, object raidTier)
		{
			return new global::model.network.ServerRequest(31, new object[]{poiID, raidTier});
		}
		
		
		/// <summary>
		/// updateStamps travels with requests 32 and 34 to 37 at varying positions: params[1] here
		/// and in UnitLevelComplete, params[2] in UnitLevelStart, UnitEvolveStart and
		/// UnitBuyUpgrade.
		/// </summary>
		public static global::model.network.ServerRequest UnitHeal(object entries, object updateStamps)
		{
			return new global::model.network.ServerRequest(32, new object[]{entries, updateStamps});
		}
		
		
		public static global::model.network.ServerRequest UnitConsume(object unitID)
		{
			return new global::model.network.ServerRequest(33, new object[]{unitID});
		}
		
		
		/// <summary>
		/// UnitEvolveStart adds consumedUnitIDs before storeEntryID, so storeEntryID is params[3]
		/// here but params[4] there.
		/// </summary>
		public static global::model.network.ServerRequest UnitLevelStart(object slotIndex, object unitID, object updateStamps, object storeEntryID)
		{
			return new global::model.network.ServerRequest(34, new object[]{slotIndex, unitID, updateStamps, storeEntryID});
		}
		
		
		public static global::model.network.ServerRequest UnitLevelComplete(object unitID, object updateStamps, object selectedPerk)
		{
			return new global::model.network.ServerRequest(35, new object[]{unitID, updateStamps, selectedPerk});
		}
		
		
		public static global::model.network.ServerRequest UnitEvolveStart(object slotIndex, object unitID, object updateStamps, object consumedUnitIDs, object storeEntryID)
		{
			return new global::model.network.ServerRequest(36, new object[]{slotIndex, unitID, updateStamps, consumedUnitIDs, storeEntryID});
		}
		
		
		/// <summary>
		/// Unlike the start requests, UnitBuyUpgrade puts updateStamps last, after storeEntryID.
		/// </summary>
		public static global::model.network.ServerRequest UnitBuyUpgrade(object unitID, object storeEntryID, object updateStamps)
		{
			return new global::model.network.ServerRequest(37, new object[]{unitID, storeEntryID, updateStamps});
		}
		
		
		/// <summary>
		/// In every combat request from 38 to 47 except CombatStart, space is the last parameter.
		/// It is params[3] here, but params[0] for CombatLongPressEnd and CombatStartWaves.
		/// </summary>
		public static global::model.network.ServerRequest CombatDeployTap(object unitID, object position, object deployedUnit, object space)
		{
			return new global::model.network.ServerRequest(38, new object[]{unitID, position, deployedUnit, space});
		}
		
		
		public static global::model.network.ServerRequest CombatSpawnerTap(object spawnerIID, object position, object hordeInfo, object space)
		{
			return new global::model.network.ServerRequest(39, new object[]{spawnerIID, position, hordeInfo, space});
		}
		
		
		/// <summary>
		/// CombatStart has no space parameter; seed comes last at params[5], after the unit and
		/// borrowed-unit ID lists.
		/// </summary>
		public static global::model.network.ServerRequest CombatStart(object missionID, object worldLocationID, object combatType, object unitIDs, object borrowedUnitIDs, object seed)
		{
			return new global::model.network.ServerRequest(40, new object[]{missionID, worldLocationID, combatType, unitIDs, borrowedUnitIDs, seed});
		}
		
		
		/// <summary>
		/// CombatRallyTap shares spawnerIID and position with CombatSpawnerTap but has no
		/// hordeInfo, so space moves up to params[2].
		/// </summary>
		public static global::model.network.ServerRequest CombatRallyTap(object spawnerIID, object position, object space)
		{
			return new global::model.network.ServerRequest(41, new object[]{spawnerIID, position, space});
		}
		
		
		/// <summary>
		/// Here position comes before the ID, the reverse of the ID-first order in the deploy,
		/// spawner and rally taps.
		/// </summary>
		public static global::model.network.ServerRequest CombatSkillTap(object position, object skillID, object space)
		{
			return new global::model.network.ServerRequest(42, new object[]{position, skillID, space});
		}
		
		
		public static global::model.network.ServerRequest CombatLongPress(object position, object info, object space)
		{
			return new global::model.network.ServerRequest(43, new object[]{position, info, space});
		}
		
		
		/// <summary>
		/// Only the space is sent when a long press ends.
		/// </summary>
		public static global::model.network.ServerRequest CombatLongPressEnd(object space)
		{
			return new global::model.network.ServerRequest(44, new object[]{space});
		}
		
		
		public static global::model.network.ServerRequest CombatSendWaveEarly(object spawnerIID, object space)
		{
			return new global::model.network.ServerRequest(45, new object[]{spawnerIID, space});
		}
		
		
		public static global::model.network.ServerRequest CombatStartWaves(object space)
		{
			return new global::model.network.ServerRequest(46, new object[]{space});
		}
		
		
		/// <summary>
		/// combatType is params[0] here but params[2] in CombatStart; space is last at params[3].
		/// </summary>
		public static global::model.network.ServerRequest CombatComplete(object combatType, object score, object status, object space)
		{
			return new global::model.network.ServerRequest(47, new object[]{combatType, score, status, space});
		}
		
		
		/// <summary>
		/// The second argument is a storeEntryTID, not the storeEntryID taken by Buy and GuildBuy.
		/// </summary>
		public static global::model.network.ServerRequest UnitBuyUpgradeSlot(object slotIndex, object storeEntryTID)
		{
			return new global::model.network.ServerRequest(48, new object[]{slotIndex, storeEntryTID});
		}
		
		
		/// <summary>
		/// multiplier goes to params[1] with no check here.
		/// </summary>
		public static global::model.network.ServerRequest Buy(object storeEntryID, object multiplier)
		{
			return new global::model.network.ServerRequest(49, new object[]{storeEntryID, multiplier});
		}
		
		
		public static global::model.network.ServerRequest BuyUnitRespecPerk(object unitID, object perkID)
		{
			return new global::model.network.ServerRequest(50, new object[]{unitID, perkID});
		}
		
		
		public static global::model.network.ServerRequest OpenPack(object packTID)
		{
			return new global::model.network.ServerRequest(51, new object[]{packTID});
		}
		
		
		public static global::model.network.ServerRequest VerifyReceipt(object receipt)
		{
			return new global::model.network.ServerRequest(52, new object[]{receipt});
		}
		
		
		/// <summary>
		/// The code is stored at params[0] exactly as given; no trimming or validation happens
		/// here.
		/// </summary>
		public static global::model.network.ServerRequest RedeemCode(object code)
		{
			return new global::model.network.ServerRequest(53, new object[]{code});
		}
		
		
		/// <summary>
		/// The token goes first and its type second.
		/// </summary>
		public static global::model.network.ServerRequest RegisterDevice(object token, object type)
		{
			return new global::model.network.ServerRequest(54, new object[]{token, type});
		}
		
		
		public static global::model.network.ServerRequest InventoryUpgrade(object type)
		{
			return new global::model.network.ServerRequest(55, new object[]{type});
		}
		
		
		/// <summary>
		/// Two stamp values are carried: newUnitUpdateStamps at params[3] and
		/// currentUnitUpdateStamps at params[4].
		/// </summary>
		public static global::model.network.ServerRequest HarvestSetUnit(object harvestableIID, object slotIndex, object unitID, object newUnitUpdateStamps, object currentUnitUpdateStamps)
		{
			return new global::model.network.ServerRequest(56, new object[]{harvestableIID, slotIndex, unitID, newUnitUpdateStamps, currentUnitUpdateStamps});
		}
		
		
		public static global::model.network.ServerRequest HarvestCollect(object harvestableIID)
		{
			return new global::model.network.ServerRequest(57, new object[]{harvestableIID});
		}
		
		
		/// <summary>
		/// The two skill requests both carry only skillID and differ just by index, 58 versus 59.
		/// </summary>
		public static global::model.network.ServerRequest SkillCompleteResearch(object skillID)
		{
			return new global::model.network.ServerRequest(58, new object[]{skillID});
		}
		
		
		public static global::model.network.ServerRequest SkillBuyInstantResearch(object skillID)
		{
			return new global::model.network.ServerRequest(59, new object[]{skillID});
		}
		
		
		/// <summary>
		/// Argument-free and shared, like BorrowRequestBump at 62.
		/// </summary>
		public static readonly global::model.network.ServerRequest BorrowGetBorrowables = new global::model.network.ServerRequest(60, null);
		
		public static global::model.network.ServerRequest BorrowRequestUnits(object message, object trackingType)
		{
			return new global::model.network.ServerRequest(61, new object[]{message, trackingType});
		}
		
		
		public static readonly global::model.network.ServerRequest BorrowRequestBump = new global::model.network.ServerRequest(62, null);
		
		/// <summary>
		/// The borrower, the unit and the request ID go in that order, at params[0] to params[2].
		/// </summary>
		public static global::model.network.ServerRequest BorrowLend(object borrowerPID, object unitIID, object requestID)
		{
			return new global::model.network.ServerRequest(63, new object[]{borrowerPID, unitIID, requestID});
		}
		
		
		public static global::model.network.ServerRequest BorrowSetSelected(object borrowableID)
		{
			return new global::model.network.ServerRequest(64, new object[]{borrowableID});
		}
		
		
		public static global::model.network.ServerRequest BorrowRemoveBorrowable(object borrowableID)
		{
			return new global::model.network.ServerRequest(65, new object[]{borrowableID});
		}
		
		
		public static global::model.network.ServerRequest BorrowClearNewFlag(object unitID)
		{
			return new global::model.network.ServerRequest(66, new object[]{unitID});
		}
		
		
		/// <summary>
		/// startTime is passed at params[1] as given.
		/// </summary>
		public static global::model.network.ServerRequest ChatLoad(object channel, object startTime)
		{
			return new global::model.network.ServerRequest(67, new object[]{channel, startTime});
		}
		
		
		public static global::model.network.ServerRequest ChatBlock(object playerID)
		{
			return new global::model.network.ServerRequest(68, new object[]{playerID});
		}
		
		
		public static global::model.network.ServerRequest ActivityLoad(object since, object feeds)
		{
			return new global::model.network.ServerRequest(69, new object[]{since, feeds});
		}
		
		
		public static global::model.network.ServerRequest LeaderboardLoadNeighbors(object leaderboardID, object count)
		{
			return new global::model.network.ServerRequest(70, new object[]{leaderboardID, count});
		}
		
		
		public static global::model.network.ServerRequest POILeaderboardGetRank(object locationIID)
		{
			return new global::model.network.ServerRequest(71, new object[]{locationIID});
		}
		
		
		/// <summary>
		/// ranksAbove and ranksBelow sit at params[3] and params[4], after rangeMax and count.
		/// </summary>
		public static global::model.network.ServerRequest POILeaderboardLoadRangeAndPlayerWindow(object leaderboardID, object rangeMax, object count, object ranksAbove, object ranksBelow)
		{
			return new global::model.network.ServerRequest(72, new object[]{leaderboardID, rangeMax, count, ranksAbove, ranksBelow});
		}
		
		
		public static global::model.network.ServerRequest CollectPOIRewards(object poiIID)
		{
			return new global::model.network.ServerRequest(73, new object[]{poiIID});
		}
		
		
		public static global::model.network.ServerRequest PVPLockOpponent(object opponentID)
		{
			return new global::model.network.ServerRequest(74, new object[]{opponentID});
		}
		
		
		/// <summary>
		/// PVPSeasonComplete (75) and PVPClearNewDefenseLogFlag (76) are shared argument-free
		/// instances.
		/// </summary>
		public static readonly global::model.network.ServerRequest PVPSeasonComplete = new global::model.network.ServerRequest(75, null);
		
		public static readonly global::model.network.ServerRequest PVPClearNewDefenseLogFlag = new global::model.network.ServerRequest(76, null);
		
		public static global::model.network.ServerRequest DailyQuestAddProgress(object type, object amount)
		{
			return new global::model.network.ServerRequest(77, new object[]{type, amount});
		}
		
		
		/// <summary>
		/// This index is a parameter value in params[0], unrelated to the request's own index, 78.
		/// </summary>
		public static global::model.network.ServerRequest DailyQuestReroll(object index)
		{
			return new global::model.network.ServerRequest(78, new object[]{index});
		}
		
		
		public static readonly global::model.network.ServerRequest DailyQuestClearNewFlag = new global::model.network.ServerRequest(79, null);
		
		/// <summary>
		/// GuildRaidCancel and GuildRaidExtend (80 and 81) are last in the table, and both carry
		/// just poiID.
		/// </summary>
		public static global::model.network.ServerRequest GuildRaidCancel(object poiID)
		{
			return new global::model.network.ServerRequest(80, new object[]{poiID});
		}
		
		
		public static global::model.network.ServerRequest GuildRaidExtend(object poiID)
		{
			return new global::model.network.ServerRequest(81, new object[]{poiID});
		}
		
		
		/// <summary>
		/// The name table is read at this.index, so a CombatStart request reports "CombatStart"
		/// from position 40. A request made with an index past 81 makes this throw
		/// IndexOutOfRangeException.
		/// </summary>
		public override string getTag()
		{
			return global::model.network.ServerRequest.__hx_constructs[this.index];
		}
		
		
	}
}
