/*
 * Perk button states: locked, inactive, or active, Locked being default.
 */
using haxe.lang;


namespace ngui.unit {
    public enum PerkButtonState {
        Locked, Inactive, Active
    }

}
