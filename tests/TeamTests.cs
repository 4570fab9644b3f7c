/*
 * Checks UnitSystem and BorrowSystem against a world built by WorldGame inside a using block, so
 * each world is disposed after its test. Units are created with their stamina and put into the
 * session player's inventory. Results are read through WorldGame.Value and WorldGame.Error, events
 * through a listener bound to a system's signaler, and requests for the server through the last
 * entry of HarvestTests.Queued.
 */
using Xunit;
using model;
using model.entity;

// Team and units: the session's player holds its inventory, the inventory holds the units.
[Collection("game")]
public class TeamTests
{
    // A unit is sent into a mission only when it is not away harvesting; a tired unit is
    // recharged to full stamina and the change is announced.
    [Fact]
    public void UnitsDeployUnlessHarvestingAndRechargeToFull()
    {
        using (new WorldGame())
        {
            model.component.unit.UnitComponent ready, away;
            // Both units are made with the 5 that later counts as full stamina.
            WorldGame.Player(WorldGame.Unit("unit_1", 5, out ready), WorldGame.Unit("unit_2", 5, out away));
            away.setHarvesting("harvestable_9", utils.DateUtils.now());
            model.system.UnitSystem units = model.system.UnitSystem.getInstance();
            Assert.Equal(1, units.deploy("unit_1").index);
            Assert.Contains("harvesting", WorldGame.Error(units.deploy("unit_2")));
            // An ID with no unit is refused outright with index 0, not with a harvesting message.
            Assert.Equal(0, units.deploy("unit_unknown").index);

            // Stamina is lowered to 1 before the listener is bound, so the only event the listener
            // gets is the recharge's.
            Assert.Equal(1, ready.updateStamina(1, utils.DateUtils.now()).index);
            WorldGame.Listener announced = new WorldGame.Listener();
            units.signaler.bind(announced);
            Assert.Equal(1, units.rechargeStamina("unit_1").index);
            Assert.Equal(5, ready.get_staminaCurrent());
            model.system.@event.UnitEvent updated = (model.system.@event.UnitEvent)Assert.Single(announced.Got);
            Assert.Equal("unit_1", updated.@params[0]);
            Assert.Equal("StaminaUpdated", haxe.root.Type.enumConstructor(updated.@params[1]));
            // The StaminaUpdated case carries the new stamina as its second parameter: 5, the full
            // value.
            Assert.Equal(5, haxe.lang.Runtime.toInt(((model.system.@event.UnitUpdateType)updated.@params[1]).@params[1]));
        }
    }

    static haxe.lang.DynamicObject HealEntry(string unitID, string storeEntryID)
    {
        // An empty dynamic object, to which the two fields that heal reads from each entry are
        // added by reflection.
        haxe.lang.DynamicObject entry = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
        haxe.root.Reflect.setField(entry, "unitID", unitID);
        haxe.root.Reflect.setField(entry, "storeEntryID", storeEntryID);
        return entry;
    }

    // Healing: a worn-out unit is bought back to full stamina with the player's currency, at a
    // price for the stamina it lacks, and the server is told; a unit is healed only through one of
    // its own heal entries, and not without the currency.
    [Fact]
    public void TiredUnitsAreHealedForCurrency()
    {
        using (new WorldGame())
        {
            model.component.unit.UnitComponent worn, tired;
            ModelEntity first = WorldGame.Unit("unit_1", 4, out worn);
            ModelEntity second = WorldGame.Unit("unit_2", 4, out tired);
            foreach (model.component.unit.UnitComponent u in new[] { worn, tired })
            {
                u.staminaRegenTime = 10;
                // Both units list only store_heal as an entry that restores them, so any other
                // store entry ID is refused for them.
                u.rechargeStoreEntryIDs = new haxe.root.Array<object>(new object[] { "store_heal" });
            }
            model.component.inventory.InventoryComponent inventory = WorldGame.Player(first, second);
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => model.system.InventorySystem.getInstance().addItem(WorldGame.Rations(), new haxe.lang.Null<int>(100, true), model.system.InventoryOwner.Player, f)));
            WorldGame.StoreEntry("store_heal", 80);
            // unit_1 now lacks all 4 stamina and unit_2 lacks 3.
            Assert.Equal(1, worn.updateStamina(0, utils.DateUtils.now()).index);
            Assert.Equal(1, tired.updateStamina(1, utils.DateUtils.now()).index);
            model.system.UnitSystem units = model.system.UnitSystem.getInstance();

            Assert.Contains("matching storeEntryID", WorldGame.Error(WorldGame.Await(f => units.heal(new haxe.root.Array<object>(new object[] { HealEntry("unit_1", "store_upgrade") }), f))));
            Assert.Equal(1, WorldGame.Await(f => units.heal(new haxe.root.Array<object>(new object[] { HealEntry("unit_1", "store_heal") }), f)).index);
            Assert.Equal(4, worn.get_staminaCurrent());
            // 100 rations less about 80 for unit_1's missing stamina leaves 20; the test also
            // accepts 21.
            Assert.InRange(WorldGame.Rations(inventory), 20, 21);
            Assert.Equal("UnitHeal", haxe.root.Type.enumConstructor(HarvestTests.Queued()[HarvestTests.Queued().length - 1]));

            // With only 20 or 21 rations left, the three stamina unit_2 lacks cannot be bought,
            // and its stamina stays at 1.
            Assert.Contains("Cannot buy item", WorldGame.Error(WorldGame.Await(f => units.heal(new haxe.root.Array<object>(new object[] { HealEntry("unit_2", "store_heal") }), f))));
            Assert.Equal(1, tired.get_staminaCurrent());
        }
    }

    // Borrowing: a player in a guild asks the guild for units and may remind it after a while;
    // outside a guild there is no one to ask, and a new request waits out the cooldown.
    [Fact]
    public void AGuildMemberAsksToBorrowAndRemindsLater()
    {
        using (new WorldGame())
        {
            WorldGame.Player();
            ModelEntity playerEntity = WorldGame.Value<ModelEntity>(WorldGame.Session.getPlayer());
            model.component.player.PlayerBorrowUnitComponent borrow = playerEntity.getComponent<model.component.player.PlayerBorrowUnitComponent>(typeof(model.component.player.PlayerBorrowUnitComponent));
            borrow.requestCooldownMins = 30;
            borrow.requestBumpMins = 10;
            model.system.BorrowSystem borrowing = model.system.BorrowSystem.getInstance();
            // A 100-character message: the request sends it whole, while the player keeps only 80
            // characters of it.
            string message = new string('z', 100);

            Assert.Same(model.system.BorrowRequestResult.NotInGuild, WorldGame.Value<object>(WorldGame.Await(f => borrowing.requestToBorrow(message, model.system.BorrowRequestTrackingType.UserInitiated, f))));
            WorldGame.Session.getPlayerComponent().guildID = "guild_1";
            // Joining a guild gives nothing to bump until a request is open.
            Assert.Same(model.system.BorrowBumpResult.NoOpenRequest, WorldGame.Value<object>(WorldGame.Await(f => borrowing.requestBump(f))));
            Assert.Same(model.system.BorrowRequestResult.RequestPending, WorldGame.Value<object>(WorldGame.Await(f => borrowing.requestToBorrow(message, model.system.BorrowRequestTrackingType.UserInitiated, f))));
            model.network.ServerRequest sent = (model.network.ServerRequest)HarvestTests.Queued()[HarvestTests.Queued().length - 1];
            Assert.Equal("BorrowRequestUnits", haxe.root.Type.enumConstructor(sent));
            Assert.Equal(message, sent.@params[0]);
            Assert.Equal(80, borrow.lastRequestMessage.Length);
            // Within the 30-minute cooldown a second request is refused, and a bump before 10
            // minutes is refused too.
            Assert.Contains("enough time", WorldGame.Error(WorldGame.Await(f => borrowing.requestToBorrow("again", model.system.BorrowRequestTrackingType.Auto, f))));
            Assert.Contains("enough time", WorldGame.Error(WorldGame.Await(f => borrowing.requestBump(f))));

            // Moving the last request 11 minutes (11 × 60000 ms) back passes the 10-minute bump
            // wait but not the 30-minute cooldown.
            borrow.timeAtLastBorrowRequest -= 11 * 60000;
            Assert.Same(model.system.BorrowBumpResult.BumpPending, WorldGame.Value<object>(WorldGame.Await(f => borrowing.requestBump(f))));
            Assert.Equal("BorrowRequestBump", haxe.root.Type.enumConstructor(HarvestTests.Queued()[HarvestTests.Queued().length - 1]));
        }
    }
}
