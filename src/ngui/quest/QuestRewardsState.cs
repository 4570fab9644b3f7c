/*
 * Quest reward stages, listed from animating progress to showing rewards.
 */
using haxe.lang;


namespace ngui.quest {
    public enum QuestRewardsState {
        AnimatingProgress, WaitingForProgressBar, PlayingCompleteAnimation, ShowingRewards
    }
    
}
