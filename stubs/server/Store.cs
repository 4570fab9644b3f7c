// Stand-in for the game server's store and inventory (see GameServer.cs): a new player's starting
// items, and Buy, a store entry priced in an in-game currency. Both change the player kept here by
// the game's own rules: model.system.InventorySystem adds and removes items, on an inventory system
// whose player is the one kept here (PlayerInventory) rather than the session's; StoreSystem gives
// the price and TreasureSystem rolls the rewards (its perk bonuses are those of the session's
// player, in this process the client's copy of the same player).
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // The game's inventory rules on a player kept here: the Player owner's inventory is that
        // player's. This server keeps no guilds.
        sealed class PlayerInventory : model.system.InventorySystem
        {
            readonly model.entity.ModelEntity m_player;

            public PlayerInventory(model.entity.ModelEntity player)
            {
                m_player = player;
            }

            public override model.Result getInventory(model.system.InventoryOwner owner)
            {
                if (owner != null && owner != model.system.InventoryOwner.Player) return model.Result.Error("This server keeps no guilds");
                return getInventoryForPlayer(m_player);
            }

            // An item made from the served template with that instance ID (the ID the client was
            // given for it), added by the game's rules; false when that fails.
            public bool Add(GameServer server, string templateID, string instanceID, int amount)
            {
                model.entity.ModelEntity item = Create(server.Template(templateID), instanceID);
                if (item == null) return false;
                Answer added = new Answer();
                addItem(item, new haxe.lang.Null<int>(amount, true), model.system.InventoryOwner.Player, added);
                return added.Succeeded;
            }
        }

        // The result a callback of the game's own code is given (the inventory's answer at once
        // for a player's own inventory).
        sealed class Answer : haxe.lang.Function
        {
            public model.Result Result;

            public Answer() : base(1, 0) { }

            public bool Succeeded { get { return Result != null && Result.index == 1; } }

            public override object __hx_invoke1_o(double f, object o)
            {
                Result = o as model.Result;
                return null;
            }
        }

        // A new player's starting items: InventoryComponent.startingItemEntries of its inventory,
        // each added to it, but for a unit of the other faction (each faction has its own
        // starting deck). False when one can't be added.
        bool GiveStartingItems(model.entity.ModelEntity player, model.entity.ModelEntity inventory)
        {
            model.component.inventory.InventoryComponent items = inventory.getComponent_<model.component.inventory.InventoryComponent>(typeof(model.component.inventory.InventoryComponent));
            haxe.root.Array<object> entries = items == null ? null : items.startingItemEntries;
            model.Faction faction = player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).faction;
            PlayerInventory rules = new PlayerInventory(player);
            for (int i = 0; entries != null && i < entries.length; i++)
            {
                model.component.inventory.StartingItemEntry entry = (model.component.inventory.StartingItemEntry)entries[i];
                model.tpl.ModelEntityTemplate template = Template(entry.templateID);
                if (template != null && template.componentDefinitions.exists("model.component.unit.UnitComponent")
                    && ((model.component.unit.UnitComponent)Create(template, null).getComponent_<model.component.unit.UnitComponent>(typeof(model.component.unit.UnitComponent))).faction != faction) continue;
                if (!rules.Add(this, entry.templateID, null, entry.itemAmount)) return false;
            }
            return true;
        }

        // Buy(storeEntryID, multiplier): a store entry priced in an in-game currency, bought by
        // the account's player (its latest). The player must meet the entry's requirements and
        // hold its price (StoreSystem.getTotalCost, multiplier times); the rewards are rolled, the
        // price is taken from its inventory and the player is sent as it is then (PlayerUpdated, as
        // StoreSystem.buy does for the server with shouldUpdatePlayer), then the rewards are added
        // to the inventory here and sent with PurchaseComplete (Purchased), which the client adds
        // to its own. Anything else (no such entry, an app-store entry, a guild's, requirements not met,
        // not enough currency) answers PurchaseComplete Failed and changes nothing.
        void Buy(PlayerRecord p, string storeEntryID, double multiplier, List<object> events)
        {
            model.entity.ModelEntity player = p.Players.Count == 0 ? null : p.Players[p.Players.Count - 1].Entity as model.entity.ModelEntity;
            model.entity.ModelEntity entry = Create(Template(storeEntryID), storeEntryID);
            model.component.store.StoreComponent store = entry == null ? null : entry.getComponent_<model.component.store.StoreComponent>(typeof(model.component.store.StoreComponent));
            object failed = ServerEvent("PurchaseComplete", storeEntryID, model.system.PurchaseCompleteReturn.Failed);
            if (player == null || store == null || store.costItemID == null || store.store == model.component.store.StoreType.Guild)
            {
                events.Add(failed);
                return;
            }
            model.Result check = new model.system.RequirementSystem().checkForPlayerEntity(player, store.requirements);
            PlayerInventory rules = new PlayerInventory(player);
            int cost = new model.system.StoreSystem().getTotalCost(store, multiplier, 1);
            model.Result held = rules.getAmountByTemplateID(store.costItemID, model.system.InventoryOwner.Player);
            if (check.index != 1 || check.@params[0] != model.system.RequirementCheck.Pass || held.index != 1 || haxe.lang.Runtime.toInt(held.@params[0]) < cost)
            {
                events.Add(failed);
                return;
            }
            model.Result rolled = new model.system.TreasureSystem().generate(store.rewardsOrTreasureIDs, new haxe.lang.Null<double>(multiplier, true), null);
            Answer paid = new Answer();
            if (rolled.index == 1) rules.removeItemByID(store.costItemID, new haxe.lang.Null<int>(cost, true), model.system.InventoryOwner.Player, paid);
            if (!paid.Succeeded)
            {
                events.Add(failed);
                return;
            }
            // The player as it is now, before its rewards (the reply is written after them).
            events.Add(ServerEvent("PlayerUpdated", serialization.Inflater.run(serialization.Deflater.run(player, null), null)));
            model.system.RewardsReturn rewards = (model.system.RewardsReturn)rolled.@params[0];
            for (int i = 0; i < rewards.items.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards.items[i];
                rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
            }
            events.Add(ServerEvent("PurchaseComplete", storeEntryID, model.system.PurchaseCompleteReturn.Purchased(rewards)));
        }
    }
}
