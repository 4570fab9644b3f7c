/*
 * Unit detail modes: Perks, the zero default, or Stats.
 */
using haxe.lang;


namespace ngui.unit {
    public enum UnitDetailMode {
        Perks,
        Stats
    }
    
}
