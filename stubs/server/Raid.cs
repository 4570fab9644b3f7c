// The game server stand-in's guild raids (see GameServer.cs, Guild.cs): each guild's raids are kept
// on its GuildPOIProgressionComponent, by the game's own rules (startRaid, unlockNextDifficulty,
// addTimeExtension, cancelRaid; RaidSystem's guild-given reads), at the raid locations of the
// served data (RaidPOIComponent: a raid template a difficulty). Only an officer or the leader
// (GuildComponent.checkRank) may start, unlock, extend or cancel; what unlocking and extending cost
// (the raid's store entries, StoreSystem.getTotalCost) is paid from the guild's bank (its
// inventory, InventorySystem). The player is answered with its guild (Guild.cs GuildUpdated: with
// its members' infos); the other members are sent it with their next request.
//   GuildRaidStart [location, difficulty]    GuildStartRaidResponse (RaidStarted, NotAnOfficer,
//                                            AlreadyRaiding);
//   GuildRaidUnlock [location, difficulty]   GuildUpdated once the next difficulty is unlocked;
//   GuildRaidExtend [location]               GuildExtendRaidResponse (TimeExtended, CannotAfford,
//                                            RaidNotActive, NotAnOfficer, AlreadyExtended: outside
//                                            the raid's last extension window, RaidSystem.canExtendRaid);
//   GuildRaidCancel [location]               GuildCancelRaidResponse (RaidCancelled, RaidNotActive,
//                                            NotAnOfficer).
// A member asks its guild for a raid (RaidSystem.requestRaid):
//   GuildRaidRequest [location, difficulty]  the request is stamped on the kept player as the client
//                                            stamps it (PlayerComponent.lastRaidRequest) and told
//                                            in the guild's chat (RaidRequestMessageData) and its
//                                            activity feed (RaidRequestedActivityFeedMessage).
// The guild's chat tells of a raid started, a difficulty unlocked, a raid cancelled and a tier
// completed (model.chat's Raid...MessageData), and its activity feed of a raid started. A fight of
// the raid's missions counts toward it (RecordRaidFight); a raid ends at its threshold or its time
// (EndRaid).
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // The raid template of a raid location's difficulty; null when there is none.
        model.component.poi.RaidComponent RaidOf(string locationID, int difficulty, out string raidTemplateID)
        {
            raidTemplateID = null;
            model.entity.ModelEntity location = Create(Template(locationID), locationID);
            model.component.poi.RaidPOIComponent raids = location == null ? null : location.getComponent_<model.component.poi.RaidPOIComponent>(typeof(model.component.poi.RaidPOIComponent));
            model.Result id = raids == null ? null : raids.getTemplateForDifficulty(difficulty);
            if (id == null || id.index != 1) return null;
            raidTemplateID = haxe.lang.Runtime.toString(id.@params[0]);
            model.entity.ModelEntity raid = Create(Template(raidTemplateID), raidTemplateID);
            return raid == null ? null : raid.getComponent_<model.component.poi.RaidComponent>(typeof(model.component.poi.RaidComponent));
        }

        // Pays a store entry's price (times the multiplier) from the guild's bank; false when the
        // bank holds less.
        bool PayFromBank(model.entity.ModelEntity guild, string storeEntryID, double multiplier)
        {
            model.entity.ModelEntity entry = Create(Template(storeEntryID), storeEntryID);
            model.component.store.StoreComponent store = entry == null ? null : entry.getComponent_<model.component.store.StoreComponent>(typeof(model.component.store.StoreComponent));
            if (store == null) return false;
            int cost = new model.system.StoreSystem().getTotalCost(store, multiplier, 1);
            if (cost <= 0) return true;
            model.system.InventorySystem bank = new model.system.InventorySystem();
            model.Result held = bank.getAmountByTemplateIDFromInventory(guild, store.costItemID);
            if (held.index != 1 || haxe.lang.Runtime.toInt(held.@params[0]) < cost) return false;
            Answer paid = new Answer();
            bank._removeItemByID(guild, store.costItemID, new haxe.lang.Null<int>(cost, true), model.system.InventoryOwner.Guild, paid);
            return paid.Succeeded;
        }

        // The guild requests of a raid (see the top of this file).
        void HandleRaidRequest(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            model.component.player.PlayerComponent player = gp == null ? null : PlayerComponentOf(gp.PlayerID);
            model.entity.ModelEntity guild;
            if (player == null || player.guildID == null || !m_guilds.TryGetValue(player.guildID, out guild)) return;
            model.component.guild.GuildPOIProgressionComponent progression = RaidProgressionOf(guild);
            bool officer = GuildComponentOf(guild).checkRank(gp.PlayerID, model.component.guild.GuildRank.Officer, new haxe.lang.Null<bool>(true, true));
            string locationID = haxe.lang.Runtime.toString(e.@params[0]);
            string raidID = progression.getActiveRaidIDForPOI(locationID);
            switch (haxe.root.Type.enumConstructor(e))
            {
                case "GuildRaidStart":
                {
                    int difficulty = haxe.lang.Runtime.toInt(e.@params[1]);
                    string raidTemplateID;
                    if (!progression.hasUnlockedDifficulty(locationID, difficulty) || RaidOf(locationID, difficulty, out raidTemplateID) == null) return;
                    model.system.RaidStartReturn answer = !officer ? model.system.RaidStartReturn.NotAnOfficer
                        : progression.activeRaidID != null ? model.system.RaidStartReturn.AlreadyRaiding
                        : progression.startRaid(locationID, raidTemplateID).index == 1 ? model.system.RaidStartReturn.RaidStarted : null;
                    if (answer == null) return;
                    if (answer == model.system.RaidStartReturn.RaidStarted)
                    {
                        model.chat.RaidStartMessageData note = new model.chat.RaidStartMessageData(gp.Name, locationID);
                        note.time = Now();
                        PostGuildChat(player.guildID, note);
                        model.activity.ActivityFeedMessage started = new model.activity.RaidStartedActivityFeedMessage(gp.Name, locationID, player.guildID, gp.PlayerID);
                        started.time = Now();
                        AddActivity(model.activity.ActivityFeed.Guild(player.guildID), started);
                    }
                    events.Add(ServerEvent("GuildStartRaidResponse", GuildEntityOf(guild), answer));
                    break;
                }
                case "GuildRaidUnlock":
                {
                    int difficulty = haxe.lang.Runtime.toInt(e.@params[1]);
                    string raidTemplateID;
                    model.component.poi.RaidComponent raid = RaidOf(locationID, difficulty, out raidTemplateID);
                    if (!officer || raid == null || difficulty != progression.getUnlockedDifficulty(locationID) + 1 || !PayFromBank(guild, raid.unlockStoreEntry, 1)) return;
                    progression.unlockNextDifficulty(locationID);
                    model.chat.RaidTierUnlockedMessageData note = new model.chat.RaidTierUnlockedMessageData(locationID, difficulty);
                    note.time = Now();
                    PostGuildChat(player.guildID, note);
                    events.Add(GuildUpdated(guild));
                    break;
                }
                case "GuildRaidExtend":
                {
                    model.system.RaidExtendReturn answer;
                    if (!officer) answer = model.system.RaidExtendReturn.NotAnOfficer;
                    else if (raidID == null) answer = model.system.RaidExtendReturn.RaidNotActive;
                    else
                    {
                        model.component.poi.RaidComponent raid = (model.component.poi.RaidComponent)model.entity.ModelEntity.getSingletonComponent<object>(progression.get_activeRaidProgress().raidTemplate, null, typeof(model.component.poi.RaidComponent)).@params[0];
                        double remaining = haxe.lang.Runtime.toDouble(new model.system.RaidSystem().getActiveRaidTimeRemainingForGuild(guild).@params[0]);
                        if (remaining > raid.timeExtensionMinutes * 60 * 1000) answer = model.system.RaidExtendReturn.AlreadyExtended;
                        else if (!PayFromBank(guild, raid.extensionStoreEntry, raid.extensionMultiplierAmount)) answer = model.system.RaidExtendReturn.CannotAfford;
                        else
                        {
                            progression.addTimeExtension(raidID, raid.timeExtensionMinutes);
                            answer = model.system.RaidExtendReturn.TimeExtended;
                        }
                    }
                    events.Add(ServerEvent("GuildExtendRaidResponse", GuildEntityOf(guild), answer));
                    break;
                }
                case "GuildRaidCancel":
                {
                    model.system.RaidCancelReturn answer = !officer ? model.system.RaidCancelReturn.NotAnOfficer
                        : raidID == null || progression.cancelRaid(gp.PlayerID, raidID).index != 1 ? model.system.RaidCancelReturn.RaidNotActive
                        : model.system.RaidCancelReturn.RaidCancelled;
                    if (answer == model.system.RaidCancelReturn.RaidCancelled)
                    {
                        model.chat.RaidCanceledMessageData note = new model.chat.RaidCanceledMessageData(gp.Name, locationID);
                        note.time = Now();
                        PostGuildChat(player.guildID, note);
                    }
                    events.Add(ServerEvent("GuildCancelRaidResponse", GuildEntityOf(guild), answer));
                    break;
                }
            }
            TellMembers(guild, gp.PlayerID, null);
        }

        // The guild's raids as they are now, for its members: the acting player (if one of them)
        // in the answer, the others with their next request.
        void TellMembers(model.entity.ModelEntity guild, string actingPlayerID, List<object> events)
        {
            object ids = GuildComponentOf(guild).members.keys();
            while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(ids, "hasNext", 407283053, null)))
                Tell(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(ids, "next", 1224901875, null)), actingPlayerID, GuildUpdated(guild), events);
        }

        // An event for a player: in the answer to the acting player (when events are given), else
        // with its next request.
        void Tell(string playerID, string actingPlayerID, object ev, List<object> events)
        {
            if (playerID != actingPlayerID) AddPendingEvent(playerID, ev);
            else if (events != null) events.Add(ev);
        }

        // The raid template of a guild raid's progress.
        static model.component.poi.RaidComponent RaidTemplateOf(model.component.guild.GuildPOIProgression raid)
        {
            model.Result found = model.entity.ModelEntity.getSingletonComponent<object>(raid.raidTemplate, null, typeof(model.component.poi.RaidComponent));
            return found.index == 1 ? (model.component.poi.RaidComponent)found.@params[0] : null;
        }

        // A fight's end (CombatComplete): a mission of the raid that the player's guild runs at
        // the fight's location counts its points toward the raid (recordProgression) and toward
        // the player's score on the raid's board (its members' victory points, Leaderboard.cs);
        // the player's POIProgressionComponent keeps its part in the raid there
        // (addGuildRaidParticipation, and the points by addProgression, which
        // POISystem.getRewardsToCollect looks for). The members are sent the guild; a raid whose
        // points reach its threshold ends (EndRaid).
        void RecordRaidFight(GamePlayer gp, model.entity.ModelEntity mission, int score, List<object> events)
        {
            model.entity.ModelEntity player = (model.entity.ModelEntity)gp.Entity;
            model.entity.ModelEntity guild = GuildOf(player);
            model.component.mission.MissionComponent m = ComponentOf<model.component.mission.MissionComponent>(mission);
            model.component.guild.GuildPOIProgressionComponent progression = guild == null ? null : RaidProgressionOf(guild);
            string raidID = progression == null || m == null ? null : progression.getActiveRaidIDForPOI(m.locationIID);
            model.component.poi.RaidComponent raid = raidID == null ? null : RaidTemplateOf(progression.get_activeRaidProgress());
            if (raid == null || !raid.getAvailableMissions().m_map.exists(mission.templateID)) return;
            progression.recordProgression(raidID, score);
            string board = RaidBoard(GuildComponentOf(guild).guildID, raidID);
            SetScore(board, gp.PlayerID, Ranked(board).Find(kv => kv.Key == gp.PlayerID).Value + Math.Max(0, score));
            model.component.poiprogression.POIProgressionComponent part = ComponentOf<model.component.poiprogression.POIProgressionComponent>(player);
            part.addGuildRaidParticipation(m.locationIID, raidID);
            part.addProgression(m.locationIID, Math.Max(0, score));
            model.Result active = new model.system.RaidSystem().checkRaidStillActive(guild, raidID);
            if (active.index == 1 && !haxe.lang.Runtime.toBool(active.@params[0])) EndRaid(guild, gp.PlayerID, events);
            TellMembers(guild, gp.PlayerID, events);
        }

        // Each guild's raid whose threshold or time has passed (RaidSystem.checkRaidStillActive, on
        // the hosting game's clock) ends, before the acting player's requests are answered.
        void EndRaidsOver(PlayerRecord p, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            foreach (model.entity.ModelEntity guild in m_guilds.Values)
            {
                string raidID = RaidProgressionOf(guild).activeRaidID;
                model.Result active = raidID == null ? null : new model.system.RaidSystem().checkRaidStillActive(guild, raidID);
                if (active == null || active.index != 1 || haxe.lang.Runtime.toBool(active.@params[0])) continue;
                EndRaid(guild, gp == null ? null : gp.PlayerID, events);
                TellMembers(guild, gp == null ? null : gp.PlayerID, events);
            }
        }

        // A raid's end, at its threshold or its time: the guild's raid is cleared (clearRaid, as
        // cleanUpPOIs clears one whose time has run out). One that reached its threshold completes
        // its tier: the difficulty cools down from now (setLastCompletionTime) and the guild's chat
        // tells it (RaidTierCompleteMessageData). Each player on the raid's board is given the
        // raid's reward of its rank there (POIProgressionComponent.addGuildRaidReward, which
        // POISystem.getRewardsToCollect reads through RaidComponent.getReward; GuildRaidRewardAdded
        // for its client), and the guild its guildRewards, rolled by TreasureSystem, in its bank.
        void EndRaid(model.entity.ModelEntity guild, string actingPlayerID, List<object> events)
        {
            model.component.guild.GuildPOIProgressionComponent progression = RaidProgressionOf(guild);
            model.component.guild.GuildPOIProgression ended = progression.get_activeRaidProgress();
            model.component.poi.RaidComponent raid = RaidTemplateOf(ended);
            string guildID = GuildComponentOf(guild).guildID;
            progression.clearRaid();
            if (raid == null) return;
            if (ended.victoryPoints >= raid.threshold)
            {
                model.component.poi.RaidPOIComponent location = ComponentOf<model.component.poi.RaidPOIComponent>(Create(Template(ended.poiID), ended.poiID));
                int tier = location.raids.indexOf(ended.raidTemplate, default(haxe.lang.Null<int>));
                progression.setLastCompletionTime(ended.poiID, tier, utils.DateUtils.now());
                model.chat.RaidTierCompleteMessageData note = new model.chat.RaidTierCompleteMessageData(ended.poiID, tier);
                note.time = Now();
                PostGuildChat(guildID, note);
            }
            List<KeyValuePair<string, int>> ranked = Ranked(RaidBoard(guildID, ended.raidID));
            for (int i = 0; i < ranked.Count; i++)
            {
                model.component.player.PlayerComponent member = PlayerComponentOf(ranked[i].Key);
                if (member == null) continue;
                ComponentOf<model.component.poiprogression.POIProgressionComponent>(member.entity).addGuildRaidReward(ended.poiID, ended.raidID, ended.raidTemplate, i + 1);
                Tell(ranked[i].Key, actingPlayerID, ServerEvent("GuildRaidRewardAdded", ended.poiID, ended.raidID, ended.raidTemplate, i + 1), events);
            }
            model.Result rolled = new model.system.TreasureSystem().generate(raid.guildRewards, new haxe.lang.Null<double>(1, true), null);
            haxe.root.Array<object> rewards = rolled.index == 1 ? ((model.system.RewardsReturn)rolled.@params[0]).items : new haxe.root.Array<object>(new object[0]);
            PlayerInventory bank = new PlayerInventory(null, guild);
            for (int i = 0; i < rewards.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards[i];
                bank.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded, model.system.InventoryOwner.Guild);
            }
        }

        // GuildRaidRequest (see the top of this file).
        void RequestRaid(PlayerRecord p, haxe.lang.ParamEnum e)
        {
            GamePlayer gp = ActingPlayer(p);
            model.component.player.PlayerComponent player = gp == null ? null : PlayerComponentOf(gp.PlayerID);
            string locationID = haxe.lang.Runtime.toString(e.@params[0]);
            model.component.world.WorldLocationComponent where = ComponentOf<model.component.world.WorldLocationComponent>(Create(Template(locationID), locationID));
            if (player == null || player.guildID == null || !m_guilds.ContainsKey(player.guildID) || where == null) return;
            player.lastRaidRequest = new haxe.lang.Null<double>(Now(), true);
            model.chat.RaidRequestMessageData note = new model.chat.RaidRequestMessageData(gp.Name, locationID, haxe.lang.Runtime.toInt(e.@params[1]));
            note.time = Now();
            PostGuildChat(player.guildID, note);
            model.activity.ActivityFeedMessage message = new model.activity.RaidRequestedActivityFeedMessage(gp.Name, locationID, player.guildID, where.name, gp.PlayerID);
            message.time = Now();
            AddActivity(model.activity.ActivityFeed.Guild(player.guildID), message);
        }

        // The guild as a raid answer carries it: with its members' infos, as GuildUpdated sends it.
        model.entity.ModelEntity GuildEntityOf(model.entity.ModelEntity guild)
        {
            GuildUpdated(guild);
            return guild;
        }
    }
}
