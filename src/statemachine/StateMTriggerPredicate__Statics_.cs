/*
 * Null-safe cast: returns null for a null predicate, otherwise the predicate's own
 * statemachine_StateMTriggerPredicate_cast result.
 */
using haxe.lang;

namespace statemachine
{
	public class StateMTriggerPredicate__Statics_
	{
		public static   object __hx_cast<T_c_c>(global::statemachine.StateMTriggerPredicate me)
		{
			return ( (( me != default(global::statemachine.StateMTriggerPredicate) )) ? (me.statemachine_StateMTriggerPredicate_cast<T_c_c>()) : (default(object)) );
		}
		
		
	}
}
