using Xunit;
using model;
using model.entity;
using model.component.mission;

// Combat: the player fights the mission it is on; the end of the fight takes the mission and its
// map off the player and tells the game how it went.
[Collection("game")]
public class CombatTests
{
    static ModelEntity Mission(out MissionComponent mission)
    {
        mission = new MissionComponent();
        mission.completionVictoryPointsTier1 = 10;
        mission.completionVictoryPointsTier2 = 20;
        mission.completionVictoryPointsTier3 = 30;
        mission.units = new haxe.ds.StringMap<object>();
        mission.deployedUnits = new haxe.ds.StringMap<int>();
        return WorldGame.Entity("mission_lima", "mission_1", mission, new BorrowedUnitsComponent());
    }

    // The session's player, on the mission, with the given units.
    static ModelEntity OnMission(out MissionComponent mission, params ModelEntity[] units)
    {
        ModelEntity missionEntity = Mission(out mission);
        WorldGame.Player(units);
        model.component.player.PlayerComponent player = WorldGame.Session.getPlayerComponent();
        Assert.Equal(1, player.addEntity(missionEntity).index);
        player.set_currentMissionID("mission_1");
        return missionEntity;
    }

    // A unit picked for the mission, as the mission holds it: its cooldown in seconds and when it
    // was last sent in (negative: never).
    static void Picked(MissionComponent mission, string unitID, double cooldown)
    {
        haxe.lang.DynamicObject entry = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
        haxe.lang.Runtime.setField_f(entry, "cooldown", 2040679339, cooldown);
        haxe.lang.Runtime.setField_f(entry, "lastActivatedTime", 788176328, -1);
        mission.units.set(unitID, entry);
    }

    // A mission fought to its end with 25 points: the session's player is on it until the end,
    // which deletes the stored map, takes the mission off the player and announces the result.
    [Fact]
    public void AMissionFoughtToItsEndLeavesThePlayer()
    {
        using (new WorldGame())
        {
            MissionComponent mission;
            ModelEntity missionEntity = OnMission(out mission);
            model.component.player.PlayerComponent player = WorldGame.Session.getPlayerComponent();
            model.db.IDataStore store = (model.db.IDataStore)model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore));
            Assert.Equal(1, WorldGame.Await(f => store.createBlob("map_1", WorldGame.Entity("map_lima", "map_1"), f)).index);
            player.currentMapID = "map_1";
            model.system.MissionSystem missions = new model.system.MissionSystem();
            Assert.Same(mission, WorldGame.Value<MissionComponent>(missions.getMission()));

            model.system.CombatSystem combat = new model.system.CombatSystem();
            WorldGame.Listener ended = new WorldGame.Listener();
            combat.signaler.bind(ended);
            Assert.True(WorldGame.Value<bool>(WorldGame.Await(f => combat.dispatchEndEvent(missionEntity, 25, true, f))));
            model.system.@event.CombatEvent end = (model.system.@event.CombatEvent)Assert.Single(ended.Got);
            Assert.Equal("CombatEnd", haxe.root.Type.enumConstructor(end));
            Assert.Same(missionEntity, end.@params[0]);
            Assert.Equal(25, haxe.lang.Runtime.toInt(end.@params[1]));
            Assert.Equal(true, end.@params[2]);
            Assert.Null(player.currentMapID);
            Assert.False(WorldGame.Value<bool>(WorldGame.Await(f => store.hasBlob("map_1", f))));
            Assert.Contains("not on a mission", WorldGame.Error(missions.getMission()));
            Assert.Equal(2, mission.getRewardTierForVictoryPoints(25));
        }
    }

    // In a fight a picked unit is sent in again only after its cooldown, one without a cooldown
    // only once, a unit not picked or away harvesting not at all; the points won decide the
    // reward tier.
    [Fact]
    public void UnitsAreSentInByTheMissionsRulesAndPointsGiveTheRewardTier()
    {
        using (new WorldGame())
        {
            model.component.unit.UnitComponent a, b, c;
            MissionComponent mission;
            OnMission(out mission, WorldGame.Unit("unit_1", 5, out a), WorldGame.Unit("unit_2", 5, out b), WorldGame.Unit("unit_3", 5, out c));
            Picked(mission, "unit_1", 10);
            Picked(mission, "unit_2", 0);
            Picked(mission, "unit_3", 10);
            c.setHarvesting("harvestable_1", utils.DateUtils.now());
            model.system.MissionSystem missions = new model.system.MissionSystem();

            Assert.Equal(1, missions.deployUnit("unit_1", 100).index);
            Assert.Contains("5 seconds left", WorldGame.Error(missions.deployUnit("unit_1", 105)));
            Assert.Equal(1, missions.deployUnit("unit_1", 111).index);
            Assert.Equal(2, mission.deployedUnits.get("unit_1").value);
            Assert.Equal(1, missions.deployUnit("unit_2", 100).index);
            WorldGame.Error(missions.deployUnit("unit_2", 500));
            Assert.Contains("not selected", WorldGame.Error(missions.deployUnit("unit_4", 100)));
            Assert.Contains("harvesting", WorldGame.Error(missions.deployUnit("unit_3", 100)));

            Assert.Equal(0, mission.getRewardTierForVictoryPoints(9));
            Assert.Equal(1, mission.getRewardTierForVictoryPoints(10));
            Assert.Equal(2, mission.getRewardTierForVictoryPoints(29));
            Assert.Equal(3, mission.getRewardTierForVictoryPoints(30));
            WorldGame.Error(mission.getRewardTIDForTier(0));
        }
    }

    // A physics step callback that throws on its first step only.
    sealed class ThrowsOnce : haxe.lang.HxObject, scheduler.IPhysicsThreadCallback
    {
        bool m_thrown;
        public void onPhysicsThreadUpdate(double deltaTime)
        {
            if (!m_thrown) { m_thrown = true; throw new System.InvalidOperationException("step failed"); }
        }
    }

    [Fact]
    public void AFailedPhysicsStepIsReportedOnceAndTheNextStepRuns()
    {
        scheduler.PhysicsThread physics = new scheduler.PhysicsThread();
        try
        {
            physics.addCallback(new ThrowsOnce());
            physics.requestNextFixedUpdate(0.02);
            Assert.ThrowsAny<System.Exception>(() => physics.waitForLastFixedUpdate());
            Assert.False(physics.running);
            physics.requestNextFixedUpdate(0.02);
            physics.waitForLastFixedUpdate();
        }
        finally
        {
            physics.m_exitEvent.Set();
        }
    }

    // A squad asked to drop a mob that is not in it keeps its members.
    [Fact]
    public void ASquadKeepsItsMembersWhenAnOutsiderIsRemoved()
    {
        model.component.ai.Squad squad = new model.component.ai.Squad((model.component.ai.formation.SquadFormation)null);
        model.component.ai.MobAIComponent member = new model.component.ai.MobAIComponent();
        squad.addMember(member);
        squad.removeMember(new model.component.ai.MobAIComponent());
        Assert.Equal(1, squad.members.length);
        Assert.Same(member, ((ModelComponentRef)squad.members[0]).component);
    }

    // A mob of a squad, standing at (x, y) facing rotation, on the given space.
    static model.component.physics.PhysicsComponent Mob(string instanceID, double x, double y, double rotation, model.component.space.SpaceComponent space)
    {
        ModelEntity mob = new ModelEntity("mob", null, instanceID);
        mob.addComponent(new model.component.ai.MobAIComponent());
        model.component.physics.PhysicsComponent physics = new model.component.physics.PhysicsComponent();
        mob.addComponent(physics);
        physics.body = new model.component.space.body.CircleBody(model.component.space.body.BodyType.Mobile, 1, 1, false, 0);
        physics.body.position._x = x;
        physics.body.position._y = y;
        physics.m_rotation = rotation;
        physics.space = space;
        return physics;
    }

    // A mob that has left its squad's formation, or whose space cannot answer for the squad's
    // members, gets no slot: it keeps its own place, and a layout that failed is tried again at
    // the next query.
    [Fact]
    public void AMobWithNoSlotInTheFormationKeepsItsOwnPlace()
    {
        model.component.ai.formation.SquadFormation formation = new model.component.ai.formation.SquadFormation(6, 3);
        model.component.physics.PhysicsComponent gone = Mob("mob_1", 4, 7, 0.5, new model.component.space.SpaceComponent());
        formation.addToFormation("mob_1");
        formation.removeFromFormation("mob_1");
        math.Transform2D slot = new math.Transform2D();
        formation.getDesiredPosition(gone, slot);
        Assert.Equal(4, slot.m_position._x);
        Assert.Equal(7, slot.m_position._y);
        Assert.Equal(0.5, slot.m_rotation);

        // A space whose stored member cannot be read.
        model.component.space.SpaceComponent space = new model.component.space.SpaceComponent();
        new ModelEntity("map", null, "map_1").addComponent(space);
        space.storage = new model.component.container.ContainerComponentStorage();
        space.storage.entityData = new haxe.ds.StringMap<object>();
        space.storage.entityData.set("mob_2", "unreadable");
        model.component.physics.PhysicsComponent member = Mob("mob_2", 1, 2, 0.25, space);
        formation = new model.component.ai.formation.SquadFormation(6, 3);
        formation.addToFormation("mob_2");
        slot = new math.Transform2D();
        formation.getDesiredPosition(member, slot);
        Assert.Equal(1, slot.m_position._x);
        Assert.Equal(2, slot.m_position._y);
        Assert.Equal(0.25, slot.m_rotation);
        Assert.True(formation.m_dirty);
    }

    // An animation just started is 0% through; a quarter of a frame into a two-frame walk it is
    // an eighth through, and setting that share back keeps the frame and the time left in it, as
    // a sprite does when it swaps the animation on a layer.
    [Fact]
    public void AnAnimationsShareDoneCountsTheTimeSpentInIt()
    {
        model.component.anim.AnimationDataComponent list = new model.component.anim.AnimationDataComponent();
        list.animations = new haxe.ds.StringMap<object>();
        list.populateFromSourceFiles("art", "hero", null, new haxe.root.Array<object>(new object[] { "art/hero_walk.0001.png", "art/hero_walk.0002.png", "art/hero_walk.0003.png", "art/hero_walk.0004.png" }));
        list.initializeAnimations();
        model.component.anim.Animator animator = new model.component.anim.Animator();
        animator.onAwaken(list, null);
        Assert.True(animator.play("walk", default(haxe.lang.Null<int>), model.component.anim.LoopMode.Loop, 1.0, null));
        Assert.Equal(0, animator.get_percentComplete(), 9);
        double frame = 1 / 12.0;
        animator.update(frame / 4, animator.m_rotation);
        Assert.Equal(0.125, animator.get_percentComplete(), 9);
        animator.set_percentComplete(animator.get_percentComplete());
        Assert.Equal(0, animator.currentFrame);
        Assert.Equal(frame * 3 / 4, animator.m_timeLeftInCurrentFrame, 9);
    }

    // An animation reflects the fields it has, not its data's id, direction and frames.
    [Fact]
    public void AnAnimationReflectsOnlyItsOwnFields()
    {
        model.component.anim.OrientedAnimation played = new model.component.anim.OrientedAnimation();
        Assert.Equal("duration,framesPerSecond,flipped,data", haxe.root.Reflect.fields(played).join(","));
    }
}
