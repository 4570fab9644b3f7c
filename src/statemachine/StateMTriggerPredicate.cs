/*
 * Non-generic handle for the typed trigger predicate, plus a dynamic form that enters a state and
 * evaluates events in that state for a predicate response.
 */
using haxe.lang;

namespace statemachine {
    [GenericInterface(typeof(StateMTriggerPredicate<object>))]
    public interface StateMTriggerPredicate : IHxObject, IGenericObject {

        object statemachine_StateMTriggerPredicate_cast<T_c>();

    }

    public interface StateMTriggerPredicate_Dyn : IHxObject {

        void enter( StateMState state);

        PredicateResponse evalDyn( StateMState state, StateMEvent @event);

    }

}
