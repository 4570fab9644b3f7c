/*
 * Inverts another predicate. enter is forwarded unchanged, and eval maps the inner response at
 * index 0 to Off and the one at index 1 to On_True. Any other index produces null. The wrapped
 * predicate is still evaluated on every call, so any state it keeps, such as a scheduled timeout,
 * goes on advancing while its answer is inverted.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class Not : haxe.lang.HxObject, StateMTriggerPredicate<bool>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate
	{
		/// <summary>
		/// The wrapped predicate is held through the dynamic interface, so any
		/// StateMTriggerPredicate_Dyn implementation can be negated.
		/// </summary>
		public    StateMTriggerPredicate_Dyn pred;
		
		public Not(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public Not(StateMTriggerPredicate_Dyn pred) : base(EmptyObject.EMPTY)
		{
			statemachine.predicates.Not.__hx_ctor_statemachine_predicates_Not(this, pred);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Not(Not __temp_me1308, StateMTriggerPredicate_Dyn pred)
		{
			__temp_me1308.pred = pred;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Not(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] must already be a StateMTriggerPredicate_Dyn; the cast throws otherwise.
			return new Not(((StateMTriggerPredicate_Dyn) (arr[0]) ));
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this;
		}
		
		
		public   void enter(global::statemachine.StateMState state)
		{
			// Forwarding lets inner predicates that keep per-entry flags reset them when the state
			// is entered.
			this.pred.enter(state);
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// Only the index of the inner response is used. Example: an inner response at index 0,
			// the variant that carries a parameter, becomes Off, and any parameter it carried is
			// dropped. An inner index 1 becomes On_True.
			switch (this.pred.evalDyn(state, @event).index)
			{
				case 0:
				{
					return global::statemachine.PredicateResponse.Off;
				}
				
				
				case 1:
				{
					return global::statemachine.StateMState.On_True;
				}
				
				
				default:
				{
					// Any index other than 0 or 1 comes back as null.
					return null;
				}
				
			}
			
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int i = hash;
			// Only pred can be written by reflection here; the value must be a
			// StateMTriggerPredicate_Dyn.
			if (( ( i == 1247723233 ) ))
			{
				this.pred = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
				return value;
			}
			else 
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1247723233:
				{
					return this.pred;
				}
				
				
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
		/// enter returns nothing, so that case breaks out and null is returned.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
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
			
			return null;
		}
		
		
		/// <summary>
		/// Adds pred before the base class appends its own field names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("pred");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
