/*
 * Unit management states: default, forced consume, or plain consume.
 */
using haxe.lang;


namespace ngui {
    public enum UnitManagementState{
        
        Default, ForceConsume, Consume
        
    }
}
