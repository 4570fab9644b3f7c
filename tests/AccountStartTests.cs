using System;
using System.IO;
using Xunit;

// account, through the start: a new device opens the login from the faction screen, creates an
// email account and plays as it, its name and level on the HUD; a second start (the server's
// accounts kept in the same folder) on another device signs in with the email and gets the same
// player, whose entities' IDs the entities made next (from a count that starts again with the
// process) don't take.
[Collection("game")]
public class AccountStartTests
{
    const string Screens = "UIRoot(Clone)/Camera/Anchor/";
    const string Hud = Screens + "layout_MetagameHUD(Clone)/topBar/playerFrame/";

    [Fact]
    public void EmailAccountMadeOnANewDeviceIsPlayedAndSignedInToOnTheNext()
    {
        string folder = Directory.CreateTempSubdirectory("account-").FullName;
        string email = JobGame.NewEmail();
        string name;
        int count = model.entity.ModelEntity.s_nextInstance;
        model.entity.ModelEntity.s_nextInstance = count + 100000;
        using (StartedGame game = new StartedGame(folder))
        {
            StartedGame.Tap(Screens + "layout_FactionSelect(Clone)/btnLogin");
            StartedGame.Tap(Screens + "layout_Login(Clone)/btnCreate");
            StartedGame.Type(Screens + "layout_AccountCreation(Clone)/textEntryEmail", email);
            StartedGame.Type(Screens + "layout_AccountCreation(Clone)/textEntryPassword", "secret1");
            StartedGame.Tap(Screens + "layout_AccountCreation(Clone)/btnForgotPW");
            game.NewPlayer("Mail");
            name = StartedGame.Session.getPlayerComponent().displayName;
            Assert.Equal(name, StartedGame.Text(Hud + "playerNameField"));
            Assert.Equal("1", StartedGame.Text(Hud + "levelField"));
        }
        model.entity.ModelEntity.s_nextInstance = 0;
        using (StartedGame game = new StartedGame(folder))
        {
            StartedGame.Tap(Screens + "layout_FactionSelect(Clone)/btnLogin");
            StartedGame.Type(Screens + "layout_Login(Clone)/textEntryEmail", email);
            StartedGame.Type(Screens + "layout_Login(Clone)/textEntryPassword", "secret1");
            StartedGame.Tap(Screens + "layout_Login(Clone)/btnLogin");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.WorldMapGameMode)), "world map");
            Assert.Equal(name, StartedGame.Session.getPlayerComponent().displayName);
            Assert.Equal(name, StartedGame.Text(Hud + "playerNameField"));
            model.component.container.ContainerComponent held = StartedGame.Session.getPlayerComponent().entity.getComponent_<model.component.container.ContainerComponent>(typeof(model.component.container.ContainerComponent));
            haxe.ds._StringMap.StringMapKeyIterator<object> ids = new haxe.ds._StringMap.StringMapKeyIterator<object>((haxe.ds.StringMap<object>)held.getEntitiesRecursive().@params[0]);
            int counted = 0, n;
            while (haxe.lang.Runtime.toBool(ids.hasNext()))
            {
                string id = haxe.lang.Runtime.toString(ids.next());
                if (!int.TryParse(id.Substring(id.LastIndexOf(':') + 1), out n)) continue;
                Assert.True(n < model.entity.ModelEntity.s_nextInstance, id);
                counted++;
            }
            Assert.NotEqual(0, counted);
        }
        model.entity.ModelEntity.s_nextInstance += count + 100000;
        Directory.Delete(folder, true);
    }
}
