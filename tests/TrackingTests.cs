using System;
using Xunit;

// tracking: a tracker the game dispatches is queued by TrackingService on disk (read back and
// posted to the game server's /tracking, see TrackingStartTests); rows the client must not send
// never leave it.
[Collection("game")]
public class TrackingTests
{
    readonly model.service.tracking.TrackingService m_tracking;

    public TrackingTests()
    {
        JobGame.Boot();
        m_tracking = JobGame.Tracking();
    }

    static void Track(model.service.tracking.TrackingFilter filter)
    {
        new model.service.tracking.FactionSelectTracker(model.Faction.Zombie).dispatch(filter, default(haxe.lang.Null<double>), null, null);
    }

    // Rows go to the worker's files on disk before they are posted: rows the client must not
    // send are never written.
    [Fact]
    public void EmptyAndServerOnlyTrackersAreNeverQueued()
    {
        utils.FileBackedWorker<object> w = m_tracking.m_worker;
        JobGame.FramesUntil(() => w.m_isInit && !w.m_writeInProgress, "idle tracking queue");
        string written = w.m_writeFile + ":" + w.m_writePosition;
        new model.service.tracking.InstallsDataTracker().dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
        Track(model.service.tracking.TrackingFilter.ServerOnly);
        for (int i = 0; i < 30; i++) { UnityEngine.StandIn.Step(1f / 30f); System.Threading.Thread.Sleep(2); }
        Assert.Equal(written, w.m_writeFile + ":" + w.m_writePosition);
        Track(model.service.tracking.TrackingFilter.ClientOnly);
        JobGame.FramesUntil(() => written != w.m_writeFile + ":" + w.m_writePosition, "row written to the tracking queue");
    }
}
