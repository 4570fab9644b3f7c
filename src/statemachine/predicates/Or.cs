/*
 * Combines two predicates as a short-circuit disjunction. a is evaluated first, and if it gives
 * its index-0 response that response is returned and b is not evaluated for this event. Otherwise
 * b is evaluated, and its index-0 response is returned or, failing that, Off. enter is forwarded
 * to a and then to b. The generic cast helpers either return this instance or build a reflected
 * copy with another type argument.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class Or<T> : haxe.lang.HxObject, StateMTriggerPredicate<T>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate, global::statemachine.predicates.Or
	{
		/// <summary>
		/// Checked first. When it answers at index 0, the event never reaches b, so any state b
		/// would update in eval waits for a later event.
		/// </summary>
		public    StateMTriggerPredicate_Dyn a;
		
		/// <summary>
		/// Consulted only when a did not answer at index 0.
		/// </summary>
		public    StateMTriggerPredicate_Dyn b;
		
		public Or(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public Or(StateMTriggerPredicate_Dyn a, StateMTriggerPredicate_Dyn b) : base(EmptyObject.EMPTY)
		{
			// The static initializer is reached through Or<object>, but its own type parameter is
			// T, so it fills in this Or<T>.
			statemachine.predicates.Or<object>.__hx_ctor_statemachine_predicates_Or<T>(this, a, b);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Or<T_c>(Or<T_c> __temp_me1310, StateMTriggerPredicate_Dyn a, StateMTriggerPredicate_Dyn b)
		{
			__temp_me1310.a = a;
			__temp_me1310.b = b;
		}
		
		
		/// <summary>
		/// A null argument gives null; otherwise the instance's own cast helper is used.
		/// </summary>
		public static new object __hx_cast<T_c_c>(Or me)
		{
			return ((me != null) ? me.statemachine_predicates_Or_cast<T_c_c>() : default(object));
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Or<object>(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new Or<object>(((StateMTriggerPredicate_Dyn) (arr[0]) ), ((StateMTriggerPredicate_Dyn) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Returns this when the type argument matches; otherwise every field listed by
		/// Reflect.fields is set on a new empty Or&lt;T_c&gt;, so the copy holds the same a and b.
		/// </summary>
		public   object statemachine_predicates_Or_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			
			statemachine.predicates.Or<T_c> cpy = new statemachine.predicates.Or<T_c>(((EmptyObject) (EmptyObject.EMPTY) ));
			global::haxe.root.Array<object> _g = global::haxe.root.Reflect.fields(this);
			int _g1 = 0;
			while (( _g1 < _g.length ))
			{
				string f = global::haxe.lang.Runtime.toString(_g[_g1++]);
				global::haxe.root.Reflect.setField(cpy, f, global::haxe.root.Reflect.field(this, f));
			}
			
			return cpy;
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this.statemachine_predicates_Or_cast<T_c>();
		}
		
		
		public   void enter(global::statemachine.StateMState state)
		{
			// Both operands are entered on every entry, even though eval may skip b, so neither
			// keeps flags left over from the previous entry.
			this.a.enter(state);
			this.b.enter(state);
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			global::statemachine.PredicateResponse r = default(global::statemachine.PredicateResponse);
			global::statemachine.PredicateResponse r1 = default(global::statemachine.PredicateResponse);
			// An index-0 response from a is returned as is, together with any parameter it
			// carries.
			switch ((r1 = this.a.evalDyn(state, @event)).index)
			{
				case 0:
				{
					r = r1;
					return r;
				}
				
				
				default:
				{
					// Any non-zero index from a is dropped, and the result then depends on b
					// alone.
					r = default(global::statemachine.PredicateResponse);
				}
				
				break;
			}
			
			// Example: a at index 1 and b at index 0 gives b's response. a at index 1 and b at
			// index 1 gives Off. A non-zero index from b is never passed through; the result is
			// always Off.
			switch ((r = this.b.evalDyn(state, @event)).index)
			{
				case 0:
				{
					return r;
				}
				
				
				default:
				{
					return global::statemachine.PredicateResponse.Off;
				}
				
			}
			
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		/// <summary>
		/// Hashes for a and b are matched; each value must be a StateMTriggerPredicate_Dyn.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 98:
				{
					this.b = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
					return value;
				}
				
				
				case 97:
				{
					this.a = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 98:
				{
					return this.b;
				}
				
				
				case 97:
				{
					return this.a;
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
		/// Adds b and then a before the base class appends its own field names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("b");
			baseArr.push("a");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
