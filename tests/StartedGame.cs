using System;
using System.IO;
using System.Threading;
using Xunit;

// The game started as the host starts it (the server stand-in on 127.0.0.1, the scene's UI root,
// MainObject on the scene's GameDemo object, SERVER_URL at the stand-in), from a fresh process's
// statics and a device with no account; job tests go on from it with taps and typing, as a user
// would. Dispose gives the statics their values back (other tests keep their game in them).
public sealed class StartedGame : IDisposable
{
    public readonly GameServerStandIn.GameServer Server;
    UnityEngine.GameObject m_uiRoot;
    UnityEngine.GameObject m_root;

    // The statics a start fills in: each starts empty, as in a fresh process. The game's systems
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
        typeof(ngui.HUDManager).GetField("s_instance"),
        typeof(ngui.Locale).GetField("m_preload"),
        typeof(ngui.Locale).GetField("m_template"),
        typeof(model.tpl.TemplateDataStore).GetField("m_data"),
        typeof(model.service.translation.TranslationService).GetField("m_data"),
        typeof(sound.SoundManager).GetField("m_instance"),
        typeof(controller.gamemode.ErrorGameMode).GetField("s_active"),
    }, System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(typeof(model.system.PlayerSystem).Assembly.GetTypes(),
        t => t.Namespace == "model.system" && !t.IsGenericTypeDefinition ? t.GetField("m_instance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly) : null), f => f != null)));
    readonly object[] m_saved = new object[s_statics.Length];
    readonly System.Collections.Generic.Dictionary<Type, object> m_savedServices;
    readonly haxe.ds.StringMap<object> m_savedSingletons;
    readonly string[] m_savedTokens;

    // stateFolder: where the server stand-in keeps its accounts between starts (none: in memory).
    public StartedGame(string stateFolder = null)
    {
        // A MainObject that an earlier test added and ran no frame for starts now, on that test's
        // statics: its Start would otherwise push a second root mode onto this game's controller.
        UnityEngine.StandIn.Step(1f / 30f);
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

        string root = RepositoryRoot();
        Assert.NotNull(root);
        Server = new GameServerStandIn.GameServer(Path.Combine(root, "stubs", "server", "data")) { StateFolder = stateFolder };
        string url = Server.Start();
        m_uiRoot = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UI/UIRoot", typeof(UnityEngine.GameObject)));
        UnityEngine.Object.DontDestroyOnLoad(m_uiRoot);
        m_root = new UnityEngine.GameObject("GameDemo");
        m_root.AddComponent(typeof(haxe.root.MainObject));
        object config = model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration));
        ((model.service.configuration.FileConfiguration)config).setProperty("SERVER_URL", url);
    }

    public void Dispose()
    {
        // The game's template data and string table files are closed, as at the end of its
        // process: the next start writes them anew.
        model.tpl.TemplateDataStore templates = (model.tpl.TemplateDataStore)model.service.ServiceLocator.getService<object>(typeof(model.tpl.ITemplateDataStore));
        if (templates != null && templates.m_stream != null) templates.m_stream.dispose();
        model.service.translation.TranslationService strings = (model.service.translation.TranslationService)model.service.ServiceLocator.getService<object>(typeof(model.service.translation.ITranslationService));
        if (strings != null && strings.m_stream != null) strings.m_stream.dispose();
        if (m_root != null) UnityEngine.Object.Destroy(m_root);
        if (m_uiRoot != null) UnityEngine.Object.Destroy(m_uiRoot);
        UnityEngine.StandIn.Step(1f / 30f);
        Server.Dispose();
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
    internal static string RepositoryRoot()
    {
        foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Game.csproj"))) return d.FullName;
        string resources = Environment.GetEnvironmentVariable("STANDIN_RESOURCES_DIR");
        return resources == null ? null : Path.GetDirectoryName(Path.GetFullPath(resources).TrimEnd('/'));
    }

    // Frames at Unity's pace until the condition holds.
    public static void FramesUntil(Func<bool> done, string what, int most = 1500)
    {
        for (int i = 0; i < most; i++)
        {
            if (done()) return;
            UnityEngine.StandIn.Step(1f / 30f);
            Thread.Sleep(2);
        }
        Assert.Fail("no " + what + " after " + most + " frames");
    }

    // Frames until the mission end screen has counted its total up; the results mode showing it.
    public static controller.gamemode.ResultsGameMode MissionEnd(string what, int most = 1500)
    {
        controller.gamemode.ResultsGameMode results = null;
        FramesUntil(() =>
        {
            results = (controller.gamemode.ResultsGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.ResultsGameMode));
            return results != null && results.m_missionResults != null && results.m_missionResults.m_endAnimComplete;
        }, what, most);
        return results;
    }

    // The world map's game mode, as the game has it now.
    public static controller.gamemode.WorldMapGameMode WorldMap()
    {
        return (controller.gamemode.WorldMapGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.WorldMapGameMode));
    }

    public static bool InMode(Type mode)
    {
        haxe.root.Array<object> stack = controller.gamemode.GameModeController.s_instance.m_modeStack;
        for (int i = 0; i < stack.length; i++) if (stack[i] != null && stack[i].GetType() == mode) return true;
        return false;
    }

    // The active object of that name or path, once it is there.
    public static UnityEngine.GameObject Find(string name)
    {
        FramesUntil(() => UnityEngine.GameObject.Find(name) != null, name);
        return UnityEngine.GameObject.Find(name);
    }

    // A tap on the active object of that name or path, as the host's "tap NAME".
    public static void Tap(string name)
    {
        Assert.True(UICamera.StandInTap(Find(name)), "nothing answers a tap on " + name);
        UnityEngine.StandIn.Step(1f / 30f);
    }

    // Text typed into the input of that name, as the host's "type NAME TEXT".
    public static void Type(string name, string text)
    {
        Find(name).GetComponent<UIInput>().StandInType(text);
        UnityEngine.StandIn.Step(1f / 30f);
    }

    public static string Text(string name)
    {
        return Find(name).GetComponent<UILabel>().text;
    }

    public static model.service.session.SessionService Session
    {
        get { return (model.service.session.SessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)); }
    }

    // A new player of the human faction, as the README's start makes one: the faction, then a
    // name of its own; the game goes on to the world map with the metagame's HUD.
    public void NewPlayer(string name, string faction = "btnJoinSurvivors")
    {
        Tap(faction);
        Type("textEntryUsername", name + Guid.NewGuid().ToString("N").Substring(0, 6));
        Tap("btnSubmit");
        FramesUntil(() => InMode(typeof(controller.gamemode.WorldMapGameMode))
            && UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor/layout_MetagameHUD(Clone)/topBar") != null, "world map");
    }
}
