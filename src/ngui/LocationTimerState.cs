/*
 * Timer state for a location: none, running, or ended.
 */
using haxe.lang;


namespace ngui {
    public enum LocationTimerState{
        NoTimer, TimerRunning, TimerEnded
    }
    
}
