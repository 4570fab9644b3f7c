// The game server stand-in's guilds (see GameServer.cs): guild entities made from the "Guild"
// template of the served data and kept in memory, with their members' guild IDs on the players'
// entities. The rules of who may join, leave or be approved are the game's own
// (model.component.guild.GuildComponent); the search and recommendations stay plain. What a
// request changes for another player (an approved applicant) waits for that player's next request.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        /// <summary>The guilds (model.entity.ModelEntity), by guild ID, in the order they were made.</summary>
        readonly Dictionary<string, model.entity.ModelEntity> m_guilds = new Dictionary<string, model.entity.ModelEntity>(StringComparer.Ordinal);

        /// <summary>Events for a player (by player ID), sent with the answer to its next request.</summary>
        readonly Dictionary<string, List<object>> m_pendingEvents = new Dictionary<string, List<object>>(StringComparer.Ordinal);

        // The player an account plays as: the one it made last.
        static GamePlayer ActingPlayer(PlayerRecord p)
        {
            return p.Players.Count == 0 ? null : p.Players[p.Players.Count - 1];
        }

        // The PlayerComponent of a player's entity; null for an unknown player.
        model.component.player.PlayerComponent PlayerComponentOf(string playerID)
        {
            PlayerRecord owner;
            if (playerID == null || !m_accountsByPlayerID.TryGetValue(playerID, out owner)) return null;
            model.entity.ModelEntity entity = owner.Players.Find(x => x.PlayerID == playerID).Entity as model.entity.ModelEntity;
            return entity == null ? null : entity.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
        }

        static model.component.guild.GuildComponent GuildComponentOf(model.entity.ModelEntity guild)
        {
            return model.component.guild.GuildComponent.getComponentFromEntity(guild);
        }

        // What the guild lists show of a guild: its metadata as GuildInfo reads it.
        static model.db.GuildInfo GuildInfoOf(model.entity.ModelEntity guild)
        {
            return model.db.GuildInfo.create(GuildComponentOf(guild).guildID, model.service.metadata.MetadataService.entityMetadata(guild), true);
        }

        // The guild kept here that a player's entity is a member of; null outside one.
        model.entity.ModelEntity GuildOf(model.entity.ModelEntity player)
        {
            model.component.player.PlayerComponent pc = player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            model.entity.ModelEntity guild = null;
            if (pc != null && pc.guildID != null) m_guilds.TryGetValue(pc.guildID, out guild);
            return guild;
        }

        // GuildBuy(storeEntryID): an entry of the guild store, bought by an officer or the leader
        // with the guild's bank currency (StoreSystem.getTotalCost); its rewards, rolled by the
        // game's TreasureSystem, go to the guild's inventory by the game's inventory rules.
        model.system.GuildBuyResult GuildBuy(GamePlayer gp, model.entity.ModelEntity guild, string storeEntryID)
        {
            if (guild == null) return model.system.GuildBuyResult.NotInGuild;
            if (!GuildComponentOf(guild).checkRank(gp.PlayerID, model.component.guild.GuildRank.Officer, new haxe.lang.Null<bool>(true, true)))
                return model.system.GuildBuyResult.InsufficientMemberRank;
            model.entity.ModelEntity entry = Create(Template(storeEntryID), storeEntryID);
            model.component.store.StoreComponent store = entry == null ? null : entry.getComponent_<model.component.store.StoreComponent>(typeof(model.component.store.StoreComponent));
            if (store == null || store.store != model.component.store.StoreType.Guild) return model.system.GuildBuyResult.CannotAfford;
            PlayerInventory rules = new PlayerInventory((model.entity.ModelEntity)gp.Entity, guild);
            int cost = new model.system.StoreSystem().getTotalCost(store, 1, 1);
            model.Result held = rules.getAmountByTemplateID(store.costItemID, model.system.InventoryOwner.Guild);
            model.Result rolled = new model.system.TreasureSystem().generate(store.rewardsOrTreasureIDs, new haxe.lang.Null<double>(1, true), null);
            Answer paid = new Answer();
            if (held.index == 1 && haxe.lang.Runtime.toInt(held.@params[0]) >= cost && rolled.index == 1)
                rules.removeItemByID(store.costItemID, new haxe.lang.Null<int>(cost, true), model.system.InventoryOwner.Guild, paid);
            if (!paid.Succeeded) return model.system.GuildBuyResult.CannotAfford;
            haxe.root.Array<object> rewards = ((model.system.RewardsReturn)rolled.@params[0]).items;
            for (int i = 0; i < rewards.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards[i];
                if (!rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded, model.system.InventoryOwner.Guild)) return model.system.GuildBuyResult.InventoryFull;
            }
            return model.system.GuildBuyResult.Success;
        }

        // GuildGive(itemTID, startingAmount, playerAmounts): an officer or the leader gives each
        // member named ({playerID, amount}) that many of an item of the guild's inventory, which
        // must still hold startingAmount of it; the items move by the game's inventory rules and
        // each recipient is sent its player (with this answer, or with its next request).
        model.system.GuildGiveResult GuildGive(GamePlayer gp, model.entity.ModelEntity guild, haxe.lang.ParamEnum e, List<object> events)
        {
            if (guild == null) return model.system.GuildGiveResult.NotInGuild;
            model.component.guild.GuildComponent c = GuildComponentOf(guild);
            if (!c.checkRank(gp.PlayerID, model.component.guild.GuildRank.Officer, new haxe.lang.Null<bool>(true, true)))
                return model.system.GuildGiveResult.InsufficientMemberRank;
            string itemTID = haxe.lang.Runtime.toString(e.@params[0]);
            haxe.root.Array<object> amounts = e.@params[2] as haxe.root.Array<object>;
            List<GamePlayer> recipients = new List<GamePlayer>();
            haxe.root.Array<object> notMembers = new haxe.root.Array<object>(new object[0]);
            int total = 0;
            for (int i = 0; amounts != null && i < amounts.length; i++)
            {
                string id = haxe.lang.Runtime.toString(haxe.root.Reflect.field(amounts[i], "playerID"));
                PlayerRecord owner;
                if (id == null || !c.members.exists(id) || !m_accountsByPlayerID.TryGetValue(id, out owner)) notMembers.push(id);
                else recipients.Add(owner.Players.Find(x => x.PlayerID == id));
                total += haxe.lang.Runtime.toInt(haxe.root.Reflect.field(amounts[i], "amount"));
            }
            if (notMembers.length > 0) return model.system.GuildGiveResult.FailForPlayers(notMembers);
            PlayerInventory bank = new PlayerInventory((model.entity.ModelEntity)gp.Entity, guild);
            model.Result held = bank.getAmountByTemplateID(itemTID, model.system.InventoryOwner.Guild);
            Answer taken = new Answer();
            if (held.index == 1 && haxe.lang.Runtime.toInt(held.@params[0]) == haxe.lang.Runtime.toInt(e.@params[1]) && total <= haxe.lang.Runtime.toInt(held.@params[0]))
                bank.removeItemByID(itemTID, new haxe.lang.Null<int>(total, true), model.system.InventoryOwner.Guild, taken);
            if (!taken.Succeeded) return model.system.GuildGiveResult.StartingAmountMismatch;
            events.Add(GuildUpdated(guild));
            for (int i = 0; i < recipients.Count; i++)
            {
                model.entity.ModelEntity member = (model.entity.ModelEntity)recipients[i].Entity;
                new PlayerInventory(member).Add(this, itemTID, null, haxe.lang.Runtime.toInt(haxe.root.Reflect.field(amounts[i], "amount")), model.system.InventoryOwner.Player);
                object updated = ServerEvent("PlayerUpdated", serialization.Inflater.run(serialization.Deflater.run(member, null), null));
                if (recipients[i] == gp) events.Add(updated);
                else AddPendingEvent(recipients[i].PlayerID, updated);
            }
            return model.system.GuildGiveResult.Success;
        }

        // Each perk that the levels the guild has reached give a member of the player's faction,
        // added to (or taken from) the player kept here, whom later answers and logins send
        // whole, and a PlayerAddPerk (or PlayerRemovePerk) for the client.
        static void GuildPerkEvents(model.entity.ModelEntity guild, model.component.player.PlayerComponent player, bool add, List<object> events)
        {
            model.component.guild.GuildAdvancementComponent advancement = guild.getComponent_<model.component.guild.GuildAdvancementComponent>(typeof(model.component.guild.GuildAdvancementComponent));
            model.component.player.PlayerPerksComponent held = player.entity.getComponent_<model.component.player.PlayerPerksComponent>(typeof(model.component.player.PlayerPerksComponent));
            double now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            for (int level = 1; level <= advancement.getLevel(); level++)
            {
                haxe.root.Array<object> perks = advancement.getPerksForLevel(player.faction, level);
                for (int i = 0; i < perks.length; i++)
                {
                    string perk = haxe.lang.Runtime.toString(perks[i]);
                    if (add) held.addPerk(perk, model.component.perk.PerkAttribution.GuildLevel, now);
                    else held.removePerk(perk);
                    events.Add(add ? ServerEvent("PlayerAddPerk", perk, model.component.perk.PerkAttribution.GuildLevel, now) : ServerEvent("PlayerRemovePerk", perk));
                }
            }
        }

        // GuildUpdated with the guild as the client is sent it: with what the server knows of its
        // members and applicants (GuildComponent.memberInfo, applicantInfo).
        object GuildUpdated(model.entity.ModelEntity guild)
        {
            model.component.guild.GuildComponent c = GuildComponentOf(guild);
            c.memberInfo = new haxe.root.Array<object>(new object[0]);
            c.applicantInfo = new haxe.root.Array<object>(new object[0]);
            object ids = c.members.keys();
            while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(ids, "hasNext", 407283053, null)))
            {
                model.PlayerInfo info = PlayerInfoOf(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(ids, "next", 1224901875, null)));
                if (info != null) c.memberInfo.push(info);
            }
            for (int i = 0; i < c.joinRequests.length; i++)
            {
                model.PlayerInfo info = PlayerInfoOf(haxe.lang.Runtime.toString(c.joinRequests[i]));
                if (info != null) c.applicantInfo.push(info);
            }
            return ServerEvent("GuildUpdated", guild);
        }

        // An event kept for a player: with the events kept for its next request, unless other kept
        // events are named.
        void AddPendingEvent(string playerID, object ev, Dictionary<string, List<object>> kept = null)
        {
            kept = kept ?? m_pendingEvents;
            List<object> pending;
            if (!kept.TryGetValue(playerID, out pending)) kept[playerID] = pending = new List<object>();
            pending.Add(ev);
        }

        // The events kept for the account's player, taken out.
        void TakePendingEvents(PlayerRecord p, List<object> events, Dictionary<string, List<object>> kept = null)
        {
            kept = kept ?? m_pendingEvents;
            GamePlayer gp = ActingPlayer(p);
            List<object> pending;
            if (gp == null || !kept.TryGetValue(gp.PlayerID, out pending)) return;
            kept.Remove(gp.PlayerID);
            events.AddRange(pending);
        }

        // A new member is told of its guild first (GuildJoin), then sent it (GuildUpdated), so
        // that the guild the client stores is its session's guild when the screens hear of it.
        // The guild requests of the account's player. GuildRecommend lists the guilds of the
        // player's faction it could join or apply to (a member is sent its own guild and
        // membership instead, which the guild screen opens on); GuildSearch those of its faction whose name
        // holds the text; GuildDisplay sends the guild, GuildGetInfo its GuildInfo. GuildCreate
        // makes a guild led by the player, unless its name is empty or taken; GuildJoin adds the
        // player to an open guild or its application to one that takes applications; GuildLeave
        // mirrors what the client did (a member leaves, a leader alone ends the guild);
        // GuildAddMember lets an officer or the leader approve an applicant; GuildUpdate takes an
        // officer's or the leader's settings; GuildBuy and GuildGive are answered as above
        // (GuildBuyResponse, GuildGiveResponse, after the guild).
        void HandleGuildRequest(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            model.component.player.PlayerComponent player = gp == null ? null : PlayerComponentOf(gp.PlayerID);
            if (player == null) return;
            model.entity.ModelEntity guild = null;
            if (player.guildID != null) m_guilds.TryGetValue(player.guildID, out guild);
            switch (haxe.root.Type.enumConstructor(e))
            {
                case "GuildRecommend":
                case "GuildSearch":
                {
                    bool search = haxe.root.Type.enumConstructor(e) == "GuildSearch";
                    if (!search && guild != null)
                    {
                        // A member is shown its own guild.
                        events.Add(GuildUpdated(guild));
                        events.Add(ServerEvent("GuildJoin", player.guildID));
                        break;
                    }
                    string text = search ? haxe.lang.Runtime.toString(e.@params[0]) ?? "" : null;
                    haxe.root.Array<object> infos = new haxe.root.Array<object>(new object[0]);
                    foreach (model.entity.ModelEntity g in m_guilds.Values)
                    {
                        model.component.guild.GuildComponent c = GuildComponentOf(g);
                        if (c.faction != player.faction) continue;
                        if (search ? c.name.IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) < 0
                            : c.members.exists(gp.PlayerID) || !(c.canAddPlayer(gp.PlayerID) || c.canRequestMembership())) continue;
                        infos.push(GuildInfoOf(g));
                    }
                    events.Add(ServerEvent(search ? "GuildSearchResults" : "GuildRecommendResults", infos));
                    break;
                }
                case "GuildDisplay":
                case "GuildGetInfo":
                {
                    model.entity.ModelEntity shown;
                    if (!m_guilds.TryGetValue(haxe.lang.Runtime.toString(e.@params[0]) ?? "", out shown)) break;
                    events.Add(haxe.root.Type.enumConstructor(e) == "GuildDisplay" ? GuildUpdated(shown) : ServerEvent("GuildInfo", GuildInfoOf(shown)));
                    break;
                }
                case "GuildCreate":
                {
                    string name = e.@params[0] == null ? "" : haxe.lang.Runtime.toString(e.@params[0]).Trim();
                    if (guild != null) break;
                    if (name.Length == 0)
                    {
                        events.Add(ServerEvent("GuildCreationDenied", model.system.CreateGuildReturn.InvalidName));
                        break;
                    }
                    foreach (model.entity.ModelEntity g in m_guilds.Values)
                        if (string.Equals(GuildComponentOf(g).name, name, StringComparison.OrdinalIgnoreCase)) name = null;
                    if (name == null)
                    {
                        events.Add(ServerEvent("GuildCreationDenied", model.system.CreateGuildReturn.NotUnique));
                        break;
                    }
                    string guildID = NewID("guild");
                    guild = Create(Template("Guild"), "wz:{guild:id:" + guildID + "}:data");
                    if (guild == null) break;
                    model.component.guild.GuildComponent made = GuildComponentOf(guild);
                    made.guildID = guildID;
                    made.name = name;
                    made.faction = player.faction;
                    made.updateData(haxe.lang.Runtime.toString(e.@params[1]), haxe.lang.Runtime.toString(e.@params[2]), haxe.lang.Runtime.toInt(e.@params[3]),
                        (model.component.guild.GuildRecruitmentStatus)haxe.lang.Runtime.toInt(e.@params[4]), (model.Language)e.@params[5]);
                    made.setMemberRank(gp.PlayerID, model.component.guild.GuildRank.Leader);
                    m_guilds[guildID] = guild;
                    player.setGuildID(guildID);
                    events.Add(ServerEvent("GuildJoin", guildID));
                    events.Add(GuildUpdated(guild));
                    GuildPerkEvents(guild, player, true, events);
                    break;
                }
                case "GuildJoin":
                {
                    model.entity.ModelEntity joined;
                    if (guild != null || !m_guilds.TryGetValue(haxe.lang.Runtime.toString(e.@params[0]) ?? "", out joined)) break;
                    model.component.guild.GuildComponent c = GuildComponentOf(joined);
                    if (c.canAddPlayer(gp.PlayerID) && c.addMember(gp.PlayerID).index == 1)
                    {
                        player.setGuildID(c.guildID);
                        events.Add(ServerEvent("GuildJoin", c.guildID));
                        events.Add(GuildUpdated(joined));
                        GuildPerkEvents(joined, player, true, events);
                    }
                    else if (c.canRequestMembership())
                    {
                        if (c.joinRequests.indexOf(gp.PlayerID, default(haxe.lang.Null<int>)) < 0) c.joinRequests.push(gp.PlayerID);
                        player.requestToJoinGuild(c.guildID);
                        events.Add(GuildUpdated(joined));
                        events.Add(ServerEvent("GuildRequested", c.guildID));
                    }
                    else events.Add(GuildUpdated(joined));
                    break;
                }
                case "GuildLeave":
                {
                    if (guild == null) break;
                    model.component.guild.GuildComponent c = GuildComponentOf(guild);
                    if (c.checkRank(gp.PlayerID, model.component.guild.GuildRank.Leader, default(haxe.lang.Null<bool>)))
                    {
                        if (haxe.root.Lambda.count<object>(c.members, null) > 1) break;
                        m_guilds.Remove(c.guildID);
                    }
                    else c.removeMember(gp.PlayerID);
                    player.setGuildID(null);
                    GuildPerkEvents(guild, player, false, events);
                    break;
                }
                case "GuildAddMember":
                {
                    string memberID = haxe.lang.Runtime.toString(e.@params[0]);
                    if (guild == null) break;
                    model.component.guild.GuildComponent c = GuildComponentOf(guild);
                    model.component.player.PlayerComponent member = PlayerComponentOf(memberID);
                    bool added = member != null && member.guildID == null && c.checkRank(gp.PlayerID, model.component.guild.GuildRank.Officer, new haxe.lang.Null<bool>(true, true))
                        && c.onMemberApproval(memberID, true).index == 1;
                    if (added)
                    {
                        member.setGuildID(c.guildID);
                        List<object> joinedEvents = new List<object> { ServerEvent("GuildJoin", c.guildID), GuildUpdated(guild) };
                        GuildPerkEvents(guild, member, true, joinedEvents);
                        foreach (object ev in joinedEvents) AddPendingEvent(memberID, ev);
                    }
                    events.Add(ServerEvent("GuildMemberApproved", memberID, added));
                    break;
                }
                case "GuildBuy":
                {
                    model.system.GuildBuyResult bought = GuildBuy(gp, guild, haxe.lang.Runtime.toString(e.@params[0]));
                    if (bought == model.system.GuildBuyResult.Success) events.Add(GuildUpdated(guild));
                    events.Add(ServerEvent("GuildBuyResponse", bought));
                    break;
                }
                case "GuildGive":
                    events.Add(ServerEvent("GuildGiveResponse", GuildGive(gp, guild, e, events)));
                    break;
                case "GuildUpdate":
                {
                    if (guild == null) break;
                    model.component.guild.GuildComponent c = GuildComponentOf(guild);
                    if (!c.checkRank(gp.PlayerID, model.component.guild.GuildRank.Officer, new haxe.lang.Null<bool>(true, true))) break;
                    c.updateData(haxe.lang.Runtime.toString(e.@params[0]), haxe.lang.Runtime.toString(e.@params[1]), haxe.lang.Runtime.toInt(e.@params[2]),
                        (model.component.guild.GuildRecruitmentStatus)haxe.lang.Runtime.toInt(e.@params[3]), (model.Language)e.@params[4]);
                    break;
                }
            }
        }
    }
}
