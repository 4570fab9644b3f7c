// The game server stand-in's unit answers (see GameServer.cs): the stamina a fight spends, healing
// a unit, trading a unit in and buying room for units. Each changes the player kept here by the
// game's own rules (model.system.UnitSystem, PerkSystem, StoreSystem, TreasureSystem and, through
// Store.cs's PlayerInventory, InventorySystem), its units found and prices paid as Harvest.cs
// (UnitOf) and Upgrade.cs (Pay) do. The client has made the same change to its own copy before it
// asks; a request these rules refuse is answered with the player as it is kept here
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

        // The end of a fight: the player's units sent in (its CombatDeployTap taps) spend the
        // mission's stamina (SpendStamina).
        void SpendFightStamina(GamePlayer gp, Fight fight, List<object> events)
        {
            List<string> sent = new List<string>();
            foreach (object tap in fight.Taps)
            {
                haxe.lang.ParamEnum deploy = tap as haxe.lang.ParamEnum;
                if (deploy != null && haxe.root.Type.enumConstructor(deploy) == "CombatDeployTap") sent.Add(haxe.lang.Runtime.toString(deploy.@params[0]));
            }
            SpendStamina(gp.Entity as model.entity.ModelEntity, ComponentOf<model.component.mission.MissionComponent>(fight.Mission), sent, events);
        }

        // Each of the player's own units named (once; a borrowed unit is not the player's) spends
        // the mission's stamina cost, never below none, and the client is told each unit's
        // stamina (UnitUpdated, StaminaUpdated as UnitComponent.makeStaminaUpdateMessage makes it).
        void SpendStamina(model.entity.ModelEntity player, model.component.mission.MissionComponent mission, IEnumerable<string> unitIDs, List<object> events)
        {
            if (player == null || mission == null) return;
            HashSet<string> spent = new HashSet<string>(StringComparer.Ordinal);
            foreach (string unitID in unitIDs)
            {
                model.component.unit.UnitComponent u = spent.Add(unitID) ? UnitOf(player, unitID) : null;
                if (u == null) continue;
                u.updateStamina(Math.Max(0, u.regenStamina() - mission.staminaCost), utils.DateUtils.now());
                events.Add(ServerEvent("UnitUpdated", unitID, u.makeStaminaUpdateMessage()));
            }
        }

        // UnitHeal(entries, updateStamps): each entry {unitID, storeEntryID} heals a unit of the
        // player's to its full stamina when the store entry is one of the unit's
        // (UnitComponent.rechargeStoreEntryIDs) and the player pays for the stamina it lacks
        // (UnitSystem.getUnitRechargeMultiplier times the entry's price, times the player's
        // perk multiplier, PerkSystem.getUnitRechargePriceMultiplier), as UnitSystem.heal does;
        // a full unit costs nothing. Each unit then takes the update stamps the client sent with
        // it. An entry refused stops the others, as on the client.
        void HealUnits(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            haxe.root.Array<object> entries = e.@params[0] as haxe.root.Array<object>;
            if (player == null || entries == null) return;
            model.Result perk = new model.system.PerkSystem().getUnitRechargePriceMultiplier(player);
            bool healed = perk.index == 1;
            for (int i = 0; healed && i < entries.length; i++)
            {
                string unitID = haxe.lang.Runtime.toString(haxe.root.Reflect.field(entries[i], "unitID"));
                string storeEntryID = haxe.lang.Runtime.toString(haxe.root.Reflect.field(entries[i], "storeEntryID"));
                model.component.unit.UnitComponent u = UnitOf(player, unitID);
                healed = u != null && u.rechargeStoreEntryIDs.indexOf(storeEntryID, default(haxe.lang.Null<int>)) >= 0;
                double lacking = healed ? new model.system.UnitSystem().getUnitRechargeMultiplier(u.entity) : 0;
                healed = healed && (lacking <= 0 || Pay(player, storeEntryID, lacking, haxe.lang.Runtime.toDouble(perk.@params[0])))
                    && u.updateStamina(u.staminaMax, utils.DateUtils.now()).index == 1;
            }
            haxe.ds.StringMap<object> stamps = e.@params[1] as haxe.ds.StringMap<object>;
            for (int i = 0; healed && stamps != null && i < entries.length; i++)
            {
                string unitID = haxe.lang.Runtime.toString(haxe.root.Reflect.field(entries[i], "unitID"));
                object stamp = stamps.@get(unitID).@value;
                if (stamp != null) UnitOf(player, unitID).staminaUpdateStamp = haxe.lang.Runtime.toInt(haxe.root.Reflect.field(stamp, "stamina"));
            }
            if (!healed) events.Add(PlayerAsKept(player));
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
