/*
 * Spotlight run states: hidden, animating, or static, with Hidden as value zero.
 */
using haxe.lang;


namespace ngui.tip._TipSpotlightManager {
    public enum RunState {
        Hidden, Animating, Static
    }
}
