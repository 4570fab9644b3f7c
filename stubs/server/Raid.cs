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
                    events.Add(ServerEvent("GuildCancelRaidResponse", GuildEntityOf(guild), answer));
                    break;
                }
            }
            // The other members see the guild's raids as they are now with their next request.
            object ids = GuildComponentOf(guild).members.keys();
            while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(ids, "hasNext", 407283053, null)))
            {
                string memberID = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(ids, "next", 1224901875, null));
                if (memberID != gp.PlayerID) AddPendingEvent(memberID, GuildUpdated(guild));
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
