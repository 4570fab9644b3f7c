/*
 * Outcomes of cancelling a raid: not active, not an officer, or cancelled.
 */
using haxe.lang;


namespace model.system {
    public enum RaidCancelReturn {
        RaidNotActive, NotAnOfficer, RaidCancelled
    }
    
}
