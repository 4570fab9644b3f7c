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
        // player's, the Guild owner's the guild entity given (its bank), if any.
        sealed class PlayerInventory : model.system.InventorySystem
        {
            readonly model.entity.ModelEntity m_player;
            readonly model.entity.ModelEntity m_guild;

            public PlayerInventory(model.entity.ModelEntity player, model.entity.ModelEntity guild = null)
            {
                m_player = player;
                m_guild = guild;
            }

            public override model.Result getInventory(model.system.InventoryOwner owner)
            {
                if (owner == model.system.InventoryOwner.Guild) return m_guild == null ? model.Result.Error("Not in a guild") : getInventoryForGuild(m_guild);
                return getInventoryForPlayer(m_player);
            }

            // The guild kept here takes no session lock (the session is the client's).
            public override void getLockedInventory(model.system.InventoryOwner owner, haxe.lang.Function __return)
            {
                __return.__hx_invoke1_o(0, getInventory(owner));
            }

            public override void releaseLockedInventory(model.entity.ModelEntity inventory, model.system.InventoryOwner owner, haxe.lang.Function __return)
            {
                __return.__hx_invoke1_o(0, model.Nothing.Success);
            }

            // An item made from the served template with that instance ID (the ID the client was
            // given for it), added by the game's rules to the owner's inventory (if none is named,
            // the player's, or the guild's for an item that only a guild may hold); false when that
            // fails.
            public bool Add(GameServer server, string templateID, string instanceID, int amount, model.system.InventoryOwner owner = null)
            {
                model.entity.ModelEntity item = Create(server.Template(templateID), instanceID);
                if (item == null) return false;
                model.component.item.ItemComponent kind = item.getComponent_<model.component.item.ItemComponent>(typeof(model.component.item.ItemComponent));
                bool guildOnly = kind != null && kind.allowedInventoryOwners != null && kind.allowedInventoryOwners.indexOf(model.system.InventoryOwner.Player, default(haxe.lang.Null<int>)) < 0
                    && kind.allowedInventoryOwners.indexOf(model.system.InventoryOwner.Guild, default(haxe.lang.Null<int>)) >= 0;
                Answer added = new Answer();
                addItem(item, new haxe.lang.Null<int>(amount, true), owner ?? (guildOnly ? model.system.InventoryOwner.Guild : model.system.InventoryOwner.Player), added);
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
        // to its own (guild currency to its guild's bank). Anything else (no such entry, an app-store
        // entry, a guild store's, requirements not met, not enough currency) answers PurchaseComplete
        // Failed and changes nothing.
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
            PlayerInventory rules = new PlayerInventory(player, GuildOf(player));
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
            // Guild currency bought for the guild's bank is told in its chat, as StoreSystem.buy does.
            model.component.player.PlayerComponent buyer = player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            if (store.store == model.component.store.StoreType.GuildCurrency && buyer.guildID != null)
            {
                model.chat.GuildCurrencyBuyMessageData note = new model.chat.GuildCurrencyBuyMessageData(buyer.displayName, store.name);
                note.time = Now();
                PostGuildChat(buyer.guildID, note);
            }
            events.Add(ServerEvent("PurchaseComplete", storeEntryID, model.system.PurchaseCompleteReturn.Purchased(rewards)));
        }
    }
}
