// The game server stand-in's unit answers (see GameServer.cs): trading a unit in and buying room
// for units. Each changes the player kept here by the game's own rules (model.system.TreasureSystem
// and, through Store.cs's PlayerInventory, InventorySystem), its units found and prices paid as
// Harvest.cs (UnitOf) and Upgrade.cs (Pay) do. The client has made the same change to its own copy
// before it asks; a request these rules refuse is answered with the player as it is kept here
// (PlayerUpdated), so that the client drops what it did.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // A component of an entity; null when there is no entity or it has none of that kind.
        static T ComponentOf<T>(model.entity.ModelEntity entity) where T : class
        {
            return entity == null ? null : entity.getComponent_<T>(typeof(T));
        }

        // The player as it is kept now, a copy of its own (the reply is written after the
        // requests that follow in the same batch).
        static object PlayerAsKept(model.entity.ModelEntity player)
        {
            return ServerEvent("PlayerUpdated", serialization.Inflater.run(serialization.Deflater.run(player, null), null));
        }

        // UnitConsume(unitID): a unit of the player's traded in, by UnitAdvancementSystem.consume's
        // rules: not on the team, not bound, harvesting or upgrading, and only while the player
        // holds more than ten units (UnitAdvancementSystem.canConsume); its consume rewards
        // (UnitAdvancementComponent.getConsumeRewardIDs) are rolled by the game's treasure rules
        // and added to the inventory, and the unit is taken out of it.
        void ConsumeUnit(PlayerRecord p, string unitID, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            if (player == null) return;
            PlayerInventory rules = new PlayerInventory(player);
            model.component.unit.UnitComponent u = UnitOf(player, unitID);
            model.entity.ModelEntity unit = u == null ? null : u.entity;
            model.component.player.PlayerComponent pc = ComponentOf<model.component.player.PlayerComponent>(player);
            model.Result units = rules.getItemsByType(model.system.InventoryType.Unit, model.system.InventoryOwner.Player);
            model.component.unitadvancement.UnitAdvancementComponent advancement = ComponentOf<model.component.unitadvancement.UnitAdvancementComponent>(unit);
            bool allowed = unit != null && advancement != null && units.index == 1 && ((haxe.root.Array<object>)units.@params[0]).length > 10
                && (pc.currentLoadout == null || pc.currentLoadout.indexOf(unitID, default(haxe.lang.Null<int>)) < 0)
                && !ComponentOf<model.component.item.ItemComponent>(unit).bound
                && u.harvestableID == null && !advancement.isUpgrading();
            model.Result rolled = allowed ? new model.system.TreasureSystem().generate(advancement.getConsumeRewardIDs(), default(haxe.lang.Null<double>), null) : null;
            Answer taken = new Answer();
            if (rolled != null && rolled.index == 1) rules.removeItem(unitID, default(haxe.lang.Null<int>), model.system.InventoryOwner.Player, taken);
            if (!taken.Succeeded)
            {
                events.Add(PlayerAsKept(player));
                return;
            }
            model.system.RewardsReturn rewards = (model.system.RewardsReturn)rolled.@params[0];
            for (int i = 0; i < rewards.items.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards.items[i];
                rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
            }
        }

        // InventoryUpgrade(type): the next step of room for that kind of item
        // (InventorySystem.getNextUpgradeByType), paid at its store entry's price, sets the
        // inventory's soft limit for the kind to the step's size.
        void UpgradeInventory(PlayerRecord p, model.system.InventoryType type, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            if (player == null) return;
            PlayerInventory rules = new PlayerInventory(player);
            model.Result next = rules.getNextUpgradeByType(type);
            model.Result inventory = rules.getInventoryComponentForCurrentPlayer();
            model.component.inventory.InventoryUpgradeEntry upgrade = next.index == 1 ? next.@params[0] as model.component.inventory.InventoryUpgradeEntry : null;
            if (upgrade == null || inventory.index != 1 || !Pay(player, upgrade.templateID, 1, 1))
            {
                events.Add(PlayerAsKept(player));
                return;
            }
            ((model.component.inventory.InventoryComponent)inventory.@params[0]).setInventorySizeOfType(type, upgrade.inventorySize);
        }
    }
}
