/*
 * Non-generic handles for four predicate kinds, OnlyOnce, Upon, Or and Ors, each tied by
 * GenericInterface to its one-parameter generic form. Each pairs its own cast with the
 * trigger-predicate cast and declares the same enter and evalDyn pair, so callers can treat all
 * four alike through those two methods.
 */
using haxe.lang;

namespace statemachine.predicates {
    /// <summary>
    /// Handle for OnlyOnce; enter receives the state before evalDyn evaluates events in it.
    /// </summary>
    [GenericInterface(typeof(OnlyOnce<object>))]
    public interface OnlyOnce : IHxObject, IGenericObject {

        object statemachine_predicates_OnlyOnce_cast<T_c>();

        object statemachine_StateMTriggerPredicate_cast<T_c>();

        void enter(StateMState state);

        PredicateResponse evalDyn(StateMState state, StateMEvent @event);

	}

    /// <summary>
    /// Handle for Upon, with the same enter and evalDyn shape as the others.
    /// </summary>
    [GenericInterface(typeof(Upon<object>))]
    public interface Upon : IHxObject, IGenericObject {

        object statemachine_predicates_Upon_cast<T_c>();

        object statemachine_StateMTriggerPredicate_cast<T_c>();

        void enter(StateMState state);

        PredicateResponse evalDyn(StateMState state, StateMEvent @event);

	}

    /// <summary>
    /// Handle for Or, shaped like the others and with its own cast.
    /// </summary>
    [GenericInterface(typeof(Or<object>))]
    public interface Or : IHxObject, IGenericObject {

        object statemachine_predicates_Or_cast<T_c>();

        object statemachine_StateMTriggerPredicate_cast<T_c>();

        void enter(StateMState state);

        PredicateResponse evalDyn(StateMState state, StateMEvent @event);

    }

    /// <summary>
    /// Handle for Ors, shaped like Or but with its own separate cast.
    /// </summary>
    [GenericInterface(typeof(Ors<object>))]
    public interface Ors : IHxObject, IGenericObject {

        object statemachine_predicates_Ors_cast<T_c>();

        object statemachine_StateMTriggerPredicate_cast<T_c>();

        void enter(StateMState state);

        PredicateResponse evalDyn(StateMState state, StateMEvent @event);

    }

}
