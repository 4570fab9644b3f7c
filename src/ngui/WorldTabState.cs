/*
 * World tab states: default, or forcing a click on campaign, go, or quest.
 */
using haxe.lang;


namespace ngui {
    public enum WorldTabState {
        Default, ForceClickCampaign, ForceClickGo, ForceClickQuest
    }
    
}
