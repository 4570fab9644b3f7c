// The game server stand-in's harvest answers (see GameServer.cs for the server itself). The sites
// a player harvests at are entities of its PlayerHarvestablesComponent, made on the server by the
// game's own rule (model.system.HarvestSystem.updateHarvestablesForPlayer, which the server's
// PlayerSystem.loadPlayer runs on each player it loads: a site of each template the player may
// have, started full). The client sets units and collects on its own copy and tells the server:
//   HarvestSetUnit   the unit goes into the site's slot (or the slot is emptied), as on the client;
//   HarvestCollect   what the site has gathered (its reward multiplier over its rewards, rolled by
//                    model.system.TreasureSystem: a treasure's faction entries are those of the
//                    session's player, in this process the client's copy of the same player) goes to
//                    the player's inventory, the site starts over, and the client is sent the
//                    rewards (HarvestableCollected).
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // A new player's sites, as the server makes them for each player it loads; false when
        // they can't be made.
        static bool MakeHarvestables(model.entity.ModelEntity player)
        {
            Answer made = new Answer();
            model.system.HarvestSystem.getInstance().updateHarvestablesForPlayer(player, made);
            return made.Succeeded;
        }

        // The site of the player's with that instance ID and its component; null when it has none.
        static model.component.harvestable.HarvestableComponent SiteOf(model.entity.ModelEntity player, string harvestableIID)
        {
            model.component.player.PlayerHarvestablesComponent sites = player == null ? null
                : player.getComponent_<model.component.player.PlayerHarvestablesComponent>(typeof(model.component.player.PlayerHarvestablesComponent));
            model.Result found = sites == null ? null : sites.getHarvestableFromInstanceID(harvestableIID);
            model.entity.ModelEntity site = found == null || found.index != 1 ? null : found.@params[0] as model.entity.ModelEntity;
            return site == null ? null : site.getComponent_<model.component.harvestable.HarvestableComponent>(typeof(model.component.harvestable.HarvestableComponent));
        }

        // A unit of the player's inventory by its instance ID; null when there is none.
        static model.component.unit.UnitComponent UnitOf(model.entity.ModelEntity player, string unitID)
        {
            model.Result found = unitID == null ? null : model.system.InventorySystem.getInstance().getItemByInstanceIDForPlayer(player, unitID);
            model.entity.ModelEntity unit = found == null || found.index != 1 ? null : found.@params[0] as model.entity.ModelEntity;
            return unit == null ? null : unit.getComponent_<model.component.unit.UnitComponent>(typeof(model.component.unit.UnitComponent));
        }

        // HarvestSetUnit(harvestableIID, slotIndex, unitID, newUnitUpdateStamps, currentUnitUpdateStamps):
        // the unit (none: the slot is emptied) takes the slot of a running site, the unit that was
        // there leaving it, with the harvest stamps the client gave them. A site that isn't
        // running, a slot it doesn't have, or a unit below the slot's level or at another site
        // changes nothing.
        void SetHarvestUnit(PlayerRecord p, haxe.lang.ParamEnum e)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            string harvestableIID = haxe.lang.Runtime.toString(e.@params[0]);
            int slot = haxe.lang.Runtime.toInt(e.@params[1]);
            string unitID = e.@params[2] == null ? null : haxe.lang.Runtime.toString(e.@params[2]);
            model.component.harvestable.HarvestableComponent site = SiteOf(player, harvestableIID);
            if (site == null || !site.isCollecting || slot < 0 || slot >= site.slotUnitIDs.length) return;
            model.component.unit.UnitComponent unit = UnitOf(player, unitID);
            model.component.unit.UnitComponent current = UnitOf(player, site.slotUnitIDs[slot] == null ? null : haxe.lang.Runtime.toString(site.slotUnitIDs[slot]));
            if (unitID != null)
            {
                model.Result checkedUnit = unit == null ? null : model.system.HarvestSystem.getInstance().checkUnitForSlot(site.entity, slot, unit.entity);
                if (checkedUnit == null || checkedUnit.index != 1 || !haxe.lang.Runtime.toBool(checkedUnit.@params[0]) || unit.harvestableID != null) return;
            }
            if (current != null)
            {
                current.setHarvesting(null, current.harvestStartTime);
                current.harvestUpdateStamp = Stamp(e.@params[4], current.harvestUpdateStamp);
            }
            site.slotUnitIDs[slot] = unitID;
            if (unit != null)
            {
                unit.setHarvesting(harvestableIID, Now());
                unit.harvestUpdateStamp = Stamp(e.@params[3], unit.harvestUpdateStamp);
            }
        }

        // The harvest stamp of a unit's update stamps (UnitSystem.makeUpdateStamps), or the one it
        // has when none was given.
        static int Stamp(object updateStamps, int otherwise)
        {
            object stamp = updateStamps == null ? null : haxe.root.Reflect.field(updateStamps, "harvest");
            return stamp == null ? otherwise : haxe.lang.Runtime.toInt(stamp);
        }

        // HarvestCollect(harvestableIID): what the running site has gathered since it last started
        // (its reward multiplier with the units in its slots, at least one reward) is rolled from
        // its rewards and added to the player's inventory; the site starts over now and the client
        // is sent the rewards and that time (HarvestableCollected). Nothing is sent for a site
        // the player doesn't have, that isn't running or hasn't gathered enough.
        void CollectHarvest(PlayerRecord p, string harvestableIID, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.component.harvestable.HarvestableComponent site = SiteOf(player, harvestableIID);
            if (site == null || !site.isCollecting) return;
            model.Result units = model.system.HarvestSystem.getInstance().getUnitsFromInventoryForPlayer(player, site);
            model.Result gathered = units.index == 1 ? site.getRewardMultiplier((haxe.root.Array<object>)units.@params[0]) : units;
            if (gathered.index != 1 || haxe.lang.Runtime.toDouble(gathered.@params[0]) < 1) return;
            model.Result rolled = new model.system.TreasureSystem().generate(site.rewards, new haxe.lang.Null<double>(haxe.lang.Runtime.toDouble(gathered.@params[0]), true), null);
            if (rolled.index != 1) return;
            double now = site.startCollecting(new haxe.lang.Null<double>(Now(), true));
            model.system.RewardsReturn rewards = (model.system.RewardsReturn)rolled.@params[0];
            PlayerInventory rules = new PlayerInventory(player);
            for (int i = 0; i < rewards.items.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards.items[i];
                rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
            }
            events.Add(ServerEvent("HarvestableCollected", harvestableIID, rewards, now));
        }
    }
}
