/*
 * Holds one static combinator, join, which wraps two trigger predicates in a Predicate_Join; the
 * class keeps no state.
 */
using System;
using global::haxe.lang;

// This block stood in src/sound/SoundManager.hx.cs in the first commit; it is statemachine's own.
namespace statemachine
{
	public sealed class PredicateMonad : global::haxe.lang.HxObject
	{
		public PredicateMonad(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PredicateMonad()
		{
			unchecked
			{
				global::statemachine.PredicateMonad.__hx_ctor_statemachine_PredicateMonad(this);
			}
		}
		
		
		public static void __hx_ctor_statemachine_PredicateMonad(global::statemachine.PredicateMonad __temp_me1296)
		{
		}
		
		
		/// <summary>
		/// Both arguments are passed as StateMTriggerPredicate_Dyn, which
		/// StateMTriggerPredicate&lt;T&gt; extends, and the result is typed by U, the second
		/// predicate's type.
		/// </summary>
		public static global::statemachine.StateMTriggerPredicate<U> join<T, U>(global::statemachine.StateMTriggerPredicate<T> p, global::statemachine.StateMTriggerPredicate<U> u)
		{
			unchecked
			{
				return new global::statemachine.Predicate_Join<T, U>(((global::statemachine.StateMTriggerPredicate_Dyn) (p) ), ((global::statemachine.StateMTriggerPredicate_Dyn) (u) ));
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.PredicateMonad(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr is ignored because the class takes no constructor arguments.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::statemachine.PredicateMonad();
			}
		}
		
	}
}
