using System;
using System.Linq;
using Xunit;

// notifications, from the start: the faction screen schedules its reminders on the device (the
// EtceteraAndroid stand-in), the choice of a side cancels them for that side's own, and the
// logged-in device registers for push notifications with the sender the handshake names.
[Collection("game")]
public class NotificationStartTests
{
    // The delays of the device's notifications of that title, shortest first.
    static long[] Scheduled(string title)
    {
        return EtceteraAndroid.notifications.Values.Where(n => n.title == title).Select(n => n.secondsFromNow).OrderBy(s => s).ToArray();
    }

    [Fact]
    public void FactionChoiceSchedulesItsRemindersAndTheDeviceRegistersForPush()
    {
        using (StartedGame game = new StartedGame())
        {
            EtceteraAndroid.notifications.Clear();
            GoogleCloudMessaging.senderId = null;
            StartedGame.Find("btnJoinSurvivors");
            Assert.Equal(new long[] { 86400, 259200, 604800 }, Scheduled("notification_faction_select_pre_title"));
            Assert.Equal(game.Server.GcmSenderID, GoogleCloudMessaging.senderId);

            game.NewPlayer("Notified");
            Assert.Empty(Scheduled("notification_faction_select_pre_title"));
            Assert.Equal(new long[] { 86400, 259200, 604800 }, Scheduled("notification_faction_select_post_human_title"));
        }
    }
}

