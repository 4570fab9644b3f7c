// The game server stand-in's unit upgrade answers (see GameServer.cs for the server itself). The
// client levels and evolves a player's units on its own copy of the player (paying from it) and
// tells the server, which does the same on its copy by the game's rules (the unit's
// UnitAdvancementComponent, the player's upgrade slots, the store entries' prices with the player's
// perks, the inventory rules of Store.cs):
//   UnitLevelStart     a unit starts its next level in an open upgrade slot: the level's store entry
//                      is paid for and the unit upgrades until its time is up;
//   UnitEvolveStart    the same for a level that takes an evolution, the consumed units leaving the
//                      inventory;
//   UnitLevelComplete  an upgrade whose time is up, or that was finished at once, is done: the unit
//                      goes up a level with the perk chosen (one of the level's, when it offers any),
//                      leaves its slot and is rested;
//   UnitBuyUpgrade     an upgrade under way is finished at once: the instant entry's price, for the
//                      part of the time still to run, is taken and the upgrade marked finished; the
//                      client is sent the unit's upgrade state (UnitUpdated), which it waits for,
//                      then the player as paid (PlayerUpdated);
//   UnitBuyUpgradeSlot a locked upgrade slot is bought through one of its store entries (Buy,
//                      Store.cs): the entry's reward is the key the slot's requirements ask for.
// Requests that break those rules change nothing. The upgrade stamps are the client's (the
// updateStamps of the request).
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // A unit of the account's player with its advancement; false when the player has no such unit.
        static bool UnitOf(PlayerRecord p, string unitID, out model.entity.ModelEntity player, out model.entity.ModelEntity unit, out model.component.unitadvancement.UnitAdvancementComponent advancement)
        {
            GamePlayer gp = CurrentPlayer(p);
            player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.Result found = player == null || unitID == null ? null : model.system.InventorySystem.getInstance().getItemByInstanceIDForPlayer(player, unitID);
            unit = found == null || found.index != 1 ? null : found.@params[0] as model.entity.ModelEntity;
            advancement = unit == null ? null : unit.getComponent_<model.component.unitadvancement.UnitAdvancementComponent>(typeof(model.component.unitadvancement.UnitAdvancementComponent));
            return advancement != null;
        }

        // The upgrade stamp of a unit's update stamps (UnitSystem.makeUpdateStamps).
        static void KeepUpgradeStamp(model.component.unitadvancement.UnitAdvancementComponent advancement, object updateStamps)
        {
            object stamp = updateStamps == null ? null : haxe.root.Reflect.field(updateStamps, "upgrade");
            if (stamp != null) advancement.upgradeUpdateStamp = haxe.lang.Runtime.toInt(stamp);
        }

        // The price of a store entry, amountMult times, paid from the player's inventory; false when
        // there is no such entry or it can't be paid.
        bool Pay(model.entity.ModelEntity player, string storeEntryID, double amountMult, double costMult)
        {
            model.entity.ModelEntity entry = Create(Template(storeEntryID), storeEntryID);
            model.component.store.StoreComponent store = entry == null ? null : entry.getComponent_<model.component.store.StoreComponent>(typeof(model.component.store.StoreComponent));
            if (store == null || store.costItemID == null) return false;
            Answer paid = new Answer();
            new PlayerInventory(player).removeItemByID(store.costItemID, new haxe.lang.Null<int>(new model.system.StoreSystem().getTotalCost(store, amountMult, costMult), true), model.system.InventoryOwner.Player, paid);
            return paid.Succeeded;
        }

        // UnitLevelStart(slotIndex, unitID, updateStamps, storeEntryID) and UnitEvolveStart(slotIndex,
        // unitID, updateStamps, consumedUnitIDs, storeEntryID): the unit's next level (one that
        // takes an evolution when units are consumed, else one that doesn't), bought through one of
        // its store entries at the player's level price, starts in the open slot.
        void StartUnitUpgrade(PlayerRecord p, haxe.lang.ParamEnum e, haxe.root.Array<object> consumedUnitIDs)
        {
            int slot = haxe.lang.Runtime.toInt(e.@params[0]);
            string unitID = haxe.lang.Runtime.toString(e.@params[1]);
            string storeEntryID = haxe.lang.Runtime.toString(e.@params[consumedUnitIDs == null ? 3 : 4]);
            model.entity.ModelEntity player, unit;
            model.component.unitadvancement.UnitAdvancementComponent advancement;
            if (!UnitOf(p, unitID, out player, out unit, out advancement)) return;
            model.component.player.PlayerComponent pc = player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            bool evolving = consumedUnitIDs != null && consumedUnitIDs.length > 0;
            if ((evolving ? !advancement.canEvolve() : !advancement.canLevel()) || advancement.getUpgradeStoreEntryIDs(advancement.getLevel() + 1).indexOf(storeEntryID, default(haxe.lang.Null<int>)) < 0) return;
            model.Result slotData = pc.getUnitUpgradeSlotData(slot);
            model.Result open = slotData.index != 1 ? slotData
                : new model.system.RequirementSystem().checkForPlayerEntity(player, ((model.component.player.UnitUpgradeSlot)slotData.@params[0]).requirements);
            if (open.index != 1 || open.@params[0] != model.system.RequirementCheck.Pass) return;
            for (int i = 0; evolving && i < consumedUnitIDs.length; i++)
            {
                model.entity.ModelEntity consumedPlayer, consumed;
                model.component.unitadvancement.UnitAdvancementComponent consumedAdvancement;
                string consumedID = haxe.lang.Runtime.toString(consumedUnitIDs[i]);
                if (consumedID == unitID || !UnitOf(p, consumedID, out consumedPlayer, out consumed, out consumedAdvancement)) return;
            }
            model.Result priceMult = new model.system.PerkSystem().getUnitLevelPriceMultiplier(player);
            if (priceMult.index != 1 || !Pay(player, storeEntryID, 1, haxe.lang.Runtime.toDouble(priceMult.@params[0]))) return;
            for (int i = 0; evolving && i < consumedUnitIDs.length; i++)
                new PlayerInventory(player).removeItem(haxe.lang.Runtime.toString(consumedUnitIDs[i]), default(haxe.lang.Null<int>), model.system.InventoryOwner.Player, new Answer());
            if (pc.startUnitUpgrade(slot, unitID).index != 1 || advancement.startUpgrade().index != 1) return;
            KeepUpgradeStamp(advancement, e.@params[2]);
        }

        // UnitLevelComplete(unitID, updateStamps, selectedPerk): an upgrade whose time is up or that
        // was finished at once is done, with the perk chosen when the level offers perks.
        void CompleteUnitUpgrade(PlayerRecord p, haxe.lang.ParamEnum e)
        {
            string unitID = haxe.lang.Runtime.toString(e.@params[0]);
            string perk = e.@params[2] == null ? null : haxe.lang.Runtime.toString(e.@params[2]);
            model.entity.ModelEntity player, unit;
            model.component.unitadvancement.UnitAdvancementComponent advancement;
            if (!UnitOf(p, unitID, out player, out unit, out advancement) || !advancement.isUpgrading()) return;
            haxe.root.Array<object> perks = advancement.getPerksAtLevel(advancement.getLevel() + 1);
            if (perk == null ? perks.length > 0 : perks.indexOf(perk, default(haxe.lang.Null<int>)) < 0) return;
            if (advancement.completeUpgrade(perk).index != 1) return;
            player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).completeUnitUpgrade(unitID);
            model.component.unit.UnitComponent u = unit.getComponent_<model.component.unit.UnitComponent>(typeof(model.component.unit.UnitComponent));
            u.updateStamina(u.staminaMax, Now());
            KeepUpgradeStamp(advancement, e.@params[1]);
        }

        // UnitBuyUpgrade(unitID, storeEntryID, updateStamps): the upgrade under way is finished at
        // once through one of its level's instant entries, priced by the part of its time still to
        // run (UnitAdvancementSystem.instantUpgradeMultiplier); the client gets the unit's upgrade
        // state, then the player.
        void BuyUnitUpgrade(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            string unitID = haxe.lang.Runtime.toString(e.@params[0]);
            string storeEntryID = haxe.lang.Runtime.toString(e.@params[1]);
            model.entity.ModelEntity player, unit;
            model.component.unitadvancement.UnitAdvancementComponent advancement;
            if (!UnitOf(p, unitID, out player, out unit, out advancement) || !advancement.isUpgrading() || advancement.upgradeCompleteOverride
                || advancement.getUpgradeInstantStoreEntryIDs().indexOf(storeEntryID, default(haxe.lang.Null<int>)) < 0) return;
            model.Result left = model.system.UnitAdvancementSystem.getInstance().instantUpgradeMultiplier(unit);
            if (left.index != 1 || !Pay(player, storeEntryID, haxe.lang.Runtime.toDouble(left.@params[0]), 1)) return;
            advancement.upgradeCompleteOverride = true;
            KeepUpgradeStamp(advancement, e.@params[2]);
            events.Add(ServerEvent("UnitUpdated", unitID, model.system.@event.UnitUpdateType.UpgradeStateUpdated(advancement.upgradeUpdateStamp, advancement.getLevel(), advancement.getSelectedPerks(), true, advancement.upgradeStartTime)));
            events.Add(ServerEvent("PlayerUpdated", serialization.Inflater.run(serialization.Deflater.run(player, null), null)));
        }

        // UnitBuyUpgradeSlot(slotIndex, storeEntryID): one of the slot's store entries is bought
        // (Buy); any other entry is refused (PurchaseComplete Failed).
        void BuyUpgradeSlot(PlayerRecord p, int slot, string storeEntryID, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.Result slotData = player == null ? null
                : player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).getUnitUpgradeSlotData(slot);
            if (slotData == null || slotData.index != 1 || ((model.component.player.UnitUpgradeSlot)slotData.@params[0]).storeEntries.indexOf(storeEntryID, default(haxe.lang.Null<int>)) < 0)
            {
                events.Add(ServerEvent("PurchaseComplete", storeEntryID, model.system.PurchaseCompleteReturn.Failed));
                return;
            }
            Buy(p, storeEntryID, 1, events);
        }
    }
}
