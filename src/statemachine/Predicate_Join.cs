/*
 * Non-generic handle for a join predicate over two types, tied by GenericInterface to its generic
 * form; besides its casts it enters a state and evaluates an event in that state for a predicate
 * response.
 */
using haxe.lang;
using statemachine;

namespace statemachine {
    [GenericInterface(typeof(Predicate_Join<object, object>))]
    public interface Predicate_Join : IHxObject, IGenericObject {

        object statemachine_Predicate_Join_cast<T_c, U_c>();

        object statemachine_StateMTriggerPredicate_cast<T_c>();

        void enter(StateMState state);

        PredicateResponse evalDyn(StateMState state, StateMEvent @event);

    }
}
