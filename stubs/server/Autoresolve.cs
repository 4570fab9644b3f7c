// The game server stand-in's autoresolve (quick fight; see GameServer.cs for the server itself):
// a CombatStart of an Autoresolve type is fought out here at once instead of on the client, once
// or, for the quick fight's confirm, as often as the team's stamina allows. Each mission is made
// as for a fight (Combat.cs) from what the request names; its score is reckoned from the team sent
// against the power the mission asks of each kind (autoresolvePowerTypes); the units sent spend
// the mission's stamina as at a fight's end (Units.cs) and the player gets the result by the
// game's own rules: a win of the location's next campaign day counts in its progression
// (PlayerProgressionStatsComponent), and the rewards of each tier the score reaches
// (MissionComponent.getAllMissionRewardsForVictoryPoints) go to its inventory, their experience to
// its AdvancementComponent. The client is sent each unit's stamina (UnitUpdated), the experience
// (AdvancementSetXP, and AdvancementLevelUp for a new level), the player as it is then
// (PlayerUpdated), a win that completes the location's campaign (PlayerLocationCompleted, as for a
// fight), then the missions and their scores (AutoresolveEnd), from which it shows the same
// rewards.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // CombatStart(missionID, worldLocationID, combatType, unitIDs, borrowedUnitIDs, seed) of combat
        // type Autoresolve (one fight) or AutoresolveFullStamina (the quick fight's confirm: as many
        // fights as QuickFights counts), answered as above, each fight spending the mission's
        // stamina of the units sent (SpendStamina, as a fought mission's end does); a mission the
        // data does not hold or a unit the player does not have is refused (CombatStartFailed).
        // False for the other combat types, which are fought on the client.
        bool StartAutoresolve(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            string combatType = haxe.root.Type.enumConstructor(e.@params[2]);
            if (combatType != "Autoresolve" && combatType != "AutoresolveFullStamina") return false;
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            haxe.root.Array<object> unitIDs = e.@params[3] as haxe.root.Array<object>;
            List<string> sent = new List<string>();
            for (int i = 0; unitIDs != null && i < unitIDs.length; i++) sent.Add(haxe.lang.Runtime.toString(unitIDs[i]));
            int fights = combatType == "AutoresolveFullStamina" && player != null ? QuickFights(player, sent) : 1;
            Dictionary<string, int> power = player == null ? null : TeamPower(InventoryOf(player), unitIDs);
            haxe.root.Array<object> missions = new haxe.root.Array<object>(new object[0]);
            haxe.root.Array<int> scores = new haxe.root.Array<int>(new int[0]);
            model.component.mission.MissionComponent m = null;
            bool completed = false;
            for (int i = 0; i < fights; i++)
            {
                model.entity.ModelEntity mission = player == null ? null : NewMission(gp, player, e);
                m = mission == null ? null : mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
                if (m == null)
                {
                    events.Add(ServerEvent("CombatStartFailed"));
                    return true;
                }
                int score = AutoresolveScore(m, power);
                m.vpsEarned = score;
                SpendStamina(player, m, sent, events);
                completed |= GiveMissionResult(gp, player, m, score, m.getRewardTierForVictoryPoints(score) > 0, events);
                missions.push(mission);
                scores.push(score);
            }
            events.Add(ServerEvent("PlayerUpdated", serialization.Inflater.run(serialization.Deflater.run(player, null), null)));
            if (completed) TellLocationCompleted(player, m, events);
            events.Add(ServerEvent("AutoresolveEnd", missions, scores));
            return true;
        }

        // The fights the quick fight's confirm asks for: as many as the least stamina among the
        // units sent, at most 3, as StartMissionHelper.startMission prices the mission's start for
        // an AutoresolveFullStamina.
        static int QuickFights(model.entity.ModelEntity player, List<string> unitIDs)
        {
            int fights = 3;
            foreach (string unitID in unitIDs)
            {
                model.component.unit.UnitComponent u = UnitOf(player, unitID);
                if (u != null) fights = Math.Min(fights, u.regenStamina());
            }
            return fights;
        }

        // The power of the team sent, by kind (UnitPowerType name): the sum of its units' power.
        static Dictionary<string, int> TeamPower(model.entity.ModelEntity inventory, haxe.root.Array<object> unitIDs)
        {
            Dictionary<string, int> power = new Dictionary<string, int>(StringComparer.Ordinal);
            model.component.container.ContainerComponent items = inventory == null ? null
                : inventory.getComponent_<model.component.container.ContainerComponent>(typeof(model.component.container.ContainerComponent));
            for (int i = 0; items != null && unitIDs != null && i < unitIDs.length; i++)
            {
                model.Result found = items.getEntityByInstanceID(haxe.lang.Runtime.toString(unitIDs[i]));
                model.entity.ModelEntity unitEntity = found.index == 1 ? found.@params[0] as model.entity.ModelEntity : null;
                model.component.unit.UnitComponent unit = unitEntity == null ? null
                    : unitEntity.getComponent_<model.component.unit.UnitComponent>(typeof(model.component.unit.UnitComponent));
                if (unit == null) continue;
                string kind = haxe.root.Type.enumConstructor(unit.powerType);
                int sum;
                power.TryGetValue(kind, out sum);
                power[kind] = sum + unit.power;
            }
            return power;
        }

        // The score: the mission's full points, in the share the team has of the power it asks in
        // its weakest kind (all of them when the team meets every kind, or when none is asked).
        // E.g. 100 points, 20 offensive power sent for 50 asked: 40.
        static int AutoresolveScore(model.component.mission.MissionComponent m, Dictionary<string, int> teamPower)
        {
            double share = 1;
            object kinds = m.autoresolvePowerTypes == null ? null : new haxe.ds._StringMap.StringMapKeyIterator<int>(m.autoresolvePowerTypes);
            while (kinds != null && haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(kinds, "hasNext", 407283053, null)))
            {
                string kind = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(kinds, "next", 1224901875, null));
                int asked = m.autoresolvePowerTypes.@get(kind).value;
                int sent;
                teamPower.TryGetValue(kind, out sent);
                if (asked > 0) share = Math.Min(share, Math.Min(1.0, (double)sent / asked));
            }
            return (int)Math.Round(m.maxVictoryPoints * share);
        }

        // The result for the player: the location's next campaign day is counted as won or lost (a
        // win of its last day completes the campaign), the score counts at a world event
        // (WorldEvent.cs), and the rewards of each tier the score reaches are added to the
        // inventory by the game's inventory rules, their experience to the player
        // (GiveExperience). True when the win completes the campaign.
        bool GiveMissionResult(GamePlayer gp, model.entity.ModelEntity player, model.component.mission.MissionComponent m, int score, bool won, List<object> events)
        {
            AddEventPoints(gp, player, m.locationIID, score);
            model.component.player.PlayerProgressionStatsComponent progression = player.getComponent_<model.component.player.PlayerProgressionStatsComponent>(typeof(model.component.player.PlayerProgressionStatsComponent));
            model.tpl.ModelEntityTemplate location = Template(m.locationIID);
            model.entity.ModelEntity locationEntity = location == null ? null : Create(location, m.locationIID);
            model.component.poi.SoloPOIComponent solo = locationEntity == null ? null
                : locationEntity.getComponent_<model.component.poi.SoloPOIComponent>(typeof(model.component.poi.SoloPOIComponent));
            // The campaign the day is of: the insane one for a mission of the insane difficulty.
            model.SoloCampaignType campaign = model.component.poi.SoloPOIComponent.getCampaignTypeFromDifficulty(m.difficulty);
            model.Result wins = progression == null || solo == null ? null : progression.getWins(location.templateID, campaign);
            bool completed = false;
            if (won && solo != null) AddMissionActivity(gp, player, location.templateID);
            if (wins != null && wins.index == 1 && m.day == haxe.lang.Runtime.toInt(wins.@params[0]) + 1)
            {
                progression.addMissionResult(location.templateID, campaign, won);
                completed = won && m.day == solo.getCampaignLength((model.Faction)gp.Faction, campaign);
                if (completed) progression.addCompletion(location.templateID, campaign);
            }
            model.Result rewards = m.getAllMissionRewardsForVictoryPoints(score);
            if (rewards.index != 1) return completed;
            PlayerInventory rules = new PlayerInventory(player);
            GiveExperience(player, ((model.system.RewardsReturn)rewards.@params[0]).earnedXPModded, events);
            haxe.root.Array<object> items = ((model.system.RewardsReturn)rewards.@params[0]).items;
            for (int i = 0; i < items.length; i++)
            {
                model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)items[i];
                rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
            }
            return completed;
        }

        // The experience of a result's rewards (RewardsReturn.earnedXPModded, which
        // TreasureSystem.apply gives when above none) added to the player's experience by the
        // game's rule (as AdvancementComponent.setXP: never past the top level's, and the level's
        // mods applied; setXP itself refuses a player other than the session's, in this process
        // the client's); the client is told the experience (AdvancementSetXP, which it sets as
        // well) and, where the level table gives a higher level for it, that level
        // (AdvancementLevelUp).
        static void GiveExperience(model.entity.ModelEntity player, int xp, List<object> events)
        {
            model.component.advancement.AdvancementComponent advancement = ComponentOf<model.component.advancement.AdvancementComponent>(player);
            if (advancement == null || xp <= 0) return;
            int level = advancement.getLevel();
            advancement.xp = Math.Min(advancement.getXP() + xp, ((model.component.advancement.LevelEntry)advancement.levelEntries[advancement.maxLevel - 1]).xpRequired);
            advancement.applyModsUpToCurrentLevel();
            events.Add(ServerEvent("AdvancementSetXP", advancement.getXP()));
            if (advancement.getLevel() > level) events.Add(ServerEvent("AdvancementLevelUp", advancement.getLevel()));
        }
    }
}
