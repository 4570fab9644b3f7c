using Xunit;
using model;
using model.entity;
using model.component.unit;

// Autoresolve: the team sent is picked to meet the mission's power in each kind, the server
// fights it out, and its end reaches the game.
[Collection("game")]
public class AutoresolveTests
{
    static ModelEntity Unit(string id, UnitPowerType type, int power)
    {
        UnitComponent unit;
        ModelEntity e = WorldGame.Unit(id, 5, out unit);
        unit.powerType = type;
        unit.power = power;
        return e;
    }

    static object[] ToArray(haxe.root.Array<object> a)
    {
        object[] o = new object[a.length];
        for (int i = 0; i < a.length; i++) o[i] = a[i];
        return o;
    }

    static haxe.ds.StringMap<int> Needs(params object[] typeAndPower)
    {
        haxe.ds.StringMap<int> needs = new haxe.ds.StringMap<int>();
        for (int i = 0; i < typeAndPower.Length; i += 2) needs.set((string)typeAndPower[i], (int)typeAndPower[i + 1]);
        return needs;
    }

    static string[] Team(Result picked)
    {
        haxe.root.Array<object> team = WorldGame.Value<haxe.root.Array<object>>(picked);
        string[] ids = new string[team.length];
        for (int i = 0; i < team.length; i++) ids[i] = team[i] == null ? null : ((ModelEntity)team[i]).instanceID;
        return ids;
    }

    // The mission asks for 50 offensive and 35 defensive power from a team of two: the team takes
    // the strongest defender over the second attacker; the server's end of the fight is handed to
    // the game with the mission awake.
    [Fact]
    public void AnAutoresolveTeamMeetsTheMissionAndItsEndReachesTheGame()
    {
        using (new WorldGame())
        {
            haxe.root.Array<object> units = new haxe.root.Array<object>(new object[]
            {
                Unit("attacker_1", UnitPowerType.Offensive, 50), Unit("attacker_2", UnitPowerType.Offensive, 45),
                Unit("defender_1", UnitPowerType.Defensive, 40), Unit("defender_2", UnitPowerType.Defensive, 10),
            });
            WorldGame.Player(System.Array.ConvertAll(ToArray(units), o => (ModelEntity)o));
            string[] team = Team(model.system.UnitSystem.getInstance().fitUnitsToPowerTypes(units, 2, Needs("Offensive", 50, "Defensive", 35)));
            System.Array.Sort(team);
            Assert.Equal(new[] { "attacker_1", "defender_1" }, team);

            model.component.mission.MissionComponent mission = new model.component.mission.MissionComponent();
            ModelEntity missionEntity = new ModelEntity("mission_lima", null, "mission_1");
            missionEntity.addComponent(mission);
            model.system.CombatSystem combat = model.system.CombatSystem.m_instance = new model.system.CombatSystem();
            WorldGame.Listener ended = new WorldGame.Listener();
            combat.signaler.bind(ended);
            model.network.ServerEvent end = model.network.ServerEvent.AutoresolveEnd(new haxe.root.Array<object>(new object[] { missionEntity }), new haxe.root.Array<int>(new int[] { 25 }));
            Assert.Equal(1, WorldGame.Await(f => model.network.ServerEventHandler.handleEvent(end, f)).index);
            Assert.Equal(model.entity.EntityState.Awake, missionEntity.state);
            model.system.@event.CombatEvent got = (model.system.@event.CombatEvent)Assert.Single(ended.Got);
            Assert.Equal("AutoresolveEnd", haxe.root.Type.enumConstructor(got));
            Assert.Same(missionEntity, ((haxe.root.Array<object>)got.@params[0])[0]);
            Assert.Equal(25, ((haxe.root.Array<int>)got.@params[1])[0]);
        }
    }

    // A need that no team of this size can meet falls back to the strongest units; a team larger
    // than the units at hand is padded with empty places; an unknown kind of power is refused.
    [Fact]
    public void AutoresolveTeamsFallBackToTheStrongestAndAreAlwaysFull()
    {
        using (new WorldGame())
        {
            haxe.root.Array<object> units = new haxe.root.Array<object>(new object[]
            {
                Unit("attacker_1", UnitPowerType.Offensive, 50), Unit("attacker_2", UnitPowerType.Offensive, 45),
                Unit("defender_1", UnitPowerType.Defensive, 40),
            });
            WorldGame.Player(System.Array.ConvertAll(ToArray(units), o => (ModelEntity)o));
            model.system.UnitSystem unitSystem = model.system.UnitSystem.getInstance();
            string[] strongest = Team(unitSystem.fitUnitsToPowerTypes(units, 2, Needs("Defensive", 500)));
            System.Array.Sort(strongest);
            Assert.Equal(new[] { "attacker_1", "attacker_2" }, strongest);
            string[] padded = Team(unitSystem.fitUnitsToPowerTypes(units, 5, Needs("Offensive", 10)));
            Assert.Equal(5, padded.Length);
            Assert.Equal(2, System.Array.FindAll(padded, id => id == null).Length);
            Assert.Contains("Psychic", WorldGame.Error(unitSystem.fitUnitsToPowerTypes(units, 2, Needs("Psychic", 10))));
        }
    }

    // The quick fight's confirm (AutoresolveFullStamina) from a new player's team, whose units
    // hold 3 stamina each: the game server fights San Francisco's patrol out three times (as many
    // fights as the team's least stamina, which the client prices the start at), each fight
    // spending every unit's stamina cost of 1, and the autoresolve screen totals the three fights'
    // points.
    [Fact]
    public void AQuickFightsConfirmFightsUntilTheTeamsStaminaIsSpent()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Quick");
            ModelEntity poi = WorldGame.Value<ModelEntity>(model.system.WorldSystem.m_instance.getWorldLocationByTemplateID("poi_san_francisco"));
            ModelEntity mission = WorldGame.Value<ModelEntity>(ModelEntity.getSingleton("mission_h_patrol", null));
            Assert.Equal(1, ngui.StartMissionHelper.attemptStartMission(CombatType.AutoresolveFullStamina, poi, mission, null, 0, null).index);

            UILabel total = StartedGame.Find("UIRoot(Clone)/Camera/Anchor/layout_autoresolve(Clone)/totalGroup/totalScoreField").GetComponent<UILabel>();
            StartedGame.FramesUntil(() => total.text == "300", "the three fights' 300 points", 3000);
            haxe.root.Array<object> team = WorldGame.Value<haxe.root.Array<object>>(model.system.PlayerSystem.instance.getTeam(default(haxe.lang.Null<bool>)));
            for (int i = 0; i < team.length; i++)
                Assert.Equal(0, UnitStartTests.UnitComponent(WorldGame.Value<ModelEntity>(model.system.InventorySystem.m_instance.getItemByInstanceID((string)team[i], null))).get_staminaCurrent());
        }
    }
}
