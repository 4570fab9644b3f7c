// The game server stand-in's quests (see GameServer.cs). A player's quests are kept on its entity
// (PlayerDailyQuestComponent) and changed by the game's own rules where src/ holds them:
//   a player is given its day's quests when it is made and when it logs in: each empty or expired
//       slot of the quest log (QuestLog.MAX_ACTIVE_QUESTS) a daily quest it does not hold, drawn at
//       random from the daily quests of the data (the DailyQuestComponent templates that neither
//       the pack chain, PlayerDailyQuestComponent.packQuestIDs, nor the guilds' quests,
//       GuildDailyQuestComponent.randomQuests, name), rerollable, until the day's end (UTC); a
//       player with no pack quest starts the chain;
//   DailyQuestAddProgress     the progress the client counted, added by the game's rule
//                             (PlayerDailyQuestComponent.addProgress);
//   DailyQuestClearNewFlag    the quests are no longer new;
//   DailyQuestReroll          a rerollable quest is swapped for another daily quest, once a day
//                             (DailyQuestSystem.isRerollAvailable): DailyQuestRerolled;
//   CombatStart               the fight's mission keeps the count of each quest at its start
//                             (MissionComponent.startingQuestState), from which the results show
//                             what the fight did;
//   CombatComplete            the quests the fight completed are recorded, in the order the
//                             client shows them (the rolled quests, the guild quest, then each step
//                             of the pack chain that their completions finish), their rewards rolled
//                             by TreasureSystem with the mission's quest seed as the client rolls
//                             them and given, and the player sent (PlayerUpdated, after CombatEnd;
//                             the player kept here holds the flags and tutorial step the client
//                             set, PlayerSetFlag and PlayerSetFTUEStep);
//   the guild's quest         a member is given its guild's quest of the day, picked by the game's
//                             GuildSystem.getCurrentGuildQuest on the guild kept here
//                             (GuildQuestChanged); a player without a guild loses it;
//   PlayerUpdateOutstandingRewards, PlayerCollectOutstandingRewards  the rewards others left for
//                             the player (guild gifts, lent units): the list, and the last ones
//                             collected into its inventory, as the client does.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // ActiveDailyQuest.flags: shown as the main (pack) quest, rerollable, a guild's quest.
        const int MainQuestFlag = 1, RerollableQuestFlag = 2, GuildQuestFlag = 8;

        static model.entity.ModelEntity PlayerEntityOf(PlayerRecord p)
        {
            GamePlayer gp = CurrentPlayer(p);
            return gp == null ? null : gp.Entity as model.entity.ModelEntity;
        }

        static model.component.player.PlayerDailyQuestComponent QuestsOf(model.entity.ModelEntity player)
        {
            return player == null ? null : player.getComponent_<model.component.player.PlayerDailyQuestComponent>(typeof(model.component.player.PlayerDailyQuestComponent));
        }

        static model.component.dailyquest.DailyQuestComponent QuestTemplate(model.component.player.ActiveDailyQuest quest)
        {
            model.Result found = quest.getTemplate();
            return found.index == 1 ? (model.component.dailyquest.DailyQuestComponent)found.@params[0] : null;
        }

        // The end of the current UTC day, in milliseconds: when the day's quests expire.
        static double EndOfDay()
        {
            return (Math.Floor(utils.DateUtils.now() / 86400000.0) + 1) * 86400000.0;
        }

        // The daily quests of the data: the DailyQuestComponent templates that neither the pack
        // chain nor the guilds' quests name.
        List<string> DailyQuestIDs(model.component.player.PlayerDailyQuestComponent quests)
        {
            HashSet<string> others = new HashSet<string>(StringComparer.Ordinal);
            for (int i = 0; i < quests.packQuestIDs.length; i++) others.Add(haxe.lang.Runtime.toString(quests.packQuestIDs[i]));
            model.entity.ModelEntity guild = Create(Template("Guild"), null);
            model.component.guild.GuildDailyQuestComponent guildQuests = guild == null ? null
                : guild.getComponent_<model.component.guild.GuildDailyQuestComponent>(typeof(model.component.guild.GuildDailyQuestComponent));
            for (int i = 0; guildQuests != null && i < guildQuests.randomQuests.length; i++)
                others.Add(((model.component.player.RandomWeightedQuest)guildQuests.randomQuests[i]).templateID);
            List<string> ids = new List<string>();
            haxe.root.Array<object> all = m_templates.getTemplateIDs();
            for (int i = 0; i < all.length; i++)
            {
                string id = (string)all[i];
                if (!others.Contains(id) && Template(id).componentDefinitions.exists(haxe.root.Type.getClassName(typeof(model.component.dailyquest.DailyQuestComponent)))) ids.Add(id);
            }
            return ids;
        }

        // A daily quest the player does not hold, drawn at random, new and rerollable until the
        // day's end; null when the player holds them all.
        model.component.player.ActiveDailyQuest DrawDailyQuest(model.component.player.PlayerDailyQuestComponent quests)
        {
            List<string> ids = DailyQuestIDs(quests);
            for (int i = 0; i < quests.activeQuests.length; i++)
            {
                model.component.player.ActiveDailyQuest held = (model.component.player.ActiveDailyQuest)quests.activeQuests[i];
                if (held != null) ids.Remove(held.templateID);
            }
            if (ids.Count == 0) return null;
            string templateID = ids[Random.Shared.Next(ids.Count)];
            return new model.component.player.ActiveDailyQuest(utils.UUID.generate(), templateID, RerollableQuestFlag, new haxe.lang.Null<int>(0, true), new haxe.lang.Null<double>(EndOfDay(), true));
        }

        // The player's quests of the day: each empty or expired slot a new daily quest, the
        // pack chain's first quest when it has none, and its guild's quest.
        void BestowDailyQuests(model.entity.ModelEntity player)
        {
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(player);
            if (quests == null) return;
            double now = utils.DateUtils.now();
            for (int i = 0; i < ngui.quest.QuestLog.MAX_ACTIVE_QUESTS; i++)
            {
                model.component.player.ActiveDailyQuest held = i < quests.activeQuests.length ? (model.component.player.ActiveDailyQuest)quests.activeQuests[i] : null;
                if (held != null && held.expirationTime > now) continue;
                if (held != null) quests.activeQuests[i] = null;
                model.component.player.ActiveDailyQuest drawn = DrawDailyQuest(quests);
                if (drawn == null) break;
                if (i < quests.activeQuests.length) quests.activeQuests[i] = drawn;
                else quests.activeQuests.push(drawn);
            }
            if (quests.activePackQuest == null && quests.packQuestIDs.length > 0)
                quests.activePackQuest = new model.component.player.ActiveDailyQuest(utils.UUID.generate(), haxe.lang.Runtime.toString(quests.packQuestIDs[0]), MainQuestFlag, new haxe.lang.Null<int>(0, true), default(haxe.lang.Null<double>));
            UpdateGuildQuest(player);
        }

        // The game's guild rules on a guild kept here: the player's guild and its locked copy
        // are that guild, which stays in memory (nothing to write back).
        sealed class GuildOfPlayer : model.system.GuildSystem
        {
            readonly model.entity.ModelEntity m_guild;

            public GuildOfPlayer(model.entity.ModelEntity guild)
            {
                m_guild = guild;
            }

            public override model.Result getPlayerGuildID()
            {
                return model.Result.Success(GuildComponentOf(m_guild).guildID);
            }

            public override void getGuildAndUpdateClient(string guildID, haxe.lang.Null<bool> loadPlayerInfo, haxe.lang.Function __return)
            {
                __return.__hx_invoke1_o(0, model.Result.Success(m_guild));
            }

            public override void getLockedGuild(string guildID, haxe.lang.Null<bool> loadPlayerInfo, haxe.lang.Function __return)
            {
                __return.__hx_invoke1_o(0, model.Result.Success(m_guild));
            }

            public override void writeLockedGuild(model.entity.ModelEntity entity, haxe.lang.Function __return)
            {
                __return.__hx_invoke1_o(0, model.Nothing.Success);
            }
        }

        // The player's quest of its guild: the guild's quest of the day, picked by the game's rule
        // (GuildSystem.getCurrentGuildQuest); one the player has completed before comes back
        // completed. A player without a guild has none. The event that tells the client
        // (GuildQuestChanged, GuildQuestRemoved), or null when nothing changed.
        object UpdateGuildQuest(model.entity.ModelEntity player)
        {
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(player);
            model.component.player.PlayerComponent pc = player == null ? null : player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            if (quests == null || pc == null) return null;
            model.entity.ModelEntity guild = null;
            if (pc.guildID != null) m_guilds.TryGetValue(pc.guildID, out guild);
            if (guild == null)
            {
                if (quests.activeGuildQuest == null) return null;
                quests.activeGuildQuest = null;
                return ServerEvent("GuildQuestRemoved");
            }
            Answer picked = new Answer();
            new GuildOfPlayer(guild).getCurrentGuildQuest(picked);
            object current = picked.Succeeded ? picked.Result.@params[0] : null;
            if (current == null) return null;
            string uuid = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(current, "uuid", 1303321147, true));
            if (quests.activeGuildQuest != null && quests.activeGuildQuest.uuid == uuid) return null;
            model.component.player.ActiveDailyQuest quest = new model.component.player.ActiveDailyQuest(uuid, haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(current, "templateID", 1010707093, true)),
                GuildQuestFlag, new haxe.lang.Null<int>(0, true), haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(current, "expirationTime", 384374492, true)));
            for (int i = 0; i < quests.questHistory.length; i++)
            {
                if (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(quests.questHistory[i], "uuid", 1303321147, true)) != uuid) continue;
                quest.currentCount = QuestTemplate(quest).goalCount;
                quest.isNew = false;
                quest.isCompletionRecorded = true;
            }
            quests.activeGuildQuest = quest;
            return ServerEvent("GuildQuestChanged", quest);
        }

        // After a guild request: the player's quest of its guild, when it changed.
        void GuildQuestEvents(PlayerRecord p, List<object> events)
        {
            object changed = UpdateGuildQuest(PlayerEntityOf(p));
            if (changed != null) events.Add(changed);
        }

        // DailyQuestAddProgress(type, amount): the progress the client counted in a fight.
        void AddQuestProgress(PlayerRecord p, haxe.lang.ParamEnum e)
        {
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(PlayerEntityOf(p));
            if (quests != null) quests.addProgress((model.component.dailyquest.DailyQuestType)e.@params[0], haxe.lang.Runtime.toInt(e.@params[1]));
        }

        // DailyQuestClearNewFlag: the player has seen its quests.
        void ClearNewQuests(PlayerRecord p)
        {
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(PlayerEntityOf(p));
            if (quests == null) return;
            for (int i = 0; i < quests.activeQuests.length; i++)
                if (quests.activeQuests[i] != null) ((model.component.player.ActiveDailyQuest)quests.activeQuests[i]).isNew = false;
            if (quests.activeGuildQuest != null) quests.activeGuildQuest.isNew = false;
        }

        // DailyQuestReroll(index): the rerollable quest at that index swapped for another daily
        // quest, once a day. Nothing is sent back when the player may not reroll it.
        void RerollDailyQuest(PlayerRecord p, int index, List<object> events)
        {
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(PlayerEntityOf(p));
            if (quests == null || index < 0 || index >= quests.activeQuests.length || !new model.system.DailyQuestSystem().isRerollAvailable(quests)) return;
            model.component.player.ActiveDailyQuest held = (model.component.player.ActiveDailyQuest)quests.activeQuests[index];
            if (held == null || (held.flags & RerollableQuestFlag) == 0) return;
            model.component.player.ActiveDailyQuest drawn = DrawDailyQuest(quests);
            if (drawn == null) return;
            double now = utils.DateUtils.now();
            quests.activeQuests[index] = drawn;
            quests.timeAtLastReroll = now;
            events.Add(ServerEvent("DailyQuestRerolled", index, drawn, now));
        }

        // After CombatStart: the fight's mission keeps the count of each of the player's quests.
        void KeepStartingQuestState(PlayerRecord p)
        {
            GamePlayer gp = CurrentPlayer(p);
            Fight fight;
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(PlayerEntityOf(p));
            if (quests == null || !m_fights.TryGetValue(gp.PlayerID, out fight)) return;
            model.component.mission.MissionComponent mission = fight.Mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            List<model.component.player.ActiveDailyQuest> held = new List<model.component.player.ActiveDailyQuest> { quests.activeGuildQuest, quests.activePackQuest };
            for (int i = 0; i < quests.activeQuests.length; i++) held.Add((model.component.player.ActiveDailyQuest)quests.activeQuests[i]);
            foreach (model.component.player.ActiveDailyQuest quest in held)
                if (quest != null) mission.startingQuestState.@set(quest.templateID, quest.currentCount);
        }

        // Before CombatComplete: the quests the fight completed (counted by DailyQuestAddProgress)
        // are recorded and their rewards given, and the player is sent after the fight's end.
        void RecordCompletedQuests(PlayerRecord p)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = PlayerEntityOf(p);
            model.component.player.PlayerDailyQuestComponent quests = QuestsOf(player);
            Fight fight;
            if (quests == null || !m_fights.TryGetValue(gp.PlayerID, out fight)) return;
            List<model.component.player.ActiveDailyQuest> completed = new List<model.component.player.ActiveDailyQuest>();
            List<model.component.player.ActiveDailyQuest> held = new List<model.component.player.ActiveDailyQuest>();
            for (int i = 0; i < quests.activeQuests.length; i++) held.Add((model.component.player.ActiveDailyQuest)quests.activeQuests[i]);
            held.Add(quests.activeGuildQuest);
            foreach (model.component.player.ActiveDailyQuest quest in held)
            {
                if (quest == null || quest.isCompletionRecorded || !haxe.lang.Runtime.toBool(quest.isComplete().@params[0])) continue;
                completed.Add(quest);
                quest.isCompletionRecorded = true;
                quests.questHistory.push(quest);
                if (quest == quests.activeGuildQuest) quests.lastGuildQuestCompletedUUID = quest.uuid;
            }
            // Each completion counts one toward the pack quest; each step it finishes is
            // completed in turn and the chain's next step begins.
            int counted = completed.Count;
            while (quests.activePackQuest != null && counted > 0)
            {
                model.component.player.ActiveDailyQuest pack = quests.activePackQuest;
                int remaining = haxe.lang.Runtime.toInt(pack.countRemaining().@params[0]);
                if (counted < remaining)
                {
                    pack.currentCount += counted;
                    break;
                }
                counted -= remaining;
                completed.Add(pack);
                model.Result next = quests.getNextPackQuest(pack.templateID);
                if (next.index != 1) break;
                quests.activePackQuest = new model.component.player.ActiveDailyQuest(utils.UUID.generate(), haxe.lang.Runtime.toString(next.@params[0]), MainQuestFlag, new haxe.lang.Null<int>(0, true), default(haxe.lang.Null<double>));
            }
            if (completed.Count == 0) return;
            // The rewards, rolled as the client rolls them for its quest rewards screens: one
            // generator of the mission's quest seed, quest after quest.
            model.component.mission.MissionComponent mission = fight.Mission.getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            utils.RNG rng = new utils.RNG(mission.questSeed);
            PlayerInventory rules = new PlayerInventory(player);
            foreach (model.component.player.ActiveDailyQuest quest in completed)
            {
                model.Result rolled = new model.system.TreasureSystem().generate(QuestTemplate(quest).rewards, default(haxe.lang.Null<double>), rng);
                if (rolled.index != 1) continue;
                model.system.RewardsReturn rewards = (model.system.RewardsReturn)rolled.@params[0];
                for (int i = 0; i < rewards.items.length; i++)
                {
                    model.system.RewardsReturnItemEntry reward = (model.system.RewardsReturnItemEntry)rewards.items[i];
                    rules.Add(this, reward.item.templateID, reward.item.instanceID, reward.amountModded);
                }
            }
            // The player, after the fight's end (CombatEnd) has reached the client, as it is when
            // the answer is written (with what the rest of the fight's end gives it).
            AddPendingEvent(gp.PlayerID, ServerEvent("PlayerUpdated", player));
        }

        // PlayerUpdateOutstandingRewards: the rewards others left for the player, as kept.
        void SendOutstandingRewards(PlayerRecord p, List<object> events)
        {
            model.entity.ModelEntity player = PlayerEntityOf(p);
            model.component.player.PlayerComponent pc = player == null ? null : player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            if (pc != null) events.Add(ServerEvent("PlayerUpdateOutstandingRewards", pc.outstandingRewards));
        }

        // PlayerCollectOutstandingRewards(count): as the client collects them
        // (PlayerSystem.collectOutstandingRewards), the last ones first, each one's rewards added
        // to the player's inventory but for the kinds no longer given (GuildPurchaseReward,
        // LentUnitReward), which are only taken off.
        void CollectOutstandingRewards(PlayerRecord p, int count)
        {
            model.entity.ModelEntity player = PlayerEntityOf(p);
            model.component.player.PlayerComponent pc = player == null ? null : player.getComponent_<model.component.player.PlayerComponent>(typeof(model.component.player.PlayerComponent));
            PlayerInventory rules = player == null ? null : new PlayerInventory(player);
            for (int n = 0; pc != null && n < count && pc.outstandingRewards.length > 0; n++)
            {
                model.component.player.OutstandingReward reward = (model.component.player.OutstandingReward)pc.outstandingRewards.pop().value;
                // Where each kind keeps its RewardsReturn (GuildPurchaseReward2, GuildGiftReward, LentUnitReward2).
                int at = reward.index == 0 ? 4 : reward.index == 1 || reward.index == 2 ? 3 : -1;
                model.system.RewardsReturn rewards = at < 0 ? null : (model.system.RewardsReturn)reward.@params[at];
                for (int i = 0; rewards != null && i < rewards.items.length; i++)
                {
                    model.system.RewardsReturnItemEntry item = (model.system.RewardsReturnItemEntry)rewards.items[i];
                    rules.Add(this, item.item.templateID, item.item.instanceID, item.amountModded);
                }
            }
        }
    }
}
