// The game server stand-in's team answers (see GameServer.cs): the team a player sets is kept on its
// player entity here, so that the player it is sent at its next login has it.
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // PlayerSetTeam(unitIDs): the client has set its team itself (optimistically, no event
        // back); the account's player kept here takes it as its loadout
        // (PlayerComponent.currentLoadout) when it is a team the client's rules allow: at most 7
        // units (PlayerSystem._setTeam), each one the player holds (InventorySystem), and its team
        // power is worked out anew as _setTeam does (updateTeamPowerForPlayer). Another is kept as
        // sent only.
        void SetTeam(PlayerRecord p, object team)
        {
            p.Team = team;
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            haxe.root.Array<object> unitIDs = team as haxe.root.Array<object>;
            if (player == null || unitIDs == null || unitIDs.length > 7) return;
            PlayerInventory rules = new PlayerInventory(player);
            for (int i = 0; i < unitIDs.length; i++)
            {
                model.Result held = rules.hasItemByInstanceIDForPlayer(player, haxe.lang.Runtime.toString(unitIDs[i]));
                if (held.index != 1 || !haxe.lang.Runtime.toBool(held.@params[0])) return;
            }
            player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent)).currentLoadout = unitIDs.copy();
            new model.system.PlayerSystem().updateTeamPowerForPlayer(player);
        }
    }
}
