/*
 * Progress context values: completed, open, or the current mission.
 */
using haxe.lang;


namespace model.system {
    public enum POIProgressionContext {
        Completed, Open, CurrentMission
    }
    
}
