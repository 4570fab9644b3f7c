/*
 * Step states running from Default through pointing and tapping prompts to Done.
 */
using haxe.lang;


namespace ngui.poi {
    public enum SoloPOIInfoFTUEState {
        Default, PointToGoal, PointToReward, PlayerTapsDay1, PlayerTapsFight, Done
    }
    
}
