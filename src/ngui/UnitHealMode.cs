/*
 * Healing choices, with DoIfHealed as value zero and the default.
 */
using haxe.lang;


namespace ngui {
    public enum UnitHealMode {
        DoIfHealed, HealAll
    }
    
}
