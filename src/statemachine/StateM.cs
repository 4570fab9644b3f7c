/*
 * State machine that moves to a named state with a nullable restart flag, accepts posted events,
 * and reports a timestamp by index.
 */
using haxe.lang;


namespace statemachine {
    public interface StateM : IHxObject {
        
        void gotoState(string name, Null<bool> restart);

        void postEvent(StateMEvent @event);

        double getTimeStamp(int index);
    }

}
