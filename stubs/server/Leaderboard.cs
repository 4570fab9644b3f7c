// The game server stand-in's leaderboards (see GameServer.cs): each board keeps a score a player,
// set by the answers that change it (PVP.cs: the season's and the league's boards of the arena
// points; Raid.cs: a guild raid's board of its members' victory points), ranked highest first
// (equal scores in the order they were set). The leaderboard requests read them back as the
// client reads them (model.db.LeaderboardEntry: player, rank from 1, score, what the server knows
// of the player and its guild's name); model.db.LeaderboardService drops a board
// (/leaderboard/destroy).
using System;
using System.Collections.Generic;
using System.Net;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        /// <summary>The boards by ID: each player's score, in the order the scores were set.</summary>
        readonly Dictionary<string, List<KeyValuePair<string, int>>> m_leaderboards = new Dictionary<string, List<KeyValuePair<string, int>>>(StringComparer.Ordinal);

        // A player's score on a board (the board is made on first use).
        void SetScore(string boardID, string playerID, int score)
        {
            List<KeyValuePair<string, int>> board;
            if (!m_leaderboards.TryGetValue(boardID, out board)) m_leaderboards[boardID] = board = new List<KeyValuePair<string, int>>();
            board.RemoveAll(kv => kv.Key == playerID);
            board.Add(new KeyValuePair<string, int>(playerID, score));
        }

        // The board's players, best first.
        List<KeyValuePair<string, int>> Ranked(string boardID)
        {
            List<KeyValuePair<string, int>> board;
            List<KeyValuePair<string, int>> ranked = m_leaderboards.TryGetValue(boardID, out board) ? new List<KeyValuePair<string, int>>(board) : new List<KeyValuePair<string, int>>();
            // A stable sort: equal scores keep the order they were set in.
            for (int i = 1; i < ranked.Count; i++)
                for (int j = i; j > 0 && ranked[j].Value > ranked[j - 1].Value; j--)
                {
                    KeyValuePair<string, int> t = ranked[j];
                    ranked[j] = ranked[j - 1];
                    ranked[j - 1] = t;
                }
            return ranked;
        }

        // The player's rank on the board (from 1); -1 when it is not on it.
        int RankOf(string boardID, string playerID)
        {
            int index = Ranked(boardID).FindIndex(kv => kv.Key == playerID);
            return index < 0 ? -1 : index + 1;
        }

        // The board's entries of the ranks from first to last (from 1, both included).
        haxe.root.Array<object> Entries(string boardID, int first, int last)
        {
            List<KeyValuePair<string, int>> ranked = Ranked(boardID);
            haxe.root.Array<object> entries = new haxe.root.Array<object>(new object[0]);
            for (int rank = Math.Max(1, first); rank <= Math.Min(last, ranked.Count); rank++)
            {
                model.db.LeaderboardEntry entry = new model.db.LeaderboardEntry(ranked[rank - 1].Key, rank, ranked[rank - 1].Value);
                entry.playerData = PlayerInfoOf(entry.playerID);
                model.entity.ModelEntity guild;
                if (entry.playerData != null && entry.playerData.guildID != null && m_guilds.TryGetValue(entry.playerData.guildID, out guild)) entry.guildName = GuildComponentOf(guild).name;
                entries.push(entry);
            }
            return entries;
        }

        // The leaderboard requests of the account's player. LeaderboardLoadNeighbors [board,
        // count]: the count entries around the player's rank (the top ones when it is not on the
        // board); POILeaderboardLoadRangeAndPlayerWindow [board, first rank, count, ranks above,
        // ranks below]: the count entries from the first rank and those around the player's; both
        // answered with LeaderboardUpdated. POILeaderboardGetRank [location]: the player's rank on
        // the location's board (its guild's raid there, or the location's own), with
        // POILeaderboardRankResponse. GuildGetPlayerRank [location, raid]: the player's rank on
        // that raid's board of its guild, with GuildPlayerRank [location, raid, rank].
        void HandleLeaderboardRequest(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            string playerID = gp == null ? null : gp.PlayerID;
            switch (haxe.root.Type.enumConstructor(e))
            {
                case "LeaderboardLoadNeighbors":
                {
                    string boardID = haxe.lang.Runtime.toString(e.@params[0]);
                    int count = haxe.lang.Runtime.toInt(e.@params[1]);
                    int rank = RankOf(boardID, playerID);
                    int first = rank < 0 ? 1 : Math.Max(1, rank - count / 2);
                    events.Add(ServerEvent("LeaderboardUpdated", boardID, Entries(boardID, first, first + count - 1)));
                    break;
                }
                case "POILeaderboardLoadRangeAndPlayerWindow":
                {
                    string boardID = haxe.lang.Runtime.toString(e.@params[0]);
                    int first = haxe.lang.Runtime.toInt(e.@params[1]);
                    int count = haxe.lang.Runtime.toInt(e.@params[2]);
                    int rank = RankOf(boardID, playerID);
                    haxe.root.Array<object> entries = Entries(boardID, first, first + count - 1);
                    if (rank > 0)
                    {
                        // The player's window, but the ranks already in the range.
                        haxe.root.Array<object> window = Entries(boardID, Math.Max(first + count, rank - haxe.lang.Runtime.toInt(e.@params[3])), rank + haxe.lang.Runtime.toInt(e.@params[4]));
                        for (int i = 0; i < window.length; i++) entries.push(window[i]);
                    }
                    events.Add(ServerEvent("LeaderboardUpdated", boardID, entries));
                    break;
                }
                case "POILeaderboardGetRank":
                {
                    string locationID = haxe.lang.Runtime.toString(e.@params[0]);
                    events.Add(ServerEvent("POILeaderboardRankResponse", locationID, RankOf(LocationBoard(p, locationID), playerID)));
                    break;
                }
                case "GuildGetPlayerRank":
                {
                    model.component.player.PlayerComponent player = PlayerComponentOf(playerID);
                    if (player == null || player.guildID == null) break;
                    events.Add(ServerEvent("GuildPlayerRank", e.@params[0], e.@params[1], RankOf(RaidBoard(player.guildID, haxe.lang.Runtime.toString(e.@params[1])), playerID)));
                    break;
                }
            }
        }

        // A guild's raids (Raid.cs).
        static model.component.guild.GuildPOIProgressionComponent RaidProgressionOf(model.entity.ModelEntity guild)
        {
            return guild.getComponent_<model.component.guild.GuildPOIProgressionComponent>(typeof(model.component.guild.GuildPOIProgressionComponent));
        }

        // The board of a location (POISystem.getLeaderboardID): at a raid location the raid the
        // player's guild runs there, else the location's own.
        string LocationBoard(PlayerRecord p, string locationID)
        {
            GamePlayer gp = ActingPlayer(p);
            model.component.player.PlayerComponent player = gp == null ? null : PlayerComponentOf(gp.PlayerID);
            model.tpl.ModelEntityTemplate location = Template(locationID);
            model.entity.ModelEntity guild;
            if (location != null && location.componentDefinitions.exists(haxe.root.Type.getClassName(typeof(model.component.poi.RaidPOIComponent)))
                && player != null && player.guildID != null && m_guilds.TryGetValue(player.guildID, out guild))
                return RaidBoard(player.guildID, RaidProgressionOf(guild).getActiveRaidIDForPOI(locationID));
            return "wz:leaderboard:poi:" + locationID + ":leaderboard";
        }

        // The board of a guild's raid (POISystem.getLeaderboardID).
        static string RaidBoard(string guildID, string raidID)
        {
            return "wz:{guild:id:" + guildID + "}:raid:" + raidID + ":leaderboard";
        }

        // POST /leaderboard/destroy (model.service.ServerCall): the board's ID; the board is
        // dropped (one the server does not have counts as dropped), answered with true.
        void HandleLeaderboardDestroy(HttpListenerContext ctx, byte[] body)
        {
            lock (m_lock)
            {
                PlayerRecord p;
                object value = ReadCall(ctx, body, out p);
                if (value == null) return;
                m_leaderboards.Remove(haxe.lang.Runtime.toString(value));
            }
            Reply(ctx, 200, "application/vnd.pz.serialized", serialization.Deflater.run(true, null));
        }
    }
}
