using Xunit;
using model;
using model.entity;
using model.component.harvestable;

// Harvest: a site collects while units sit in its slots; what it has gathered is collected and
// the server is told.
[Collection("game")]
public class HarvestTests
{
    static ModelEntity Site(out HarvestableComponent site)
    {
        site = new HarvestableComponent();
        site.requirements = new haxe.root.Array<object>(new object[0]);
        site.rewards = new haxe.root.Array<object>(new object[0]);
        // One slot that pays only with a unit in it: 1 a minute, at most 100.
        site.slots = new haxe.root.Array<object>(new object[] { new HarvestableSlot(1, HarvestableSlotType.ZeroWhenEmpty, 1, 0, 0, 100, 0, 0) });
        return WorldGame.Entity("harvestable_farm", "harvestable_1", site);
    }

    internal static haxe.root.Array<object> Queued()
    {
        return ((model.network.Server)model.network.ServerDispatcher.get_instance().m_server).m_pendingRequests;
    }

    // The session player's site listed at index i (the harvest screen's first two).
    static ModelEntity PlayersSite(int i)
    {
        ModelEntity player = (ModelEntity)WorldGame.Value<object>(StartedGame.Session.getPlayer());
        model.component.player.PlayerHarvestablesComponent sites = player.getComponent_<model.component.player.PlayerHarvestablesComponent>(typeof(model.component.player.PlayerHarvestablesComponent));
        return WorldGame.Value<ModelEntity>(sites.getHarvestableFromTemplateID((string)sites.harvestables[i]));
    }

    // A site started two hours ago with a unit in its slot has gathered enough: collecting it
    // starts it over and queues the collect for the server; the unit stays off the team meanwhile.
    [Fact]
    public void ASiteWithAUnitGathersAndIsCollected()
    {
        using (new WorldGame())
        {
            model.component.unit.UnitComponent unit;
            WorldGame.Player(WorldGame.Unit("unit_1", 5, out unit));
            HarvestableComponent site;
            ModelEntity farm = Site(out site);
            model.system.HarvestSystem harvest = model.system.HarvestSystem.getInstance();

            double twoHoursAgo = utils.DateUtils.now() - 2 * 3600000;
            Assert.Equal(1, harvest.start(farm, new haxe.lang.Null<double>(twoHoursAgo, true)).index);
            Assert.Equal(1, harvest.setUnit(farm, 0, "unit_1").index);
            Assert.Equal("harvestable_1", unit.harvestableID);
            Assert.Contains("harvesting", WorldGame.Error(model.system.UnitSystem.getInstance().deploy("unit_1")));
            Assert.Equal(100.0, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(harvest.getRewardMultiplier(farm))));

            Assert.Equal(1, WorldGame.Await(f => harvest.collectReward(farm, f)).index);
            Assert.True(site.lastCollectedTime > twoHoursAgo);
            model.network.ServerRequest sent = (model.network.ServerRequest)Queued()[Queued().length - 1];
            Assert.Equal("HarvestCollect", haxe.root.Type.enumConstructor(sent));
            Assert.Equal("harvestable_1", sent.@params[0]);
        }
    }

    // A site can't be started twice nor take units before it starts; a unit below the slot's
    // level or busy at another site is refused; an empty slot gathers nothing and a site can't be
    // collected before it has gathered one reward.
    [Fact]
    public void HarvestKeepsToItsRules()
    {
        using (new WorldGame())
        {
            model.component.unit.UnitComponent unit, busy;
            WorldGame.Player(WorldGame.Unit("unit_1", 5, out unit), WorldGame.Unit("unit_2", 5, out busy));
            busy.setHarvesting("harvestable_other", utils.DateUtils.now());
            HarvestableComponent site;
            ModelEntity farm = Site(out site);
            model.system.HarvestSystem harvest = model.system.HarvestSystem.getInstance();

            Assert.Contains("not been started", WorldGame.Error(WorldGame.Await(f => harvest.collectReward(farm, f))));
            Assert.Contains("isn't collecting", WorldGame.Error(harvest.setUnit(farm, 0, "unit_1")));
            double hourAgo = utils.DateUtils.now() - 3600000;
            Assert.Equal(1, harvest.start(farm, new haxe.lang.Null<double>(hourAgo, true)).index);
            Assert.Contains("already started", WorldGame.Error(harvest.start(farm, default(haxe.lang.Null<double>))));
            Assert.Equal(0.0, haxe.lang.Runtime.toDouble(WorldGame.Value<object>(harvest.getRewardMultiplier(farm))));
            Assert.Contains("not enough reward", WorldGame.Error(WorldGame.Await(f => harvest.collectReward(farm, f))));

            WorldGame.Error(harvest.setUnit(farm, 1, "unit_1"));
            Assert.Contains("already harvesting", WorldGame.Error(harvest.setUnit(farm, 0, "unit_2")));
            ((HarvestableSlot)site.slots[0]).minUnitLevel = 2;
            Assert.Contains("minimum", WorldGame.Error(harvest.setUnit(farm, 0, "unit_1")));
            Assert.Null(unit.harvestableID);
            ((HarvestableSlot)site.slots[0]).minUnitLevel = 1;
            Assert.Equal(1, harvest.setUnit(farm, 0, "unit_1").index);
            double gathered = haxe.lang.Runtime.toDouble(WorldGame.Value<object>(harvest.getRewardMultiplier(farm)));
            Assert.InRange(gathered, 59.9, 60.1);
        }
    }
    // Once the server's clock has moved on, a collected site starts over at the server's time,
    // which the game's clock follows, and not an hour earlier (full again at once).
    [Fact]
    public void ACollectedSiteStartsOverAtTheServersTime()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Farmer");
            game.Server.ClockHours = 1;
            ModelEntity farm = PlayersSite(1);
            HarvestableComponent site = farm.getComponent_<HarvestableComponent>(typeof(HarvestableComponent));
            Assert.Equal(1, WorldGame.Await(f => model.system.HarvestSystem.getInstance().collectReward(farm, f)).index);
            StartedGame.FramesUntil(() => site.lastCollectedTime > game.Server.Now() - 600000, "the collect's answer");
        }
    }

    // A zombie's first site, full at the start, gives the zombie's currency: its 100 brains reach the
    // inventory and no rations do.
    [Fact]
    public void AZombiesHarvestGivesBrains()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Ghoul", "btnJoinInfected");
            ModelEntity farm = PlayersSite(0);
            System.Func<string, int> amount = id => (int)model.system.InventorySystem.m_instance.getAmountByTemplateID(id, model.system.InventoryOwner.Player).@params[0];
            int brains = amount("item_currency_zombie_brains"), rations = amount("item_currency_human_rations");
            Assert.Equal(1, WorldGame.Await(f => model.system.HarvestSystem.getInstance().collectReward(farm, f)).index);
            StartedGame.FramesUntil(() => amount("item_currency_zombie_brains") == brains + 100, "the brains collected");
            Assert.Equal(rations, amount("item_currency_human_rations"));
        }
    }
}
