/*
 * Screen edges a damage alert points to, listed clockwise from top.
 */
using haxe.lang;


namespace ngui._HUD {
    public enum DamageAlertDirection {
        Top, Right, Bottom, Left
    }

}
