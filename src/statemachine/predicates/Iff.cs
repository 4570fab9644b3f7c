/*
 * Turns a zero-argument function into a condition that is checked again on every event. eval calls
 * f and converts the result with the runtime's bool conversion, answering On_True when it is true
 * and Off otherwise. Nothing is kept between evaluations, so enter has nothing to reset. The other
 * members expose f and the three methods through hash-based reflection.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class Iff : haxe.lang.HxObject, StateMTriggerPredicate<bool>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate
	{
		/// <summary>
		/// Invoked on every evaluation, and it receives neither the state nor the event, so
		/// whatever it tests must be reachable without them.
		/// </summary>
		public    Function f;
		
		public Iff(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public Iff(Function f) : base(EmptyObject.EMPTY)
		{
			statemachine.predicates.Iff.__hx_ctor_statemachine_predicates_Iff(this, f);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Iff(Iff __temp_me1306, Function f)
		{
			__temp_me1306.f = f;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Iff(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// Only arr[0] is read, and it must already be a Function.
			return new Iff(((Function) (arr[0]) ));
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this;
		}
		
		
		/// <summary>
		/// Empty because the result depends only on f at evaluation time and not on anything tied
		/// to entering the state.
		/// </summary>
		public   void enter(global::statemachine.StateMState state)
		{
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// The boxed return value of f is converted by Runtime.toBool before the branch.
			if (global::haxe.lang.Runtime.toBool(this.f.__hx_invoke0_o()))
			{
				return global::statemachine.StateMState.On_True;
			}
			
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			// Only f can be written by reflection here; every other hash is passed to the base
			// class.
			int i = hash;
			if (( ( i == 102 ) ))
			{
				this.f = ((global::haxe.lang.Function) (value) );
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
				case 102:
				{
					return this.f;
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
		/// enter returns nothing, so that case breaks out to the final return of null.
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
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("f");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
