using Xunit;

// Healing, through the start: a new player fights the first mission with two firefighters, whose
// end costs each a stamina (the server's end of the fight); the heal prompt that team
// management's recharge opens prices the stamina they lack in rations, which a new player has
// none of, so the currency prompt offers rations for cash first; once bought the units are healed
// to full, and the game server heals its own copy too (it would send the player back otherwise).
// The units the first tutorial gives have their heal price too.
[Collection("game")]
public class HealStartTests
{
    const string Anchor = "UIRoot(Clone)/Camera/Anchor/";

    [Fact]
    public void UnitsWoundedInTheFirstMissionAreHealedForRations()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Medic");
            StartedGame.Tap(Anchor + "layout_FTUE(Clone)/btnAttack");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.CombatGameMode)) && UnityEngine.GameObject.Find(Anchor + "layout_HUD(Clone)/units/unit1/dragGroup") != null, "combat HUD");
            CombatMissionTests.Deploy("unit1", "Human_Spawner_Medium_tutorial");
            CombatMissionTests.Deploy("unit2", "Human_Spawner_Medium_tutorial");
            StartedGame.Tap(Anchor + "layout_HUD(Clone)/startWavesBtn");

            haxe.root.Array<object> wounded = new haxe.root.Array<object>(new object[0]);
            StartedGame.FramesUntil(() =>
            {
                wounded = UnitStartTests.HeldUnits().filter(new Wounded());
                return wounded.length == 2;
            }, "the fight's stamina spent", 3000);
            for (int i = 0; i < wounded.length; i++) Assert.Equal(2, UnitStartTests.UnitComponent((model.entity.ModelEntity)wounded[i]).get_staminaCurrent());

            ngui.UnitHealPrompt.doAfterHealed(wounded, null);
            StartedGame.Tap(Anchor + "layout_HealNow(Clone)/btnHealNow");
            StartedGame.Tap(Anchor + "layout_BuyCurrency(Clone)/c1c2Group/btnBuy");
            StartedGame.FramesUntil(() => UnitStartTests.HeldUnits().filter(new Wounded()).length == 0, "units healed");
            UnitStartTests.Settled();
            Assert.Equal(0, UnitStartTests.HeldUnits().filter(new Wounded()).length);

            // The units the first tutorial gives are priced for healing as the others are.
            model.tpl.ITemplateDataStore store = (model.tpl.ITemplateDataStore)model.service.ServiceLocator.getService<object>(typeof(model.tpl.ITemplateDataStore));
            haxe.root.Array<object> given = new haxe.root.Array<object>(new object[0]);
            foreach (string id in new[] { "item_unit_h_paramedic", "item_unit_h_sniper", "item_unit_h_boss_zeta" })
                given.push(model.entity.ModelEntity.create(store.getTemplateData(id), null, id).@params[0]);
            Assert.Equal(1, ngui.UnitHealPrompt.getCurrencyAndCost(given).index);
        }
    }

    // A unit below its full stamina.
    sealed class Wounded : haxe.lang.Function
    {
        public Wounded() : base(1, 0) { }

        public override object __hx_invoke1_o(double f, object o)
        {
            model.component.unit.UnitComponent u = UnitStartTests.UnitComponent((model.entity.ModelEntity)o);
            return u.get_staminaCurrent() < u.staminaMax;
        }
    }
}
