using System.Collections.Generic;
using Xunit;
using model.network;

// A location's rewards collected (the server stand-in's CollectPOIRewards, POIRewards.cs), through
// the start: a guild's raid at Los Angeles (raid_la_1: 100 points, 20 cash to the first, 10 to the
// others) fought to its end gives each fighter a reward of its rank to collect there; the world
// event at Tokyo (open until 2027-06-01, 20 cash to the first on its board, 10 to the others) gives
// each player who fought there the reward of its rank once it is closed.
[Collection("game")]
public class POIRewardsTests
{
    const string LA = RaidStartTests.LA;
    const string Results = UnitStartTests.Anchor + "layout_POIRewardsCollectedResults(Clone)/POIGroup/";

    static bool HasRewardsToCollect()
    {
        return (bool)WorldGame.Value<object>(new model.system.POISystem().hasRewardsToCollect(LA));
    }

    // What a collect at a location (Los Angeles if none is named) brings a mate: the rank and the
    // rewards collected, and the player it is sent; null when nothing is collected.
    static (int rank, model.system.RewardsReturn rewards, model.entity.ModelEntity player)? Collect(BorrowStartTests.Mate mate, string location = LA)
    {
        List<ServerEvent> events = mate.Send(ServerRequest.CollectPOIRewards(location));
        ServerEvent collected = events.Find(e => haxe.root.Type.enumConstructor(e) == "POIRewardsCollected");
        if (collected == null) return null;
        return (haxe.lang.Runtime.toInt(collected.@params[1]), (model.system.RewardsReturn)collected.@params[0],
            (model.entity.ModelEntity)BorrowStartTests.Find(events, "PlayerUpdated").@params[0]);
    }

    static string Cash(model.system.RewardsReturn rewards)
    {
        model.system.RewardsReturnItemEntry item = (model.system.RewardsReturnItemEntry)rewards.items[0];
        return item.item.templateID + " " + item.amountModded;
    }

    // Alice fights her guild's raid to its threshold; its location then opens on her reward (as the
    // raid tab's collect state opens it), which is collected into her cash, and the screen's close
    // leaves nothing more to collect.
    [Fact]
    public void ACollectedRaidRewardReachesTheCurrencies()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            RaidStartTests.StartedRaid();
            foreach (ServerRequest request in RaidStartTests.FightRequests(WorldGame.Value<model.entity.ModelEntity>(StartedGame.Session.getPlayer()), 100))
                ServerDispatcher.get_instance().dispatch(request, new haxe.lang.Null<bool>(true, true));
            StartedGame.FramesUntil(HasRewardsToCollect, "the raid's reward");
            int cash = StoreJobTests.Held("item_currency_cash");

            controller.gamemode.WorldMapGameMode map = StartedGame.WorldMap();
            Assert.Equal(1, map.openPOI(LA).index);
            const string Card = Results + "unitCard1Group/unitCard1/btn_unitCardGroup/currencyGroup/currencyAmountField";
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(Card) != null && StartedGame.Text(Card) == "20", "the reward's card");
            Assert.Equal("1.", StartedGame.Text(Results + "leaderboardRank/leaderboardPlaceField"));
            Assert.Equal(cash + 20, StoreJobTests.Held("item_currency_cash"));
            StartedGame.Tap(Results + "buttonGroup/btnAccept");
            StartedGame.Tap(Results + "buttonGroup/btnAccept");
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(Results) == null, "the results closed");
            Assert.False(HasRewardsToCollect());
        }
    }

    // The server's answers around a raid's rewards: a fighter's rank on the raid's board; nothing to
    // collect before the raid's end, nor for a member who did not fight; each fighter collects the
    // reward of its rank once, with the player that no longer holds it; a member's request for a
    // raid is told in the guild's chat and its activity feed.
    [Fact]
    public void EachFighterCollectsTheRewardOfItsRankOnce()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            BorrowStartTests.Mate bob = new BorrowStartTests.Mate(game.Server.Url), carol = new BorrowStartTests.Mate(game.Server.Url), dave = new BorrowStartTests.Mate(game.Server.Url);
            string guildID = RaidStartTests.StartedRaid(bob, carol, dave);
            string raidID = WorldGame.Value<string>(new model.system.RaidSystem().getActiveRaidID());

            RaidStartTests.Fight(bob, 60);
            Assert.Null(Collect(bob));
            Assert.Equal(1, haxe.lang.Runtime.toInt(BorrowStartTests.Find(bob.Send(ServerRequest.GuildGetPlayerRank(LA, raidID)), "GuildPlayerRank").@params[2]));
            Assert.Equal(-1, haxe.lang.Runtime.toInt(BorrowStartTests.Find(dave.Send(ServerRequest.GuildGetPlayerRank(LA, raidID)), "GuildPlayerRank").@params[2]));

            RaidStartTests.Fight(carol, 50);
            var first = Collect(bob).Value;
            Assert.Equal(1, first.rank);
            Assert.Equal("item_currency_cash 20", Cash(first.rewards));
            Assert.False(GuildGame.Component<model.component.poiprogression.POIProgressionComponent>(first.player).hasGuildRaidReward(LA));
            var second = Collect(carol).Value;
            Assert.Equal(2, second.rank);
            Assert.Equal("item_currency_cash 10", Cash(second.rewards));
            Assert.Null(Collect(bob));
            Assert.Null(Collect(dave));

            dave.Send(ServerRequest.GuildRaidRequest(LA, 0));
            haxe.root.Array<object> chat = BorrowStartTests.GuildChat(bob, guildID);
            Assert.Equal(dave.Name, Assert.IsType<model.chat.RaidRequestMessageData>(chat[chat.length - 1]).playerName);
            haxe.root.Array<object> feed = (haxe.root.Array<object>)BorrowStartTests.Find(bob.Send(ServerRequest.ActivityLoad(0, new haxe.root.Array<object>(new object[] { model.activity.ActivityFeed.Guild(guildID) }))), "ActivityUpdated").@params[1];
            Assert.Equal("activity_feed_raid_requested", Assert.IsType<model.activity.RaidRequestedActivityFeedMessage>(feed[feed.length - 1]).getMessage());
        }
    }

    // A world event's reward: nothing while it is open; once it has closed (its end on the game's
    // clock, which follows the server's), each player who fought there collects the reward of its
    // rank on the event's board, once, and one who did not fight there has none.
    [Fact]
    public void AClosedWorldEventsFightersCollectTheRewardOfTheirRankOnce()
    {
        using (StartedGame game = new StartedGame())
        {
            WorldEventTests.ClockAt(game, 2027, 1, 1);
            game.NewPlayer("Alice");
            BorrowStartTests.Mate bob = new BorrowStartTests.Mate(game.Server.Url), carol = new BorrowStartTests.Mate(game.Server.Url), dave = new BorrowStartTests.Mate(game.Server.Url);
            string tokyo = WorldGame.Value<model.entity.ModelEntity>(new model.system.WorldSystem().getWorldLocationByTemplateID("poi_event_tokyo")).instanceID;
            RaidStartTests.Fight(bob, 80, "mission_h_patrol", tokyo);
            RaidStartTests.Fight(carol, 30, "mission_h_patrol", tokyo);
            Assert.Null(Collect(bob, tokyo));

            WorldEventTests.ClockAt(game, 2027, 6, 2);
            ServerDispatcher.get_instance().dispatch(ServerRequest.RequestWorldTabData, default(haxe.lang.Null<bool>));
            UnitStartTests.Settled();
            var first = Collect(bob, tokyo).Value;
            Assert.Equal(1, first.rank);
            Assert.Equal("item_currency_cash 20", Cash(first.rewards));
            Assert.True(GuildGame.Component<model.component.poiprogression.POIProgressionComponent>(first.player).getRewardCollected(tokyo));
            Assert.Equal("item_currency_cash 10", Cash(Collect(carol, tokyo).Value.rewards));
            Assert.Null(Collect(bob, tokyo));
            Assert.Null(Collect(dave, tokyo));
        }
    }
}
