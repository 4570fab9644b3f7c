// The game server stand-in's inventory answers (see GameServer.cs): opening a pack. The pack is
// one of the player's own, kept here; what it holds is rolled by the game's own rules
// (model.system.TreasureSystem on the pack's treasure) and moved by them
// (model.system.InventorySystem, through Store.cs's PlayerInventory).
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // OpenPack(packTemplateID): one pack of that template that the account's player holds is
        // opened: its treasure (PackComponent.treasure) is rolled, the pack is taken from the
        // inventory, the rewards are added to it, and PackOpened(the pack's instance ID, the
        // rewards) tells the client, which takes the pack and adds the same rewards to its own
        // copy. A player without such a pack, or a pack whose treasure can't be rolled, gets no
        // answer and nothing changes.
        void OpenPack(PlayerRecord p, string packTemplateID, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            if (player == null) return;
            PlayerInventory rules = new PlayerInventory(player);
            model.Result held = rules.getItemsByTemplateID(packTemplateID, model.system.InventoryOwner.Player);
            haxe.root.Array<object> packs = held.index == 1 ? held.@params[0] as haxe.root.Array<object> : null;
            model.entity.ModelEntity pack = packs == null || packs.length == 0 ? null : packs[0] as model.entity.ModelEntity;
            model.component.pack.PackComponent contents = pack == null ? null
                : pack.getComponent_<model.component.pack.PackComponent>(typeof(model.component.pack.PackComponent));
            if (contents == null) return;
            model.Result rolled = new model.system.TreasureSystem().generate(new haxe.root.Array<object>(new object[] { contents.treasure }), default(haxe.lang.Null<double>), null);
            Answer taken = new Answer();
            if (rolled.index == 1) rules.removeItem(pack.instanceID, new haxe.lang.Null<int>(1, true), model.system.InventoryOwner.Player, taken);
            if (!taken.Succeeded) return;
            model.system.RewardsReturn rewards = (model.system.RewardsReturn)rolled.@params[0];
            for (int i = 0; i < rewards.items.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards.items[i];
                rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
            }
            events.Add(ServerEvent("PackOpened", pack.instanceID, rewards));
        }
    }
}
