// The game server stand-in's answer for the rewards a player collects at a location (see
// GameServer.cs):
//   CollectPOIRewards [location]   what the player has to collect there, read as the client reads
//       it (model.system.POISystem.hasRewardsToCollect and getRewardsToCollect) on the player and
//       the world kept here: only where the player has progression (its fights there add it,
//       POIProgressionComponent.addProgression); at a raid location (RaidPOIComponent) the first
//       of its guild raid rewards (POIProgressionComponent.getNextGuildRaidRewardTemplate and
//       getNextGuildRaidRewardRank, as the raid's end gives them with GuildRaidRewardAdded): the
//       raid template's rewards for that rank (RaidComponent.getReward); at a world event
//       (POIComponent) once it is closed and while its reward is not collected: the event's
//       rewards for the player's rank on its board (POIComponent.getReward). The rewards are
//       rolled (TreasureSystem) and added to the inventory, the reward is marked collected
//       (setGuildRaidRewardCollected, setRewardCollected), and the client is sent the player as
//       it is then (PlayerUpdated: its currencies and progression) and POIRewardsCollected(the
//       rewards, the rank). With nothing to collect there is no answer and nothing changes.
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        void CollectPOIRewards(PlayerRecord p, string locationID, List<object> events)
        {
            GamePlayer gp = ActingPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.component.poiprogression.POIProgressionComponent progression = ComponentOf<model.component.poiprogression.POIProgressionComponent>(player);
            model.entity.ModelEntity world = player == null ? null : WorldOf(p);
            model.Result found = world == null ? null : ComponentOf<model.component.world.WorldComponent>(world).getEntityByInstanceID(locationID);
            model.entity.ModelEntity location = found == null || found.index != 1 ? null : found.@params[0] as model.entity.ModelEntity;
            if (location == null || progression == null || !progression.hasProgression(locationID)) return;
            model.component.poi.POIComponent poi = ComponentOf<model.component.poi.POIComponent>(location);
            bool raid = ComponentOf<model.component.poi.RaidPOIComponent>(location) != null;
            int rank;
            model.Result rewardIDs;
            if (raid)
            {
                if (!progression.hasGuildRaidReward(locationID)) return;
                rank = progression.getNextGuildRaidRewardRank(locationID);
                string raidTemplateID = progression.getNextGuildRaidRewardTemplate(locationID);
                model.component.poi.RaidComponent raidC = ComponentOf<model.component.poi.RaidComponent>(Create(Template(raidTemplateID), raidTemplateID));
                if (raidC == null) return;
                rewardIDs = raidC.getReward(rank);
            }
            else if (poi != null)
            {
                rank = RankOf(LocationBoard(p, locationID), gp.PlayerID);
                if (poi.state.index != model.component.poi.POIState.Closed.index || rank <= 0 || progression.getRewardCollected(locationID)) return;
                rewardIDs = poi.getReward(new haxe.lang.Null<int>(rank, true));
            }
            else return;
            model.Result rolled = new model.system.TreasureSystem().generate((haxe.root.Array<object>)rewardIDs.@params[0], default(haxe.lang.Null<double>), null);
            if (rolled.index != 1) return;
            if (raid) progression.setGuildRaidRewardCollected(locationID);
            else progression.setRewardCollected(locationID);
            model.system.RewardsReturn rewards = (model.system.RewardsReturn)rolled.@params[0];
            PlayerInventory rules = new PlayerInventory(player);
            for (int i = 0; i < rewards.items.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards.items[i];
                rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
            }
            events.Add(PlayerAsKept(player));
            events.Add(ServerEvent("POIRewardsCollected", rewards, rank));
        }
    }
}
