using Xunit;
using model;
using model.entity;
using model.component.poi;
using model.component.schedule;

// World events, through the start: the world's schedule run by the server stand-in (WorldEvent.cs)
// opens the data's Tokyo event (poi_event_tokyo: from 2026-12-01 to 2027-06-01, again in July
// 2027, a week's timeout), whose fights count for their factions until it closes with its winner.
// The server's clock is set into or around that first run, whatever the day the tests run on.
[Collection("game")]
public class WorldEventTests
{
    const string Event = "poi_event_tokyo";

    // The server's clock at that day (UTC); the game's follows it at its next request.
    internal static void ClockAt(StartedGame game, int year, int month, int day)
    {
        game.Server.ClockHours = (new System.DateTime(year, month, day, 0, 0, 0, System.DateTimeKind.Utc) - System.DateTime.UtcNow).TotalHours;
    }

    // The world a mate loads, as the client takes it.
    static ModelEntity World(BorrowStartTests.Mate mate)
    {
        ModelEntity world = (ModelEntity)BorrowStartTests.Find(mate.Send(model.network.ServerRequest.WorldLoad), "WorldUpdated").@params[0];
        Assert.Equal(1, world.awaken(false).index);
        return world;
    }

    // The location IDs of one of the schedule's maps (pendingEntries: not open yet; activeEntries).
    static System.Collections.Generic.List<string> Entries(haxe.ds.StringMap<object> entries)
    {
        System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
        haxe.ds._StringMap.StringMapKeyIterator<object> keys = new haxe.ds._StringMap.StringMapKeyIterator<object>(entries);
        while (haxe.lang.Runtime.toBool(keys.hasNext())) ids.Add(haxe.lang.Runtime.toString(keys.next()));
        return ids;
    }

    static POIComponent Location(ModelEntity world, string id)
    {
        return GuildGame.Component<POIComponent>(WorldGame.Value<ModelEntity>(GuildGame.Component<model.component.world.WorldComponent>(world).getEntityByInstanceID(id)));
    }

    // The event's location in the world the game holds.
    static POIComponent Held(string id)
    {
        return Location(WorldGame.Value<ModelEntity>(StartedGame.Session.getWorld()), id);
    }

    // Alice fights at the open event (the fight's start and end as her client sends them there,
    // then the world it loads after): her faction's victory points there are her points.
    static string FoughtAtTheEvent(StartedGame game)
    {
        ClockAt(game, 2027, 1, 1);
        game.NewPlayer("Alice");
        string eventID = GuildGame.Component<ScheduleComponent>(WorldGame.Value<ModelEntity>(StartedGame.Session.getWorld())).getActiveEntryForTemplateID(Event);
        Assert.NotNull(eventID);
        foreach (model.network.ServerRequest request in RaidStartTests.FightRequests(WorldGame.Value<ModelEntity>(StartedGame.Session.getPlayer()), 60, "mission_h_patrol", eventID))
            model.network.ServerDispatcher.get_instance().dispatch(request, new haxe.lang.Null<bool>(true, true));
        model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.WorldLoad, new haxe.lang.Null<bool>(true, true));
        StartedGame.FramesUntil(() => Held(eventID).getVictoryPoints(Faction.Human) == 60, "the humans' points at the event");
        Assert.Equal(0, Held(eventID).getVictoryPoints(Faction.Zombie));
        return eventID;
    }

    // After Alice's fight at the event, its info, as the world map opens it, shows the zombies'
    // share of the points (none) on its bar.
    [Fact]
    public void AFightAtTheEventMovesItsFactionsProgress()
    {
        using (StartedGame game = new StartedGame())
        {
            string eventID = FoughtAtTheEvent(game);
            controller.gamemode.WorldMapGameMode map = StartedGame.WorldMap();
            Assert.Equal(1, map.openPOI(eventID).index);
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(UnitStartTests.Anchor + "layout_POIInfo(Clone)/progress/worldGroup/progress") != null, "the event's progress bar");
            Assert.Equal(0f, StartedGame.Find(UnitStartTests.Anchor + "layout_POIInfo(Clone)/progress/worldGroup/progress").GetComponent<UISlider>().value);
        }
    }

    // After Alice's fight at the event, the world map's event tab, clicked open, shows her rank
    // as the server answers it (no world follows the answer to redraw the tab).
    [Fact]
    public void TheEventTabShowsTheRankTheServerAnswers()
    {
        using (StartedGame game = new StartedGame())
        {
            string eventID = FoughtAtTheEvent(game);
            ngui.worldshortcuts.EventWorldShortcut tab = (ngui.worldshortcuts.EventWorldShortcut)((ngui.WorldTab)StartedGame.WorldMap().tabUI).m_worldShortcuts[3];
            Assert.Equal(1, tab.onClick().index);
            StartedGame.FramesUntil(() => tab.m_cachedRanks.get(eventID).value == 1, "the server's answer with her rank");
            Assert.Equal("world_tab_event_rank 1", ((UILabel)utils.UnityUtils.findComponent<object>(tab.m_worldEventGroup, "dataGroup/rankField", typeof(UILabel))).text);
        }
    }

    // The client holding the open event (the world it was sent) closes it itself once the game's
    // clock has passed the event's end, before the server sends a new world: Closed, won by the
    // faction with more points there.
    [Fact]
    public void TheClientClosesTheEventItHoldsWhenItsTimeHasPassed()
    {
        using (StartedGame game = new StartedGame())
        {
            string eventID = FoughtAtTheEvent(game);
            utils.DateUtils.setServerTime(new System.DateTimeOffset(2027, 6, 2, 0, 0, 0, System.TimeSpan.Zero).ToUnixTimeMilliseconds());
            Assert.Equal(1, WorldGame.Await(f => StartedGame.Session.loadWorld(f)).index);
            Assert.Same(POIState.Closed, Held(eventID).state);
            Assert.Equal(Faction.Human, Held(eventID).owningFaction.value);
        }
    }

    // Before its start the event's location is made ahead, not open; from its start it is open
    // (its start tracked) and each faction's fights count there; after its end it is closed, won
    // by the faction with more points, and the next run's location is made ahead; a week (the
    // schedule's timeout) after, it is gone from the world.
    [Fact]
    public void TheScheduleOpensAndClosesTheEventWithItsWinner()
    {
        using (StartedGame game = new StartedGame())
        {
            ClockAt(game, 2026, 11, 30);
            game.NewPlayer("Alice");
            BorrowStartTests.Mate human = new BorrowStartTests.Mate(game.Server.Url), zombie = new BorrowStartTests.Mate(game.Server.Url, Faction.Zombie);
            ScheduleComponent schedule = GuildGame.Component<ScheduleComponent>(World(human));
            Assert.Empty(Entries(schedule.activeEntries));
            string eventID = Assert.Single(Entries(schedule.pendingEntries));
            Assert.Same(POIState.NotYetOpen, Location(World(human), eventID).state);

            ClockAt(game, 2027, 1, 1);
            Assert.Same(POIState.Open, Location(World(human), eventID).state);
            Assert.Contains(game.Server.TrackedEvents, e => e.Type == "model.service.tracking.EventStartTracker" && e.Rows[0][5] == eventID);
            RaidStartTests.Fight(human, 40, "mission_h_patrol", eventID);
            RaidStartTests.Fight(zombie, 60, "mission_z_patrol", eventID);

            ClockAt(game, 2027, 6, 2);
            ModelEntity world = World(zombie);
            POIComponent ended = Location(world, eventID);
            Assert.Same(POIState.Closed, ended.state);
            Assert.Equal((40, 60), (ended.getVictoryPoints(Faction.Human), ended.getVictoryPoints(Faction.Zombie)));
            Assert.Equal(Faction.Zombie, ended.owningFaction.value);
            Assert.NotEqual(eventID, Assert.Single(Entries(GuildGame.Component<ScheduleComponent>(world).pendingEntries)));

            ClockAt(game, 2027, 6, 9);
            Assert.Equal(0, GuildGame.Component<model.component.world.WorldComponent>(World(zombie)).getEntityByInstanceID(eventID).index);
        }
    }
}
