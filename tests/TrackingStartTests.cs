using System;
using System.Linq;
using Xunit;

// tracking, from the start: the events that the choice of a faction and a name send reach the
// game server (/tracking) from the device, and the server keeps what each says.
[Collection("game")]
public class TrackingStartTests
{
    [Fact]
    public void TheNewPlayersChoicesAreTracked()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Tracked");
            string device = preferences.PreferencesManager.m_instance.getTrackingDeviceID();
            Func<string, string[], bool> tracked = (type, row) => game.Server.TrackedEvents.Any(e => e.Type == "model.service.tracking." + type && e.Device == device && e.Rows.Any(r => r.SequenceEqual(row)));
            string name = StartedGame.Session.getPlayerComponent().displayName;
            StartedGame.FramesUntil(() => tracked("UserNameTracker", new[] { "user_name", name }), "user name tracked");
            Assert.True(tracked("FactionSelectTracker", new[] { "faction_select", "Human" }));
        }
    }
}
