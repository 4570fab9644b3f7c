using System;
using System.Threading;
using Xunit;

// Boots the game the way the host does (MainObject on a root GameObject registers the
// services, SERVER_URL points at the stand-in) and runs frames until a condition holds.
internal static class JobGame
{
    /// <summary>
    /// One server serves the whole run: it is started on the first Boot and is never stopped or
    /// replaced.
    /// </summary>
    static GameServerStandIn.GameServer s_server;

    static UnityEngine.GameObject s_root;
    static haxe.root.MainObject s_main;

    // A new root object when another test has cleared the services or MainObject.instance.
    public static GameServerStandIn.GameServer Boot()
    {
        // The old root is destroyed before a new one is made, so only one MainObject stays alive.
        // The configuration read at the end of Boot is expected to exist once this component has
        // been added.
        if (s_main == null || haxe.root.MainObject.instance != s_main
            || model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration)) == null)
        {
            if (s_root != null) UnityEngine.Object.Destroy(s_root);
            s_root = new UnityEngine.GameObject("MainObject");
            s_main = (haxe.root.MainObject)s_root.AddComponent(typeof(haxe.root.MainObject));
        }
        if (s_server == null)
        {
            s_server = new GameServerStandIn.GameServer(null);
            s_server.Start();
        }
        object config = model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration));
        ((model.service.configuration.FileConfiguration)config).setProperty("SERVER_URL", s_server.Url);
        return s_server;
    }

    public static void FramesUntil(Func<bool> done, string what)
    {
        // This allows at most 1000 frames of 1/30 s each, about 33 s of game time. Each frame also
        // sleeps 2 ms to give other threads time. The condition is checked before each step, so a
        // condition that already holds costs no frame.
        for (int i = 0; i < 1000; i++)
        {
            if (done()) return;
            UnityEngine.StandIn.Step(1f / 30f);
            Thread.Sleep(2);
        }
        Assert.Fail("no " + what + " after 1000 frames");
    }

    // The result a callback of the game's own code is given.
    public sealed class Answer : haxe.lang.Function
    {
        public object Value;
        public bool Given;
        public Answer() : base(1, 0) { }
        /// <summary>
        /// Only the one-argument invoke is overridden. A numeric argument arrives in f with o set
        /// to Runtime.undefined, so Value becomes f boxed as a double; any other argument is stored
        /// as o itself.
        /// </summary>
        public override object __hx_invoke1_o(double f, object o)
        {
            Value = o == haxe.lang.Runtime.undefined ? (object)f : o;
            Given = true;
            return null;
        }
    }

    /// <summary>
    /// Hands a fresh Answer to the call, then runs frames until that Answer has been invoked. The
    /// result is whatever the game passed to it; a callback that never fires fails the test after
    /// 1000 frames.
    /// </summary>
    public static object Wait(Action<haxe.lang.Function> call, string what)
    {
        Answer a = new Answer();
        call(a);
        FramesUntil(() => a.Given, what);
        return a.Value;
    }

    // The device's tokens (PlayerPrefs) are put aside for a test and given back after it.
    static readonly string[] s_tokenKeys = { "apiToken", "accessToken" };

    /// <summary>
    /// A saved entry is null when its key was absent, so GiveTokensBack deletes that key rather
    /// than writing it. Clearing m_instance means the next getInstance does not return the manager
    /// made before the tokens were removed.
    /// </summary>
    public static string[] PutTokensAside()
    {
        string[] saved = new string[s_tokenKeys.Length];
        for (int i = 0; i < s_tokenKeys.Length; i++)
        {
            saved[i] = UnityEngine.PlayerPrefs.HasKey(s_tokenKeys[i]) ? UnityEngine.PlayerPrefs.GetString(s_tokenKeys[i]) : null;
            UnityEngine.PlayerPrefs.DeleteKey(s_tokenKeys[i]);
        }
        account.AccountManager.m_instance = null;
        return saved;
    }

    /// <summary>
    /// Expects the array from PutTokensAside, with one entry per key in the same order. m_instance
    /// is cleared again so that later code does not keep the test's manager.
    /// </summary>
    public static void GiveTokensBack(string[] saved)
    {
        for (int i = 0; i < s_tokenKeys.Length; i++)
        {
            if (saved[i] == null) UnityEngine.PlayerPrefs.DeleteKey(s_tokenKeys[i]);
            else UnityEngine.PlayerPrefs.SetString(s_tokenKeys[i], saved[i]);
        }
        account.AccountManager.m_instance = null;
    }

    // A new device account of the game server: its API token, as /token grants it.
    public static string DeviceToken()
    {
        // Dispatches APITokenRequest with an empty Null<bool> and waits until apiToken is set.
        // PutTokensAside cleared the stored tokens, so a non-null value here is the one that this
        // request produced.
        account.AccountManager manager = account.AccountManager.getInstance();
        model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.APITokenRequest, default(haxe.lang.Null<bool>));
        FramesUntil(() => manager.get_apiToken() != null, "API token from /token");
        return manager.get_apiToken();
    }

    // The tracking service MainObject registered.
    public static model.service.tracking.TrackingService Tracking()
    {
        // Fails the test, rather than returning null, when the service is missing or is of another
        // type.
        object tracking = model.service.ServiceLocator.getService<object>(typeof(model.service.tracking.ITrackingService));
        Assert.IsType<model.service.tracking.TrackingService>(tracking);
        return (model.service.tracking.TrackingService)tracking;
    }

    /// <summary>
    /// Ten hex characters of a new GUID keep each email unique among the tests that share the one
    /// server, so create never meets an address already taken.
    /// </summary>
    public static string NewEmail() { return "player" + Guid.NewGuid().ToString("N").Substring(0, 10) + "@example.com"; }
}

// account: the handshake gives the client config, a new device gets its API token from the game
// server, a player is made with the chosen name and faction, an email account is created,
// signed in to, has its password reset and is aliased to the device's game account, all through
// the client's own AccountManager and model.network.Server against the server stand-in.
[Collection("game")]
public class AccountTests : IDisposable
{
    /// <summary>
    /// Holds the tokens taken aside in the constructor and restored in Dispose. xUnit makes a new
    /// instance for each test, so this happens once per test.
    /// </summary>
    readonly string[] m_savedTokens;

    public AccountTests()
    {
        JobGame.Boot();
        m_savedTokens = JobGame.PutTokensAside();
    }

    public void Dispose()
    {
        JobGame.GiveTokensBack(m_savedTokens);
    }

    [Fact]
    public void HandshakeThenNewDeviceTokenThenEmailAccountAliasedToIt()
    {
        // ClientSystem is created here only when nothing has made it yet, so an existing instance
        // is kept.
        if (model.system.ClientSystem.m_instance == null) model.system.ClientSystem.m_instance = new model.system.ClientSystem();
        JobGame.Answer config = new JobGame.Answer();
        // Answer is bound as a listener on the signal. The Bond is destroyed in finally so the
        // listener stops receiving events in later tests.
        hsl.Bond bond = model.system.ClientSystem.m_instance.signaler.bind(config);
        try
        {
            model.network.ServerDispatcher.get_instance().dispatchHandshake();
            JobGame.FramesUntil(() => config.Given, "client config from the handshake");
        }
        finally { bond.destroy(); }
        // The handshake's event is expected to be ClientConfig, whose first parameter is an object
        // with serverVersion "1".
        model.system.@event.ClientEvent clientConfig = (model.system.@event.ClientEvent)config.Value;
        Assert.Equal("ClientConfig", clientConfig.getTag());
        Assert.Equal("1", haxe.lang.Runtime.toString(haxe.root.Reflect.field(clientConfig.@params[0], "serverVersion")));

        account.AccountManager manager = account.AccountManager.getInstance();
        string deviceToken = JobGame.DeviceToken();
        // A device token alone leaves the player anonymous.
        Assert.True(manager.isAnonymous());

        // Index 1 is the success case and carries the access token in params[0]; create only
        // places that token in nextAccessToken.
        account.AuthResult created = (account.AuthResult)JobGame.Wait(f => manager.create(JobGame.NewEmail(), "secret1", f), "answer to create");
        Assert.Equal(1, created.index);
        Assert.Equal(haxe.lang.Runtime.toString(created.@params[0]), manager.nextAccessToken);
        Assert.True(manager.isAnonymous(), "the access token waits until the game server aliases the account");

        string accessToken = manager.nextAccessToken;
        // Dispatching AccountAlias with that token is what moves it from nextAccessToken to
        // accessToken and replaces the API token, as the next checks expect.
        model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.AccountAlias(accessToken), default(haxe.lang.Null<bool>));
        JobGame.FramesUntil(() => !manager.isAnonymous(), "alias of the email account");
        Assert.Equal(accessToken, manager.get_accessToken());
        Assert.Null(manager.nextAccessToken);
        Assert.NotEqual(deviceToken, manager.get_apiToken());
    }

    [Fact]
    public void SignInAndPasswordResetReportTheServersErrors()
    {
        account.AccountManager manager = account.AccountManager.getInstance();
        string email = JobGame.NewEmail();
        Assert.Equal(1, ((account.AuthResult)JobGame.Wait(f => manager.create(email, "right", f), "create")).index);
        // Cleared by hand so that the later checks show a failed login leaves it null and a good
        // login sets it.
        manager.nextAccessToken = null;

        // Failure is index 0, with the HTTP status in params[1]: 409 for an email already taken,
        // 401 for a wrong password, and 404 for a reset of an unknown email.
        account.AuthResult taken = (account.AuthResult)JobGame.Wait(f => manager.create(email, "other", f), "second create");
        Assert.Equal(0, taken.index);
        Assert.Equal(409, haxe.lang.Runtime.toInt(taken.@params[1]));

        account.AuthResult wrong = (account.AuthResult)JobGame.Wait(f => manager.login(email, "wrong", f), "wrong login");
        Assert.Equal(0, wrong.index);
        Assert.Equal(401, haxe.lang.Runtime.toInt(wrong.@params[1]));
        Assert.Null(manager.nextAccessToken);

        account.AuthResult right = (account.AuthResult)JobGame.Wait(f => manager.login(email, "right", f), "login");
        Assert.Equal(1, right.index);
        Assert.Equal(haxe.lang.Runtime.toString(right.@params[0]), manager.nextAccessToken);

        Assert.Equal(1, ((account.AuthResult)JobGame.Wait(f => manager.resetPassword(email, f), "reset")).index);
        account.AuthResult unknown = (account.AuthResult)JobGame.Wait(f => manager.resetPassword(JobGame.NewEmail(), f), "reset of unknown");
        Assert.Equal(0, unknown.index);
        Assert.Equal(404, haxe.lang.Runtime.toInt(unknown.@params[1]));
    }

    // The login screen's faction and name choice: the server adds the player to the account, and
    // refuses a name that is taken.
    [Fact]
    public void ChosenNameAndFactionMakeThePlayerOnce()
    {
        // A device token is needed first, since the player is added to that device's account.
        JobGame.DeviceToken();
        if (model.system.PlayerSystem.m_instance == null) model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
        JobGame.Answer heard = new JobGame.Answer();
        hsl.Bond bond = model.system.PlayerSystem.m_instance.signaler.bind(heard);
        try
        {
            string name = "Hero" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // LoginGameMode is built with null as its argument and only createPlayer is used. The
            // answer arrives on PlayerSystem's signal, which heard listens to.
            controller.gamemode.LoginGameMode login = new controller.gamemode.LoginGameMode(null);
            login.createPlayer(name, model.Faction.Zombie);
            JobGame.FramesUntil(() => heard.Given, "answer to the new player");
            Assert.Equal("PlayerAddedToAccount", ((model.system.@event.PlayerEvent)heard.Value).getTag());

            // Given is reset so that the wait below needs a second event rather than seeing the
            // first answer again.
            heard.Given = false;
            // The same name with the other faction must still be refused as InvalidName, so a
            // different faction does not make a taken name usable.
            login.createPlayer(name, model.Faction.Human);
            JobGame.FramesUntil(() => heard.Given, "answer to the taken name");
            model.system.@event.PlayerEvent denied = (model.system.@event.PlayerEvent)heard.Value;
            Assert.Equal("PlayerCreationDenied", denied.getTag());
            Assert.Equal("InvalidName", ((haxe.lang.Enum)denied.@params[0]).getTag());
        }
        finally { bond.destroy(); }
    }
}
