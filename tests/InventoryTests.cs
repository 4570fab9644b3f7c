/*
 * Tests InventorySystem against the player inventory each WorldGame sets up, through the system's
 * callback calls. WorldGame.Await collects an answer and Value or Error reads it as a result or an
 * error text, so a refused add or remove is checked by its message. Counts come from the player's
 * InventoryComponent per inventory type, showing what actually landed.
 */
using Xunit;
using model;
using model.entity;
using model.system;

// Inventory as harvest and rewards use it: the session's player holds its inventory entity.
[Collection("game")]
public class InventoryTests
{
    /// <summary>
    /// A gun for the player's general inventory: size 2, unique, and allowed only for player-owned
    /// inventories.
    /// </summary>
    static ModelEntity Gun()
    {
        model.component.item.ItemComponent item = new model.component.item.ItemComponent();
        item.inventoryType = InventoryType.General;
        item.size = 2;
        item.unique = true;
        item.allowedInventoryOwners = new haxe.root.Array<object>(new object[] { InventoryOwner.Player });
        return WorldGame.Entity("item_gun", null, item);
    }

    /// <summary>
    /// Total count of one inventory type, read from the component's answer and converted to an int.
    /// </summary>
    static int Count(model.component.inventory.InventoryComponent inventory, InventoryType type)
    {
        return haxe.lang.Runtime.toInt(WorldGame.Value<object>(inventory.getCountByType(type)));
    }

    // A reward of rations goes into the player's inventory, a second one tops up the same stack,
    // and spending takes from it.
    [Fact]
    public void RewardsStackIntoTheInventoryAndSpendingTakesThemOut()
    {
        using (new WorldGame())
        {
            model.component.inventory.InventoryComponent inventory = WorldGame.Player();
            InventorySystem items = InventorySystem.getInstance();
            ModelEntity first = WorldGame.Value<ModelEntity>(WorldGame.Await(f => items.addItem(WorldGame.Rations(), new haxe.lang.Null<int>(50, true), InventoryOwner.Player, f)));
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => items.addItem(WorldGame.Rations(), new haxe.lang.Null<int>(30, true), InventoryOwner.Player, f)));
            // Both rewards land on the first stack: 50 + 30 = 80, in the stack and in the currency
            // count alike.
            Assert.Equal(80, first.getComponent<model.component.stackable.StackableComponent>(typeof(model.component.stackable.StackableComponent)).currentStackSize);
            Assert.Equal(80, Count(inventory, InventoryType.Currency));

            Assert.Equal(1, WorldGame.Await(f => items.removeItemByID("item_currency_human_rations", new haxe.lang.Null<int>(60, true), InventoryOwner.Player, f)).index);
            // Spending 60 of the 80 leaves 20.
            Assert.Equal(20, Count(inventory, InventoryType.Currency));
        }
    }

    // Room, uniqueness and owners are enforced on add; removing more than is held or a negative
    // amount fails and leaves the inventory as it was.
    [Fact]
    public void AddsAndRemovesKeepToTheInventorysRules()
    {
        using (new WorldGame())
        {
            model.component.inventory.InventoryComponent inventory = WorldGame.Player();
            InventorySystem items = InventorySystem.getInstance();
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => items.addItem(WorldGame.Rations(), new haxe.lang.Null<int>(100, true), InventoryOwner.Player, f)));
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => items.addItem(WorldGame.Rations(), new haxe.lang.Null<int>(50, true), InventoryOwner.Player, f)));
            // Adding 100 then 50 gives 120, not 150: the rations stop at 120 here.
            Assert.Equal(120, Count(inventory, InventoryType.Currency));

            WorldGame.Value<ModelEntity>(WorldGame.Await(f => items.addItem(Gun(), default(haxe.lang.Null<int>), InventoryOwner.Player, f)));
            // A second copy of the unique gun is refused for uniqueness; a different gun of the
            // same size is refused for room.
            Assert.Contains("unique", WorldGame.Error(WorldGame.Await(f => items.addItem(Gun(), default(haxe.lang.Null<int>), InventoryOwner.Player, f))));
            ModelEntity other = Gun();
            other.templateID = "item_other_gun";
            Assert.Contains("room", WorldGame.Error(WorldGame.Await(f => items.addItem(other, default(haxe.lang.Null<int>), InventoryOwner.Player, f))));
            WorldGame.Error(WorldGame.Await(f => items.addItem(WorldGame.Rations(), new haxe.lang.Null<int>(5, true), InventoryOwner.Guild, f)));
            // Rations for a guild-owned inventory are refused too, and after all three attempts
            // the general inventory holds just the one gun.
            Assert.Equal(1, Count(inventory, InventoryType.General));

            WorldGame.Error(WorldGame.Await(f => items.removeItemByID("item_currency_human_rations", new haxe.lang.Null<int>(121, true), InventoryOwner.Player, f)));
            WorldGame.Error(WorldGame.Await(f => items.removeItemByID("item_currency_human_rations", new haxe.lang.Null<int>(-1, true), InventoryOwner.Player, f)));
            WorldGame.Error(WorldGame.Await(f => items.removeItemByID("item_gold", default(haxe.lang.Null<int>), InventoryOwner.Player, f)));
            // Removing 121 of 120, a negative amount, or an item not held all fail, and the
            // currency count is still 120.
            Assert.Equal(120, Count(inventory, InventoryType.Currency));
        }
    }
}
