/*
 * Skill research stages, listed in order from Locked to Researched.
 */
using haxe.lang;


namespace ngui._ResearchTab {
    public enum SkillResearchState{
        
        Locked, ReadyToResearch, Researching, ReadyToComplete, Researched
        
    }
}
