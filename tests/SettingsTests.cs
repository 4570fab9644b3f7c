/*
 * Checks what the settings screen changes in a booted game: sound muting through
 * PreferencesManager and the SoundManager it drives, the language kept in player prefs and sent on
 * requests, the help button with and without a help desk, the cached string table, and switching
 * faction. The constructor records the three prefs it touches, makes the scene object SoundManager
 * needs if none exists, and installs a fresh PreferencesManager with no SoundManager. Dispose
 * writes back the recorded prefs, clears both singletons, and destroys the scene object only if it
 * made it.
 */
using System;
using Xunit;

// settings: the sound toggles, the language and the help button of the settings screen, through
// PreferencesManager (what the screen's toggles call) and the screen's own help handler; a new
// language's string table taking the place of the one the game has open.
[Collection("game")]
public class SettingsTests : IDisposable
{
    static readonly string[] s_prefs = { "mute_music", "mute_sounds", "language" };
    /// <summary>
    /// Saved values in the order of s_prefs: the two mute flags as ints, the language as a string,
    /// null where the key was absent.
    /// </summary>
    readonly object[] m_savedPrefs = new object[s_prefs.Length];
    readonly preferences.PreferencesManager m_preferences;
    readonly UnityEngine.GameObject m_scene;

    public SettingsTests()
    {
        JobGame.Boot();
        for (int i = 0; i < s_prefs.Length; i++)
            m_savedPrefs[i] = !UnityEngine.PlayerPrefs.HasKey(s_prefs[i]) ? null
                : i < 2 ? (object)UnityEngine.PlayerPrefs.GetInt(s_prefs[i]) : UnityEngine.PlayerPrefs.GetString(s_prefs[i]);
        // The scene object the SoundManager puts its music source on.
        m_scene = UnityEngine.GameObject.Find("GameDemo") == null ? new UnityEngine.GameObject("GameDemo") : null;
        // Both singletons are cleared, so the first toggle makes the SoundManager anew and the
        // manager installed next is the one every call sees.
        sound.SoundManager.m_instance = null;
        preferences.PreferencesManager.m_instance = null;
        m_preferences = new preferences.PreferencesManager();
        preferences.PreferencesManager.m_instance = m_preferences;
    }

    public void Dispose()
    {
        for (int i = 0; i < s_prefs.Length; i++)
        {
            // An absent key is deleted rather than written, so the prefs end as they began.
            if (m_savedPrefs[i] == null) UnityEngine.PlayerPrefs.DeleteKey(s_prefs[i]);
            else if (m_savedPrefs[i] is int n) UnityEngine.PlayerPrefs.SetInt(s_prefs[i], n);
            else UnityEngine.PlayerPrefs.SetString(s_prefs[i], (string)m_savedPrefs[i]);
        }
        UnityEngine.PlayerPrefs.Save();
        sound.SoundManager.m_instance = null;
        preferences.PreferencesManager.m_instance = null;
        if (m_scene != null) UnityEngine.Object.Destroy(m_scene);
    }

    [Fact]
    public void SoundTogglesMuteMusicAndEffectsApartAndAreKept()
    {
        // Muting music silences only the music source; effects stay at 0.4 until muted on their
        // own, and a new PreferencesManager reads the kept flag back.
        m_preferences.setMuteMusic(true);
        sound.SoundManager sounds = sound.SoundManager.m_instance;
        Assert.Equal(0f, sounds.m_musicSource.volume);
        Assert.Equal(0.4, sounds.sfxVolume);
        m_preferences.setMuteSounds(true);
        Assert.Equal(0.0, sounds.sfxVolume);
        Assert.True(new preferences.PreferencesManager().getMuteMusic());

        m_preferences.setMuteMusic(false);
        m_preferences.setMuteSounds(false);
        // Unmuting brings music back to 0.3 and effects to 0.4.
        Assert.Equal(0.3f, sounds.m_musicSource.volume);
        Assert.Equal(0.4, sounds.sfxVolume);
        Assert.False(new preferences.PreferencesManager().getMuteSounds());
    }

    [Fact]
    public void ANewLanguageIsKeptAndSentWithEveryRequest()
    {
        // Picks a language other than the current one, so setting it is a change.
        model.Language other = m_preferences.getLanguage() == model.Language.French ? model.Language.German : model.Language.French;
        // setLanguage answers true for a change and false when the language is already set.
        Assert.True(m_preferences.setLanguage(other));
        Assert.False(m_preferences.setLanguage(other));
        Assert.Same(other, new preferences.PreferencesManager().getLanguage());
        // Building a client request adds the language header, holding the language's string form.
        HTTP.Request request = new HTTP.Request("get", "http://127.0.0.1/handshake");
        new utils.ClientRequest(request, "handshake", null, default(haxe.lang.Null<bool>));
        Assert.Equal(haxe.root.Std.@string(other), request.headers.Get("X-PZ-ClientLanguage"));
    }

    [Fact]
    public void HelpWithoutAHelpDeskWritesToSupportWithThePlayersID()
    {
        model.service.configuration.FileConfiguration config = (model.service.configuration.FileConfiguration)model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration));
        // The configured support address is kept, to be put back in finally.
        string supportBefore = config.getString("SUPPORT_EMAIL", null);
        config.setProperty("SUPPORT_EMAIL", "support@example.com");
        model.service.session.ISessionService session = (model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService));
        model.component.player.PlayerComponent me = new model.component.player.PlayerComponent();
        model.entity.ModelEntity player = new model.entity.ModelEntity("player", null, "player-42");
        me.setTemplateData(player, new haxe.root.Array<object>(new object[0]));
        player.addComponent(me);
        me.playerID = "player-42";
        Assert.Equal(1, session.setPlayer(player).index);
        // Cleared so the assertions read only the mail this click writes.
        EtceteraAndroid.lastEmail = null;
        // A device without the help desk (the game sets it up on Android only).
        Helpshift.HelpshiftSdk helpDesk = haxe.root.MainObject.instance.helpShift;
        haxe.root.MainObject.instance.helpShift = null;
        try
        {
            ngui.Settings screen = new ngui.Settings(haxe.lang.EmptyObject.EMPTY);
            Assert.Equal(1, screen.onHelpshiftClick().index);
        }
        finally
        {
            haxe.root.MainObject.instance.helpShift = helpDesk;
            session.reset();
            if (supportBefore != null) config.setProperty("SUPPORT_EMAIL", supportBefore);
        }
        // These asserts run after finally has restored the help desk, session and address, so a
        // failing assert changes none of them.
        Assert.Equal("support@example.com", EtceteraAndroid.lastEmail[0]);
        // The subject carries the session player's id.
        Assert.Equal("WZ Support: Player - player-42", EtceteraAndroid.lastEmail[1]);
    }

    // On Android the help desk opens a conversation, told whether the account has paid.
    [Fact]
    public void HelpOnAndroidOpensAHelpDeskConversation()
    {
        Helpshift.HelpshiftSdk helpDesk = haxe.root.MainObject.instance.helpShift;
        Assert.NotNull(helpDesk);
        // Cleared so the assertion sees what this click opened.
        helpDesk.lastOpened = null;
        Assert.Equal(1, new ngui.Settings(haxe.lang.EmptyObject.EMPTY).onHelpshiftClick().index);
        Assert.Equal("conversation", helpDesk.lastOpened);
        // The conversation's custom metadata tells the help desk that this account has not paid.
        System.Collections.Generic.Dictionary<string, object> metadata = (System.Collections.Generic.Dictionary<string, object>)helpDesk.lastConfig[Helpshift.HelpshiftSdk.HSCUSTOMMETADATAKEY];
        Assert.Equal(false, metadata["payer"]);
    }

    // A new language's string table is downloaded to the file the current one is read from, which
    // the game keeps open (the translations are read on demand).
    [Fact]
    public void ANewStringTableIsCachedOverTheOpenOne()
    {
        string path = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "locale-" + Guid.NewGuid().ToString("N") + ".mo");
        System.IO.File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
        // The current table stays open on the file while the new one is written through the cache
        // delegate; the file then holds only the new bytes.
        utils.FileInflateStream current = new utils.FileInflateStream(path, default(haxe.lang.Null<int>), default(haxe.lang.Null<int>));
        try
        {
            using (System.IO.Stream next = new utils.CacheDelegate(path).Create()) next.Write(new byte[] { 4, 5 }, 0, 2);
            Assert.Equal(new byte[] { 4, 5 }, System.IO.File.ReadAllBytes(path));
        }
        finally
        {
            current.dispose();
            // The stream is closed before the file is deleted.
            System.IO.File.Delete(path);
        }
    }

    // Switching faction makes a second player of the other faction on the account.
    [Fact]
    public void SwitchingFactionAddsAPlayerOfTheOtherFaction()
    {
        // The stored tokens are taken aside for the test and given back in finally, along with the
        // listener being unbound.
        string[] tokens = JobGame.PutTokensAside();
        if (model.system.PlayerSystem.m_instance == null) model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
        JobGame.Answer heard = new JobGame.Answer();
        hsl.Bond bond = model.system.PlayerSystem.m_instance.signaler.bind(heard);
        try
        {
            JobGame.DeviceToken();
            controller.gamemode.SwitchFactionGameMode mode = new controller.gamemode.SwitchFactionGameMode(ngui.NumPlayers.OnePlayer(model.Faction.Human, "player-h", "Hero", null));
            // A random suffix keeps the new player's name from clashing with one made before.
            mode.createPlayer("Other" + Guid.NewGuid().ToString("N").Substring(0, 8), model.Faction.Zombie);
            JobGame.FramesUntil(() => heard.Given, "answer to the new player");
            // The player system signals PlayerAddedToAccount once the other faction's player is
            // made.
            Assert.Equal("PlayerAddedToAccount", ((model.system.@event.PlayerEvent)heard.Value).getTag());
        }
        finally
        {
            bond.destroy();
            JobGame.GiveTokensBack(tokens);
        }
    }
}
