using System;
using Xunit;

// The first tutorial's combat mission, from a new account through the start: the mission screen's
// attack, the fight (two firefighters sent in at the tutorial's barricade, the wave started, the
// zombies fought by the game's own systems), its end and the screens of its score and rewards.
[Collection("game")]
public class CombatMissionTests
{
    const string HUD = "UIRoot(Clone)/Camera/Anchor/layout_HUD(Clone)";
    const string END = "UIRoot(Clone)/Camera/Anchor/layout_MissionEnd(Clone)/campaignGroup";
    const string REWARDS = "UIRoot(Clone)/Camera/Anchor/layout_MissionRewards(Clone)";

    static controller.gamemode.CombatGameMode Combat()
    {
        return (controller.gamemode.CombatGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.CombatGameMode));
    }

    // The unit of the HUD's slot dragged onto the map 6 m beyond the barricade of that template
    // (at the screen point the main camera shows it at), once the tutorial asks for it and the
    // camera has come to rest.
    internal static void Deploy(string slot, string barricade)
    {
        model.component.physics.PhysicsComponent spawner = null;
        haxe.root.Array<object> spawners = Combat().gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[] { "human", "spawner" }));
        for (int i = 0; i < spawners.length; i++)
            if (((model.component.physics.PhysicsComponent)spawners[i]).entity.templateID == barricade) spawner = (model.component.physics.PhysicsComponent)spawners[i];
        Assert.NotNull(spawner);
        StartedGame.Find(HUD + "/units/" + slot + "/tutorialTip/calloutBottomLeft");
        UnityEngine.Vector3 last = new UnityEngine.Vector3(-1f, -1f, -1f);
        StartedGame.FramesUntil(() =>
        {
            UnityEngine.Vector3 now = UnityEngine.Camera.main.transform.position;
            bool still = now == last;
            last = now;
            return still;
        }, "camera at rest");
        UnityEngine.Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(new UnityEngine.Vector3((float)spawner.body.position._x, 0f, (float)spawner.body.position._y + 6f));
        Assert.True(UICamera.StandInDrag(StartedGame.Find(HUD + "/units/" + slot), new UnityEngine.Vector2(p.x, p.y)));
        UnityEngine.StandIn.Step(1f / 30f);
    }

    // The first mission from its screen's attack: two firefighters sent in at the tutorial's
    // barricade, the wave started; the fight ends (the zombies killed or the time up) on the
    // mission end screen, whose total counts up to the score the fight earned, out of the
    // mission's 100.
    static controller.gamemode.ResultsGameMode FightTheFirstMission()
    {
        StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_FTUE(Clone)/btnAttack");
        StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.CombatGameMode)) && UnityEngine.GameObject.Find(HUD + "/units/unit1/dragGroup") != null, "combat HUD");
        Deploy("unit1", "Human_Spawner_Medium_tutorial");
        Deploy("unit2", "Human_Spawner_Medium_tutorial");
        StartedGame.Tap(HUD + "/startWavesBtn");
        return StartedGame.MissionEnd("mission end total", 3000);
    }

    [Fact]
    public void TheFirstMissionIsFoughtToItsEndAndShowsItsScoreAndRewards()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Fighter");
            controller.gamemode.ResultsGameMode results = FightTheFirstMission();
            string total = results.m_scores.total().ToString();
            Assert.True(results.m_scores.total() >= 10, "a won fight scores the mission's 10 points at least, not " + total);
            Assert.Equal(total + " / 100", StartedGame.Text(END + "/totalGroup/totalScoreField"));
            Assert.NotNull(UnityEngine.GameObject.Find(END + "/signWin"));
            // Its zombies are drones: each one killed counts toward the drone quests.
            int drones = 0;
            for (int i = 0; i < results.m_mission.missionQuestProgress.length; i++)
                if (haxe.root.Type.enumEq<object>(haxe.lang.Runtime.getField(results.m_mission.missionQuestProgress[i], "type", 1292432058, true), model.component.dailyquest.DailyQuestType.KillDrone))
                    drones = (int)haxe.lang.Runtime.getField_f(results.m_mission.missionQuestProgress[i], "amount", 1426264536, true);
            Assert.True(drones > 0, "the fight's drones killed count toward the drone quests");

            // The rewards screen shows that score, the objective met and the first tier's reward.
            StartedGame.Tap(END + "/totalGroup/btnCollectRewards");
            Assert.Equal(total, StartedGame.Text(REWARDS + "/totalGroup/scoreGroup/totalScoreField"));
            Assert.NotNull(UnityEngine.GameObject.Find(REWARDS + "/objectiveGroup/checkmarkGroup/completed"));
            Assert.NotNull(UnityEngine.GameObject.Find(REWARDS + "/reward1Group/checkmarkGroup/completed"));
            Assert.Equal("50", StartedGame.Text(REWARDS + "/reward1Group/card/btn_unitCardGroup/currencyGroup/currencyAmountField"));

            // The win counts at the tutorial's location (the first tutorial step goes on with one).
            model.entity.ModelEntity player = (model.entity.ModelEntity)StartedGame.Session.getPlayer().@params[0];
            model.component.player.PlayerProgressionStatsComponent stats = player.getComponent_<model.component.player.PlayerProgressionStatsComponent>(typeof(model.component.player.PlayerProgressionStatsComponent));
            Assert.Equal(1, (int)stats.getWins("poi_seattle", model.SoloCampaignType.Normal).@params[0]);
            // And its rewards are the player's: the tiers' supplies (50), unit and cash.
            Assert.Equal(50, (int)model.system.InventorySystem.m_instance.getAmountByTemplateID("item_currency_human_supplies", model.system.InventoryOwner.Player).@params[0]);
            Assert.Equal(1, (int)model.system.InventorySystem.m_instance.getAmountByTemplateID("item_unit_h_paramedic", model.system.InventoryOwner.Player).@params[0]);
        }
    }

    // Experience from a fight: the first mission won, each tier's reward gives its experience,
    // which the game server adds to its player and tells the client (AdvancementSetXP); back on
    // the world map the HUD's bar shows it, short of level 2's 100.
    [Fact]
    public void AWonFightGivesExperienceThatTheHUDShows()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Veteran");
            FightTheFirstMission();
            StartedGame.Tap(END + "/totalGroup/btnCollectRewards");
            StartedGame.Tap(REWARDS + "/btnContinue");
            StartedGame.Tap(REWARDS + "/btnContinue");

            UISlider bar = StartedGame.Find("UIRoot(Clone)/Camera/Anchor/layout_MetagameHUD(Clone)/topBar/playerFrame/progressXP").GetComponent<UISlider>();
            int xp = (int)model.system.AdvancementSystem.instance.getXP().@params[0];
            Assert.InRange(xp, 1, 99);
            Assert.Equal(xp / 100f, bar.value, 3);
            Assert.Equal("1", StartedGame.Text("UIRoot(Clone)/Camera/Anchor/layout_MetagameHUD(Clone)/topBar/playerFrame/levelField"));
        }
    }

    // Where the main camera shows a body of the battlefield.
    static UnityEngine.Vector2 ScreenPoint(model.component.physics.PhysicsComponent body)
    {
        UnityEngine.Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(new UnityEngine.Vector3((float)body.body.position._x, 0f, (float)body.body.position._y));
        return new UnityEngine.Vector2(p.x, p.y);
    }

    // The zombies' first mission: the horde let out by a touch held on its spawn point, each unit
    // the tutorial shows (two runners, then two spitters) dropped on a drone,
    // which it takes the place of, and the fight to its end, scored by the zombies' rules.
    [Fact]
    public void TheZombiesFirstMissionIsFoughtWithTheHordeAndItsUnits()
    {
        using (StartedGame game = new StartedGame())
        {
            StartedGame.Tap("btnJoinInfected");
            StartedGame.Type("textEntryUsername", "Zed" + Guid.NewGuid().ToString("N").Substring(0, 6));
            StartedGame.Tap("btnSubmit");
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_FTUE(Clone)/btnAttack");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.CombatGameMode)) && UnityEngine.GameObject.Find(HUD + "/units/zombieGroup") != null, "zombie HUD");

            UnityEngine.Vector2 spawn = ScreenPoint((model.component.physics.PhysicsComponent)Combat().gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[] { "zombie", "spawner" }))[0]);
            FingerGestures.StandInTouch(0, spawn, true);
            for (int i = 0; i < 150; i++) UnityEngine.StandIn.Step(1f / 30f);
            FingerGestures.StandInTouch(0, spawn, false);
            foreach (string slot in new[] { "unit1", "unit2", "unit3", "unit4" })
            {
                StartedGame.Find(HUD + "/units/" + slot + "/tutorialTip/calloutBottomLeft");
                haxe.root.Array<object> mobs = Combat().gameMap.objectsInAllCollisionGroups(new haxe.root.Array<object>(new object[] { "zombie", "mob" }));
                model.component.physics.PhysicsComponent drone = null;
                for (int i = 0; i < mobs.length; i++)
                    if (((model.component.physics.PhysicsComponent)mobs[i]).entity.templateID.StartsWith("world_unit_z_drone")) drone = (model.component.physics.PhysicsComponent)mobs[i];
                Assert.True(UICamera.StandInDrag(StartedGame.Find(HUD + "/units/" + slot), ScreenPoint(drone)));
                StartedGame.FramesUntil(() => drone.entity == null, "the drone " + slot + " takes the place of");
            }

            controller.gamemode.ResultsGameMode results = StartedGame.MissionEnd("mission end total", 3000);
            Assert.True(results.m_scores.total() >= 10, "a won fight scores the mission's 10 points at least, not " + results.m_scores.total());
            Assert.Equal(results.m_scores.total() + " / 100", StartedGame.Text(END + "/totalGroup/totalScoreField"));
            StartedGame.Tap(END + "/totalGroup/btnCollectRewards");
            Assert.Equal(results.m_scores.total().ToString(), StartedGame.Text(REWARDS + "/totalGroup/scoreGroup/totalScoreField"));
            Assert.Equal(50, (int)model.system.InventorySystem.m_instance.getAmountByTemplateID("item_currency_zombie_brains", model.system.InventoryOwner.Player).@params[0]);
        }
    }

    // A player with no units who attacks (the mission screen sends the whole, empty, deck) gets a
    // fight whose HUD cannot load ("No units selected or borrowed for this mission!"): the game
    // says so on its error screen instead of staying on the loading screen.
    [Fact]
    public void AnAttackWithNoUnitsEndsOnTheErrorScreen()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Unarmed");
            StartedGame.Find("UIRoot(Clone)/Camera/Anchor/layout_FTUE(Clone)/btnAttack");
            haxe.root.Array<object> units = (haxe.root.Array<object>)model.system.InventorySystem.m_instance.getItemsByType(model.system.InventoryType.Unit, null).@params[0];
            for (int i = 0; i < units.length; i++)
            {
                JobGame.Answer removed = new JobGame.Answer();
                model.system.InventorySystem.m_instance.removeItem(((model.entity.ModelEntity)units[i]).instanceID, default(haxe.lang.Null<int>), model.system.InventoryOwner.Player, removed);
                StartedGame.FramesUntil(() => removed.Given, "unit removed");
            }
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_FTUE(Clone)/btnAttack");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.ErrorGameMode)), "error screen");
            Assert.False(StartedGame.InMode(typeof(controller.gamemode.CombatGameMode)));
        }
    }
}
