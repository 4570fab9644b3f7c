/*
 * Four int-backed borrow reward types, SoloReward = 0 through PVPReward = 3.
 */
namespace model.component.player
{
    public enum BorrowRewardType : int
    {
        SoloReward,
        EventReward,
        RaidReward,
        PVPReward
    }
}
