using haxe.lang;
namespace statemachine {
    /// <summary>
    /// Trigger predicate whose On response carries a value of type T: enter runs when its state is
    /// entered, eval tests each event of the state.
    /// </summary>
    public interface StateMTriggerPredicate<T> : IHxObject, IGenericObject, global::statemachine.StateMTriggerPredicate, global::statemachine.StateMTriggerPredicate_Dyn {
        PredicateResponse eval(StateMState state, StateMEvent @event);
    }
}
