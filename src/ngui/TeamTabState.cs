/*
 * Team tab states: default, buttons hidden, or forced consume.
 */
using haxe.lang;


namespace ngui {
    public enum TeamTabState{
        
        Default, HideButtons, ForceConsume
        
    }
}
