// Stand-in for the game's server (not outside code of a library: the server itself can't be had).
// A plain HTTP server on 127.0.0.1 (System.Net.HttpListener, a free port) that answers what the
// client sends, in the client's own format, from what it has been sent:
//   /account/create, /login, /logout, /id, /reset-password, /subscribe  JSON, as
//       account.QuavavelAccountService posts them (email accounts with access tokens);
//   /token      a new device account: its API token in an AccountCreated event;
//   /handshake  the client config in a ClientConfig event;
//   /request    a batch of model.network.ServerRequest values written by serialization.Deflater;
//               each is read back with serialization.Inflater and kept with its player;
//   /tracking   tracking payloads, counted per tracking device ID;
//   /data/...   data files the client caches (templates, string tables) from the server's data
//               folder, when it has one.
// Replies to /token, /handshake and /request are ServerResponse.Success values (the type info
// and the serialized events) written with the client's Deflater. The client's
// model.network types are looked up by name, so this file builds while they are kept out.
// Everything is kept in memory for the life of the process.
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
    public sealed class GameServer : IDisposable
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
            public readonly Dictionary<string, bool> Flags = new Dictionary<string, bool>(StringComparer.Ordinal);
            public object FTUEStep;
            public object Team;
        }

        readonly object m_lock = new object();
        readonly Dictionary<string, EmailAccount> m_accountsByEmail = new Dictionary<string, EmailAccount>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> m_accessTokens = new Dictionary<string, string>(StringComparer.Ordinal);
        readonly Dictionary<string, PlayerRecord> m_playersByApiToken = new Dictionary<string, PlayerRecord>(StringComparer.Ordinal);
        readonly Dictionary<string, PlayerRecord> m_playersByAccountID = new Dictionary<string, PlayerRecord>(StringComparer.Ordinal);
        readonly Dictionary<string, int> m_trackingCounts = new Dictionary<string, int>(StringComparer.Ordinal);
        readonly string m_dataDir;
        HttpListener m_listener;
        Thread m_thread;
        int m_nextID;

        /// <summary>The version the handshake announces; the data folder holds its files under
        /// data/VERSION/.</summary>
        public string ServerVersion = "1";

        /// <param name="dataDir">Folder of the files served under /data/ (null: none).</param>
        public GameServer(string dataDir)
        {
            m_dataDir = dataDir;
        }

        /// <summary>The address the server answers on, as SERVER_URL takes it (no trailing slash).</summary>
        public string Url { get; private set; }

        public int Port { get; private set; }

        public IReadOnlyDictionary<string, int> TrackingCounts { get { lock (m_lock) return new Dictionary<string, int>(m_trackingCounts); } }

        /// <summary>Starts listening on a free port of 127.0.0.1 and returns the URL.</summary>
        public string Start()
        {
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
                else if (path.StartsWith("/data/", StringComparison.Ordinal)) HandleData(ctx, path.Substring("/data/".Length));
                else Reply(ctx, 404, "text/plain", "Not Found");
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
            r.Headers["X-PZ-ServerTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(System.Globalization.CultureInfo.InvariantCulture);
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
        // shares one type table.
        static string EventsResponse(List<object> events)
        {
            serialization.Deflater types = new serialization.Deflater(null);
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

        // GET /handshake: the client config. No bundleVersion: the client takes its template data
        // and string tables from /data/SERVERVERSION/.
        void HandleHandshake(HttpListenerContext ctx)
        {
            haxe.lang.DynamicObject config = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
            haxe.root.Reflect.setField(config, "serverVersion", ServerVersion);
            haxe.root.Reflect.setField(config, "clientConfig", new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]));
            ReplyEvents(ctx, new List<object> { ServerEvent("ClientConfig", config) });
        }

        // POST /request: a batch of ServerRequest values. Each is kept with the player it comes
        // from; the reply carries the events the requests give rise to.
        void HandleRequest(HttpListenerContext ctx, byte[] body)
        {
            if (ctx.Request.ContentType == "application/vnd.pz.encrypted")
            {
                Reply(ctx, 400, "text/plain", "Encrypted requests need a session salt, and this server gives none");
                return;
            }
            object batch = serialization.Inflater.run(Encoding.UTF8.GetString(body), null);
            haxe.root.Array<object> requests = batch as haxe.root.Array<object>;
            if (requests == null) { Reply(ctx, 400, "text/plain", "Expected an array of requests"); return; }
            List<object> events = new List<object>();
            lock (m_lock)
            {
                PlayerRecord p = PlayerOf(ctx.Request);
                if (p == null) { Reply(ctx, 401, "text/plain", "Unknown account"); return; }
                string seq = ctx.Request.Headers["X-PZ-SequenceNumber"];
                int n;
                if (seq != null && int.TryParse(seq, out n)) p.LastSequenceNumber = n;
                for (int i = 0; i < requests.length; i++)
                {
                    object request = requests[i];
                    p.Requests.Add(request);
                    HandleGameRequest(p, request, events);
                }
            }
            ReplyEvents(ctx, events);
        }

        // What one request gives rise to. AccountLogin records the session, and the player's own
        // settings (flags, tutorial step, team) are kept; the client has applied those itself, so
        // they give no event. The requests that need the game's model entities (the account and
        // player entities, the world) are kept with the player and not answered yet.
        void HandleGameRequest(PlayerRecord p, object request, List<object> events)
        {
            haxe.lang.ParamEnum e = request as haxe.lang.ParamEnum;
            if (e == null) return;
            string name = haxe.root.Type.enumConstructor(e);
            switch (name)
            {
                case "AccountLogin":
                    p.SessionID = haxe.lang.Runtime.toString(e.@params[0]);
                    break;
                case "PlayerSetFlag":
                    p.Flags[haxe.lang.Runtime.toString(e.@params[0])] = haxe.lang.Runtime.toBool(e.@params[1]);
                    break;
                case "PlayerSetFTUEStep":
                    p.FTUEStep = e.@params[0];
                    break;
                case "PlayerSetTeam":
                    p.Team = e.@params[0];
                    break;
            }
        }

        // POST /tracking: counted per tracking device.
        void HandleTracking(HttpListenerContext ctx, byte[] body)
        {
            object payload = serialization.Inflater.run(Encoding.UTF8.GetString(body), null);
            haxe.root.Array<object> items = payload as haxe.root.Array<object>;
            string device = ctx.Request.Headers["X-PZ-TrackingDeviceID"] ?? "";
            lock (m_lock)
            {
                int c;
                m_trackingCounts.TryGetValue(device, out c);
                m_trackingCounts[device] = c + (items == null ? 1 : items.length);
            }
            Reply(ctx, 200, "text/plain", "");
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
    }
}
