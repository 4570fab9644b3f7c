// The game server stand-in's research answers (see GameServer.cs for the server itself). A player's
// skills are researched a level at a time; the client runs the research on its own copy of the
// player and tells the server, which keeps the same on its copy (PlayerSkillsComponent, with the
// durations and prices of the skills' SkillAdvancementComponent and their store entries):
//   Buy of a research     the store entry of the next level of one of the player's skills: the
//                         research starts now, the price is taken as for any purchase (Buy,
//                         Store.cs, whose PlayerUpdated then carries it) and the client is told when
//                         it started (SkillResearchStarted); refused purchases start nothing;
//   SkillCompleteResearch a research whose time is up, or that was finished at once, is done: the
//                         skill goes up a level;
//   SkillBuyInstantResearch  a research under way is finished at once: the price of its level's
//                         instant entry, less the part already done (as ngui.ResearchTab prices
//                         it), is taken and the research marked complete; the player goes back to
//                         the client (PlayerUpdated) either way.
// The durations are the skill's, with the perks of the session's player (in this process the
// client's copy of the same player), as the game's SkillAdvancementComponent reckons them.
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // The research a player's skills take: the skills component of the account's player, or
        // null.
        static model.component.player.PlayerSkillsComponent SkillsOf(PlayerRecord p, out model.entity.ModelEntity player)
        {
            GamePlayer gp = CurrentPlayer(p);
            player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            return player == null ? null : player.getComponent_<model.component.player.PlayerSkillsComponent>(typeof(model.component.player.PlayerSkillsComponent));
        }

        // A skill's level and its advancement (levels, durations, store entries); false when the
        // player has no such skill.
        static bool SkillLevel(model.component.player.PlayerSkillsComponent skills, string skillID, out int level, out model.component.skill.SkillAdvancementComponent advancement)
        {
            level = 0;
            advancement = null;
            model.Result held = skills == null ? null : skills.getLevel(skillID);
            model.Result found = held == null || held.index != 1 ? null
                : model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(model.component.skill.SkillAdvancementComponent));
            if (found == null || found.index != 1) return false;
            level = haxe.lang.Runtime.toInt(held.@params[0]);
            advancement = (model.component.skill.SkillAdvancementComponent)found.@params[0];
            return true;
        }

        // The progression of a skill of the account's player (its level and research), with the
        // player, its skills and the skill's advancement; null when the player has no such skill.
        static model.component.player.SkillProgression ResearchOf(PlayerRecord p, string skillID, out model.entity.ModelEntity player, out model.component.player.PlayerSkillsComponent skills, out model.component.skill.SkillAdvancementComponent advancement)
        {
            skills = SkillsOf(p, out player);
            int level;
            if (!SkillLevel(skills, skillID, out level, out advancement)) return null;
            return (model.component.player.SkillProgression)skills.getSkillProgression(skillID).@params[0];
        }

        // The part of a research under way that is done, from 0 to 1 (1 once its time is up).
        double ResearchDone(model.component.player.SkillProgression research, model.component.skill.SkillAdvancementComponent advancement)
        {
            model.Result duration = advancement.getUpgradeDurationMs(research.level + 1);
            double ms = duration.index == 1 ? haxe.lang.Runtime.toDouble(duration.@params[0]) : 0;
            if (ms <= 0) return 1;
            double elapsed = Now() - research.researchStartTime;
            return Math.Max(0, Math.Min(1, elapsed / ms));
        }

        // Buy(storeEntryID, multiplier): a purchase; when the entry is the research of the next level
        // of one of the player's skills (and no research is under way), that research starts with it.
        void BuyWithResearch(PlayerRecord p, string storeEntryID, double multiplier, List<object> events)
        {
            model.entity.ModelEntity player;
            model.component.player.PlayerSkillsComponent skills = SkillsOf(p, out player);
            haxe.root.Array<object> skillIDs = skills == null ? null : skills.getSkills();
            string skillID = null;
            model.Result busy = skills == null ? null : skills.isResearchingAnySkill();
            for (int i = 0; skillIDs != null && busy.index == 1 && !haxe.lang.Runtime.toBool(busy.@params[0]) && i < skillIDs.length; i++)
            {
                int level;
                model.component.skill.SkillAdvancementComponent advancement;
                if (!SkillLevel(skills, haxe.lang.Runtime.toString(skillIDs[i]), out level, out advancement)) continue;
                model.Result entry = advancement.getUpgradeStoreEntryID(level + 1);
                if (entry.index == 1 && haxe.lang.Runtime.toString(entry.@params[0]) == storeEntryID) skillID = haxe.lang.Runtime.toString(skillIDs[i]);
            }
            if (skillID == null)
            {
                Buy(p, storeEntryID, multiplier, events);
                return;
            }
            model.component.player.SkillProgression research = (model.component.player.SkillProgression)skills.getSkillProgression(skillID).@params[0];
            double startedBefore = research.researchStartTime;
            bool overrideBefore = research.researchCompleteOverride;
            double now = Now();
            skills.startResearch(skillID, now);
            int answered = events.Count;
            Buy(p, storeEntryID, multiplier, events);
            object answer = events.Count > answered ? events[events.Count - 1] : null;
            bool refused = answer == null || haxe.root.Type.enumParameters(answer)[1] == model.system.PurchaseCompleteReturn.Failed;
            if (refused)
            {
                research.researching = false;
                research.researchStartTime = startedBefore;
                research.researchCompleteOverride = overrideBefore;
                return;
            }
            events.Add(ServerEvent("SkillResearchStarted", skillID, now));
        }

        // SkillCompleteResearch(skillID): the research is done when its time is up or it was
        // finished at once; the skill then goes up a level. Anything else changes nothing.
        void CompleteResearch(PlayerRecord p, string skillID)
        {
            model.entity.ModelEntity player;
            model.component.player.PlayerSkillsComponent skills;
            model.component.skill.SkillAdvancementComponent advancement;
            model.component.player.SkillProgression research = ResearchOf(p, skillID, out player, out skills, out advancement);
            if (research == null || !research.researching) return;
            if (research.researchCompleteOverride || ResearchDone(research, advancement) >= 1) skills.completeResearch(skillID);
        }

        // SkillBuyInstantResearch(skillID): the research under way is finished at once for its
        // level's instant entry, priced by the part still to do; the player goes back to the client.
        void BuyInstantResearch(PlayerRecord p, string skillID, List<object> events)
        {
            model.entity.ModelEntity player;
            model.component.player.PlayerSkillsComponent skills;
            model.component.skill.SkillAdvancementComponent advancement;
            model.component.player.SkillProgression research = ResearchOf(p, skillID, out player, out skills, out advancement);
            if (research == null) return;
            model.Result instant = advancement.getInstantUpgradeStoreEntryID(research.level + 1);
            model.entity.ModelEntity entry = instant.index == 1 ? Create(Template(haxe.lang.Runtime.toString(instant.@params[0])), null) : null;
            model.component.store.StoreComponent store = entry == null ? null : entry.getComponent_<model.component.store.StoreComponent>(typeof(model.component.store.StoreComponent));
            if (research.researching && !research.researchCompleteOverride && store != null && store.costItemID != null)
            {
                int cost = new model.system.StoreSystem().getTotalCost(store, 1 - ResearchDone(research, advancement), 1);
                Answer paid = new Answer();
                new PlayerInventory(player).removeItemByID(store.costItemID, new haxe.lang.Null<int>(cost, true), model.system.InventoryOwner.Player, paid);
                if (paid.Succeeded) skills.setResearchCompleteOverride(skillID);
            }
            events.Add(ServerEvent("PlayerUpdated", serialization.Inflater.run(serialization.Deflater.run(player, null), null)));
        }
    }
}
