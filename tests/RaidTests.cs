using Xunit;
using model;
using model.entity;
using model.component.guild;

// Raids: a guild requests a raid at a raid location of the world map, runs it until its
// victory points or its time run out, and unlocks the location's next difficulty.
[Collection("game")]
public class RaidTests
{
    // The world map (stored and loaded as the game loads it) with a raid location of two
    // difficulties and a plain location; the raid templates are held as template singletons.
    static void RaidWorld()
    {
        model.component.world.WorldComponent world = new model.component.world.WorldComponent();
        ModelEntity worldEntity = WorldGame.Entity("world", "wz:{world}:data", world, new model.component.schedule.ScheduleComponent());
        model.component.poi.RaidPOIComponent raid = new model.component.poi.RaidPOIComponent();
        raid.raids = new haxe.root.Array<object>(new object[] { "raid_easy", "raid_hard" });
        Assert.Equal(1, world.addEntity(WorldGame.Entity("poi_raid_lima", "raid_1", new model.component.world.WorldLocationComponent(), new model.component.poi.POIComponent(), raid)).index);
        Assert.Equal(1, world.addEntity(WorldGame.Entity("poi_lima", "lima_1", new model.component.world.WorldLocationComponent(), new model.component.poi.POIComponent())).index);
        Assert.Equal(1, WorldGame.Await(f => GuildGame.Store.createBlob(worldEntity.instanceID, worldEntity, f)).index);
        Assert.Equal(1, WorldGame.Await(f => WorldGame.Session.loadWorld(f)).index);
        foreach (string id in new[] { "raid_easy", "raid_hard" })
        {
            model.component.poi.RaidComponent template = new model.component.poi.RaidComponent();
            template.threshold = 100;
            template.duration = 60;
            template.cooldownDurationMinutes = 30;
            ModelEntity.s_singletons.set(id, WorldGame.Entity(id, id, template));
        }
    }

    // A guild member asks for a raid: the request goes to the server and is stamped, and another
    // request within the hour is not sent. Only a raid location's own difficulties can be asked for.
    [Fact]
    public void AGuildMemberRequestsARaidOnceAnHour()
    {
        using (new GuildGame())
        {
            GuildGame.JoinedGuild(("player_1", GuildRank.Member));
            RaidWorld();
            model.system.RaidSystem raids = new model.system.RaidSystem();
            Assert.True((bool)WorldGame.Value<object>(raids.canSendRaidRequest()));

            Assert.Equal(1, WorldGame.Await(f => raids.requestRaid("raid_1", 1, f)).index);
            model.network.ServerRequest sent = (model.network.ServerRequest)GuildGame.Last();
            Assert.Equal("GuildRaidRequest", haxe.root.Type.enumConstructor(sent));
            Assert.Equal("raid_1", sent.@params[0]);
            Assert.Equal(1, haxe.lang.Runtime.toInt(sent.@params[1]));
            Assert.True(WorldGame.Session.getPlayerComponent().lastRaidRequest.hasValue);
            Assert.False((bool)WorldGame.Value<object>(raids.canSendRaidRequest()));
            int queued = HarvestTests.Queued().length;
            Assert.Equal(1, WorldGame.Await(f => raids.requestRaid("raid_1", 0, f)).index);
            Assert.Equal(queued, HarvestTests.Queued().length);

            Assert.Contains("has no difficulty 2", WorldGame.Error(WorldGame.Await(f => raids.requestRaid("raid_1", 2, f))));
            Assert.Contains("poi lima_1 is not a raid", WorldGame.Error(WorldGame.Await(f => raids.requestRaid("lima_1", 0, f))));
            WorldGame.Error(WorldGame.Await(f => raids.requestRaid("raid_9", 0, f)));
            WorldGame.Session.getPlayerComponent().guildID = null;
            Assert.Equal("Player is not in a guild", WorldGame.Error(WorldGame.Await(f => raids.requestRaid("raid_1", 0, f))));
        }
    }

    // A started raid is the guild's one active raid: it counts the victory points of its own ID
    // only, and ends when they reach the threshold or its time (plus extensions) has passed, or
    // when it is cancelled.
    [Fact]
    public void ARaidRunsUntilItsPointsOrItsTimeRunOut()
    {
        using (new GuildGame())
        {
            ModelEntity guild = GuildGame.JoinedGuild(("player_1", GuildRank.Leader));
            RaidWorld();
            GuildPOIProgressionComponent progress = GuildGame.Component<GuildPOIProgressionComponent>(guild);
            model.system.RaidSystem raids = new model.system.RaidSystem();
            Assert.Null(WorldGame.Value<object>(raids.getActiveRaidID()));

            string raidID = WorldGame.Value<string>(progress.startRaid("raid_1", "raid_easy"));
            Assert.Contains("already active", WorldGame.Error(progress.startRaid("raid_1", "raid_hard")));
            Assert.Equal(raidID, WorldGame.Value<string>(raids.getActiveRaidID()));
            Assert.Contains("Invalid raid ID", WorldGame.Error(progress.recordProgression("raid_other", 50)));
            Assert.Equal(1, progress.recordProgression(raidID, 60).index);
            Assert.Equal(1, progress.recordProgression(raidID, -20).index);
            Assert.Equal(60, progress.getVictoryPoints(raidID));
            Assert.True((bool)WorldGame.Value<object>(raids.checkRaidStillActive(guild, raidID)));
            Assert.False((bool)WorldGame.Value<object>(raids.checkRaidStillActive(guild, "raid_other")));

            progress.get_activeRaidProgress().startTime -= 61 * 60000;
            Assert.False((bool)WorldGame.Value<object>(raids.checkRaidStillActive(guild, raidID)));
            Assert.Equal(1, progress.addTimeExtension(raidID, 30).index);
            Assert.True((bool)WorldGame.Value<object>(raids.checkRaidStillActive(guild, raidID)));
            Assert.Equal(1, progress.recordProgression(raidID, 40).index);
            Assert.False((bool)WorldGame.Value<object>(raids.checkRaidStillActive(guild, raidID)));
            Assert.Null(WorldGame.Value<object>(raids.getActiveRaidID()));

            Assert.Contains("Invalid raid ID", WorldGame.Error(progress.cancelRaid("player_1", "raid_other")));
            Assert.Equal(1, progress.cancelRaid("player_1", raidID).index);
            Assert.Null(progress.activeRaidID);
            Assert.True(progress.hasProgression(raidID));
        }
    }

    // Difficulties of a raid location unlock one after another for the guild, and a finished
    // difficulty cools down for its template's cooldown.
    [Fact]
    public void DifficultiesUnlockInTurnAndCoolDownAfterARaid()
    {
        using (new GuildGame())
        {
            ModelEntity guild = GuildGame.JoinedGuild(("player_1", GuildRank.Leader));
            RaidWorld();
            GuildPOIProgressionComponent progress = GuildGame.Component<GuildPOIProgressionComponent>(guild);
            model.system.RaidSystem raids = new model.system.RaidSystem();

            Assert.Equal(-1, haxe.lang.Runtime.toInt(WorldGame.Value<object>(raids.getRaidDifficultyUnlocked("raid_1"))));
            progress.unlockNextDifficulty("poi_raid_lima");
            Assert.Equal(0, haxe.lang.Runtime.toInt(WorldGame.Value<object>(raids.getRaidDifficultyUnlocked("raid_1"))));
            Assert.False(progress.hasUnlockedDifficulty("poi_raid_lima", 1));
            progress.unlockNextDifficulty("poi_raid_lima");
            Assert.True(progress.hasUnlockedDifficulty("poi_raid_lima", 1));

            Assert.Equal(0.0, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(raids.getRaidCooldownRemaining("raid_1", 1))));
            progress.setLastCompletionTime("poi_raid_lima", 1, utils.DateUtils.now() - 10 * 60000);
            Assert.InRange(haxe.lang.Runtime.toDouble(WorldGame.Value<object>(raids.getRaidCooldownRemaining("raid_1", 1))), 19 * 60000, 20 * 60000);
            Assert.Equal(0.0, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(raids.getRaidCooldownRemaining("raid_1", 0))));
            Assert.Contains("has no difficulty 2", WorldGame.Error(raids.getRaidCooldownRemaining("raid_1", 2)));
        }
    }
}

// A guild's raid on the server, through the start: Alice (this device) makes a guild and starts
// its raid at Los Angeles (raid_la_1: 100 points, 30 minutes); Bob and Carol (devices of their own
// on the same server) join it and fight the raid's mission.
[Collection("game")]
public class RaidStartTests
{
    internal const string LA = "poi_los_angeles";

    internal static string StartedRaid(params BorrowStartTests.Mate[] mates)
    {
        model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.GuildCreate("Zeta Squad", "", "", 0, GuildRecruitmentStatus.Open, Language.English), new haxe.lang.Null<bool>(true, true));
        StartedGame.FramesUntil(() => StartedGame.Session.getPlayerComponent().guildID != null, "guild made");
        string guildID = StartedGame.Session.getPlayerComponent().guildID;
        foreach (BorrowStartTests.Mate mate in mates) BorrowStartTests.Find(mate.Send(model.network.ServerRequest.GuildJoin(guildID)), "GuildJoin");
        StartRaid();
        return guildID;
    }

    static void StartRaid()
    {
        model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.GuildRaidStart(LA, 0), new haxe.lang.Null<bool>(true, true));
        StartedGame.FramesUntil(() => WorldGame.Value<object>(new model.system.RaidSystem().getActiveRaidID()) != null, "the raid started");
    }

    // A mate's fight of the raid's mission (or another mission at another location) with its
    // points; the events its end brings.
    internal static System.Collections.Generic.List<model.network.ServerEvent> Fight(BorrowStartTests.Mate mate, int points, string mission = "mission_raid_la_1_h", string location = LA)
    {
        model.network.ServerRequest[] fight = FightRequests(mate.Player, points, mission, location);
        mate.Send(fight[0]);
        return mate.Send(fight[1]);
    }

    // The start and end of a player's fight of the raid's mission with its points, as its client
    // sends them.
    internal static model.network.ServerRequest[] FightRequests(ModelEntity player, int points, string mission = "mission_raid_la_1_h", string location = LA)
    {
        haxe.root.Array<object> team = new haxe.root.Array<object>();
        for (int i = 0; i < 4; i++) team.push(BorrowStartTests.UnitOf(player, i));
        return new[] { model.network.ServerRequest.CombatStart(mission, location, CombatType.PVE, team, new haxe.root.Array<object>(), 7),
            model.network.ServerRequest.CombatComplete(CombatType.PVE, points, model.system.CompletionStatus.Won(model.system.CombatEndReason.ObjectiveComplete), null) };
    }

    // The rank a raid's reward was given for in an answer, -1 when none was; told before the
    // player the answer sends (the client takes that in place of its own), which holds it already.
    static int RewardRank(System.Collections.Generic.List<model.network.ServerEvent> events)
    {
        int told = events.FindIndex(e => haxe.root.Type.enumConstructor(e) == "GuildRaidRewardAdded");
        if (told < 0) return -1;
        Assert.Equal("raid_la_1", events[told].@params[2]);
        int rank = haxe.lang.Runtime.toInt(events[told].@params[3]);
        int sent = events.FindLastIndex(e => haxe.root.Type.enumConstructor(e) == "PlayerUpdated");
        if (sent >= 0)
        {
            Assert.True(sent > told);
            Assert.Equal(rank, GuildGame.Component<model.component.poiprogression.POIProgressionComponent>((ModelEntity)events[sent].@params[0]).getNextGuildRaidRewardRank(LA));
        }
        return rank;
    }

    // This device's client after its next request: its guild as the server sent it.
    static ModelEntity GuildAfterARequest(System.Func<ModelEntity, bool> seen, string what)
    {
        model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.RequestWorldTabData, default(haxe.lang.Null<bool>));
        StartedGame.FramesUntil(() => seen(WorldGame.Value<ModelEntity>(model.system.GuildSystem.getInstance().getPlayerGuild())), what);
        return WorldGame.Value<ModelEntity>(model.system.GuildSystem.getInstance().getPlayerGuild());
    }

    // The running raid's info, as the world map opens it: its fight button goes through team
    // management to the fight of the raid's mission (its Easy one, the tab the info opens on) at
    // the raid's location; the fight is then ended from the pause menu.
    [Fact]
    public void ARunningRaidsInfoStartsTheFightOfTheRaidsMission()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Raider");
            StartedRaid();
            controller.gamemode.WorldMapGameMode map = StartedGame.WorldMap();
            Assert.Same(Nothing.Success, map.openPOI(LA));
            StartedGame.Tap(UnitStartTests.Anchor + "layout_POIInfo(Clone)/infoGroup/btnAttackCost");
            StartedGame.Tap(UnitStartTests.Anchor + "layout_TeamManagement(Clone)/slotsContainerGroup/actionGroup/btnFight");
            controller.gamemode.CombatGameMode combat = null;
            StartedGame.FramesUntil(() => (combat = (controller.gamemode.CombatGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.CombatGameMode))) != null && combat.gameMap != null, "the raid's fight");
            Assert.Equal("mission_raid_la_1_h", combat.m_mission.templateID);
            Assert.Equal(LA, combat.m_worldLocationID);
            StartedGame.Tap(UnitStartTests.Anchor + "layout_HUD(Clone)/playGroup/btnPause");
            StartedGame.Tap(UnitStartTests.Anchor + "layout_pause(Clone)/btnEnd");
            StartedGame.MissionEnd("the raid fight's end");
        }
    }

    // Each fight's points count toward the raid (its members' clients see them) and the fighter's
    // score; the fight that reaches the threshold ends the raid: its tier cools down and is told
    // in the guild's chat (a raid note of a location gone from the data tells nothing), each
    // fighter gets the reward of its rank (the best the top reward) on its player, and the guild
    // its reward in its bank.
    [Fact]
    public void RaidFightsCountTowardItsThresholdWhichEndsItWithRewardsByRank()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            BorrowStartTests.Mate bob = new BorrowStartTests.Mate(game.Server.Url), carol = new BorrowStartTests.Mate(game.Server.Url);
            string guildID = StartedRaid(bob, carol);
            model.system.RaidSystem raids = new model.system.RaidSystem();
            string raidID = WorldGame.Value<string>(raids.getActiveRaidID());

            Assert.Equal(-1, RewardRank(Fight(bob, 60)));
            GuildAfterARequest(g => GuildGame.Component<GuildPOIProgressionComponent>(g).getVictoryPoints(raidID) == 60, "the raid's progress");
            Assert.Equal(0.6, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(raids.getRaidPercentComplete(raidID))), 3);
            Assert.Equal(2, RewardRank(Fight(carol, 50)));
            Assert.Equal(1, RewardRank(bob.Send(model.network.ServerRequest.AccountLogin("again"))));

            ModelEntity guild = GuildAfterARequest(g => GuildGame.Component<GuildPOIProgressionComponent>(g).activeRaidID == null, "the raid's end");
            Assert.Equal(5, haxe.lang.Runtime.toInt(WorldGame.Value<object>(model.system.InventorySystem.getInstance().getAmountByTemplateIDFromInventory(guild, "item_currency_guild"))));
            Assert.InRange(haxe.lang.Runtime.toDouble(WorldGame.Value<object>(raids.getRaidCooldownRemaining(LA, 0))), 29 * 60000, 30 * 60000);
            haxe.root.Array<object> chat = BorrowStartTests.GuildChat(bob, guildID);
            Assert.IsType<model.chat.RaidStartMessageData>(chat[0]);
            Assert.Equal(0, Assert.IsType<model.chat.RaidTierCompleteMessageData>(chat[chat.length - 1]).tier);
            Assert.Equal("guild_activity_raid_tier_complete", ((model.chat.RaidTierCompleteMessageData)chat[chat.length - 1]).getMessage());
            foreach (model.chat.SystemMessageData gone in new model.chat.SystemMessageData[] { new model.chat.RaidTierCompleteMessageData("poi_gone", 0),
                new model.chat.RaidStartMessageData("Bob", "poi_gone"), new model.chat.RaidRequestMessageData("Bob", "poi_gone", 0),
                new model.chat.RaidTierUnlockedMessageData("poi_gone", 1), new model.chat.RaidCanceledMessageData("Bob", "poi_gone") })
                Assert.Equal("", gone.getMessage());
        }
    }

    // A raid whose time has run out ends at the first request after it (on the game's clock, which
    // follows the server's): its fighter gets its reward, no tier is completed (no cooldown, no
    // reward in the guild's bank), and the guild starts another raid.
    [Fact]
    public void ARaidWhoseTimeRanOutEndsAndTheGuildRaidsAgain()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            BorrowStartTests.Mate bob = new BorrowStartTests.Mate(game.Server.Url);
            StartedRaid(bob);
            string raidID = WorldGame.Value<string>(new model.system.RaidSystem().getActiveRaidID());
            Assert.Equal(-1, RewardRank(Fight(bob, 30)));

            game.Server.ClockHours = 1;
            GuildAfterARequest(g => new model.system.RaidSystem().checkRaidStillActive(g, raidID).@params[0] is false, "the raid's time run out");
            StartRaid();
            Assert.NotEqual(raidID, WorldGame.Value<string>(new model.system.RaidSystem().getActiveRaidID()));
            Assert.Equal(1, RewardRank(bob.Send(model.network.ServerRequest.RequestWorldTabData)));
            Assert.Equal(0.0, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(new model.system.RaidSystem().getRaidCooldownRemaining(LA, 0))));
            ModelEntity guild = WorldGame.Value<ModelEntity>(model.system.GuildSystem.getInstance().getPlayerGuild());
            Assert.Equal(0, haxe.lang.Runtime.toInt(WorldGame.Value<object>(model.system.InventorySystem.getInstance().getAmountByTemplateIDFromInventory(guild, "item_currency_guild"))));
        }
    }
}
