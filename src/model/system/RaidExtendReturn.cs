/*
 * Outcomes of extending a raid: four refusal reasons followed by TimeExtended.
 */
using haxe.lang;


namespace model.system {
    public enum RaidExtendReturn {
        CannotAfford, RaidNotActive, NotAnOfficer, AlreadyExtended, TimeExtended
    }
    
}
