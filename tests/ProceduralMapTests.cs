using Xunit;

// A mission whose map template is procedural (San Francisco's second day): the server stand-in
// makes the map with its generator from the template's encounters and the mission's seed, and the
// client builds the fight on it; a unit sent in and the fight ended from the pause menu, the end
// screen shows the stamina the unit has left.
[Collection("game")]
public class ProceduralMapTests
{
    const string HUD = "UIRoot(Clone)/Camera/Anchor/layout_HUD(Clone)";
    const string END = "UIRoot(Clone)/Camera/Anchor/layout_MissionEnd(Clone)/campaignGroup";

    static int Count(haxe.root.Array<object> bodies, string templateID, out math.Vec2D at)
    {
        int n = 0;
        at = null;
        for (int i = 0; i < bodies.length; i++)
        {
            model.component.physics.PhysicsComponent body = (model.component.physics.PhysicsComponent)bodies[i];
            if (body.entity.templateID != templateID) continue;
            n++;
            at = body.body.position;
        }
        return n;
    }

    [Fact]
    public void AProceduralMissionIsFoughtOnTheGeneratedMap()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Mapper");
            haxe.root.Array<object> units = (haxe.root.Array<object>)model.system.InventorySystem.m_instance.getItemsByType(model.system.InventoryType.Unit, null).@params[0];
            haxe.root.Array<object> deck = new haxe.root.Array<object>();
            for (int i = 0; i < units.length; i++) deck.push(((model.entity.ModelEntity)units[i]).instanceID);
            controller.gamemode.RootGameMode.gotoCombat(model.CombatType.PVE, "mission_h_san_francisco_2", "poi_san_francisco", deck, new haxe.root.Array<object>(), default(haxe.lang.Null<int>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
            controller.gamemode.CombatGameMode combat = null;
            StartedGame.FramesUntil(() =>
            {
                combat = (controller.gamemode.CombatGameMode)controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(controller.gamemode.CombatGameMode));
                return combat != null && combat.gameMap != null && UnityEngine.GameObject.Find(HUD + "/units/unit1") != null;
            }, "combat HUD");

            model.component.gamemap.ProceduralGameMapComponent map = Assert.IsType<model.component.gamemap.ProceduralGameMapComponent>(combat.gameMap);
            Assert.Equal(map.seed, map.generatorResult.seed);
            Assert.Equal(136, map.widthMeters);
            StartedGame.FramesUntil(() => map.objectsInCollisionGroup("spawner").length > 0, "the map's spawners");
            haxe.root.Array<object> bodies = map.objectsInCollisionGroup("spawner").concat(map.objectsInCollisionGroup("human_building"));
            math.Vec2D house, barricade, horde;
            Assert.Equal(1, Count(bodies, "building_h_ftue", out house));
            Assert.InRange(Count(bodies, "Human_Spawner_Large", out barricade), 2, 3);
            Assert.Equal(1, Count(bodies, "Zombie_Spawner_ftue", out horde));
            // The goal nearest the map's start, the defences next, the zombies farthest.
            Assert.True(house._y < barricade._y && barricade._y < horde._y);
            Assert.Equal("0/1", StartedGame.Text(HUD + "/waveGroup/waveField"));

            // A unit sent in beside a barricade, then the fight ended from the pause menu: it is
            // lost, and the end screen shows the stamina the unit has left.
            UnityEngine.Vector3 last = new UnityEngine.Vector3(-1f, -1f, -1f);
            StartedGame.FramesUntil(() => last == (last = UnityEngine.Camera.main.transform.position), "camera at rest");
            UnityEngine.Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(new UnityEngine.Vector3((float)barricade._x, 0f, (float)barricade._y + 6f));
            Assert.True(UICamera.StandInDrag(StartedGame.Find(HUD + "/units/unit1"), new UnityEngine.Vector2(p.x, p.y)));
            StartedGame.FramesUntil(() => map.objectsInCollisionGroup("mob").length > 0, "the unit on the map");
            StartedGame.Tap(HUD + "/playGroup/btnPause");
            StartedGame.Tap("UIRoot(Clone)/Camera/Anchor/layout_pause(Clone)/btnEnd");
            StartedGame.MissionEnd("mission end total");
            StartedGame.Find(END + "/signLose");
            Assert.True(StartedGame.Find(END + "/totalGroup/exhaustedUnits/unit1/progressEnergy").GetComponent<UISlider>().value < 1f);
        }
    }
}
