/*
 * Research tab step states: default, or forcing research selection or start.
 */
using haxe.lang;


namespace ngui {
    public enum ResearchTabFTUEStepState{
        
        Default, ForceSelectResearch, ForceStartResearch
        
    }
}
