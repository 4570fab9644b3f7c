using Xunit;
using model;
using model.entity;

// PVP seasons and leagues: the world holds the season clock, the player its PVP record, and the
// rating template ("pvp_rating") ranks the leagues that are template singletons.
public static class PVPGame
{
    // Leagues bronze, silver and gold from 0, 100 and 500 points; K 32 below 1000 points, 16 above;
    // gains inflated by a tenth.
    public static model.component.pvp.PVPRatingComponent Leagues()
    {
        string[] ids = { "league_bronze", "league_silver", "league_gold" };
        int[] minimums = { 0, 100, 500 };
        for (int i = 0; i < ids.Length; i++)
        {
            model.component.pvp.PVPLeagueComponent league = new model.component.pvp.PVPLeagueComponent();
            league.minPointsRequired = minimums[i];
            league.rankRewardEntries = new haxe.root.Array<object>(new object[0]);
            league.defaultRewards = new haxe.root.Array<object>(new object[0]);
            ModelEntity.s_singletons.set(ids[i], WorldGame.Entity(ids[i], ids[i], league));
        }
        model.component.pvp.PVPRatingComponent rating = new model.component.pvp.PVPRatingComponent();
        rating.leagues = new haxe.root.Array<object>(ids);
        rating.kFactorEntries = new haxe.root.Array<object>(new object[] { new model.component.pvp.KFactorEntry(0, 32), new model.component.pvp.KFactorEntry(1000, 16) });
        rating.inflationFactor = 0.1;
        ModelEntity.s_singletons.set("pvp_rating", WorldGame.Entity("pvp_rating", "pvp_rating", rating));
        return rating;
    }

    // The session's player with a PVP record; a new one starts in the league of its default rating.
    public static model.component.player.PlayerPVPComponent Player()
    {
        model.component.player.PlayerPVPComponent pvp = new model.component.player.PlayerPVPComponent();
        ModelEntity player = WorldGame.Entity("player", "player_1", new model.component.player.PlayerComponent(), pvp);
        Assert.Equal(1, WorldGame.Session.setPlayer(player).index);
        return pvp;
    }

    // The stored world with a season clock of 24-hour seasons, loaded into the session.
    public static model.component.pvp.PVPSeasonComponent World()
    {
        model.component.pvp.PVPSeasonComponent season = new model.component.pvp.PVPSeasonComponent();
        season.seasonEntries = new haxe.root.Array<object>(new object[] { new model.component.pvp.SeasonEntry("2020-01-01 00:00:00", 24) });
        ModelEntity world = WorldGame.Entity("world", "wz:{world}:data", new model.component.world.WorldComponent(), new model.component.schedule.ScheduleComponent(), season);
        model.db.IDataStore store = (model.db.IDataStore)model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore));
        Assert.Equal(1, WorldGame.Await(f => store.createBlob("wz:{world}:data", world, f)).index);
        Assert.Equal(1, WorldGame.Await(f => WorldGame.Session.loadWorld(f)).index);
        ModelEntity loaded = WorldGame.Value<ModelEntity>(WorldGame.Session.getWorld());
        return loaded.getComponent<model.component.pvp.PVPSeasonComponent>(typeof(model.component.pvp.PVPSeasonComponent));
    }
}

[Collection("game")]
public class PVPTests : System.IDisposable
{
    // The PVP and leaderboard systems keep their signalers (and the listeners bound to them) in statics.
    public void Dispose()
    {
        model.system.PVPSystem.m_instance = null;
        model.system.LeaderboardSystem.reset();
    }

    // A season ends: once the world's season has moved past the player's, closing it puts the
    // player in the league of the points held, raises the highest league reached, tells the
    // server, and cannot be done twice.
    [Fact]
    public void AFinishedSeasonIsClosedIntoTheLeagueOfThePoints()
    {
        using (new WorldGame())
        {
            PVPGame.Leagues();
            model.component.player.PlayerPVPComponent pvp = PVPGame.Player();
            Assert.Equal("league_bronze", pvp.league);
            model.component.pvp.PVPSeasonComponent season = PVPGame.World();
            model.system.PVPSystem system = model.system.PVPSystem.instance;
            pvp.activeSeasonID = season.getSeasonID();
            pvp.arenaPoints = 250;
            pvp.highestAchievedLeague = "league_gold";
            Assert.False((bool)WorldGame.Value<object>(system.hasCompletedSeason()));
            Assert.Contains("No complete season", WorldGame.Error(WorldGame.Await(f => system.completeSeason(f))));
            Assert.InRange(haxe.lang.Runtime.toDouble(WorldGame.Value<object>(system.getSeasonTimeLeft())), 23 * 3600000.0, 24 * 3600000.0);
            Assert.Equal(24 * 3600000.0, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(system.getSeasonDuration())));

            season.setSeasonStartTime(utils.DateUtils.now() - 25 * 3600000.0);
            Assert.Equal(pvp.activeSeasonID + 1, haxe.lang.Runtime.toInt(WorldGame.Value<object>(system.getSeason())));
            Assert.True((bool)WorldGame.Value<object>(system.hasCompletedSeason()));
            Assert.Equal(1, WorldGame.Await(f => system.completeSeason(f)).index);
            Assert.Equal(-1, pvp.activeSeasonID);
            Assert.Equal("league_silver", pvp.league);
            Assert.Equal("league_gold", pvp.highestAchievedLeague);
            Assert.Same(model.network.ServerRequest.PVPSeasonComplete, HarvestTests.Queued()[HarvestTests.Queued().length - 1]);
            Assert.Contains("No complete season", WorldGame.Error(WorldGame.Await(f => system.completeSeason(f))));

            pvp.activeSeasonID = season.getSeasonID() - 1;
            pvp.arenaPoints = 900;
            Assert.Equal(1, WorldGame.Await(f => system.completeSeason(f)).index);
            Assert.Equal("league_gold", pvp.league);
            pvp.activeSeasonID = season.getSeasonID() - 1;
            pvp.arenaPoints = 600;
            pvp.highestAchievedLeague = "league_bronze";
            Assert.Equal(1, WorldGame.Await(f => system.completeSeason(f)).index);
            Assert.Equal("league_gold", pvp.highestAchievedLeague);
        }
    }

    static int[] Rating(int attacker, int defender, double percent, bool won, model.component.pvp.PVPRatingComponent rating)
    {
        object change = WorldGame.Value<object>(model.system.PVPSystem.instance.calculateRating(attacker, defender, percent, won, rating));
        return new[] { haxe.lang.Runtime.toInt(haxe.root.Reflect.field(change, "attackerPoints")), haxe.lang.Runtime.toInt(haxe.root.Reflect.field(change, "defenderPoints")) };
    }

    // Rating after a fight: Elo odds with the attacker's share never below 0.2, K from the
    // attacker's band, gains inflated and rounded up, any loss at least a point, a win never a
    // loss, and the defender moving by the same amount the other way.
    [Fact]
    public void FightsMoveRatingByEloOddsAndTheRulesOfTheBands()
    {
        using (new WorldGame())
        {
            model.component.pvp.PVPRatingComponent rating = PVPGame.Leagues();
            Assert.Equal(new[] { 18, -18 }, Rating(500, 500, 1.0, true, rating));
            Assert.Equal(new[] { 9, -9 }, Rating(1200, 1200, 1.0, true, rating));
            Assert.Equal(new[] { -8, 8 }, Rating(1200, 1200, 0.0, false, rating));
            Assert.Equal(new[] { -1, 1 }, Rating(500, 500, 0.49, false, rating));
            Assert.Equal(new[] { 0, 0 }, Rating(500, 500, 0.3, true, rating));
            // 800 against 1200: odds of 0.09 are raised to 0.2, so 20% done neither gains nor
            // loses, and anything short of it costs a point.
            Assert.Equal(new[] { 0, 0 }, Rating(800, 1200, 0.2, false, rating));
            Assert.Equal(new[] { -1, 1 }, Rating(800, 1200, 0.19, false, rating));
            Assert.Equal(new[] { 29, -29 }, Rating(800, 1200, 1.0, true, rating));
        }
    }

    // Leagues rank by their place in the rating template; a league's points run up to the next
    // league's minimum, the top league's are open-ended, and an unknown league is an error.
    [Fact]
    public void LeaguesRankInTemplateOrderAndShowTheirPointRange()
    {
        using (new WorldGame())
        {
            PVPGame.Leagues();
            model.system.PVPSystem system = model.system.PVPSystem.instance;
            Assert.True(haxe.lang.Runtime.toInt(WorldGame.Value<object>(system.compareLeagues("league_gold", "league_silver"))) > 0);
            Assert.True(haxe.lang.Runtime.toInt(WorldGame.Value<object>(system.compareLeagues("league_bronze", "league_silver"))) < 0);
            Assert.Equal(0, haxe.lang.Runtime.toInt(WorldGame.Value<object>(system.compareLeagues("league_silver", "league_silver"))));
            Assert.True(haxe.lang.Runtime.toInt(WorldGame.Value<object>(system.compareLeagues("league_none", "league_bronze"))) < 0);
            Assert.Equal("100 - 499", WorldGame.Value<string>(system.getLeaguePointRange("league_silver")));
            Assert.Equal("0 - 99", WorldGame.Value<string>(system.getLeaguePointRange("league_bronze")));
            Assert.Equal("500", WorldGame.Value<string>(system.getLeaguePointRange("league_gold")));
            WorldGame.Error(system.getLeaguePointRange("league_none"));
        }
    }

    // The defence log: attacks on the player are kept newest first, at most maxDefenseLogSize of
    // them and none older than maxDefenseLogAgeInHours, each counted as new; clearing the "new"
    // flag zeroes the count and tells the server and the listeners once; with nothing new it
    // sends nothing.
    [Fact]
    public void TheDefenseLogFlagIsClearedOnceAndAnnounced()
    {
        using (new WorldGame())
        {
            PVPGame.Leagues();
            model.component.player.PlayerPVPComponent pvp = PVPGame.Player();
            model.system.PVPSystem system = model.system.PVPSystem.instance;
            WorldGame.Listener announced = new WorldGame.Listener();
            system.signaler.bind(announced);
            pvp.maxDefenseLogSize = 2;
            pvp.maxDefenseLogAgeInHours = 2;
            double now = utils.DateUtils.now();
            pvp.logAttack("player_old", now - 3 * 3600000.0, true, 10, model.system.PVPRevengeState.CanRevenge);
            Assert.Equal(0, pvp.getDefenseLog().length);
            pvp.logAttack("player_a", now - 60000, true, 10, model.system.PVPRevengeState.CanRevenge);
            pvp.logAttack("player_b", now, false, 12, model.system.PVPRevengeState.CanRevenge);
            pvp.logAttack("player_c", now - 120000, true, 14, model.system.PVPRevengeState.CanRevenge);
            Assert.Equal(2, pvp.getDefenseLog().length);
            Assert.Equal("player_b", ((model.component.player.DefenseLogEntry)pvp.getDefenseLog()[0]).attackerPID);
            Assert.Equal("player_a", ((model.component.player.DefenseLogEntry)pvp.getDefenseLog()[1]).attackerPID);
            Assert.Equal(4, pvp.numNewAttacks);
            int before = HarvestTests.Queued().length;
            Assert.Same(Nothing.Success, system.clearDefenseLogNewFlag());
            Assert.Equal(0, pvp.numNewAttacks);
            Assert.Same(model.network.ServerRequest.PVPClearNewDefenseLogFlag, HarvestTests.Queued()[HarvestTests.Queued().length - 1]);
            Assert.Same(model.system.@event.PVPEvent.PVPNewDefenseLogFlagUpdated, Assert.Single(announced.Got));
            int after = HarvestTests.Queued().length;
            Assert.Same(Nothing.Success, system.clearDefenseLogNewFlag());
            Assert.Equal(after, HarvestTests.Queued().length);
            Assert.Single(announced.Got);
            Assert.True(after > before);
        }
    }

    static RankRewardEntry Band(int minRank, int maxRank, haxe.root.Array<object> rewards)
    {
        RankRewardEntry band = new RankRewardEntry();
        band.minRank = minRank;
        band.maxRank = maxRank;
        band.rewards = rewards;
        return band;
    }

    // Season rewards: a rank inside one of the league's bands (ends included, the first listed
    // winning) gets that band's rewards; outside them, a player whose points held the league gets
    // the league's default rewards, one who fell below it nothing, and an unknown league is an error.
    [Fact]
    public void SeasonRewardsGoByRankBandThenByHoldingTheLeague()
    {
        using (new WorldGame())
        {
            PVPGame.Leagues();
            model.component.pvp.PVPLeagueComponent silver = WorldGame.Value<model.component.pvp.PVPLeagueComponent>(ModelEntity.getSingletonComponent<object>("league_silver", null, typeof(model.component.pvp.PVPLeagueComponent)));
            haxe.root.Array<object> top = new haxe.root.Array<object>(new object[] { "reward_top" });
            haxe.root.Array<object> high = new haxe.root.Array<object>(new object[] { "reward_high" });
            silver.rankRewardEntries = new haxe.root.Array<object>(new object[] { Band(1, 3, top), Band(3, 10, high) });
            silver.defaultRewards = new haxe.root.Array<object>(new object[] { "reward_default" });
            model.component.pvp.PVPSeasonComponent season = new model.component.pvp.PVPSeasonComponent();
            season.seasonEntries = new haxe.root.Array<object>(new object[] { new model.component.pvp.SeasonEntry("2020-01-01 00:00:00", 24) });
            WorldGame.Entity("world", "world_1", season);

            Assert.Same(top, WorldGame.Value<haxe.root.Array<object>>(season.getRewardsForRank(1, 0, "league_silver")));
            Assert.Same(top, WorldGame.Value<haxe.root.Array<object>>(season.getRewardsForRank(3, 0, "league_silver")));
            Assert.Same(high, WorldGame.Value<haxe.root.Array<object>>(season.getRewardsForRank(10, 0, "league_silver")));
            Assert.Same(silver.defaultRewards, WorldGame.Value<haxe.root.Array<object>>(season.getRewardsForRank(11, 150, "league_silver")));
            Assert.Same(silver.defaultRewards, WorldGame.Value<haxe.root.Array<object>>(season.getRewardsForRank(11, 700, "league_silver")));
            Assert.Equal(0, WorldGame.Value<haxe.root.Array<object>>(season.getRewardsForRank(11, 50, "league_silver")).length);
            WorldGame.Error(season.getRewardsForRank(1, 0, "league_none"));
        }
    }

    // Season history: eight seasons back keep their data (and their leaderboards: the cleanup has
    // nothing to drop and answers at once); older and future seasons have none.
    [Fact]
    public void EightSeasonsOfHistoryAreKept()
    {
        using (new WorldGame())
        {
            PVPGame.Leagues();
            model.component.pvp.PVPSeasonComponent season = new model.component.pvp.PVPSeasonComponent();
            season.seasonEntries = new haxe.root.Array<object>(new object[] { new model.component.pvp.SeasonEntry("2020-01-01 00:00:00", 24) });
            WorldGame.Entity("world", "world_1", season);
            season.setSeasonID(8);
            Assert.Same(Nothing.Success, WorldGame.Await(f => season.update(f)));
            Assert.Equal(0, season.m_oldestAvailableSeason);
            Assert.True(season.hasSeasonData(0));
            Assert.True(season.hasSeasonData(8));
            Assert.False(season.hasSeasonData(9));
            season.setSeasonID(9);
            Assert.False(season.hasSeasonData(0));
            Assert.True(season.hasSeasonData(1));
        }
    }

    sealed class Go : haxe.lang.Function
    {
        public int Calls;
        public Go() : base(0, 0) { }
        public override object __hx_invoke0_o() { Calls++; return null; }
    }

    // Opponent lock: before a PVP fight the opponent is locked on the server, and the fight
    // starts once the server answers that the lock held. (The activity indicator shown meanwhile
    // makes the UI manager: it is put back as it was.)
    [Fact]
    public void AFightStartsOnceTheOpponentIsLocked()
    {
        ui.UIManager previousUI = ui.UIManager.s_instance;
        UnityEngine.GameObject previousIndicator = ui.ActivityIndicator.s_indicatorObj;
        int previousCount = ui.ActivityIndicator.s_count;
        try
        {
            Locked();
        }
        finally
        {
            ui.UIManager.s_instance = previousUI;
            ui.ActivityIndicator.s_indicatorObj = previousIndicator;
            ui.ActivityIndicator.s_count = previousCount;
        }
    }

    static void Locked()
    {
        using (new WorldGame())
        {
            Go fight = new Go();
            ngui.StartMissionHelper.checkOpponent("player_7", fight);
            model.network.ServerRequest sent = (model.network.ServerRequest)HarvestTests.Queued()[HarvestTests.Queued().length - 1];
            Assert.Equal("PVPLockOpponent", haxe.root.Type.enumConstructor(sent));
            Assert.Equal("player_7", sent.@params[0]);
            Assert.Equal(0, fight.Calls);
            Assert.Equal(1, WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.PVPOpponent("player_7", true), f)).index);
            Assert.Equal(1, fight.Calls);
        }
    }

    // Leaderboards: a board is asked for with the players around the player's own rank, and the
    // server's answer is announced to the board's listeners; a board without an id is not dropped.
    [Fact]
    public void ALeaderboardIsAskedForAndItsAnswerAnnounced()
    {
        using (new WorldGame())
        {
            model.system.LeaderboardSystem.m_instance = new model.system.LeaderboardSystem();
            WorldGame.Listener announced = new WorldGame.Listener();
            model.system.LeaderboardSystem.m_instance.signaler.bind(announced);
            model.system.LeaderboardSystem.m_instance.loadLeaderboard("wz:pvp:season:3:leaderboard");
            model.network.ServerRequest sent = (model.network.ServerRequest)HarvestTests.Queued()[HarvestTests.Queued().length - 1];
            Assert.Equal("LeaderboardLoadNeighbors", haxe.root.Type.enumConstructor(sent));
            Assert.Equal("wz:pvp:season:3:leaderboard", sent.@params[0]);
            Assert.Equal(model.system.LeaderboardSystem.LOAD_COUNT, haxe.lang.Runtime.toInt(sent.@params[1]));

            haxe.root.Array<object> entries = new haxe.root.Array<object>(new object[] { new model.db.LeaderboardEntry("player_7", 1, 1500) });
            Assert.Equal(1, WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.LeaderboardUpdated("wz:pvp:season:3:leaderboard", entries), f)).index);
            model.system.@event.LeaderboardEvent got = (model.system.@event.LeaderboardEvent)Assert.Single(announced.Got);
            Assert.Equal("LeaderboardUpdated", haxe.root.Type.enumConstructor(got));
            Assert.Equal("wz:pvp:season:3:leaderboard", got.@params[0]);
            Assert.Same(entries, got.@params[1]);
            Assert.Contains("No leaderboard id", WorldGame.Error(WorldGame.Await(f => new model.db.LeaderboardService().destroy(null, f))));
        }
    }

    // A location's info that goes tells its leaderboard so: the board's answer, still on its way,
    // is then taken off the signal and touches nothing of the screen that is gone.
    [Fact]
    public void ALeaderboardAnswerAfterTheLocationInfoIsGoneIsDropped()
    {
        using (new WorldGame())
        {
            model.system.LeaderboardSystem.m_instance = new model.system.LeaderboardSystem();
            ngui.poi.POIInfoLeaderboard board = new ngui.poi.POIInfoLeaderboard(haxe.lang.EmptyObject.EMPTY);
            board.m_leaderboardID = "wz:pvp:season:0:league:pvp_league_1:leaderboard";
            model.system.LeaderboardSystem.m_instance.signaler.bind(new haxe.lang.Closure(board, "onLeaderboardEvent", 1184334620));
            ngui.poi.POIInfo info = new ngui.poi.POIInfo(haxe.lang.EmptyObject.EMPTY);
            info.m_leaderboard = board;
            info.onDestroy();

            haxe.root.Array<object> entries = new haxe.root.Array<object>(new object[] { new model.db.LeaderboardEntry("player_7", 1, 30) });
            Assert.Equal(1, WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.LeaderboardUpdated(board.m_leaderboardID, entries), f)).index);
            Assert.Null(board.m_leaderboardGroup);
        }
    }

    // A zombie's PVP fight, through the start: the server makes the opponent a human player (a
    // second account on the same server) and the fight's map the zombie PVP map, procedural, with
    // the human's team laid in where the generator placed human units (each then carries the
    // level the defender's unit has); the fight is then ended from the pause menu. A start before
    // there is an opponent is refused and leaves nothing bound: the next start loads its fight.
    [Fact]
    public void AZombiesPVPFightHasTheHumanDefendersTeamOnAZombieMap()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Zed", "btnJoinInfected");
            haxe.root.Array<object> units = (haxe.root.Array<object>)model.system.InventorySystem.m_instance.getItemsByType(model.system.InventoryType.Unit, null).@params[0];
            haxe.root.Array<object> deck = new haxe.root.Array<object>();
            for (int i = 0; i < units.length; i++) deck.push(((ModelEntity)units[i]).instanceID);
            System.Action start = () => controller.gamemode.RootGameMode.gotoCombat(model.CombatType.PVP, "mission_pvp_z", "pvp_arena", deck, new haxe.root.Array<object>(), default(haxe.lang.Null<int>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
            start();
            string confirm = "UIRoot(Clone)/Camera/Anchor/layout_notification(Clone)/messageGroup/btnConfirm";
            StartedGame.FramesUntil(() => StartedGame.Find(confirm) != null, "the refused start");
            StartedGame.Tap(confirm);
            BorrowStartTests.Mate alice = new BorrowStartTests.Mate(game.Server.Url);
            haxe.root.Array<object> team = new haxe.root.Array<object>();
            for (int i = 0; i < 4; i++) team.push(BorrowStartTests.UnitOf(alice.Player, i));
            alice.Send(model.network.ServerRequest.PlayerSetTeam(team));
            start();
            controller.gamemode.CombatGameMode combat = null;
            StartedGame.FramesUntil(() =>
            {
                combat = (controller.gamemode.CombatGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.CombatGameMode));
                return combat != null && combat.gameMap != null;
            }, "the PVP fight");

            model.component.gamemap.ProceduralGameMapComponent map = Assert.IsType<model.component.gamemap.ProceduralGameMapComponent>(combat.gameMap);
            Assert.NotNull(map.entity.getComponent_<model.component.mission.ZombieMissionScoringComponent>(typeof(model.component.mission.ZombieMissionScoringComponent)));
            int defenders = 0;
            for (int i = 0; i < map.generatorResult.entities.length; i++)
            {
                model.component.space.EntityCreationInfo placed = (model.component.space.EntityCreationInfo)map.generatorResult.entities[i];
                if (!placed.templateID.StartsWith("item_unit_h_")) continue;
                defenders++;
                Assert.Equal(1, haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(placed.templateParameters, "get", 5144726, new haxe.root.Array<object>(new object[] { "_generatedLevel" }))));
            }
            Assert.InRange(defenders, 4, 6);
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_HUD(Clone)/playGroup/btnPause");
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_pause(Clone)/btnEnd");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.ResultsGameMode)), "the fight's end");
        }
    }

    // The defence log: a zombie player (a second account on the same server) fights the human in
    // PVP; the human's client gets its player with the attack logged at its next world refresh,
    // and the log the PVP tab's button opens lists the attacker by name; after the human's
    // revenge, back on the world map (a new metagame), the log names the attacker again.
    [Fact]
    public void AZombiesAttackIsListedInTheHumansDefenseLog()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            BorrowStartTests.Mate zed = new BorrowStartTests.Mate(game.Server.Url, model.Faction.Zombie);
            haxe.root.Array<object> team = new haxe.root.Array<object>();
            for (int i = 0; i < 4; i++) team.push(BorrowStartTests.UnitOf(zed.Player, i));
            zed.Send(model.network.ServerRequest.PlayerSetTeam(team));
            zed.Send(model.network.ServerRequest.CombatStart("mission_pvp_z", "pvp_arena", model.CombatType.PVP, team, new haxe.root.Array<object>(), 7));
            zed.Send(model.network.ServerRequest.CombatComplete(model.CombatType.PVP, 50, model.system.CompletionStatus.Won(model.system.CombatEndReason.ObjectiveComplete), null));
            StartedGame.FramesUntil(() =>
            {
                ModelEntity player = (ModelEntity)StartedGame.Session.getPlayer().@params[0];
                return player.getComponent_<model.component.player.PlayerPVPComponent>(typeof(model.component.player.PlayerPVPComponent)).getDefenseLog().length == 1;
            }, "the attack in the defence log", 6000);
            Assert.Same(Nothing.Success, ((ngui.worldshortcuts.PVPWorldShortcut)ngui.worldshortcuts.PVPWorldShortcut.__hx_createEmpty()).onClickDefenseLog());
            string name = "UIRoot(Clone)/Camera/Anchor/layout_PVPDefenseLog(Clone)/defenseLog/defenseLogEntry/defaultGroup/playerNameField";
            StartedGame.FramesUntil(() => StartedGame.Find(name) != null && StartedGame.Text(name) == zed.Name, "the attacker's name in the log");

            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_PVPDefenseLog(Clone)/defenseLog/defenseLogEntry/defaultGroup/btnRevenge");
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_TeamManagement(Clone)/slotsContainerGroup/actionGroup/btnFight");
            // The revenge is fought on the human PVP map, its zombie spawner laid again with the attacker's team.
            controller.gamemode.CombatGameMode combat = null;
            StartedGame.FramesUntil(() => (combat = (controller.gamemode.CombatGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.CombatGameMode))) != null && combat.gameMap != null, "the revenge");
            haxe.root.Array<object> placed = ((model.component.gamemap.ProceduralGameMapComponent)combat.gameMap).generatorResult.entities;
            int spawners = 0;
            for (int i = 0; i < placed.length; i++) if (((model.component.space.EntityCreationInfo)placed[i]).templateID == "zombie_spawn_pvp") spawners++;
            Assert.Equal(1, spawners);
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_HUD(Clone)/playGroup/btnPause");
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_pause(Clone)/btnEnd");
            StartedGame.MissionEnd("the revenge's end", 3000);
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_MissionEnd(Clone)/pvpGroup/totalGroup/btnCollectRewards");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.WorldMapGameMode)), "the world map after the revenge");
            Assert.Same(Nothing.Success, ((ngui.worldshortcuts.PVPWorldShortcut)ngui.worldshortcuts.PVPWorldShortcut.__hx_createEmpty()).onClickDefenseLog());
            StartedGame.FramesUntil(() => StartedGame.Find(name) != null && StartedGame.Text(name) == zed.Name, "the attacker's name in the log after the revenge");
        }
    }

    // A season that has ended (the player's season behind the world's): the PVP tab's first tap
    // shows the season-complete state, its collect-rewards group with its text and no timer.
    [Fact]
    public void AnEndedSeasonShowsOnThePVPTabsFirstTap()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Season");
            ModelEntity player = (ModelEntity)StartedGame.Session.getPlayer().@params[0];
            ModelEntity world = (ModelEntity)StartedGame.Session.getWorld().@params[0];
            model.component.pvp.PVPSeasonComponent season = world.getComponent_<model.component.pvp.PVPSeasonComponent>(typeof(model.component.pvp.PVPSeasonComponent));
            player.getComponent_<model.component.player.PlayerPVPComponent>(typeof(model.component.player.PlayerPVPComponent)).activeSeasonID = season.getSeasonID();
            season.setSeasonStartTime(utils.DateUtils.now() - 170 * 3600000.0);
            // The tab's tap handler (the world tab itself is hidden under the first tutorial's screen).
            controller.gamemode.WorldMapGameMode map = StartedGame.WorldMap();
            ngui.worldshortcuts.PVPWorldShortcut tab = Assert.IsType<ngui.worldshortcuts.PVPWorldShortcut>(((ngui.WorldTab)map.tabUI).m_worldShortcuts[1]);
            Assert.Same(Nothing.Success, tab.onClick());
            System.Func<string, string> text = field => utils.UnityUtils.findComponent<UILabel>(tab.m_collectRewardsGroup, "dataGroup/" + field, typeof(UILabel)).text;
            Assert.Equal("poi_shortcut_pvp_season_complete", text("requirementField"));
            Assert.Equal("", text("timerField"));
            Assert.True(tab.m_collectRewardsGroup.activeSelf);
        }
    }

    // A new player's PVP record as its client holds it: the player template's tuning (five
    // stamina, a point each 30 minutes) and full stamina, so the arena's attack is open to it.
    [Fact]
    public void ANewPlayerHasTheTemplatesFullPVPStamina()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Arena");
            ModelEntity player = (ModelEntity)StartedGame.Session.getPlayer().@params[0];
            model.component.player.PlayerPVPComponent pvp = player.getComponent_<model.component.player.PlayerPVPComponent>(typeof(model.component.player.PlayerPVPComponent));
            Assert.Equal(30, pvp.staminaRegenTime);
            Assert.Equal(5, pvp.get_staminaCurrent());
            Assert.Equal(5, pvp.staminaMax);
        }
    }
}
