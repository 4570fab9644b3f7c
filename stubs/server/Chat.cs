// The game server stand-in's answers for chat and the activity feed (see GameServer.cs): the
// chat channels' messages (posted to /chat) as ChatLoad reads them back, with what the server
// knows of their senders, and the activity feeds as ActivityLoad reads them.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        /// <summary>The activity feeds' messages (model.activity.ActivityFeedMessage), by feed
        /// (its Std.string), in the order they came.</summary>
        readonly Dictionary<string, List<object>> m_activityByFeed = new Dictionary<string, List<object>>(StringComparer.Ordinal);

        // What the server knows of a player it has: ID, name, its account's last login (in the
        // unit of X-PZ-ServerTime), and from its entity its guild and level. Null for an unknown
        // ID.
        model.PlayerInfo PlayerInfoOf(string playerID)
        {
            PlayerRecord owner;
            if (playerID == null || !m_accountsByPlayerID.TryGetValue(playerID, out owner)) return null;
            GamePlayer known = owner.Players.Find(x => x.PlayerID == playerID);
            model.PlayerInfo info = new model.PlayerInfo();
            info.id = playerID;
            info.name = known.Name;
            info.lastUpdateTime = owner.LastLogin;
            model.entity.ModelEntity entity = known.Entity as model.entity.ModelEntity;
            if (entity != null)
            {
                model.component.player.PlayerComponent player = entity.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
                model.component.advancement.AdvancementComponent advancement = entity.getComponent_<model.component.advancement.AdvancementComponent>(typeof(model.component.advancement.AdvancementComponent));
                info.guildID = player == null ? null : player.guildID;
                info.level = advancement == null ? 0 : advancement.getLevel();
                model.component.player.PlayerPVPComponent pvp = PVPOf(entity);
                if (pvp != null) { info.league = pvp.league; info.arenaPoints = pvp.arenaPoints; info.shieldExpirationTime = pvp.getShieldExpirationTime(); }
            }
            return info;
        }

        // A message the server posts to a guild's chat channel.
        void PostGuildChat(string guildID, object message)
        {
            string channel = haxe.root.Std.@string(model.ChatChannel.Guild(guildID));
            List<object> messages;
            if (!m_chatByChannel.TryGetValue(channel, out messages)) m_chatByChannel[channel] = messages = new List<object>();
            messages.Add(message);
        }

        // ChatLoad [channel, startTime]: ChatUpdated with the channel's messages newer than
        // startTime (by their own time field), but those of the players the account muted
        // (ChatBlock), as the client reads them, {messages, playerInfo}: the messages and what the
        // server knows of their senders, by ID.
        void ChatLoad(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            object channel = e.@params[0];
            double since = e.@params[1] == null ? double.NegativeInfinity : haxe.lang.Runtime.toDouble(e.@params[1]);
            haxe.root.Array<object> newer = new haxe.root.Array<object>(new object[0]);
            haxe.ds.StringMap<object> senders = new haxe.ds.StringMap<object>();
            List<object> messages;
            if (channel != null && m_chatByChannel.TryGetValue(haxe.root.Std.@string(channel), out messages))
            {
                foreach (object m in messages)
                {
                    object time = haxe.root.Reflect.field(m, "time");
                    string sender = ((model.service.chat.IChatMessageData)m).get_senderID();
                    if ((time != null && haxe.lang.Runtime.toDouble(time) <= since) || (sender != null && p.BlockedPlayers.Contains(sender))) continue;
                    newer.push(m);
                    model.PlayerInfo info = PlayerInfoOf(sender);
                    if (info != null) senders.set(sender, info);
                }
            }
            haxe.lang.DynamicObject update = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
            haxe.root.Reflect.setField(update, "messages", newer);
            haxe.root.Reflect.setField(update, "playerInfo", senders);
            events.Add(ServerEvent("ChatUpdated", channel, update));
        }

        /// <summary>An activity message of a feed (model.activity.ActivityFeedMessage), as what a
        /// player does in the world (a mission won) adds it.</summary>
        public void AddActivity(model.activity.ActivityFeed feed, model.activity.ActivityFeedMessage message)
        {
            lock (m_lock)
            {
                List<object> messages;
                if (!m_activityByFeed.TryGetValue(haxe.root.Std.@string(feed), out messages)) m_activityByFeed[haxe.root.Std.@string(feed)] = messages = new List<object>();
                messages.Add(message);
            }
        }

        // A day of a location's campaign won: a MissionCompleteActivityFeedMessage of the player,
        // at the server's time, in its faction's feed and its guild's.
        void AddMissionActivity(GamePlayer gp, model.entity.ModelEntity player, string locationID)
        {
            model.component.player.PlayerComponent pc = player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            if (pc == null) return;
            model.activity.ActivityFeedMessage message = new model.activity.MissionCompleteActivityFeedMessage(gp.Name, locationID, pc.guildID, gp.PlayerID);
            message.time = Now();
            AddActivity(model.activity.ActivityFeed.Global(pc.faction), message);
            if (pc.guildID != null) AddActivity(model.activity.ActivityFeed.Guild(pc.guildID), message);
        }

        // ActivityLoad [since, feeds]: ActivityUpdated for each feed asked, with its messages
        // newer than since.
        void ActivityLoad(haxe.lang.ParamEnum e, List<object> events)
        {
            double since = haxe.lang.Runtime.toDouble(e.@params[0]);
            haxe.root.Array<object> feeds = e.@params[1] as haxe.root.Array<object>;
            for (int i = 0; feeds != null && i < feeds.length; i++)
            {
                haxe.root.Array<object> newer = new haxe.root.Array<object>(new object[0]);
                List<object> messages;
                if (m_activityByFeed.TryGetValue(haxe.root.Std.@string(feeds[i]), out messages))
                    foreach (object m in messages)
                        if (((model.activity.ActivityFeedMessage)m).time > since) newer.push(m);
                events.Add(ServerEvent("ActivityUpdated", feeds[i], newer));
            }
        }
    }
}
