/*
 * Twenty-eight int-backed tooltip kinds, Invalid = 0 through ZombieSkillTip = 27.
 */
namespace model
{
    public enum TooltipType : int
    {
        /// <summary>
        /// Being first, Invalid is the value any default-initialized TooltipType holds, and
        /// inserting members shifts every later int value.
        /// </summary>
        Invalid,
        PlaceUnit,
        UseSkill,
        TapAndHold,
        SpawnAllDrones,
        SpawnAllDronesArrow,
        TapToMutate,
        MapToolTip,
        MapToolTipHuman,
        MapToolTipZombie1,
        MapToolTipZombie2,
        DroneTip,
        SpecialTip,
        InfectorTip,
        RallyPointShow,
        RallyPointSet,
        RallyPointShowAgain,
        RallyPointSetAgain,
        HelpSquad1,
        HelpSquad2,
        EnterTheFight,
        EnterTheFight2,
        SniperSF1,
        GunfighterSF1,
        LumberjackSF2,
        GunfighterSF2,
        SquadIndicator,
        ZombieSkillTip
    }
}
