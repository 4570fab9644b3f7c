using System;
using System.IO;
using Xunit;

// account, through the start: a new device opens the login from the faction screen, creates an
// email account and plays as it, its name and level on the HUD; a second start (the server's
// accounts kept in the same folder) on another device signs in with the email and gets the same
// player.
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
        using (StartedGame game = new StartedGame(folder))
        {
            StartedGame.Tap(Screens + "layout_FactionSelect(Clone)/btnLogin");
            StartedGame.Type(Screens + "layout_Login(Clone)/textEntryEmail", email);
            StartedGame.Type(Screens + "layout_Login(Clone)/textEntryPassword", "secret1");
            StartedGame.Tap(Screens + "layout_Login(Clone)/btnLogin");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.WorldMapGameMode)), "world map");
            Assert.Equal(name, StartedGame.Session.getPlayerComponent().displayName);
            Assert.Equal(name, StartedGame.Text(Hud + "playerNameField"));
        }
        Directory.Delete(folder, true);
    }
}
