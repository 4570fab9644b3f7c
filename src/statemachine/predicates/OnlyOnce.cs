/*
 * Lets an inner condition succeed at most once per entry into the state. The first time the inner
 * predicate returns its index-0 response, that response is passed through and fired is set. From
 * then on every evaluation returns Off without consulting the inner predicate. enter forwards to
 * the inner predicate and clears fired. The generic cast helpers either return this instance or
 * build a copy with another type argument by reflecting over its fields.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class OnlyOnce<T> : haxe.lang.HxObject, StateMTriggerPredicate<T>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate, global::statemachine.predicates.OnlyOnce
	{
		/// <summary>
		/// Inner predicate, evaluated only while fired is false.
		/// </summary>
		public    StateMTriggerPredicate_Dyn cond;
		
		/// <summary>
		/// Set when the inner predicate first returns index 0 and cleared by enter; while it is
		/// true, eval returns Off immediately.
		/// </summary>
		public    bool fired;
		
		public OnlyOnce(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public OnlyOnce(StateMTriggerPredicate_Dyn cond, bool fired) : base(EmptyObject.EMPTY)
		{
			// The static initializer is reached through OnlyOnce<object>, but its own type
			// parameter is T, so it fills in this OnlyOnce<T>.
			statemachine.predicates.OnlyOnce<object>.__hx_ctor_statemachine_predicates_OnlyOnce<T>(this, cond, fired);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_OnlyOnce<T_c>(OnlyOnce<T_c> __temp_me1309, StateMTriggerPredicate_Dyn cond, bool fired)
		{
			__temp_me1309.cond = cond;
			__temp_me1309.fired = fired;
		}
		
		
		/// <summary>
		/// A null argument gives null; otherwise the instance's own cast helper decides whether to
		/// return it or a copy.
		/// </summary>
		public static new object __hx_cast<T_c_c>(OnlyOnce me)
		{
			return ((me != null) ? me.statemachine_predicates_OnlyOnce_cast<T_c_c>() : default(object));
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new OnlyOnce<object>(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new OnlyOnce<object>(((StateMTriggerPredicate_Dyn) (arr[0]) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ));
		}
		
		
		/// <summary>
		/// When the requested type argument equals T, this instance is returned. Otherwise a new
		/// empty OnlyOnce&lt;T_c&gt; is created, and each field listed by Reflect.fields is read
		/// from this instance and set on it, so the copy starts with the same cond and fired
		/// values.
		/// </summary>
		public   object statemachine_predicates_OnlyOnce_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			
			statemachine.predicates.OnlyOnce<T_c> cpy = new statemachine.predicates.OnlyOnce<T_c>(((EmptyObject) (EmptyObject.EMPTY) ));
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
			
			return this.statemachine_predicates_OnlyOnce_cast<T_c>();
		}
		
		
		public   void enter(global::statemachine.StateMState state)
		{
			// The inner predicate is reset first and fired is cleared afterwards, so both restart
			// on each entry.
			this.cond.enter(state);
			this.fired = false;
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// Once fired, cond is not evaluated at all, so any state it keeps is left untouched
			// until the next enter.
			if (this.fired)
			{
				return global::statemachine.PredicateResponse.Off;
			}
			
			global::statemachine.PredicateResponse r = default(global::statemachine.PredicateResponse);
			switch ((r = this.cond.evalDyn(state, @event)).index)
			{
				case 0:
				{
					// Index 0 counts as firing: fired is set and r is returned unchanged, so the
					// next call stops at the check above.
					object x = ((object) (r.@params[0]) );
					this.fired = true;
					return r;
				}
				
				
				case 1:
				{
					// An inner index 1 is reported as Off and leaves fired false, so later events
					// can still fire.
					return global::statemachine.PredicateResponse.Off;
				}
				
				
				default:
				{
					// Any other index comes back as null.
					return null;
				}
				
			}
			
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		/// <summary>
		/// Each case assigns the field that the hash stands for; fired is converted through the
		/// runtime's bool conversion.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 10316782:
				{
					this.fired = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1103411682:
				{
					this.cond = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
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
				case 10316782:
				{
					return this.fired;
				}
				
				
				case 1103411682:
				{
					return this.cond;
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
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("fired");
			baseArr.push("cond");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
