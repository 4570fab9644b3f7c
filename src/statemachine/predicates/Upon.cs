/*
 * Turns a trigger predicate's momentary On into a lasting one. eval stores cond's first On in the
 * state field and, while that field is non-null, answers with it instead of asking cond; enter
 * clears it along with resetting cond. The reflection members give the haxe runtime the same
 * access by field hash, for creating, casting, reading, writing and calling the object.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	/// <summary>
	/// Holds on to the first On of the inner condition after each state entry: from then on every
	/// event gets that same On, until the state is entered again.
	/// </summary>
	public sealed class Upon<T> : haxe.lang.HxObject, StateMTriggerPredicate<T>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate, global::statemachine.predicates.Upon
	{
		/// <summary>
		/// The wrapped predicate; it is evaluated only while no On is held.
		/// </summary>
		public    StateMTriggerPredicate_Dyn cond;
		
		/// <summary>
		/// The inner condition's first On since the last enter(); null until then.
		/// </summary>
		public    global::statemachine.PredicateResponse state;
		
		/// <summary>
		/// Passes the empty marker to the base class and leaves cond and state null until they are
		/// set.
		/// </summary>
		public Upon(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		/// <summary>
		/// A non-null state here makes eval return it from the very first call, without asking
		/// cond, until enter clears it.
		/// </summary>
		public Upon(StateMTriggerPredicate_Dyn cond, global::statemachine.PredicateResponse state) : base(EmptyObject.EMPTY)
		{
			// The generic helper fills this instance whatever type argument the class it is called
			// through uses.
			statemachine.predicates.Upon<object>.__hx_ctor_statemachine_predicates_Upon<T>(this, cond, state);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Upon<T_c>(Upon<T_c> __temp_me1311, StateMTriggerPredicate_Dyn cond, global::statemachine.PredicateResponse state)
		{
			__temp_me1311.cond = cond;
			__temp_me1311.state = state;
		}
		
		
		public static new object __hx_cast<T_c_c>(Upon me)
		{
			return ((me != null) ? me.statemachine_predicates_Upon_cast<T_c_c>() : default(object));
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Upon<object>(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] becomes cond and arr[1] the initial held answer.
			return new Upon<object>(((StateMTriggerPredicate_Dyn) (arr[0]) ), ((global::statemachine.PredicateResponse) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Returns this when the type arguments match. Otherwise builds a new instance with the
		/// same field values copied by reflection.
		/// </summary>
		public   object statemachine_predicates_Upon_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			
			statemachine.predicates.Upon<T_c> cpy = new statemachine.predicates.Upon<T_c>(((EmptyObject) (EmptyObject.EMPTY) ));
			global::haxe.root.Array<object> _g = global::haxe.root.Reflect.fields(this);
			int _g1 = 0;
			while (( _g1 < _g.length ))
			{
				string f = global::haxe.lang.Runtime.toString(_g[_g1++]);
				global::haxe.root.Reflect.setField(cpy, f, global::haxe.root.Reflect.field(this, f));
			}
			
			return cpy;
		}
		
		
		/// <summary>
		/// Maps the interface's cast onto this class's cast, so both behave the same.
		/// </summary>
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this.statemachine_predicates_Upon_cast<T_c>();
		}
		
		
		/// <summary>
		/// The inner condition is reset first, then the held On is dropped, so both start fresh on
		/// each entry.
		/// </summary>
		public   void enter(global::statemachine.StateMState state)
		{
			this.cond.enter(state);
			this.state = null;
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// Once held, the inner condition is no longer evaluated.
			if (( this.state != null ))
			{
				return this.state;
			}
			
			// Example: if cond answers Off, Off, then On(x), eval returns Off, Off, On(x), and
			// then On(x) for every later event even when cond would have answered Off.
			global::statemachine.PredicateResponse r = this.cond.evalDyn(state, @event);
			if (( ( r != null ) && ( r.index == 0 ) ))
			{
				// The held answer is the very object cond returned, payload included.
				this.state = r;
				return r;
			}
			
			// Anything but On, including a null answer from cond, becomes the shared Off rather
			// than cond's own result.
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 67859985:
				{
					// Writing state from outside replaces the held answer; writing null makes eval
					// consult cond again.
					this.state = ((global::statemachine.PredicateResponse) (value) );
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
				case 67859985:
				{
					return this.state;
				}
				
				
				case 1103411682:
				{
					return this.cond;
				}
				
				
				// Each read of a method name builds a new Closure bound to this.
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
					// enter has no result, so break leads to the null returned below.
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
			// state and cond are listed ahead of the base class's fields.
			baseArr.push("state");
			baseArr.push("cond");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
