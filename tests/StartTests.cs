using System;
using Xunit;

// start-up: the program starts as the host starts it (StartedGame), shows the loading screen with
// the preload templates' text, hands the handshake to the server and takes the template data the
// server serves for the version its client config names; a new device then gets its account, is
// shown the login screen, makes its first player and reaches the world map.
[Collection("game")]
public class StartTests
{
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

    // A manifest whose last line has no newline still gives that line's entry.
    [Fact]
    public void AManifestWithoutAFinalNewlineKeepsItsLastLine()
    {
        bundle.PrefabDependencyManifest manifest = new bundle.PrefabDependencyManifest();
        manifest.load("a:b\nc:d");
        bundle._PrefabDependencyManifest.Paths last = (bundle._PrefabDependencyManifest.Paths)manifest.m_dependencies.@get("c").value;
        Assert.Equal("d", (string)last.paths[0]);
    }

    [Fact]
    public void StartShowsTheLoadingScreenAndTakesTheServersTemplates()
    {
        using (StartedGame game = new StartedGame())
        {
            // The loading screen of the initial mode, its text from the preload templates' locale.
            StartedGame.FramesUntil(() => LoadingText() != null && !string.IsNullOrEmpty(LoadingText().text), "loading screen");
            Assert.Equal("loading_msg_login", LoadingText().text);
            Assert.IsType<controller.gamemode.InitialGameMode>(controller.gamemode.GameModeController.s_instance.m_modeStack[1]);

            // The handshake's client config names the server's data version; the client fetches
            // that version's templates from the server and loads them in place of the preload ones.
            model.tpl.ITemplateDataStore store = (model.tpl.ITemplateDataStore)model.service.ServiceLocator.getService<object>(typeof(model.tpl.ITemplateDataStore));
            Assert.False(HasTemplate(store, "locale"));
            StartedGame.FramesUntil(() => HasTemplate(store, "locale"), "server templates");
            Assert.NotNull(model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent)).@params[0]);

            // A new device gets its API token from the server, logs in and is shown the login
            // screen: the choice of faction for its first player.
            StartedGame.FramesUntil(() => account.AccountManager.getInstance().get_apiToken() != null, "API token");
            StartedGame.Find("UIRoot(Clone)/Camera/Anchor/layout_FactionSelect(Clone)/btnJoinSurvivors");
            Assert.IsType<controller.gamemode.LoginGameMode>(controller.gamemode.GameModeController.s_instance.m_modeStack[1]);

            // The player picks a faction and a name; the server makes the player, and the game goes
            // on to the world map with the metagame's HUD.
            game.NewPlayer("Starter");
            model.component.player.PlayerComponent player = StartedGame.Session.getPlayerComponent();
            Assert.Equal(model.Faction.Human, player.faction);
            Assert.StartsWith("Starter", player.displayName);
            // The start's loading screen went with the login.
            Assert.Null(LoadingText());
        }
    }
}
