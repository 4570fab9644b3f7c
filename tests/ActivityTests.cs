using System;
using Xunit;
using model.entity;

// activity feed: the feed's view model polls the server with ActivityLoad for the player's
// faction feed (and guild feed), the server's ActivityUpdated event reaches it through
// ServerEventHandler and ActivityFeedSystem, and it hands out other players' recent messages
// location by location.
[Collection("game")]
public class ActivityTests
{
    sealed class Feed : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the game exists by the time the
        /// session's player is set.
        /// </summary>
        readonly WorldGame m_game = new WorldGame();
        /// <summary>
        /// Saved so that Dispose can restore the shared singleton after the constructor clears it.
        /// </summary>
        readonly model.system.ActivityFeedSystem m_previousFeed = model.system.ActivityFeedSystem.m_instance;
        public readonly ngui.ActivityFeedViewModel View;

        public Feed(string guildID)
        {
            // Cleared before the view model is made, so the view does not pick up a feed system
            // left by an earlier test.
            model.system.ActivityFeedSystem.m_instance = null;
            model.component.player.PlayerComponent player = new model.component.player.PlayerComponent();
            ModelEntity entity = WorldGame.Entity("player", "player_me", player);
            player.playerID = "player_me";
            player.faction = model.Faction.Zombie;
            player.guildID = guildID;
            // The view model is built only after the player is in the session; the last test shows
            // that without a player no poll goes out.
            Assert.Equal(1, WorldGame.Session.setPlayer(entity).index);
            View = new ngui.ActivityFeedViewModel();
        }

        // What the server sends back for one feed, handled as the client handles every event.
        public static void Arrives(model.activity.ActivityFeed feed, params model.activity.ActivityFeedMessage[] messages)
        {
            // Awaited, so the view has taken the messages by the time this returns.
            model.Result handled = WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.ActivityUpdated(feed, new haxe.root.Array<object>(messages)), f));
            Assert.Equal(1, handled.index);
        }

        public static model.activity.ActivityFeedMessage Message(string location, string sender, string guild, double agoMs)
        {
            model.activity.ActivityFeedMessage m = new model.activity.MissionCompleteActivityFeedMessage("someone", location, guild, sender);
            // Backdated from now; for example, agoMs 400000 gives a message over six minutes old,
            // past the five minutes a poll looks back.
            m.time = utils.DateUtils.now() - agoMs;
            return m;
        }

        public static haxe.root.Array<object> Pending()
        {
            return ((model.network.Server)model.network.ServerDispatcher.get_instance().m_server).m_pendingRequests;
        }

        public void Dispose()
        {
            // Restores the singleton that was saved at construction.
            model.system.ActivityFeedSystem.m_instance = m_previousFeed;
            m_game.Dispose();
        }
    }

    [Fact]
    public void FeedPollsTheServerAndHandsOutOthersRecentActivity()
    {
        using (Feed feed = new Feed("guild_1"))
        {
            // An elapsed time of 30 reaches the poll interval; the last test shows that 20 alone
            // does not.
            Assert.Equal(1, feed.View.onUpdate(30).index);
            // The newest pending request is the one this poll queued.
            model.network.ServerRequest load = (model.network.ServerRequest)Feed.Pending()[Feed.Pending().length - 1];
            Assert.Equal("ActivityLoad", load.getTag());
            haxe.root.Array<object> feeds = (haxe.root.Array<object>)load.@params[1];
            Assert.Equal(2, feeds.length);
            Assert.Equal("Global", ((model.activity.ActivityFeed)feeds[0]).getTag());
            Assert.Equal(model.Faction.Zombie, ((model.activity.ActivityFeed)feeds[0]).@params[0]);
            Assert.Equal("guild_1", ((model.activity.ActivityFeed)feeds[1]).@params[0]);

            // Only this message is expected to be handed out: of the others, one is the player's
            // own and one is older than five minutes.
            model.activity.ActivityFeedMessage other = Feed.Message("poi_lima", "player_b", null, 1000);
            Feed.Arrives(model.activity.ActivityFeed.Global(model.Faction.Zombie),
                Feed.Message("poi_lima", "player_me", null, 500), other, Feed.Message("poi_lima", "player_c", null, 400000));
            Assert.Same(other, feed.View.getActivityMessage("poi_lima"));
            // A handed-out message leaves its queue, so asking again gives null.
            Assert.Null(feed.View.getActivityMessage("poi_lima"));
            Assert.Null(feed.View.getActivityMessage("poi_manila"));
        }
    }

    // Messages of the player's own guild come first, then the newest; the next poll asks from the
    // newest message's time; each location keeps 100 messages at most; an empty batch changes
    // nothing.
    [Fact]
    public void MessagesAreQueuedOwnGuildFirstNewestFirstAndCapped()
    {
        using (Feed feed = new Feed("guild_1"))
        {
            model.activity.ActivityFeedMessage newest = Feed.Message("poi_lima", "player_b", "guild_2", 1000);
            model.activity.ActivityFeedMessage guildOld = Feed.Message("poi_lima", "player_c", "guild_1", 3000);
            model.activity.ActivityFeedMessage guildNew = Feed.Message("poi_lima", "player_d", "guild_1", 2000);
            Feed.Arrives(model.activity.ActivityFeed.Guild("guild_1"), guildOld, newest, guildNew);
            // The next poll's start follows the newest message, whichever guild it came from.
            Assert.Equal(newest.time, feed.View.m_lastActivityTime);
            Assert.Same(guildNew, feed.View.getActivityMessage("poi_lima"));
            Assert.Same(guildOld, feed.View.getActivityMessage("poi_lima"));
            Assert.Same(newest, feed.View.getActivityMessage("poi_lima"));

            Feed.Arrives(model.activity.ActivityFeed.Global(model.Faction.Zombie));
            Assert.Equal(newest.time, feed.View.m_lastActivityTime);

            model.activity.ActivityFeedMessage[] many = new model.activity.ActivityFeedMessage[130];
            // The messages are aged 10 to 139 ms, so many[0] is the newest; of the 130 sent, 100
            // are kept, and the 30 dropped are the oldest, many[100] to many[129].
            for (int i = 0; i < many.Length; i++) many[i] = Feed.Message("poi_manila", "player_b", null, 10 + i);
            Feed.Arrives(model.activity.ActivityFeed.Global(model.Faction.Zombie), many);
            haxe.root.Array<object> queue = (haxe.root.Array<object>)feed.View.m_msgs.get("poi_manila").value;
            Assert.Equal(100, queue.length);
            Assert.Same(many[0], queue[0]);
            Assert.Same(many[99], queue[99]);
        }
    }

    // A poll goes out once the interval has passed, asks for five minutes of history at most and
    // only the faction feed for a player outside a guild; without a player nothing goes out.
    [Fact]
    public void PollingWaitsForTheIntervalAndLooksBackFiveMinutesAtMost()
    {
        using (Feed feed = new Feed(null))
        {
            // Counted first because other requests may already be pending.
            int before = Feed.Pending().length;
            Assert.Equal(1, feed.View.onUpdate(20).index);
            Assert.Equal(before, Feed.Pending().length);
            double now = utils.DateUtils.now();
            // 20 plus 10 reaches the interval, so this update sends the poll.
            Assert.Equal(1, feed.View.onUpdate(10).index);
            Assert.Equal(before + 1, Feed.Pending().length);
            model.network.ServerRequest load = (model.network.ServerRequest)Feed.Pending()[before];
            // With no message seen yet, the poll reaches back 300000 ms; the 1000 ms margin covers
            // the gap between reading now and the request being built.
            Assert.InRange(haxe.lang.Runtime.toDouble(load.@params[0]), now - 300000 - 1000, now - 300000 + 1000);
            Assert.Equal(1, ((haxe.root.Array<object>)load.@params[1]).length);
            Assert.Equal(0, feed.View.m_timeSinceLastUpdate);

            // With the player gone, onUpdate fails with index 0 and queues nothing.
            WorldGame.Session.reset();
            Assert.Equal(0, feed.View.onUpdate(30).index);
            Assert.Equal(before + 1, Feed.Pending().length);
        }
    }
}
