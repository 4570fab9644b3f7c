// Stand-in for the game's server (see GameServer.cs): the accounts it keeps, written to a file
// where the host tells it (StateFolder), so that a second start with the same folder knows the
// device and its email accounts again. The file (server-state.json) is plain JSON: the email
// accounts and their access tokens, and each game account with the API tokens and account IDs
// that find it, its salt, last login and players; a player's own values (faction, language and
// entity) are written with the game's own serialization (serialization.Deflater).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        /// <summary>The folder the server keeps its accounts in between starts (null: only in
        /// memory).</summary>
        public string StateFolder;

        sealed class SavedState
        {
            public List<EmailAccount> Emails = new List<EmailAccount>();
            public Dictionary<string, string> AccessTokens = new Dictionary<string, string>();
            public List<SavedAccount> Accounts = new List<SavedAccount>();
            /// <summary>The server's clock (ClockHours): the hours it is ahead of the machine's.</summary>
            public double ClockHours;
        }

        sealed class SavedAccount
        {
            public List<string> ApiTokens = new List<string>();
            public List<string> AccountIDs = new List<string>();
            public string AccountID;
            public string Salt;
            public double LastLogin;
            /// <summary>Each player as [playerID, name, faction, language, entity], deflated.</summary>
            public List<string> Players = new List<string>();
        }

        static readonly JsonSerializerOptions s_stateJson = new JsonSerializerOptions { IncludeFields = true };

        string StateFile { get { return StateFolder == null ? null : Path.Combine(StateFolder, "server-state.json"); } }

        // Writes what is kept (call with m_lock held); the file is replaced whole.
        void SaveState()
        {
            if (StateFile == null) return;
            SavedState state = new SavedState { Emails = new List<EmailAccount>(m_accountsByEmail.Values), AccessTokens = new Dictionary<string, string>(m_accessTokens), ClockHours = ClockHours };
            Dictionary<PlayerRecord, SavedAccount> saved = new Dictionary<PlayerRecord, SavedAccount>();
            foreach (KeyValuePair<string, PlayerRecord> kv in m_playersByAccountID) Saved(saved, state, kv.Value).AccountIDs.Add(kv.Key);
            foreach (KeyValuePair<string, PlayerRecord> kv in m_playersByApiToken) Saved(saved, state, kv.Value).ApiTokens.Add(kv.Key);
            File.WriteAllText(StateFile + ".new", JsonSerializer.Serialize(state, s_stateJson));
            File.Move(StateFile + ".new", StateFile, true);
        }

        static SavedAccount Saved(Dictionary<PlayerRecord, SavedAccount> saved, SavedState state, PlayerRecord p)
        {
            SavedAccount s;
            if (saved.TryGetValue(p, out s)) return s;
            s = new SavedAccount { AccountID = p.AccountID, Salt = p.Salt, LastLogin = p.LastLogin };
            foreach (GamePlayer gp in p.Players)
                s.Players.Add(serialization.Deflater.run(new haxe.root.Array<object>(new object[] { gp.PlayerID, gp.Name, gp.Faction, gp.Language, gp.Entity }), null));
            saved[p] = s;
            state.Accounts.Add(s);
            return s;
        }

        // The account's players read back from the file, awakened as the client awakens the ones it
        // is sent (their containers make their sinks): each is read again first, as the game's
        // templates (their fields that are not stored) are at hand only once the game has loaded
        // them, before an account logs in (Login wakes every account's, since another player's
        // request may need them: a PVP opponent, a player's info, a guild member).
        void AwakenPlayers(PlayerRecord p)
        {
            foreach (GamePlayer gp in p.Players)
            {
                if (!gp.Asleep) continue;
                gp.Asleep = false;
                model.entity.ModelEntity entity = serialization.Inflater.run(serialization.Deflater.run(gp.Entity, null), null) as model.entity.ModelEntity;
                if (entity != null && entity.awaken(false).index == 1) gp.Entity = entity;
                if (entity != null) KeepInstanceIDsPast(entity);
            }
        }

        // A new entity's instance ID is its template ID and a count (ModelEntity.s_nextInstance)
        // that starts again at 0 with each start: the count goes on past the IDs of the entities a
        // player read back holds, so that one made for it now (a pack's units) takes none of theirs.
        static void KeepInstanceIDsPast(model.entity.ModelEntity player)
        {
            model.component.container.ContainerComponent container = player.getComponent_<model.component.container.ContainerComponent>(typeof(model.component.container.ContainerComponent));
            model.Result held = container == null ? null : container.getEntitiesRecursive();
            if (held == null || held.index != 1) return;
            haxe.ds._StringMap.StringMapKeyIterator<object> ids = new haxe.ds._StringMap.StringMapKeyIterator<object>((haxe.ds.StringMap<object>)held.@params[0]);
            while (haxe.lang.Runtime.toBool(ids.hasNext()))
            {
                string id = haxe.lang.Runtime.toString(ids.next());
                int n;
                if (int.TryParse(id.Substring(id.LastIndexOf(':') + 1), out n) && n >= model.entity.ModelEntity.s_nextInstance) model.entity.ModelEntity.s_nextInstance = n + 1;
            }
        }

        // Reads what an earlier start kept, when the folder holds it.
        void LoadState()
        {
            if (StateFile == null || !File.Exists(StateFile)) return;
            SavedState state = JsonSerializer.Deserialize<SavedState>(File.ReadAllText(StateFile), s_stateJson);
            ClockHours = state.ClockHours;
            foreach (EmailAccount a in state.Emails) m_accountsByEmail[a.Email] = a;
            foreach (KeyValuePair<string, string> kv in state.AccessTokens) m_accessTokens[kv.Key] = kv.Value;
            foreach (SavedAccount s in state.Accounts)
            {
                PlayerRecord p = new PlayerRecord { AccountID = s.AccountID, Salt = s.Salt, LastLogin = s.LastLogin };
                foreach (string id in s.AccountIDs) m_playersByAccountID[id] = p;
                foreach (string token in s.ApiTokens) m_playersByApiToken[p.ApiToken = token] = p;
                foreach (string deflated in s.Players)
                {
                    haxe.root.Array<object> v = (haxe.root.Array<object>)serialization.Inflater.run(deflated, null);
                    GamePlayer gp = new GamePlayer { PlayerID = (string)v[0], Name = (string)v[1], Faction = v[2], Language = v[3], Entity = v[4], Asleep = true };
                    p.Players.Add(gp);
                    m_playersByName[gp.Name] = gp;
                    m_accountsByPlayerID[gp.PlayerID] = p;
                }
            }
        }
    }
}
