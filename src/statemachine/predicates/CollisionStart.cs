/*
 * Trigger predicate that fires when a physics collision begins. For a PhysicsCollisionEvent whose
 * colliding flag is true, it answers On with the event's collider as payload, which
 * StateMState.postEvent hands to the trigger's response. Any other event, including a collision
 * event with colliding false, answers Off. It keeps no state, so enter does nothing and the typed
 * cast returns this same object for every type argument. evalDyn forwards to eval for callers
 * holding the untyped interface.
 */
using System;
using haxe.lang;

namespace statemachine.predicates
{
	public sealed class CollisionStart : HxObject, StateMTriggerPredicate<object>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate
	{
		public    CollisionStart(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    CollisionStart()
		{
			unchecked
			{
				global::statemachine.predicates.CollisionStart.__hx_ctor_statemachine_predicates_CollisionStart(this);
			}
		}
		
		
		public static   void __hx_ctor_statemachine_predicates_CollisionStart(global::statemachine.predicates.CollisionStart __temp_me1303)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.predicates.CollisionStart(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::statemachine.predicates.CollisionStart();
			}
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			unchecked
			{
				return this;
			}
		}
		
		
		/// <summary>
		/// No per-entry state exists to reset when the owning state is entered.
		/// </summary>
		public   void enter(global::statemachine.StateMState state)
		{
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			unchecked
			{
				// The is test also rejects a null event, which then answers Off.
				if (( @event is global::model.component.ai.PhysicsCollisionEvent )) {
					global::model.component.ai.PhysicsCollisionEvent e = ((global::model.component.ai.PhysicsCollisionEvent) (@event) );
					if (e.colliding) {
						return global::statemachine.PredicateResponse.On(((object) (e.collider) ));
					}
					
				}
				
				return global::statemachine.PredicateResponse.Off;
			}
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			unchecked
			{
				return this.eval(state, @event);
			}
		}
		
		
		/// <summary>
		/// A method hash yields a new Closure bound to this predicate, and any other hash goes to
		/// HxObject.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 931774717:
				{
					return new global::haxe.lang.Closure(this, "evalDyn", 931774717);
				}
				
				
				case 1125936028:
				{
					return new global::haxe.lang.Closure(this, "eval", 1125936028);
				}
				
				
				case 1887857944:
				{
					return new global::haxe.lang.Closure(this, "enter", 1887857944);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// eval and evalDyn return the PredicateResponse; enter runs and then falls through to
		/// return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 931774717:
				{
					return this.evalDyn(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
				}
				
				
				case 1125936028:
				{
					return this.eval(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
				}
				
				
				case 1887857944:
				{
					this.enter(((global::statemachine.StateMState) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
	}
}
