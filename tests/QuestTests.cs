using Xunit;
using model;
using model.entity;
using model.component.dailyquest;
using model.component.player;

// Daily quests: the player's PlayerDailyQuestComponent holds the rolled quests, each pointing at a
// DailyQuestComponent template singleton that says what counts and how much is the goal.
public static class QuestGame
{
    public static void Template(string id, DailyQuestType type, int goal)
    {
        DailyQuestComponent quest = new DailyQuestComponent();
        quest.type = type;
        quest.goalCount = goal;
        quest.rewards = new haxe.root.Array<object>(new object[0]);
        quest.requirements = new haxe.root.Array<object>(new object[0]);
        ModelEntity.s_singletons.set(id, WorldGame.Entity(id, id, quest));
    }

    // The session's player with the given quests rolled, all new to it.
    public static PlayerDailyQuestComponent Player(params string[] templateIDs)
    {
        PlayerDailyQuestComponent daily = new PlayerDailyQuestComponent();
        ModelEntity player = WorldGame.Entity("player", "player_1", new PlayerComponent(), new PlayerFlagsComponent(), daily);
        daily.activeQuests = new haxe.root.Array<object>(new object[0]);
        foreach (string id in templateIDs)
        {
            ActiveDailyQuest quest = new ActiveDailyQuest("uuid_" + id, id, 0, new haxe.lang.Null<int>(0, true), new haxe.lang.Null<double>(utils.DateUtils.now() + 86400000.0, true));
            quest.isNew = true;
            daily.activeQuests.push(quest);
        }
        Assert.Equal(1, WorldGame.Session.setPlayer(player).index);
        return daily;
    }

    public static model.network.ServerRequest Last()
    {
        haxe.root.Array<object> queued = HarvestTests.Queued();
        return queued.length == 0 ? null : (model.network.ServerRequest)queued[queued.length - 1];
    }
}

[Collection("game")]
public class QuestTests : System.IDisposable
{
    public void Dispose()
    {
        model.system.DailyQuestSystem.m_instance = null;
    }

    // Quest progress: kills in a fight count toward the quests that match them once the player has
    // seen the quest log, up to each quest's goal, and each count that changed is sent to the server.
    [Fact]
    public void KillsCountTowardMatchingDailyQuestsUpToTheirGoal()
    {
        using (new WorldGame())
        {
            QuestGame.Template("quest_kill", DailyQuestType.KillAnyUnit, 5);
            QuestGame.Template("quest_spawn", DailyQuestType.SpawnAnyUnit, 5);
            PlayerDailyQuestComponent daily = QuestGame.Player("quest_kill", "quest_spawn");
            ActiveDailyQuest kill = (ActiveDailyQuest)daily.activeQuests[0], spawn = (ActiveDailyQuest)daily.activeQuests[1];
            model.system.DailyQuestSystem quests = model.system.DailyQuestSystem.instance();

            Assert.Same(Nothing.Success, quests.addQuestProgress(DailyQuestType.KillAnyUnit, 3));
            Assert.Equal(0, kill.currentCount);
            Assert.Equal(1, model.system.PlayerSystem.getInstance().setFlag(PlayerFlags.QUEST_LOG_VIEWED, true).index);

            Assert.Same(Nothing.Success, quests.addQuestProgress(DailyQuestType.KillAnyUnit, 3));
            Assert.Equal(3, kill.currentCount);
            Assert.Equal(0, spawn.currentCount);
            model.network.ServerRequest sent = QuestGame.Last();
            Assert.Equal("DailyQuestAddProgress", haxe.root.Type.enumConstructor(sent));
            Assert.Same(DailyQuestType.KillAnyUnit, sent.@params[0]);
            Assert.Equal(3, haxe.lang.Runtime.toInt(sent.@params[1]));
            Assert.False((bool)WorldGame.Value<object>(kill.isComplete()));

            quests.addQuestProgress(DailyQuestType.KillAnyUnit, 4);
            Assert.Equal(5, kill.currentCount);
            Assert.True((bool)WorldGame.Value<object>(kill.isComplete()));
            haxe.root.Array<object> complete = WorldGame.Value<haxe.root.Array<object>>(quests.getCompleteActiveQuests());
            Assert.Equal(1, complete.length);
            Assert.Same(kill, complete[0]);
            int queued = HarvestTests.Queued().length;
            Assert.Same(Nothing.Success, quests.addQuestProgress(DailyQuestType.KillAnyUnit, 1));
            Assert.Equal(queued, HarvestTests.Queued().length);
            Assert.Contains("TotalQuests", WorldGame.Error(quests.addQuestProgress(DailyQuestType.TotalQuests, 1)));
        }
    }

    static haxe.root.Array<object> Ids(params string[] ids) { return new haxe.root.Array<object>(ids); }

    // What counts for a quest: a kill or spawn of named units counts when it names one of the
    // quest's units (and not for an "any unit" quest), other kinds only for their own kind; the
    // guild quest counts too; trophies are counted on the player alone, never sent, and need the
    // place they were won at to be on the world map.
    [Fact]
    public void ProgressCountsOnlyForQuestsOfItsKind()
    {
        using (new WorldGame())
        {
            QuestGame.Template("quest_kill_ab", DailyQuestType.KillUnit(Ids("unit_a", "unit_b")), 10);
            QuestGame.Template("quest_spawn_a", DailyQuestType.SpawnUnit(Ids("unit_a")), 10);
            QuestGame.Template("quest_drone", DailyQuestType.KillDrone, 10);
            QuestGame.Template("quest_trophies", DailyQuestType.Trophies(TrophyLocationType.PVP), 10);
            PlayerDailyQuestComponent daily = QuestGame.Player("quest_kill_ab", "quest_spawn_a", "quest_drone");
            daily.activeGuildQuest = new ActiveDailyQuest("uuid_guild", "quest_drone", 0, new haxe.lang.Null<int>(0, true), new haxe.lang.Null<double>(utils.DateUtils.now() + 86400000.0, true));
            Assert.Equal(1, model.system.PlayerSystem.getInstance().setFlag(PlayerFlags.QUEST_LOG_VIEWED, true).index);
            model.system.DailyQuestSystem quests = model.system.DailyQuestSystem.instance();
            System.Func<int, int> count = i => ((ActiveDailyQuest)daily.activeQuests[i]).currentCount;

            quests.addQuestProgress(DailyQuestType.KillUnit(Ids("unit_c", "unit_b")), 2);
            quests.addQuestProgress(DailyQuestType.KillUnit(Ids("unit_c")), 5);
            quests.addQuestProgress(DailyQuestType.KillAnyUnit, 5);
            quests.addQuestProgress(DailyQuestType.SpawnUnit(Ids("unit_a")), 1);
            quests.addQuestProgress(DailyQuestType.KillUnit(new haxe.root.Array<object>(new object[0])), 5);
            Assert.Equal(2, count(0));
            Assert.Equal(1, count(1));
            Assert.Equal(0, count(2));
            quests.addQuestProgress(DailyQuestType.KillDrone, 3);
            Assert.Equal(3, count(2));
            Assert.Equal(3, daily.activeGuildQuest.currentCount);

            daily = QuestGame.Player("quest_trophies");
            Assert.Equal(1, model.system.PlayerSystem.getInstance().setFlag(PlayerFlags.QUEST_LOG_VIEWED, true).index);
            int queued = HarvestTests.Queued().length;
            WorldGame.Error(quests.addQuestProgress(DailyQuestType.Trophies(TrophyLocationType.POI("poi_arena")), 4));
            model.component.world.WorldComponent world = new model.component.world.WorldComponent();
            ModelEntity worldEntity = WorldGame.Entity("world", "wz:{world}:data", world, new model.component.schedule.ScheduleComponent());
            model.component.poi.POIComponent poi = new model.component.poi.POIComponent();
            model.component.pvp.PVPArenaComponent arena = new model.component.pvp.PVPArenaComponent();
            arena.missions = new haxe.root.Array<object>(new object[0]);
            arena.humanNPCs = new haxe.root.Array<object>(new object[0]);
            arena.zombieNPCs = new haxe.root.Array<object>(new object[0]);
            ModelEntity arenaEntity = WorldGame.Entity("poi_arena", "arena_1", new model.component.world.WorldLocationComponent(), poi, arena);
            poi.state = model.component.poi.POIState.Open;
            Assert.Equal(1, world.addEntity(arenaEntity).index);
            model.db.IDataStore store = (model.db.IDataStore)model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore));
            Assert.Equal(1, WorldGame.Await(f => store.createBlob("wz:{world}:data", worldEntity, f)).index);
            Assert.Equal(1, WorldGame.Await(f => WorldGame.Session.loadWorld(f)).index);
            Assert.Same(Nothing.Success, quests.addQuestProgress(DailyQuestType.Trophies(TrophyLocationType.POI("poi_arena")), 4));
            Assert.Equal(4, count(0));
            Assert.Equal(queued, HarvestTests.Queued().length);
        }
    }

    // New quests and rerolls: the "new" mark is cleared on every quest at once and the server told
    // once; the server's rerolled quest takes its slot, and another reroll opens on the next UTC day.
    [Fact]
    public void NewQuestMarksClearOnceAndRerollsOpenTheNextDay()
    {
        using (new WorldGame())
        {
            QuestGame.Template("quest_kill", DailyQuestType.KillAnyUnit, 5);
            PlayerDailyQuestComponent daily = QuestGame.Player("quest_kill");
            model.system.DailyQuestSystem quests = model.system.DailyQuestSystem.instance();
            Assert.True((bool)WorldGame.Value<object>(quests.hasNewQuest()));
            Assert.Same(Nothing.Success, quests.clearHasNewQuest());
            Assert.False((bool)WorldGame.Value<object>(quests.hasNewQuest()));
            Assert.Same(model.network.ServerRequest.DailyQuestClearNewFlag, QuestGame.Last());
            int queued = HarvestTests.Queued().length;
            Assert.Same(Nothing.Success, quests.clearHasNewQuest());
            Assert.Equal(queued, HarvestTests.Queued().length);

            double today = System.Math.Floor(utils.DateUtils.now() / 86400000.0) * 86400000.0;
            daily.timeAtLastReroll = today - 60000;
            Assert.True(quests.isRerollAvailable(daily));
            ActiveDailyQuest rolled = new ActiveDailyQuest("uuid_new", "quest_kill", 0, new haxe.lang.Null<int>(0, true), new haxe.lang.Null<double>(today + 86400000.0, true));
            Assert.Equal(1, WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.DailyQuestRerolled(0, rolled, today), f)).index);
            Assert.Same(rolled, daily.activeQuests[0]);
            Assert.False(quests.isRerollAvailable(daily));
            Assert.Contains("index 1", WorldGame.Error(WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.DailyQuestRerolled(1, rolled, today), f))));
            Assert.Contains("null", WorldGame.Error(WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.DailyQuestRerolled(0, null, today), f))));
        }
    }

    // The quest log's spotlights hand over (QuestLog.setState): the first spotlight's tip is
    // removed when it is tapped, then hidden again before the next spotlight plays. Removing a
    // tip answers Nothing, as the spotlight manager reads it, also once the spotlight is gone.
    [Fact]
    public void ASpotlightsTipIsRemovedAgainOnceTheSpotlightIsGone()
    {
        UnityEngine.GameObject spotlight = new UnityEngine.GameObject("spotlight");
        Assert.Equal(1, ngui.UIUtils.addSystemTooltip(spotlight, "tip", TooltipArrowPosition.Auto, null, null).index);
        Assert.Same(Nothing.Success, ngui.UIUtils.removeSystemTooltip(spotlight, null));
        Assert.Null(spotlight.transform.Find(ngui.UIUtils.SYSTEM_TOOLTIP));
        UnityEngine.Object.Destroy(spotlight);
        Assert.Same(Nothing.Success, ngui.UIUtils.removeSystemTooltip(spotlight, null));
        Assert.Same(Nothing.Success, ngui.UIUtils.removeSystemTooltip(null, null));
    }
}
