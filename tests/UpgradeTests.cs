/*
 * Tests of the game's advancement systems: unit levels, skill research and player experience, each
 * run inside its own WorldGame. Each fact builds its entities, gives the player rations and prices
 * store entries, then calls a system and checks its Result: index 1 is the success the asserts
 * expect, and WorldGame.Value and WorldGame.Error read the two outcomes. Timed steps are not
 * waited out: the test moves a start time back past the duration, so time is up at once. Ration
 * counts are read before and after each purchase to show what was charged.
 */
using Xunit;
using model;
using model.entity;
using model.system;
using model.component.unitadvancement;

// Upgrades: a unit's next level is bought from the store with the player's currency, takes its
// time in an upgrade slot and is then completed.
[Collection("game")]
public class UpgradeTests
{
    // Levelling a unit to 2: the level is paid for, the unit waits out its 30 minutes in the
    // upgrade slot, and completing it gives level 2, frees the slot and refills its stamina.
    [Fact]
    public void AUnitIsBoughtItsNextLevelAndCompletesIt()
    {
        // The using block disposes the WorldGame when the fact ends, even if an assert inside it
        // fails.
        using (new WorldGame())
        {
            model.component.unit.UnitComponent unit;
            // Level(30, ...) is the level whose upgrade takes 30 minutes and is bought through
            // store_level_2. The 5 is the stamina value the last assert expects once completion
            // refills it.
            ModelEntity survivor = WorldGame.Unit("unit_1", 5, out unit, WorldGame.Level(30, "store_level_2"));
            model.component.inventory.InventoryComponent inventory = WorldGame.Player(survivor);
            // The player gets 120 rations against a price of 100, so a successful purchase must
            // leave exactly 20.
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => InventorySystem.getInstance().addItem(WorldGame.Rations(), new haxe.lang.Null<int>(120, true), InventoryOwner.Player, f)));
            WorldGame.StoreEntry("store_level_2", 100);
            UnitAdvancementComponent advancement = survivor.getComponent<UnitAdvancementComponent>(typeof(UnitAdvancementComponent));
            UnitAdvancementSystem upgrades = UnitAdvancementSystem.getInstance();

            // levelStart pays for the level and puts the unit in upgrade slot 0. The asserts that
            // follow check each effect: rations 120 - 100 = 20, the unit marked as upgrading, slot
            // 0 holding "unit_1", and a UnitLevelStart request as the newest queued one.
            WorldGame.Value<Nothing>(WorldGame.Await(f => upgrades.levelStart(0, "unit_1", "store_level_2", f)));
            Assert.Equal(20, WorldGame.Rations(inventory));
            Assert.True(advancement.isUpgrading());
            Assert.Equal("unit_1", WorldGame.Session.getPlayerComponent().upgradingUnits[0]);
            Assert.Equal("UnitLevelStart", haxe.root.Type.enumConstructor(HarvestTests.Queued()[HarvestTests.Queued().length - 1]));

            // Completing the upgrade before its 30 minutes are up is refused, and the level stays
            // at 1.
            WorldGame.Error(upgrades.upgradeComplete("unit_1", null));
            Assert.Equal(1, advancement.getLevel());
            // Moving the start back 31 × 60000 ms (31 minutes) puts it one minute past the
            // 30-minute duration.
            advancement.upgradeStartTime -= 31 * 60000;
            Assert.Equal(1, unit.updateStamina(0, utils.DateUtils.now()).index);
            Assert.Equal(1, upgrades.upgradeComplete("unit_1", null).index);
            Assert.Equal(2, advancement.getLevel());
            Assert.False(advancement.isUpgrading());
            // Completion frees the slot by setting its entry to null, not by removing it, so index
            // 0 still exists.
            Assert.Null(WorldGame.Session.getPlayerComponent().upgradingUnits[0]);
            Assert.Equal(5, unit.get_staminaCurrent());
        }
    }

    // Only a level's own store entry buys it, and only with currency enough; the upgrade slot
    // takes one unit at a time; a level that offers perks is completed only with one of them;
    // a unit at its top level is not levelled.
    [Fact]
    public void UpgradesKeepToTheirRules()
    {
        using (new WorldGame())
        {
            // Adding a perk entry for level 2 to unit_1 only is what makes its level 2 demand a
            // chosen perk. unit_2 has no such entry.
            UnitPerkEntry tough = new UnitPerkEntry();
            tough.id = "perk_tough";
            tough.level = 2;
            model.component.unit.UnitComponent first, second;
            // Level(0, ...) gives an upgrade with no wait, so completion can be tried straight
            // after the start without moving the clock.
            ModelEntity survivor = WorldGame.Unit("unit_1", 5, out first, WorldGame.Level(0, "store_level_2"));
            survivor.getComponent<UnitAdvancementComponent>(typeof(UnitAdvancementComponent)).perkEntries.push(tough);
            model.component.inventory.InventoryComponent inventory = WorldGame.Player(survivor, WorldGame.Unit("unit_2", 5, out second, WorldGame.Level(0, "store_level_2")));
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => InventorySystem.getInstance().addItem(WorldGame.Rations(), new haxe.lang.Null<int>(100, true), InventoryOwner.Player, f)));
            // store_level_3 costs only 10 of the 100 rations, so its refusal at the first assert
            // comes from not matching the level, not from a lack of funds.
            WorldGame.StoreEntry("store_level_2", 60);
            WorldGame.StoreEntry("store_level_3", 10);
            UnitAdvancementSystem upgrades = UnitAdvancementSystem.getInstance();

            Assert.Contains("matching storeEntryID", WorldGame.Error(WorldGame.Await(f => upgrades.levelStart(0, "unit_1", "store_level_3", f))));
            WorldGame.Value<Nothing>(WorldGame.Await(f => upgrades.levelStart(0, "unit_1", "store_level_2", f)));
            // 100 - 60 = 40, which also shows the refused store_level_3 attempt took nothing.
            Assert.Equal(40, WorldGame.Rations(inventory));
            // Slot 0 still holds unit_1, so putting unit_2 in it is refused as busy.
            Assert.Contains("busy", WorldGame.Error(upgrades.upgradeUnitInSlot(0, "unit_2")));

            Assert.Contains("requires a selected perk", WorldGame.Error(upgrades.upgradeComplete("unit_1", null)));
            Assert.Contains("not a valid perk", WorldGame.Error(upgrades.upgradeComplete("unit_1", "perk_fast")));
            // Only a perk from the level's own entries is accepted. perk_fast is refused,
            // perk_tough completes the upgrade and becomes the single selected perk.
            Assert.Equal(1, upgrades.upgradeComplete("unit_1", "perk_tough").index);
            haxe.root.Array<object> perks = survivor.getComponent<UnitAdvancementComponent>(typeof(UnitAdvancementComponent)).getSelectedPerks();
            Assert.Equal(1, perks.length);
            Assert.Equal("perk_tough", perks[0]);
            // unit_1 is now at level 2, the last level its template offers, so buying level 2
            // again is refused.
            Assert.Contains("past level 2", WorldGame.Error(WorldGame.Await(f => upgrades.levelStart(0, "unit_1", "store_level_2", f))));
            // Only 40 rations are left against a price of 60, so unit_2's purchase fails. Its
            // upgrade was never started, so completing it fails too.
            Assert.Contains("Cannot buy item", WorldGame.Error(WorldGame.Await(f => upgrades.levelStart(0, "unit_2", "store_level_2", f))));
            WorldGame.Error(upgrades.upgradeComplete("unit_2", null));
        }
    }

    // A unit whose template lists more levels than its maximum is not levelled past that
    // maximum when an upgrade completes.
    [Fact]
    public void AnUpgradeCompletedAtTheTopLevelDoesNotLevelTheUnit()
    {
        using (new WorldGame())
        {
            model.component.unit.UnitComponent unit;
            ModelEntity survivor = WorldGame.Unit("unit_1", 5, out unit, WorldGame.Level(0, "store_level_2"));
            WorldGame.Player(survivor);
            UnitAdvancementComponent advancement = survivor.getComponent<UnitAdvancementComponent>(typeof(UnitAdvancementComponent));
            // maxLevel is set below the template's last level: startUpgrade still succeeds, but
            // completion is refused and the level stays at 1.
            advancement.maxLevel = 1;
            Assert.Equal(1, advancement.startUpgrade().index);
            Assert.Contains("at max level", WorldGame.Error(advancement.completeUpgrade(null)));
            Assert.Equal(1, advancement.getLevel());
        }
    }

    // A skill with levels 1 and 2; level 2 is researched for 20 minutes, bought with storeEntryID.
    static void Skill(string skillID, string storeEntryID)
    {
        // The skill has no unlock requirements. Its level 1 entry has no store entry and no time,
        // and its level 2 entry holds the store entry and the 20-minute research time.
        model.component.skill.SkillComponent skill = new model.component.skill.SkillComponent();
        skill.unlockRequirements = new haxe.root.Array<object>(new object[0]);
        model.component.skill.SkillAdvancementComponent levels = new model.component.skill.SkillAdvancementComponent();
        levels.initialLevel = 1;
        levels.levelEntries = new haxe.root.Array<object>(new object[]
        {
            new model.component.skill.SkillLevelEntry(new model.component.skill.SkillUpgradeInfo(0, 0, null, null, 0, null), 0, null, null),
            new model.component.skill.SkillLevelEntry(new model.component.skill.SkillUpgradeInfo(0, 0, null, storeEntryID, 20, null), 0, null, null),
        });
        // The skill entity is stored in s_singletons under its own ID, the ID the SkillSystem
        // calls later pass.
        ModelEntity.s_singletons.set(skillID, WorldGame.Entity(skillID, skillID, skill, levels));
    }

    // Research: the next level of a skill is bought, researched for its time, then completed;
    // one skill researches at a time, and research is completed only when its time is up.
    [Fact]
    public void ASkillIsResearchedToItsNextLevel()
    {
        using (new WorldGame())
        {
            model.component.inventory.InventoryComponent inventory = WorldGame.Player();
            WorldGame.Value<ModelEntity>(WorldGame.Await(f => InventorySystem.getInstance().addItem(WorldGame.Rations(), new haxe.lang.Null<int>(100, true), InventoryOwner.Player, f)));
            WorldGame.StoreEntry("store_molotov_2", 70);
            WorldGame.StoreEntry("store_flare_2", 10);
            Skill("skill_molotov", "store_molotov_2");
            Skill("skill_flare", "store_flare_2");
            ModelEntity playerEntity = WorldGame.Value<ModelEntity>(WorldGame.Session.getPlayer());
            // The player entity gets a skills component with empty template data. Both skills are
            // given a progression at level 1, so each one's next level is 2.
            model.component.player.PlayerSkillsComponent progress = new model.component.player.PlayerSkillsComponent();
            progress.setTemplateData(playerEntity, new haxe.root.Array<object>(new object[0]));
            playerEntity.addComponent(progress);
            foreach (string id in new[] { "skill_molotov", "skill_flare" })
            {
                model.component.player.SkillProgression level1 = new model.component.player.SkillProgression();
                level1.level = 1;
                progress.m_skillsProgression.set(id, level1);
            }
            // A new SkillSystem is built here, not one taken from getInstance.
            SkillSystem skills = new SkillSystem();

            WorldGame.Value<Nothing>(WorldGame.Await(f => skills.startResearch("skill_molotov", f)));
            // 100 - 70 = 30 rations after molotov's level 2 is bought, and a Buy request is the
            // newest queued one.
            Assert.Equal(30, WorldGame.Rations(inventory));
            Assert.True(WorldGame.Value<bool>(skills.isResearching("skill_molotov")));
            Assert.Equal("Buy", haxe.root.Type.enumConstructor(HarvestTests.Queued()[HarvestTests.Queued().length - 1]));
            // Flare costs only 10, so its refusal comes from molotov's research already running,
            // not from a lack of rations.
            Assert.Contains("already researching", WorldGame.Error(WorldGame.Await(f => skills.startResearch("skill_flare", f))));
            Assert.Contains("not ready", WorldGame.Error(skills.completeResearch("skill_molotov")));
            Assert.Equal(1, haxe.lang.Runtime.toInt(WorldGame.Value<object>(skills.getSkillLevel("skill_molotov"))));

            ((model.component.player.SkillProgression)progress.m_skillsProgression.get("skill_molotov").value).researchStartTime -= 21 * 60000;
            Assert.Equal(1, skills.completeResearch("skill_molotov").index);
            Assert.Equal(2, haxe.lang.Runtime.toInt(WorldGame.Value<object>(skills.getSkillLevel("skill_molotov"))));
            Assert.False(WorldGame.Value<bool>(skills.isResearchingAnySkill()));
            // Completing the research charges nothing more: still 30 rations.
            Assert.Equal(30, WorldGame.Rations(inventory));
        }
    }

    // A player's skills: when the player awakes, each skill of its faction that has no progression
    // yet gets one at the skill's initial level, one it has keeps its level, and the other
    // faction's skills get none.
    [Fact]
    public void TheSkillsOfThePlayersFactionGetTheirProgressionWhenThePlayerAwakes()
    {
        using (new WorldGame())
        {
            Skill("skill_molotov", "store_molotov_2");
            Skill("skill_flare", "store_flare_2");
            model.component.player.PlayerComponent player = new model.component.player.PlayerComponent();
            player.faction = Faction.Human;
            model.component.player.PlayerSkillsComponent skills = new model.component.player.PlayerSkillsComponent();
            // The zombie skill list is filled too, so the last assert shows that a Human player
            // gets no progression for it.
            skills.humanSkills = new haxe.root.Array<object>(new object[] { "skill_molotov", "skill_flare" });
            skills.zombieSkills = new haxe.root.Array<object>(new object[] { "skill_bile" });
            model.component.player.SkillProgression researched = new model.component.player.SkillProgression();
            researched.level = 2;
            skills.m_skillsProgression.set("skill_flare", researched);

            // Building the entity with both components is the step that gives molotov a
            // progression at its initial level 1. Flare keeps the level 2 set above.
            WorldGame.Entity("player", "player_1", player, skills);
            Assert.Equal(1, haxe.lang.Runtime.toInt(WorldGame.Value<object>(skills.getLevel("skill_molotov"))));
            Assert.Equal(2, haxe.lang.Runtime.toInt(WorldGame.Value<object>(skills.getLevel("skill_flare"))));
            Assert.False(skills.hasSkill("skill_bile"));
        }
    }

    /// <summary>
    /// A player level entry with no rewards and no player mods, so levelling up changes only the
    /// level and the xp.
    /// </summary>
    static model.component.advancement.LevelEntry PlayerLevel(int level, int xp)
    {
        model.component.advancement.LevelEntry entry = new model.component.advancement.LevelEntry();
        entry.level = level;
        entry.xpRequired = xp;
        entry.rewards = new haxe.root.Array<object>(new object[0]);
        entry.playerMods = new haxe.root.Array<object>(new object[0]);
        return entry;
    }

    // The player's experience: mission experience levels the player up (each level announced),
    // it stops at the top level, and no experience or less is refused; another player's
    // experience is not set from this session.
    [Fact]
    public void ThePlayerLevelsUpWithExperienceUpToTheTop()
    {
        using (new WorldGame())
        {
            WorldGame.Player();
            ModelEntity playerEntity = WorldGame.Value<ModelEntity>(WorldGame.Session.getPlayer());
            WorldGame.Session.getPlayerComponent().playerID = "player_1";
            model.component.advancement.AdvancementComponent levels = new model.component.advancement.AdvancementComponent();
            // Level 1 starts at 0 xp, level 2 at 100 and level 3 at 300, and maxLevel caps the
            // player at 3.
            levels.levelEntries = new haxe.root.Array<object>(new object[] { PlayerLevel(1, 0), PlayerLevel(2, 100), PlayerLevel(3, 300) });
            levels.maxLevel = 3;
            // The component is set up step by step: template data, added to the entity, onInit,
            // sibling references, then onAwaken. Each of the two result-returning steps must
            // succeed.
            levels.setTemplateData(playerEntity, new haxe.root.Array<object>(new object[0]));
            playerEntity.addComponent(levels);
            Assert.Equal(1, levels.onInit().index);
            levels.initializeSiblingReferences();
            Assert.Equal(1, levels.onAwaken().index);
            // A fresh AdvancementSystem is put in m_instance, so the signaler bound here is the
            // one that announces level-ups.
            AdvancementSystem advancement = AdvancementSystem.m_instance = new AdvancementSystem();
            WorldGame.Listener announced = new WorldGame.Listener();
            advancement.signaler.bind(announced);

            // 150 xp from 0 passes 100 but not 300, so the player reaches level 2 and an
            // AdvancementLevelUp event for level 2 is announced.
            Assert.Equal(1, WorldGame.Await(f => advancement.addXP(150, f)).index);
            Assert.Equal(2, haxe.lang.Runtime.toInt(WorldGame.Value<object>(advancement.getLevel())));
            Assert.Contains(announced.Got, e => haxe.root.Type.enumConstructor(e) == "AdvancementLevelUp" && haxe.lang.Runtime.toInt(((model.system.@event.AdvancementEvent)e).@params[0]) == 2);
            // 150 + 1000 = 1150 is past level 3, the top, so the level stops at 3 and xp is held
            // at that level's 300.
            Assert.Equal(1, WorldGame.Await(f => advancement.addXP(1000, f)).index);
            Assert.Equal(3, haxe.lang.Runtime.toInt(WorldGame.Value<object>(advancement.getLevel())));
            Assert.Equal(300, levels.xp);
            // Adding 0 xp is refused, and xp stays at 300.
            WorldGame.Error(WorldGame.Await(f => advancement.addXP(0, f)));
            Assert.Equal(300, levels.xp);

            model.component.player.PlayerComponent otherPlayer = new model.component.player.PlayerComponent();
            otherPlayer.playerID = "player_2";
            model.component.advancement.AdvancementComponent otherLevels = new model.component.advancement.AdvancementComponent();
            // The other player shares the same level table. Its setXP is refused, so its xp stays
            // 0 and its level 1.
            otherLevels.levelEntries = levels.levelEntries;
            otherLevels.maxLevel = 3;
            WorldGame.Entity("player", "player_2", otherPlayer, otherLevels);
            WorldGame.Error(otherLevels.setXP(150));
            Assert.Equal(0, otherLevels.xp);
            Assert.Equal(1, otherLevels.getLevel());
        }
    }
}
