using System;
using System.IO;
using System.Threading;
using Xunit;

// start-up: the program starts as the host starts it (the server stand-in on 127.0.0.1, the
// scene's UI root, MainObject on the scene's GameDemo object, SERVER_URL at the stand-in), shows
// the loading screen with the preload templates' text, hands the handshake to the server and
// takes the template data the server serves for the version its client config names; a new
// device then gets its account, is shown the login screen, makes its first player and reaches the
// world map.
[Collection("game")]
public class StartTests : IDisposable
{
    GameServerStandIn.GameServer m_server;
    UnityEngine.GameObject m_uiRoot;
    UnityEngine.GameObject m_root;

    // The statics a start fills in: each starts empty, as in a fresh process, and gets its
    // value back afterwards (other tests keep their game in them). The game's systems
    // (model.system) too: the screens of the start listen to them.
    static readonly System.Reflection.FieldInfo[] s_statics = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(new[]
    {
        typeof(haxe.root.MainObject).GetField("instance"),
        typeof(controller.gamemode.GameModeController).GetField("s_instance"),
        typeof(model.network.ServerDispatcher).GetField("m_instance"),
        typeof(utils.ClientRequests).GetField("m_instance"),
        typeof(account.AccountManager).GetField("m_instance"),
        typeof(ngui.InterstitialManager).GetField("s_instance"),
        typeof(ngui.PopupManager).GetField("s_instance"),
        typeof(ui.UIManager).GetField("s_instance"),
        typeof(ngui.Locale).GetField("m_preload"),
        typeof(ngui.Locale).GetField("m_template"),
        typeof(model.tpl.TemplateDataStore).GetField("m_data"),
        typeof(model.service.translation.TranslationService).GetField("m_data"),
    }, System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(typeof(model.system.PlayerSystem).Assembly.GetTypes(),
        t => t.Namespace == "model.system" && !t.IsGenericTypeDefinition ? t.GetField("m_instance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly) : null), f => f != null)));
    readonly object[] m_saved = new object[s_statics.Length];
    readonly System.Collections.Generic.Dictionary<Type, object> m_savedServices;
    readonly haxe.ds.StringMap<object> m_savedSingletons;
    readonly string[] m_savedTokens;

    public StartTests()
    {
        for (int i = 0; i < s_statics.Length; i++)
        {
            m_saved[i] = s_statics[i].GetValue(null);
            // MainObject.instance keeps its value: workers of earlier tests may still hand work to it.
            if (i > 0) s_statics[i].SetValue(null, null);
        }
        m_savedServices = new System.Collections.Generic.Dictionary<Type, object>(model.service.ServiceLocator.s_services);
        model.service.ServiceLocator.s_services.Clear();
        m_savedSingletons = model.entity.ModelEntity.s_singletons;
        model.entity.ModelEntity.s_singletons = new haxe.ds.StringMap<object>();
        // As a first start: no account on the device, no template data or string table cached
        // from the server yet.
        m_savedTokens = JobGame.PutTokensAside();
        utils.CacheUrl.clearTemplateKey();
        utils.CacheUrl.clearStringTableKey();
    }

    public void Dispose()
    {
        if (m_root != null) UnityEngine.Object.Destroy(m_root);
        if (m_uiRoot != null) UnityEngine.Object.Destroy(m_uiRoot);
        UnityEngine.StandIn.Step(1f / 30f);
        if (m_server != null) m_server.Dispose();
        for (int i = 0; i < s_statics.Length; i++) if (i > 0 || m_saved[i] != null) s_statics[i].SetValue(null, m_saved[i]);
        model.service.ServiceLocator.s_services.Clear();
        foreach (var kv in m_savedServices) model.service.ServiceLocator.s_services[kv.Key] = kv.Value;
        model.entity.ModelEntity.s_singletons = m_savedSingletons;
        utils.CacheUrl.clearTemplateKey();
        utils.CacheUrl.clearStringTableKey();
        JobGame.GiveTokensBack(m_savedTokens);
    }

    // The repository's root: the folder of Game.csproj above the working or the program's folder,
    // else the parent of $STANDIN_RESOURCES_DIR.
    static string RepositoryRoot()
    {
        foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Game.csproj"))) return d.FullName;
        string resources = Environment.GetEnvironmentVariable("STANDIN_RESOURCES_DIR");
        return resources == null ? null : Path.GetDirectoryName(Path.GetFullPath(resources).TrimEnd('/'));
    }

    static void FramesUntil(Func<bool> done, string what)
    {
        for (int i = 0; i < 1500; i++)
        {
            if (done()) return;
            UnityEngine.StandIn.Step(1f / 30f);
            Thread.Sleep(2);
        }
        Assert.Fail("no " + what + " after 1500 frames");
    }

    static bool InMode(Type mode)
    {
        haxe.root.Array<object> stack = controller.gamemode.GameModeController.s_instance.m_modeStack;
        for (int i = 0; i < stack.length; i++) if (stack[i] != null && stack[i].GetType() == mode) return true;
        return false;
    }

    static UILabel LoadingText()
    {
        UnityEngine.GameObject field = UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor/layout_Loading(Clone)/loadingField");
        return field == null ? null : field.GetComponent<UILabel>();
    }

    static bool HasTemplate(model.tpl.ITemplateDataStore store, string id)
    {
        haxe.root.Array<object> ids = store.getTemplateIDs();
        for (int i = 0; i < ids.length; i++) if ((string)ids[i] == id) return true;
        return false;
    }

    [Fact]
    public void StartShowsTheLoadingScreenAndTakesTheServersTemplates()
    {
        string root = RepositoryRoot();
        Assert.NotNull(root);
        m_server = new GameServerStandIn.GameServer(Path.Combine(root, "stubs", "server", "data"));
        string url = m_server.Start();
        m_uiRoot = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UI/UIRoot", typeof(UnityEngine.GameObject)));
        UnityEngine.Object.DontDestroyOnLoad(m_uiRoot);
        m_root = new UnityEngine.GameObject("GameDemo");
        m_root.AddComponent(typeof(haxe.root.MainObject));
        object config = model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration));
        ((model.service.configuration.FileConfiguration)config).setProperty("SERVER_URL", url);

        // The loading screen of the initial mode, its text from the preload templates' locale.
        FramesUntil(() => LoadingText() != null && !string.IsNullOrEmpty(LoadingText().text), "loading screen");
        Assert.Equal("loading_msg_login", LoadingText().text);
        Assert.IsType<controller.gamemode.InitialGameMode>(controller.gamemode.GameModeController.s_instance.m_modeStack[1]);

        // The handshake's client config names the server's data version; the client fetches
        // that version's templates from the server and loads them in place of the preload ones.
        model.tpl.ITemplateDataStore store = (model.tpl.ITemplateDataStore)model.service.ServiceLocator.getService<object>(typeof(model.tpl.ITemplateDataStore));
        Assert.False(HasTemplate(store, "locale"));
        FramesUntil(() => HasTemplate(store, "locale"), "server templates");
        Assert.NotNull(model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent)).@params[0]);

        // A new device gets its API token from the server, logs in and is shown the login
        // screen: the choice of faction for its first player.
        FramesUntil(() => account.AccountManager.getInstance().get_apiToken() != null, "API token");
        FramesUntil(() => UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor/layout_FactionSelect(Clone)/btnJoinSurvivors") != null, "faction choice");
        Assert.IsType<controller.gamemode.LoginGameMode>(controller.gamemode.GameModeController.s_instance.m_modeStack[1]);

        // The player picks a faction and a name; the server makes the player, and the game goes
        // on to the world map with the metagame's HUD.
        Assert.True(UICamera.StandInTap(UnityEngine.GameObject.Find("btnJoinSurvivors")));
        FramesUntil(() => UnityEngine.GameObject.Find("textEntryUsername") != null, "name entry");
        UnityEngine.GameObject.Find("textEntryUsername").GetComponent<UIInput>().StandInType("Starter" + Guid.NewGuid().ToString("N").Substring(0, 6));
        Assert.True(UICamera.StandInTap(UnityEngine.GameObject.Find("btnSubmit")));
        FramesUntil(() => InMode(typeof(controller.gamemode.WorldMapGameMode))
            && UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor/layout_MetagameHUD(Clone)/topBar") != null, "world map");
        model.component.player.PlayerComponent player = ((model.service.session.SessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).getPlayerComponent();
        Assert.Equal(model.Faction.Human, player.faction);
        Assert.StartsWith("Starter", player.displayName);
        // The start's loading screen went with the login.
        Assert.Null(LoadingText());
    }
}
