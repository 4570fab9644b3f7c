/*
 * Quest log states: default, or highlighting the first quest or a progress reward.
 */
using haxe.lang;


namespace ngui.quest {
    public enum QuestLogState {
        Default, HighlightFirstQuest, HighlightProgressReward
    }
    
}
