using Xunit;

// The first tutorial through the start: a new player wins its first mission, and the tutorial goes
// on to its next step (the first upgrade), whose talking head points at the nav bar's upgrade
// button; the upgrade started there (its rations bought with cash) moves it on to the second
// mission, which the tutorial's mission screen offers.
[Collection("game")]
public class TutorialStartTests
{
    const string A = "UIRoot(Clone)/Camera/Anchor/";

    static model.component.player.FTUEStepType Step()
    {
        return (model.component.player.FTUEStepType)model.system.PlayerSystem.instance.getFTUEStep().@params[0];
    }

    [Fact]
    public void TheFirstMissionWonLeadsThroughTheFirstUpgradeToTheSecondMission()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Rookie");
            Assert.Same(model.component.player.FTUEStepType.First, Step());
            StartedGame.Tap(A + "layout_FTUE(Clone)/btnAttack");
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(A + "layout_HUD(Clone)/units/unit1/dragGroup") != null, "combat HUD");
            CombatMissionTests.Deploy("unit1", "Human_Spawner_Medium_tutorial");
            CombatMissionTests.Deploy("unit2", "Human_Spawner_Medium_tutorial");
            StartedGame.Tap(A + "layout_HUD(Clone)/startWavesBtn");
            StartedGame.MissionEnd("mission end", 3000);
            StartedGame.Tap(A + "layout_MissionEnd(Clone)/campaignGroup/totalGroup/btnCollectRewards");
            StartedGame.Tap(A + "layout_MissionRewards(Clone)/btnContinue");
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(A + "layout_MissionRewards(Clone)/btnContinue") != null, "rewards shown");
            StartedGame.Tap(A + "layout_MissionRewards(Clone)/btnContinue");

            StartedGame.FramesUntil(() => Step() == model.component.player.FTUEStepType.FirstUpgrade, "the first upgrade's step");
            Assert.Equal("ftue_go_upgrade_h", StartedGame.Text(A + "layout_MetagameHUD(Clone)/navBar/widget_anchor_upgrade/talkingHeadTooltip"));
            StartedGame.Tap(A + "layout_MetagameHUD(Clone)/navBar/btnTrain");
            StartedGame.Tap(A + "layout_UpgradeMain(Clone)/itemGroup/btnUnitCard/human");
            StartedGame.Tap(A + "layout_UpgradeSelection(Clone)/swapList/unitsGroup/btnUnitCard");
            StartedGame.Tap(A + "layout_UpgradeSelection(Clone)/btnStartUpgrade");
            StartedGame.Tap(A + "layout_BuyCurrency(Clone)/c1c2Group/btnBuy");
            StartedGame.FramesUntil(() => Step() == model.component.player.FTUEStepType.PostFirstUpgrade, "the second mission's step");

            StartedGame.Tap(A + "layout_MetagameHUD(Clone)/navBar/btnAttack");
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(A + "layout_FTUE(Clone)/missionNameField") != null
                && UnityEngine.GameObject.Find(A + "layout_FTUE(Clone)/missionNameField").GetComponent<UILabel>().text == "ftue_mission_title_medium_h", "the second mission's screen");
        }
    }
}
