/*
 * Team management tutorial steps, from None through taps and filling to Autoresolve.
 */
using haxe.lang;


namespace ngui.team._TeamManagement {
    public enum TutorialState{
        None, TapUpdateTeam, TapToRemoveUnit, TapToAddUnit, FillTeam, TapAccept, Autoresolve
    }
    
}
