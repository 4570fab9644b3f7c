// The game server stand-in's answers for the player's own settings and the tutorial (see
// GameServer.cs for the server itself). The client applies each setting to its own player first
// (model.system.PlayerSystem) and tells the server, which gives no event back; the server applies
// it to the player it keeps, with the same components' own members, so that the player it sends at
// the next login has it (a returning player goes on with its tutorial step):
//   PlayerSetFlag               PlayerFlagsComponent.flags
//   PlayerSetFTUEStep           PlayerFTUEStateComponent.set_ftueStep
//   PlayerSetFTUETooltipShown   PlayerFTUEStateComponent.setTooltipShownFlag
//   PlayerSawPopup              PlayerPopupComponent.setPopupSeen
// A mission fought on the client counts for the player as an autoresolved one does
// (GiveMissionResult, Autoresolve.cs): its campaign day's win, its rewards and their experience.
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // One of the requests above, applied to the account's current player.
        void SetPlayerState(PlayerRecord p, haxe.lang.ParamEnum e)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            if (player == null) return;
            switch (haxe.root.Type.enumConstructor(e))
            {
                case "PlayerSetFlag":
                    player.getComponent_<model.component.player.PlayerFlagsComponent>(typeof(model.component.player.PlayerFlagsComponent))
                        .flags.@set(haxe.lang.Runtime.toString(e.@params[0]), haxe.lang.Runtime.toBool(e.@params[1]));
                    break;
                case "PlayerSetFTUEStep":
                    FTUEState(player).set_ftueStep((model.component.player.FTUEStepType)e.@params[0]);
                    break;
                case "PlayerSetFTUETooltipShown":
                    FTUEState(player).setTooltipShownFlag((model.component.player.FTUETooltipType)e.@params[0]);
                    break;
                case "PlayerSawPopup":
                    player.getComponent_<model.component.player.PlayerPopupComponent>(typeof(model.component.player.PlayerPopupComponent))
                        .setPopupSeen(haxe.lang.Runtime.toString(e.@params[0]), haxe.lang.Runtime.toDouble(e.@params[1]));
                    break;
            }
        }

        static model.component.player.PlayerFTUEStateComponent FTUEState(model.entity.ModelEntity player)
        {
            return player.getComponent_<model.component.player.PlayerFTUEStateComponent>(typeof(model.component.player.PlayerFTUEStateComponent));
        }

        // CombatComplete of a fight: the player gets its result (the campaign day won or lost, as the
        // client reports it, the rewards of the tiers its score reaches) and is sent as it is then,
        // before the mission's end, so that
        // the client reads the win when the fight's end reaches it. Until then the client's player
        // holds the fight's mission and map (model.system.CombatSystem.dispatchStartEvent, which the
        // fight's end undoes), so the player is sent holding them too. A win that completes the
        // location's campaign is told as such (PlayerLocationCompleted).
        void GiveFightResult(GamePlayer gp, model.entity.ModelEntity mission, int score, bool won, List<object> events)
        {
            model.entity.ModelEntity player = gp.Entity as model.entity.ModelEntity;
            model.component.mission.MissionComponent m = mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            if (player == null || m == null) return;
            bool completed = GiveMissionResult(gp, player, m, score, won, events);
            model.entity.ModelEntity sent = (model.entity.ModelEntity)serialization.Inflater.run(serialization.Deflater.run(player, null), null);
            sent.awaken(false);
            model.component.player.PlayerComponent pc = sent.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            pc.addEntity((model.entity.ModelEntity)serialization.Inflater.run(serialization.Deflater.run(mission, null), null));
            pc.set_currentMissionID(mission.instanceID);
            pc.currentMapID = "wz:{player:id:" + gp.PlayerID + "}:map";
            events.Add(ServerEvent("PlayerUpdated", sent));
            if (!completed) return;
            // Told last in the answer (after the player that the fight's quests send, Quest.cs), so
            // that the tutorial step the client sets for it is not undone by an older player.
            List<object> told = new List<object>();
            TellLocationCompleted(player, m, told);
            foreach (object ev in told) AddPendingEvent(gp.PlayerID, ev);
        }

        // A location's campaign completed by a fight or an autoresolve: the client is told the
        // location and how often it has been completed (PlayerLocationCompleted), after the player.
        static void TellLocationCompleted(model.entity.ModelEntity player, model.component.mission.MissionComponent m, List<object> events)
        {
            model.Result completions = player.getComponent_<model.component.player.PlayerProgressionStatsComponent>(typeof(model.component.player.PlayerProgressionStatsComponent))
                .getCompletions(m.locationIID, model.component.poi.SoloPOIComponent.getCampaignTypeFromDifficulty(m.difficulty));
            if (completions.index == 1)
                events.Add(ServerEvent("PlayerLocationCompleted", m.locationIID, haxe.lang.Runtime.toInt(completions.@params[0])));
        }
    }
}
