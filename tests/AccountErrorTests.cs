using System;
using Xunit;

// account's error paths, through the start: the game server's refusals on the email screens (a
// wrong password, a reset for an address it does not know) show the game's error popup, and its
// OK gives the screen back with its button working; a reset for a known address shows the success
// popup, whose continue gives the faction screen back. An account to create with an email but no
// password is not sent: the creation screen shows its own error popup.
[Collection("game")]
public class AccountErrorTests
{
    const string Screens = "UIRoot(Clone)/Camera/Anchor/";
    const string Login = Screens + "layout_Login(Clone)/";
    const string Reset = Screens + "layout_EnterUsername(Clone)/";
    const string Popup = Screens + "layout_GenericPopup(Clone)/";
    const string Create = Screens + "layout_AccountCreation(Clone)/";

    static void PopupSays(string text)
    {
        StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(Popup + "scrollablePanel/descriptionField") != null
            && StartedGame.Text(Popup + "scrollablePanel/descriptionField") == text, "popup " + text);
        StartedGame.Tap(Popup + "oneButtonGroup/btnSingle");
    }

    [Fact]
    public void WrongPasswordAndResetsShowTheirPopups()
    {
        using (StartedGame game = new StartedGame())
        {
            string email = JobGame.NewEmail();
            Assert.Equal(1, ((account.AuthResult)JobGame.Wait(f => account.AccountManager.getInstance().create(email, "right", f), "create")).index);
            StartedGame.Tap(Screens + "layout_FactionSelect(Clone)/btnLogin");
            StartedGame.Type(Login + "textEntryEmail", email);
            StartedGame.Type(Login + "textEntryPassword", "wrong");
            StartedGame.Tap(Login + "btnLogin");
            PopupSays("login_email_error");
            Assert.True(StartedGame.Find(Login + "btnLogin").GetComponent<UIButton>().isEnabled);

            StartedGame.Tap(Login + "btnForgotPW");
            StartedGame.Type(Reset + "textEntryUsername", email);
            StartedGame.Tap(Reset + "btnSubmit");
            Assert.Equal("forgot_password_success_title", StartedGame.Text(Screens + "layout_notification(Clone)/titleField"));
            StartedGame.Tap(Screens + "layout_notification(Clone)/messageGroup/btnConfirm");
            StartedGame.Tap(Screens + "layout_FactionSelect(Clone)/btnLogin");

            StartedGame.Tap(Login + "btnForgotPW");
            StartedGame.Type(Reset + "textEntryUsername", JobGame.NewEmail());
            StartedGame.Tap(Reset + "btnSubmit");
            PopupSays("forgot_password_error");
            Assert.True(StartedGame.Find(Reset + "btnSubmit").GetComponent<UIButton>().isEnabled);
        }
    }

    [Fact]
    public void AnAccountWithoutAPasswordIsNotSent()
    {
        using (StartedGame game = new StartedGame())
        {
            StartedGame.Tap(Screens + "layout_FactionSelect(Clone)/btnLogin");
            StartedGame.Tap(Login + "btnCreate");
            StartedGame.Type(Create + "textEntryEmail", JobGame.NewEmail());
            StartedGame.Tap(Create + "btnForgotPW");
            PopupSays("create_account_error_default");
            Assert.True(StartedGame.Find(Create + "btnForgotPW").GetComponent<UIButton>().isEnabled);
        }
    }
}
