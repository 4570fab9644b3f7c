// Stand-in for the game's server (not outside code of a library: the server itself can't be had).
// A plain HTTP server on 127.0.0.1 (System.Net.HttpListener, a free port) that answers what the
// client sends, in the client's own format, from what it has been sent:
//   /account/create, /login, /logout, /id, /reset-password, /subscribe  JSON, as
//       account.QuavavelAccountService posts them (email accounts with access tokens);
//   /token      a new device account: its API token in an AccountCreated event;
//   /handshake  the client config in a ClientConfig event;
//   /request    a batch of model.network.ServerRequest values written by serialization.Deflater
//               (application/vnd.pz.serialized), or the same sealed as model.network.Security does
//               (application/vnd.pz.encrypted: AES-GCM under SHA-256 of the salt this server gave
//               the account with AccountLogin, nonce + ciphertext + tag); each is read back with
//               serialization.Inflater, kept with its player and applied to the state kept for it
//               (the player and world entities are made from the "player", "inventory" and
//               "world" templates of the data folder, read with the game's own classes);
//   /tracking   tracking events, kept as they were sent (Tracking.cs);
//   /chat       a chat message posted by model.service.ServerCall, kept with its channel (read
//               back by the ChatLoad request, Chat.cs);
//   /metadata   the metadata of the accounts asked for (model.service.ServerCall);
//   /snapshot   frames of combat maps (model.service.ServerCall), kept by map;
//   /data/...   data files the client caches (templates, string tables) from the server's data
//               folder, when it has one;
//   /assets/... the asset bundles and their manifests from data/assets (a bundle is its folder
//               under data/assets/bundles sent as a zip), announced by the handshake when there.
// Replies to /token, /handshake and /request are ServerResponse.Success values (the type info
// and the serialized events) written with the client's Deflater. The client's
// model.network types are looked up by name, so this file builds while they are kept out.
// Everything is kept in memory for the life of the process; the accounts also in a file when the
// host names a folder for them (StateFolder, Account.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace GameServerStandIn
{
    public sealed partial class GameServer : IDisposable
    {
        /// <summary>An email account of the account endpoints.</summary>
        public sealed class EmailAccount
        {
            public string AccountID;
            public string Email;
            public byte[] Salt;
            public byte[] PasswordHash;
            public bool Subscribed;
            public int PasswordResets;
        }

        /// <summary>An account of the game: made by /token (device) and found by its API token or
        /// by the access token of an email account.</summary>
        public sealed class PlayerRecord
        {
            public string AccountID;
            public string ApiToken;
            public string SessionID;
            public int LastSequenceNumber = -1;
            public readonly List<object> Requests = new List<object>();
            public object Team;
            /// <summary>The shared secret of the account's sessions, given with AccountLogin;
            /// encrypted bodies are sealed under it.</summary>
            public string Salt;
            /// <summary>The account entity (model.entity.ModelEntity) AccountLogin answers with.</summary>
            public object Account;
            public double LastLogin;
            public readonly HashSet<string> LoadingPromosSeen = new HashSet<string>(StringComparer.Ordinal);
            public readonly HashSet<string> BlockedPlayers = new HashSet<string>(StringComparer.Ordinal);
            public readonly Dictionary<string, string> Devices = new Dictionary<string, string>(StringComparer.Ordinal);
            /// <summary>Perks respecced with BuyUnitRespecPerk, by unit instance ID, in order.</summary>
            public readonly Dictionary<string, List<string>> UnitPerkRespecs = new Dictionary<string, List<string>>(StringComparer.Ordinal);
            public int PerkRespecsBought;
            public int NewUnitsClears;
            /// <summary>The account's players, in the order they were made.</summary>
            public readonly List<GamePlayer> Players = new List<GamePlayer>();
            public readonly HashSet<string> BorrowNewFlagsCleared = new HashSet<string>(StringComparer.Ordinal);
            public string SelectedBorrowable;
            public int DefenseLogClears;
        }

        /// <summary>A player of an account, as PlayerCreate names it.</summary>
        public sealed class GamePlayer
        {
            public string PlayerID;
            public string Name;
            public object Faction;
            public object Language;
            /// <summary>The player's entity (model.entity.ModelEntity), made from the "player"
            /// template; null when the data folder has none.</summary>
            public object Entity;
            /// <summary>Read back from the state file and not awakened yet (Account.cs).</summary>
            public bool Asleep;
        }

        readonly object m_lock = new object();
        readonly Dictionary<string, EmailAccount> m_accountsByEmail = new Dictionary<string, EmailAccount>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> m_accessTokens = new Dictionary<string, string>(StringComparer.Ordinal);
        readonly Dictionary<string, PlayerRecord> m_playersByApiToken = new Dictionary<string, PlayerRecord>(StringComparer.Ordinal);
        readonly Dictionary<string, PlayerRecord> m_playersByAccountID = new Dictionary<string, PlayerRecord>(StringComparer.Ordinal);
        readonly Dictionary<string, GamePlayer> m_playersByName = new Dictionary<string, GamePlayer>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, PlayerRecord> m_accountsByPlayerID = new Dictionary<string, PlayerRecord>(StringComparer.Ordinal);
        readonly Dictionary<string, List<object>> m_chatByChannel = new Dictionary<string, List<object>>(StringComparer.Ordinal);
        readonly Dictionary<string, List<object>> m_snapshotsByMap = new Dictionary<string, List<object>>(StringComparer.Ordinal);
        /// <summary>The world all the players play in, made from the "world" template on first
        /// use (WorldOf).</summary>
        model.entity.ModelEntity m_world;
        readonly string m_dataDir;
        model.tpl.TemplateCompilerOutput m_templates;
        HttpListener m_listener;
        Thread m_thread;
        int m_nextID;

        /// <summary>The version the handshake announces; the data folder holds its files under
        /// data/VERSION/.</summary>
        public string ServerVersion = "1";

        /// <summary>The push notification sender (Google Cloud Messaging's project number) the
        /// handshake's client config names.</summary>
        public string GcmSenderID = "0";

        /// <summary>The asset-bundle version the handshake announces when the data folder holds
        /// bundles (data/assets).</summary>
        public string BundleVersion = "1";

        /// <summary>How many hours the server's clock is ahead of the machine's: its time stamps
        /// (X-PZ-ServerTime, which the game's clock follows) and the time of its own answers. Time
        /// passing for the game world (seasons, stamina, shields, raids).</summary>
        public double ClockHours;

        /// <summary>The server's time now, in milliseconds since the epoch.</summary>
        public double Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ClockHours * 3600000.0;
        }

        /// <param name="dataDir">Folder of the files served under /data/ (null: none).</param>
        public GameServer(string dataDir)
        {
            m_dataDir = dataDir;
        }

        /// <summary>The address the server answers on, as SERVER_URL takes it (no trailing slash).</summary>
        public string Url { get; private set; }

        public int Port { get; private set; }

        /// <summary>Starts listening on a free port of 127.0.0.1 and returns the URL.</summary>
        public string Start()
        {
            lock (m_lock) LoadState();
            for (int attempt = 0; ; attempt++)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                HttpListener listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try
                {
                    listener.Start();
                }
                catch (HttpListenerException)
                {
                    listener.Close();
                    if (attempt < 10) continue;
                    throw;
                }
                m_listener = listener;
                Port = port;
                Url = "http://127.0.0.1:" + port;
                break;
            }
            m_thread = new Thread(Serve) { IsBackground = true, Name = "GameServerStandIn" };
            m_thread.Start();
            return Url;
        }

        public void Dispose()
        {
            HttpListener l = m_listener;
            m_listener = null;
            if (l != null)
            {
                try { l.Stop(); } catch (ObjectDisposedException) { }
                l.Close();
                // What changed since the last request (the clock's hours) is kept too.
                lock (m_lock) SaveState();
            }
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    HttpListener l = m_listener;
                    if (l == null) return;
                    ctx = l.GetContext();
                }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            try
            {
                ctx.Response.Headers["X-PZ-ServerTime"] = Now().ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                string path = ctx.Request.Url.AbsolutePath;
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                if (path.StartsWith("/account/", StringComparison.Ordinal)) HandleAccount(ctx, path.Substring("/account".Length), body);
                else if (path == "/token") HandleToken(ctx);
                else if (path == "/handshake") HandleHandshake(ctx);
                else if (path == "/request") HandleRequest(ctx, body);
                else if (path == "/tracking") HandleTracking(ctx, body);
                else if (path == "/chat") HandleChat(ctx, body);
                else if (path == "/metadata") HandleMetadata(ctx, body);
                else if (path == "/snapshot") HandleSnapshot(ctx, body);
                else if (path == "/leaderboard/destroy") HandleLeaderboardDestroy(ctx, body);
                else if (path.StartsWith("/data/", StringComparison.Ordinal)) HandleData(ctx, path.Substring("/data/".Length));
                else if (path.StartsWith("/assets/", StringComparison.Ordinal)) HandleAssets(ctx, path.Substring("/assets/".Length));
                else Reply(ctx, 404, "text/plain", "Not Found");
                if (path.StartsWith("/account/", StringComparison.Ordinal) || path == "/token" || path == "/request") lock (m_lock) SaveState();
            }
            catch (Exception e)
            {
                try { Reply(ctx, 500, "text/plain", e.GetType().Name + ": " + e.Message); } catch (Exception) { }
            }
        }

        // ---- replies ----

        static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] data = new UTF8Encoding(false).GetBytes(text ?? "");
            Reply(ctx, status, contentType, data);
        }

        static void Reply(HttpListenerContext ctx, int status, string contentType, byte[] data)
        {
            HttpListenerResponse r = ctx.Response;
            r.StatusCode = status;
            r.ContentType = contentType;
            if (r.Headers["X-PZ-ServerTime"] == null) r.Headers["X-PZ-ServerTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(System.Globalization.CultureInfo.InvariantCulture);
            r.ContentLength64 = data.Length;
            r.OutputStream.Write(data, 0, data.Length);
            r.OutputStream.Close();
        }

        static void ReplyJson(HttpListenerContext ctx, int status, object value)
        {
            Reply(ctx, status, "application/json", JsonSerializer.Serialize(value));
        }

        // An error as the account service reads it: {"error":{"message":..,"code":".."}}.
        static void ReplyAccountError(HttpListenerContext ctx, int status, string message)
        {
            ReplyJson(ctx, status, new Dictionary<string, object>
            {
                ["error"] = new Dictionary<string, string> { ["message"] = message, ["code"] = status.ToString(System.Globalization.CultureInfo.InvariantCulture) },
            });
        }

        // ---- accounts (JSON) ----

        void HandleAccount(HttpListenerContext ctx, string endpoint, byte[] body)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            if (body.Length > 0)
            {
                try { fields = JsonSerializer.Deserialize<Dictionary<string, string>>(body) ?? fields; }
                catch (JsonException) { ReplyAccountError(ctx, 400, "Malformed request"); return; }
            }
            string email, password;
            fields.TryGetValue("email", out email);
            fields.TryGetValue("password", out password);
            string bearer = BearerToken(ctx.Request);

            lock (m_lock)
            {
                switch (endpoint)
                {
                    case "/create":
                    {
                        if (string.IsNullOrEmpty(email) || email.IndexOf('@') <= 0) { ReplyAccountError(ctx, 400, "Invalid email address"); return; }
                        if (string.IsNullOrEmpty(password)) { ReplyAccountError(ctx, 400, "Invalid password"); return; }
                        if (m_accountsByEmail.ContainsKey(email)) { ReplyAccountError(ctx, 409, "Email address already in use"); return; }
                        EmailAccount a = new EmailAccount { AccountID = NewID("account"), Email = email, Salt = RandomNumberGenerator.GetBytes(16) };
                        a.PasswordHash = Hash(a.Salt, password);
                        m_accountsByEmail[email] = a;
                        ReplyJson(ctx, 200, new Dictionary<string, string> { ["accessToken"] = IssueAccessToken(a) });
                        return;
                    }
                    case "/login":
                    {
                        EmailAccount a;
                        if (email == null || password == null || !m_accountsByEmail.TryGetValue(email, out a)
                            || !CryptographicOperations.FixedTimeEquals(a.PasswordHash, Hash(a.Salt, password)))
                        {
                            ReplyAccountError(ctx, 401, "Wrong email address or password");
                            return;
                        }
                        ReplyJson(ctx, 200, new Dictionary<string, string> { ["accessToken"] = IssueAccessToken(a) });
                        return;
                    }
                    case "/logout":
                    {
                        if (bearer == null || !m_accessTokens.Remove(bearer)) { ReplyAccountError(ctx, 401, "Not signed in"); return; }
                        ReplyJson(ctx, 200, new Dictionary<string, string>());
                        return;
                    }
                    case "/id":
                    {
                        EmailAccount a = AccountOfAccessToken(bearer);
                        if (a == null) { ReplyAccountError(ctx, 401, "Not signed in"); return; }
                        ReplyJson(ctx, 200, new Dictionary<string, string> { ["accountID"] = a.AccountID });
                        return;
                    }
                    case "/reset-password":
                    {
                        EmailAccount a;
                        if (email == null || !m_accountsByEmail.TryGetValue(email, out a)) { ReplyAccountError(ctx, 404, "No account with this email address"); return; }
                        a.PasswordResets++;
                        ReplyJson(ctx, 200, new Dictionary<string, string>());
                        return;
                    }
                    case "/subscribe":
                    {
                        EmailAccount a = AccountOfAccessToken(bearer);
                        if (a == null) { ReplyAccountError(ctx, 401, "Not signed in"); return; }
                        a.Subscribed = true;
                        ReplyJson(ctx, 200, new Dictionary<string, string>());
                        return;
                    }
                }
            }
            ReplyAccountError(ctx, 404, "Not Found");
        }

        string IssueAccessToken(EmailAccount a)
        {
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
            m_accessTokens[token] = a.Email;
            return token;
        }

        EmailAccount AccountOfAccessToken(string token)
        {
            string email;
            EmailAccount a;
            if (token == null || !m_accessTokens.TryGetValue(token, out email)) return null;
            return m_accountsByEmail.TryGetValue(email, out a) ? a : null;
        }

        static byte[] Hash(byte[] salt, string password)
        {
            return Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password), salt, 10000, HashAlgorithmName.SHA256, 32);
        }

        static string BearerToken(HttpListenerRequest r)
        {
            string h = r.Headers["authorization"];
            if (h == null || !h.StartsWith("Bearer ", StringComparison.Ordinal)) return null;
            return h.Substring("Bearer ".Length);
        }

        string NewID(string kind)
        {
            return kind + "-" + Interlocked.Increment(ref m_nextID).ToString(System.Globalization.CultureInfo.InvariantCulture)
                + "-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(4)).ToLowerInvariant();
        }

        // The player a game request comes from: by its API token (apikey) or, for an email
        // account, by its access token (authorization), made on first use.
        PlayerRecord PlayerOf(HttpListenerRequest r)
        {
            PlayerRecord p;
            string apiKey = r.Headers["apikey"];
            if (apiKey != null) return m_playersByApiToken.TryGetValue(apiKey, out p) ? p : null;
            EmailAccount a = AccountOfAccessToken(BearerToken(r));
            if (a == null) return null;
            if (!m_playersByAccountID.TryGetValue(a.AccountID, out p))
            {
                p = new PlayerRecord { AccountID = a.AccountID };
                m_playersByAccountID[a.AccountID] = p;
            }
            return p;
        }

        // ---- the game protocol (serialized) ----

        static readonly Assembly s_game = typeof(serialization.Deflater).Assembly;

        // A value of one of the client's enums, by constructor name, with its parameters.
        static object EnumValue(string enumName, string constructor, params object[] args)
        {
            Type t = s_game.GetType(enumName, true);
            if (args.Length == 0)
            {
                FieldInfo f = t.GetField(constructor, BindingFlags.Public | BindingFlags.Static);
                if (f != null) return f.GetValue(null);
            }
            MethodInfo m = t.GetMethod(constructor, BindingFlags.Public | BindingFlags.Static);
            if (m == null) throw new InvalidOperationException(enumName + " has no constructor " + constructor);
            return m.Invoke(null, args);
        }

        static object ServerEvent(string constructor, params object[] args)
        {
            return EnumValue("model.network.ServerEvent", constructor, args);
        }

        // ServerResponse.Success: the type info and the events, each written with a deflater that
        // shares one type table, for the client (purpose "client": the fields sent to the client
        // and not stored, such as a guild's member infos, go too).
        static string EventsResponse(List<object> events)
        {
            haxe.lang.DynamicObject typeOptions = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
            haxe.root.Reflect.setField(typeOptions, "purpose", "client");
            serialization.Deflater types = new serialization.Deflater(typeOptions);
            haxe.lang.DynamicObject options = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
            haxe.root.Reflect.setField(options, "typeDeflater", types);
            haxe.root.Array<object> serialized = new haxe.root.Array<object>(new object[0]);
            foreach (object ev in events)
            {
                serialization.Deflater d = new serialization.Deflater(options);
                d.serialize(ev);
                serialized.push(d.toString());
            }
            object response = EnumValue("model.network.ServerResponse", "Success", types.toString(), serialized);
            return serialization.Deflater.run(response, null);
        }

        void ReplyEvents(HttpListenerContext ctx, List<object> events)
        {
            Reply(ctx, 200, "application/vnd.pz.serialized", EventsResponse(events));
        }

        // GET /token: a new device account; its API token comes back in AccountCreated.
        void HandleToken(HttpListenerContext ctx)
        {
            PlayerRecord p;
            lock (m_lock)
            {
                p = new PlayerRecord { AccountID = NewID("account"), ApiToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant() };
                m_playersByApiToken[p.ApiToken] = p;
                m_playersByAccountID[p.AccountID] = p;
            }
            ReplyEvents(ctx, new List<object> { ServerEvent("AccountCreated", p.ApiToken) });
        }

        // GET /handshake: the client config. The client takes its template data and string tables
        // from /data/SERVERVERSION/; when the data folder holds asset bundles (data/assets), the
        // config also names their version and base URL (/assets), from which the client loads its
        // scenes and layouts. The settings it copies into its configuration (clientConfig) name the
        // app store's public key, with which the client sets up its store (the billing stand-in
        // checks no signature and answers unpaid).
        void HandleHandshake(HttpListenerContext ctx)
        {
            haxe.lang.DynamicObject config = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
            haxe.root.Reflect.setField(config, "serverVersion", ServerVersion);
            if (m_dataDir != null && Directory.Exists(Path.Combine(m_dataDir, "assets")))
            {
                haxe.root.Reflect.setField(config, "bundleVersion", BundleVersion);
                haxe.root.Reflect.setField(config, "baseAssetURL", Url + "/assets");
            }
            // The client copies its clientConfig into its configuration: the push sender that the
            // device registers with once logged in, and the store's public key.
            haxe.lang.DynamicObject clientConfig = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
            haxe.root.Reflect.setField(clientConfig, "GOOGLE_GCM_SENDER_ID", GcmSenderID);
            haxe.root.Reflect.setField(clientConfig, "GOOGLE_PLAY_PUBLIC_KEY", "stand-in-public-key");
            haxe.root.Reflect.setField(config, "clientConfig", clientConfig);
            ReplyEvents(ctx, new List<object> { ServerEvent("ClientConfig", config) });
        }

        // POST /request: a batch of ServerRequest values. Each is kept with the player it comes
        // from; the reply carries the events the requests give rise to.
        void HandleRequest(HttpListenerContext ctx, byte[] body)
        {
            List<object> events = new List<object>();
            lock (m_lock)
            {
                PlayerRecord p = PlayerOf(ctx.Request);
                if (p == null) { Reply(ctx, 401, "text/plain", "Unknown account"); return; }
                if (ctx.Request.ContentType == "application/vnd.pz.encrypted")
                {
                    if (p.Salt == null) { Reply(ctx, 400, "text/plain", "Encrypted request before AccountLogin gave a salt"); return; }
                    body = Decrypt(p.Salt, body);
                    if (body == null) { Reply(ctx, 400, "text/plain", "The encrypted request does not open with the session's salt"); return; }
                }
                object batch = serialization.Inflater.run(Encoding.UTF8.GetString(body), null);
                haxe.root.Array<object> requests = batch as haxe.root.Array<object>;
                if (requests == null) { Reply(ctx, 400, "text/plain", "Expected an array of requests"); return; }
                string seq = ctx.Request.Headers["X-PZ-SequenceNumber"];
                int n;
                if (seq != null && int.TryParse(seq, out n)) p.LastSequenceNumber = n;
                // The game's rules here read the hosting game's clock (utils.DateUtils.now), which
                // follows the time stamps of the answers: it is set to the server's time first, so
                // that an answer holds what is so at the time it is stamped with (a world event past
                // its end is closed in it) also after the clock moved on (ClockHours).
                utils.DateUtils.setServerTime(Now());
                TellPVPRank(p, events);
                TakePendingEvents(p, events, m_raidRewardsToTell);
                EndRaidsOver(p, events);
                for (int i = 0; i < requests.length; i++)
                {
                    object request = requests[i];
                    p.Requests.Add(request);
                    HandleGameRequest(p, request, events);
                }
                // What other players' requests left for this one (Guild.cs).
                TakePendingEvents(p, events);
            }
            ReplyEvents(ctx, events);
        }

        // The value a model.service.ServerCall post carries, opened with the salt of the account
        // it comes from when it is encrypted; null after an error reply. Call with m_lock held.
        object ReadCall(HttpListenerContext ctx, byte[] body, out PlayerRecord p)
        {
            p = PlayerOf(ctx.Request);
            if (p == null) { Reply(ctx, 401, "text/plain", "Unknown account"); return null; }
            if (ctx.Request.ContentType == "application/vnd.pz.encrypted")
            {
                if (p.Salt == null) { Reply(ctx, 400, "text/plain", "Encrypted request before AccountLogin gave a salt"); return null; }
                body = Decrypt(p.Salt, body);
                if (body == null) { Reply(ctx, 400, "text/plain", "The encrypted request does not open with the session's salt"); return null; }
            }
            object value = serialization.Inflater.run(Encoding.UTF8.GetString(body), null);
            if (value == null) Reply(ctx, 400, "text/plain", "Expected a value");
            return value;
        }

        // POST /chat (model.service.ServerCall): [channel, message], kept with its channel; the
        // answer is the number of messages the channel holds now. ChatLoad reads them back.
        void HandleChat(HttpListenerContext ctx, byte[] body)
        {
            int count;
            lock (m_lock)
            {
                PlayerRecord p;
                object value = ReadCall(ctx, body, out p);
                if (value == null) return;
                haxe.root.Array<object> post = value as haxe.root.Array<object>;
                if (post == null || post.length < 2 || post[0] == null || post[1] == null) { Reply(ctx, 400, "text/plain", "Expected [channel, message]"); return; }
                string channel = haxe.root.Std.@string(post[0]);
                List<object> messages;
                if (!m_chatByChannel.TryGetValue(channel, out messages))
                {
                    messages = new List<object>();
                    m_chatByChannel[channel] = messages;
                }
                messages.Add(post[1]);
                count = messages.Count;
            }
            Reply(ctx, 200, "application/vnd.pz.serialized", serialization.Deflater.run(count, null));
        }

        // POST /metadata (model.service.ServerCall): [type, ids]; the answer maps each ID the
        // server has a record of to its model.db.Metadata. Accounts answer with the metadata of
        // their account entity (AccountComponent.getMetadata); of the other types the server
        // keeps no entities, so their IDs are left out.
        void HandleMetadata(HttpListenerContext ctx, byte[] body)
        {
            string reply;
            lock (m_lock)
            {
                PlayerRecord p;
                object value = ReadCall(ctx, body, out p);
                if (value == null) return;
                haxe.root.Array<object> post = value as haxe.root.Array<object>;
                haxe.lang.Enum type = post == null || post.length < 2 ? null : post[0] as haxe.lang.Enum;
                haxe.root.Array<object> ids = post == null || post.length < 2 ? null : post[1] as haxe.root.Array<object>;
                if (type == null || ids == null) { Reply(ctx, 400, "text/plain", "Expected [type, ids]"); return; }
                haxe.ds.StringMap<object> answer = new haxe.ds.StringMap<object>();
                for (int i = 0; i < ids.length; i++)
                {
                    string id = haxe.lang.Runtime.toString(ids[i]);
                    PlayerRecord owner;
                    if (id == null || type.getTag() != "Account" || !m_playersByAccountID.TryGetValue(id, out owner)) continue;
                    model.entity.ModelEntity accountEntity = owner.Account as model.entity.ModelEntity;
                    model.component.account.AccountComponent ac = accountEntity == null ? null
                        : accountEntity.getComponent_<model.component.account.AccountComponent>(typeof(model.component.account.AccountComponent));
                    if (ac != null) answer.set(id, ac.getMetadata(new model.db.Metadata()));
                }
                reply = serialization.Deflater.run(answer, null);
            }
            Reply(ctx, 200, "application/vnd.pz.serialized", reply);
        }

        // POST /snapshot (model.service.ServerCall): [map instance ID, update stamp, map entity],
        // a frame of a combat map, kept in order with its map; the answer is the number of frames
        // the map has now.
        void HandleSnapshot(HttpListenerContext ctx, byte[] body)
        {
            int count;
            lock (m_lock)
            {
                PlayerRecord p;
                object value = ReadCall(ctx, body, out p);
                if (value == null) return;
                haxe.root.Array<object> frame = value as haxe.root.Array<object>;
                if (frame == null || frame.length < 3 || frame[0] == null) { Reply(ctx, 400, "text/plain", "Expected [mapID, updateStamp, map]"); return; }
                string mapID = haxe.lang.Runtime.toString(frame[0]);
                List<object> frames;
                if (!m_snapshotsByMap.TryGetValue(mapID, out frames))
                {
                    frames = new List<object>();
                    m_snapshotsByMap[mapID] = frames;
                }
                frames.Add(frame);
                count = frames.Count;
            }
            Reply(ctx, 200, "application/vnd.pz.serialized", serialization.Deflater.run(count, null));
        }

        // What one request gives rise to. AccountLogin records the session and answers with the
        // account's latest player, then the account entity and the session's salt; AccountAlias
        // gives an API token of the email account's game account; PlayerCreate adds the player
        // to the account or refuses its name, and sends the new player's entity first when the
        // data has a "player" template; PlayerGetInfo tells what is known of the players asked
        // for; WorldLoad and RequestWorldTabData send the world entity (WorldOf) when the data
        // has a "world" template; RedeemCode looks the code up. The answers of each job stand in
        // a file of their own (Chat.cs, Guild.cs, Store.cs, Inventory.cs, Team.cs, Units.cs, Borrow.cs,
        // Combat.cs, PVP.cs, Leaderboard.cs, Raid.cs, POIRewards.cs, ...), each case naming its handler. The
        // player's own settings (flags, tutorial step, tooltips and popups seen: applied to the
        // kept player, Tutorial.cs; blocked players, devices, cleared "new" marks) and the perks
        // bought back are kept: the client has applied those itself, so they give no event. The
        // other requests are kept with the player and not answered yet.
        void HandleGameRequest(PlayerRecord p, object request, List<object> events)
        {
            haxe.lang.ParamEnum e = request as haxe.lang.ParamEnum;
            if (e == null) return;
            string name = haxe.root.Type.enumConstructor(e);
            switch (name)
            {
                case "AccountLogin":
                    // An account that has a player is sent its latest one first, so that the
                    // client holds it when the login answer comes.
                    model.entity.ModelEntity latest = p.Players.Count > 0 ? (model.entity.ModelEntity)p.Players[p.Players.Count - 1].Entity : null;
                    if (latest != null)
                    {
                        // Its quests of the day first (Quest.cs), and a member its guild
                        // (Guild.cs), which the client loads with the player.
                        BestowDailyQuests(latest);
                        model.entity.ModelEntity guild = GuildOf(latest);
                        if (guild != null) events.Add(GuildUpdated(guild));
                        events.Add(ServerEvent("PlayerUpdated", latest));
                    }
                    events.Add(Login(p, haxe.lang.Runtime.toString(e.@params[0])));
                    break;
                case "AccountAlias":
                {
                    // The device takes on the email account's game account (a new email
                    // account's is this device's own) under an API token of its own from now on.
                    EmailAccount a = AccountOfAccessToken(haxe.lang.Runtime.toString(e.@params[0]));
                    if (a == null) break;
                    PlayerRecord q;
                    if (!m_playersByAccountID.TryGetValue(a.AccountID, out q))
                    {
                        q = p;
                        m_playersByAccountID[a.AccountID] = q;
                    }
                    q.ApiToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
                    m_playersByApiToken[q.ApiToken] = q;
                    q.Salt = p.Salt;
                    q.SessionID = p.SessionID;
                    events.Add(ServerEvent("AccountAliased", q.ApiToken));
                    break;
                }
                case "PlayerCreate":
                {
                    // A player's name is its own across the server: an empty or taken name is
                    // refused; otherwise the player joins the account.
                    string playerName = e.@params[0] == null ? null : haxe.lang.Runtime.toString(e.@params[0]).Trim();
                    string playerID = haxe.lang.Runtime.toString(e.@params[1]);
                    if (string.IsNullOrEmpty(playerName) || string.IsNullOrEmpty(playerID) || m_playersByName.ContainsKey(playerName))
                    {
                        events.Add(ServerEvent("PlayerCreationDenied", EnumValue("model.system.CreatePlayerReturn", "InvalidName")));
                        break;
                    }
                    GamePlayer gp = new GamePlayer { PlayerID = playerID, Name = playerName, Faction = e.@params[2], Language = e.@params[3] };
                    m_playersByName[playerName] = gp;
                    m_accountsByPlayerID[playerID] = p;
                    p.Players.Add(gp);
                    model.entity.ModelEntity accountEntity = p.Account as model.entity.ModelEntity;
                    model.component.account.AccountComponent ac = accountEntity == null ? null
                        : accountEntity.getComponent_<model.component.account.AccountComponent>(typeof(model.component.account.AccountComponent));
                    if (ac != null) ac.players.push(playerID);
                    gp.Entity = NewPlayerEntity(gp);
                    if (gp.Entity != null) events.Add(ServerEvent("PlayerUpdated", gp.Entity));
                    events.Add(ServerEvent("PlayerAddedToAccount"));
                    break;
                }
                case "PlayerLogout":
                    p.SessionID = null;
                    break;
                case "WorldLoad":
                case "RequestWorldTabData":
                {
                    // Both ask for the world as it is now.
                    model.entity.ModelEntity world = WorldOf(p);
                    if (world != null) events.Add(ServerEvent("WorldUpdated", world));
                    break;
                }
                case "PlayerGetInfo":
                {
                    // What the server knows of each player asked for that it has (PlayerInfoOf).
                    // Unknown IDs are left out.
                    haxe.root.Array<object> ids = e.@params[0] as haxe.root.Array<object>;
                    haxe.ds.StringMap<object> infos = new haxe.ds.StringMap<object>();
                    for (int i = 0; ids != null && i < ids.length; i++)
                    {
                        model.PlayerInfo info = PlayerInfoOf(haxe.lang.Runtime.toString(ids[i]));
                        if (info != null) infos.set(info.id, info);
                    }
                    events.Add(ServerEvent("PlayerInfo", infos));
                    break;
                }
                case "BorrowClearNewFlag":
                    p.BorrowNewFlagsCleared.Add(haxe.lang.Runtime.toString(e.@params[0]));
                    break;
                case "BorrowSetSelected":
                    p.SelectedBorrowable = haxe.lang.Runtime.toString(e.@params[0]);
                    break;
                case "BorrowRequestUnits":
                case "BorrowRequestBump":
                case "BorrowGetBorrowables":
                case "BorrowRemoveBorrowable":
                case "BorrowLend":
                    HandleBorrowRequest(p, e, events);
                    break;
                case "PVPLockOpponent":
                case "PVPSeasonComplete":
                case "PVPClearNewDefenseLogFlag":
                    HandlePVPRequest(p, e, events);
                    break;
                case "LeaderboardLoadNeighbors":
                case "POILeaderboardLoadRangeAndPlayerWindow":
                case "POILeaderboardGetRank":
                case "GuildGetPlayerRank":
                    HandleLeaderboardRequest(p, e, events);
                    break;
                case "DailyQuestClearNewFlag":
                    ClearNewQuests(p);
                    break;
                case "DailyQuestAddProgress":
                    AddQuestProgress(p, e);
                    break;
                case "DailyQuestReroll":
                    RerollDailyQuest(p, haxe.lang.Runtime.toInt(e.@params[0]), events);
                    break;
                case "PlayerUpdateOutstandingRewards":
                    SendOutstandingRewards(p, events);
                    break;
                case "PlayerCollectOutstandingRewards":
                    CollectOutstandingRewards(p, haxe.lang.Runtime.toInt(e.@params[0]));
                    break;
                case "CollectPOIRewards":
                    CollectPOIRewards(p, haxe.lang.Runtime.toString(e.@params[0]), events);
                    break;
                case "ChatLoad":
                    ChatLoad(p, e, events);
                    break;
                case "ActivityLoad":
                    ActivityLoad(e, events);
                    break;
                case "GuildRecommend":
                case "GuildSearch":
                case "GuildDisplay":
                case "GuildGetInfo":
                case "GuildCreate":
                case "GuildJoin":
                case "GuildLeave":
                case "GuildAddMember":
                case "GuildUpdate":
                case "GuildBuy":
                case "GuildGive":
                    HandleGuildRequest(p, e, events);
                    GuildQuestEvents(p, events);
                    break;
                case "Buy":
                    // A skill's research is started by buying it (Research.cs).
                    BuyWithResearch(p, haxe.lang.Runtime.toString(e.@params[0]), haxe.lang.Runtime.toDouble(e.@params[1]), events);
                    break;
                case "SkillCompleteResearch":
                    CompleteResearch(p, haxe.lang.Runtime.toString(e.@params[0]));
                    break;
                case "SkillBuyInstantResearch":
                    BuyInstantResearch(p, haxe.lang.Runtime.toString(e.@params[0]), events);
                    break;
                case "OpenPack":
                    OpenPack(p, haxe.lang.Runtime.toString(e.@params[0]), events);
                    break;
                case "UnitHeal":
                    HealUnits(p, e, events);
                    break;
                case "UnitConsume":
                    ConsumeUnit(p, haxe.lang.Runtime.toString(e.@params[0]), events);
                    break;
                case "InventoryUpgrade":
                    UpgradeInventory(p, (model.system.InventoryType)haxe.lang.Runtime.toInt(e.@params[0]), events);
                    break;
                case "RedeemCode":
                    // This server holds no promotion codes, so no code is one it knows.
                    events.Add(ServerEvent("PromoCodeRedeemed", EnumValue("model.service.promotion.CodeRedemptionStatus", "InvalidCode")));
                    break;
                case "UnitLevelStart":
                    StartUnitUpgrade(p, e, null);
                    break;
                case "UnitEvolveStart":
                    StartUnitUpgrade(p, e, e.@params[3] as haxe.root.Array<object>);
                    break;
                case "UnitLevelComplete":
                    CompleteUnitUpgrade(p, e);
                    break;
                case "UnitBuyUpgrade":
                    BuyUnitUpgrade(p, e, events);
                    break;
                case "UnitBuyUpgradeSlot":
                    BuyUpgradeSlot(p, haxe.lang.Runtime.toInt(e.@params[0]), haxe.lang.Runtime.toString(e.@params[1]), events);
                    break;
                case "HarvestSetUnit":
                    SetHarvestUnit(p, e);
                    break;
                case "HarvestCollect":
                    CollectHarvest(p, haxe.lang.Runtime.toString(e.@params[0]), events);
                    break;
                case "CombatStart":
                    StartCombat(p, e, events);
                    KeepStartingQuestState(p);
                    break;
                case "CombatComplete":
                    RecordCompletedQuests(p);
                    CompleteCombat(p, e, events);
                    break;
                case "CombatDeployTap":
                case "CombatSpawnerTap":
                case "CombatRallyTap":
                case "CombatSkillTap":
                case "CombatLongPress":
                case "CombatLongPressEnd":
                case "CombatSendWaveEarly":
                case "CombatStartWaves":
                    KeepCombatTap(p, request);
                    break;
                case "GuildRaidStart":
                case "GuildRaidUnlock":
                case "GuildRaidExtend":
                case "GuildRaidCancel":
                    HandleRaidRequest(p, e, events);
                    break;
                case "GuildRaidRequest":
                    RequestRaid(p, e);
                    break;
                case "PlayerSetFlag":
                case "PlayerSetFTUEStep":
                case "PlayerSetFTUETooltipShown":
                case "PlayerSawPopup":
                    SetPlayerState(p, e);
                    break;
                case "PlayerSawLoading":
                    p.LoadingPromosSeen.Add(haxe.root.Std.@string(e.@params[0]));
                    break;
                case "PlayerClearNewUnits":
                    p.NewUnitsClears++;
                    break;
                case "PlayerSetTeam":
                    SetTeam(p, e.@params[0]);
                    break;
                case "ChatBlock":
                    p.BlockedPlayers.Add(haxe.lang.Runtime.toString(e.@params[0]));
                    break;
                case "RegisterDevice":
                    p.Devices[haxe.lang.Runtime.toString(e.@params[0])] = haxe.root.Std.@string(e.@params[1]);
                    break;
                case "BuyUnitRespecPerk":
                {
                    // The client has bought the respec from the store and respecced the unit's
                    // perk itself; the server keeps the respec with the unit.
                    string unitID = haxe.lang.Runtime.toString(e.@params[0]);
                    string perkID = haxe.lang.Runtime.toString(e.@params[1]);
                    List<string> perks;
                    if (!p.UnitPerkRespecs.TryGetValue(unitID, out perks))
                    {
                        perks = new List<string>();
                        p.UnitPerkRespecs[unitID] = perks;
                    }
                    perks.Add(perkID);
                    p.PerkRespecsBought++;
                    break;
                }
            }
        }

        // AccountLogin: the session is recorded with the account, the account gets its salt (one
        // for its life, so that requests sealed before a second login still open) and the client
        // gets the account entity, built anew from what is kept: an entity with an
        // AccountComponent that holds the account ID, its players' IDs, the session and the last
        // login.
        object Login(PlayerRecord p, string sessionID)
        {
            double now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            foreach (PlayerRecord q in m_accountsByPlayerID.Values) AwakenPlayers(q);
            p.SessionID = sessionID;
            if (p.Salt == null) p.Salt = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            model.component.account.AccountComponent account = new model.component.account.AccountComponent();
            account.createAccount(p.AccountID, default(haxe.lang.Null<int>));
            account.recordSession(sessionID);
            if (p.LastLogin > 0) account.latestLogin = new haxe.lang.Null<double>(p.LastLogin, true);
            p.LastLogin = now;
            foreach (GamePlayer gp in p.Players) account.players.push(gp.PlayerID);
            model.entity.ModelEntity entity = new model.entity.ModelEntity("account", null, p.AccountID);
            entity.addComponent(account);
            p.Account = entity;
            return ServerEvent("AccountLogin", now, entity, p.Salt);
        }

        // A new player's entity: made from the "player" template of the data the server serves
        // (data/VERSION/templates.tplc, read with the game's own classes) under the key the
        // client stores and loads it by ("wz:{player:id:ID}:data", PlayerSystem.loadPlayer), given the name,
        // faction and language it was asked for, an inventory holding its starting items and its
        // quests of the day (Quest.cs). Null when there is no such template.
        model.entity.ModelEntity NewPlayerEntity(GamePlayer gp)
        {
            model.entity.ModelEntity entity = Create(Template("player"), "wz:{player:id:" + gp.PlayerID + "}:data");
            if (entity == null) return null;
            model.component.player.PlayerComponent player = entity.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            if (player == null) return null;
            player.playerID = gp.PlayerID;
            player.displayName = gp.Name;
            player.faction = (model.Faction)gp.Faction;
            player.lastLanguage = (model.Language)gp.Language;
            // The player's units and items are kept in an inventory it contains (found by its
            // InventoryComponent, PlayerComponent.get_inventoryID), made from the "inventory"
            // template, holding its starting items of the player's faction (Store.cs).
            model.entity.ModelEntity inventory = Create(Template("inventory"), gp.PlayerID + ":inventory");
            if (inventory == null || player.addEntity(inventory).index != 1 || !GiveStartingItems(entity, inventory)) return null;
            // Its harvest sites, as the server makes them on loading a player (Harvest.cs).
            if (!MakeHarvestables(entity)) return null;
            // Its daily quests (Quest.cs).
            BestowDailyQuests(entity);
            return entity;
        }

        // The world the account's client is sent, the one world of all the server's players (the
        // key the client stores and loads it by is one: "wz:{world}:data", WorldSystem.loadWorld):
        // made once from the "world" template of the served data, holding a location of each world
        // location template but those its schedule opens in their time, then kept; as it is now,
        // its schedule run up to the present (WorldEvent.cs). Null when there is no such template.
        model.entity.ModelEntity WorldOf(PlayerRecord p)
        {
            if (m_world == null)
            {
                model.entity.ModelEntity world = Create(Template("world"), "wz:{world}:data");
                if (world == null) return null;
                // Its locations: one entity of each template of the data that is a world location
                // and no entry of its schedule.
                model.component.world.WorldComponent locations = world.getComponent_<model.component.world.WorldComponent>(typeof(model.component.world.WorldComponent));
                haxe.root.Array<object> scheduled = world.getComponent_<model.component.schedule.ScheduleComponent>(typeof(model.component.schedule.ScheduleComponent)).entries;
                haxe.root.Array<object> ids = m_templates.getTemplateIDs();
                for (int i = 0; i < ids.length; i++)
                {
                    model.tpl.ModelEntityTemplate t = Template((string)ids[i]);
                    bool isLocation = false;
                    haxe.root.Array<object> names = t.get_sortedComponents();
                    for (int j = 0; j < names.length; j++)
                        if (((model.tpl.ComponentDefinition)t.componentDefinitions.@get((string)names[j]).@value).get_cls() == typeof(model.component.world.WorldLocationComponent)) isLocation = true;
                    for (int j = 0; j < scheduled.length; j++)
                        if (((model.component.schedule.ScheduleEntry)scheduled[j]).templateID == t.templateID) isLocation = false;
                    if (!isLocation) continue;
                    model.entity.ModelEntity location = Create(t, t.templateID);
                    if (location == null || locations.addEntity(location).index != 1) return null;
                }
                m_world = world;
            }
            RunSchedule(m_world);
            return m_world;
        }

        // An entity made from a template with the game's own classes; null when there is no template
        // or the entity can't be made.
        static model.entity.ModelEntity Create(model.tpl.ModelEntityTemplate template, string instanceID)
        {
            if (template == null) return null;
            model.Result made = model.entity.ModelEntity.create(template, null, instanceID);
            return made.index == 1 ? (model.entity.ModelEntity)made.@params[0] : null;
        }

        // A template of the served data by its ID (each read once); null when there is none.
        model.tpl.ModelEntityTemplate Template(string templateID)
        {
            if (m_templates == null)
            {
                string file = m_dataDir == null ? null : Path.Combine(m_dataDir, ServerVersion, "templates.tplc");
                if (file == null || !File.Exists(file)) return null;
                m_templates = new model.tpl.TemplateCompilerOutput(new model.tpl.TemplateCompilerOutputData(new utils.FileInflateStream(file, default(haxe.lang.Null<int>), default(haxe.lang.Null<int>))));
            }
            return m_templates.getTemplate(templateID);
        }

        // Opens a body that model.network.Security sealed: nonce (12 bytes), then the AES-GCM
        // ciphertext and its 16-byte tag, under SHA-256 of the salt's UTF-8 bytes. Null when it
        // does not open (another key, or altered on the way).
        static byte[] Decrypt(string salt, byte[] sealedBody)
        {
            const int NonceLength = 12;
            if (sealedBody.Length < NonceLength + 16) return null;
            byte[] key = SHA256.HashData(Encoding.UTF8.GetBytes(salt));
            byte[] nonce = new byte[NonceLength];
            Array.Copy(sealedBody, 0, nonce, 0, NonceLength);
            Org.BouncyCastle.Crypto.Modes.GcmBlockCipher cipher = new Org.BouncyCastle.Crypto.Modes.GcmBlockCipher(new Org.BouncyCastle.Crypto.Engines.AesEngine());
            cipher.Init(false, new Org.BouncyCastle.Crypto.Parameters.AeadParameters(new Org.BouncyCastle.Crypto.Parameters.KeyParameter(key), 128, nonce));
            byte[] plain = new byte[cipher.GetOutputSize(sealedBody.Length - NonceLength)];
            try
            {
                int n = cipher.ProcessBytes(sealedBody, NonceLength, sealedBody.Length - NonceLength, plain, 0);
                n += cipher.DoFinal(plain, n);
                if (n != plain.Length) Array.Resize(ref plain, n);
                return plain;
            }
            catch (Org.BouncyCastle.Crypto.InvalidCipherTextException)
            {
                return null;
            }
        }

        // GET /data/VERSION/...: files of the data folder.
        void HandleData(HttpListenerContext ctx, string relative)
        {
            if (m_dataDir == null) { Reply(ctx, 404, "text/plain", "No data folder"); return; }
            string root = Path.GetFullPath(m_dataDir);
            string full = Path.GetFullPath(Path.Combine(root, relative.Replace('/', Path.DirectorySeparatorChar)));
            if (!full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal) || !File.Exists(full))
            {
                Reply(ctx, 404, "text/plain", "Not Found");
                return;
            }
            Reply(ctx, 200, "application/octet-stream", File.ReadAllBytes(full));
        }

        // GET /assets/PLATFORM/...: the asset bundles and their manifests, from data/assets.
        // A file that is there is sent as it is. A "NAME.gz" that is not there is NAME (the
        // manifests are kept as plain text) sent gzipped with Content-Encoding gzip, as a file
        // host sends a .gz, so that the client's HTTP reads the text. "PLATFORM/vN/BID.unity3d" is the bundle
        // BID: the files of data/assets/bundles/BID/ as a zip archive, each under its asset path.
        void HandleAssets(HttpListenerContext ctx, string relative)
        {
            if (m_dataDir == null) { Reply(ctx, 404, "text/plain", "No data folder"); return; }
            string root = Path.GetFullPath(Path.Combine(m_dataDir, "assets"));
            string full = Path.GetFullPath(Path.Combine(root, relative.Replace('/', Path.DirectorySeparatorChar)));
            if (!full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal)) { Reply(ctx, 404, "text/plain", "Not Found"); return; }
            if (File.Exists(full)) { Reply(ctx, 200, "application/octet-stream", File.ReadAllBytes(full)); return; }
            if (full.EndsWith(".gz", StringComparison.Ordinal) && File.Exists(full.Substring(0, full.Length - 3)))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionLevel.Optimal, true))
                    {
                        byte[] plain = File.ReadAllBytes(full.Substring(0, full.Length - 3));
                        gz.Write(plain, 0, plain.Length);
                    }
                    ctx.Response.Headers["Content-Encoding"] = "gzip";
                    Reply(ctx, 200, "application/octet-stream", ms.ToArray());
                }
                return;
            }
            string[] parts = relative.Split('/');
            if (parts.Length == 3 && parts[1].StartsWith("v", StringComparison.Ordinal) && parts[2].EndsWith(".unity3d", StringComparison.Ordinal))
            {
                string bid = parts[2].Substring(0, parts[2].Length - ".unity3d".Length);
                string folder = Path.GetFullPath(Path.Combine(root, "bundles", bid));
                if (folder.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal) && Directory.Exists(folder))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create, true))
                        {
                            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                            {
                                string name = Path.GetRelativePath(folder, file).Replace(Path.DirectorySeparatorChar, '/');
                                System.IO.Compression.ZipArchiveEntry entry = zip.CreateEntry(name);
                                using (Stream s = entry.Open())
                                {
                                    byte[] bytes = File.ReadAllBytes(file);
                                    s.Write(bytes, 0, bytes.Length);
                                }
                            }
                        }
                        Reply(ctx, 200, "application/octet-stream", ms.ToArray());
                    }
                    return;
                }
            }
            Reply(ctx, 404, "text/plain", "Not Found");
        }
    }
}
