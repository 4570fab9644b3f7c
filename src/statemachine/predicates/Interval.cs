/*
 * Acts as a repeating timer condition. The first evaluation after enter schedules a timeout named
 * key with the length returned by duration, and each clock event carrying that name schedules the
 * next timeout after calling duration again. eval answers On_True on the evaluation that does the
 * initial scheduling and on every matching clock event, and Off otherwise. Timeout nodes come from
 * the static StateMTimeout pool when one is free and are pushed onto the front of the state's
 * timeouts list. enter clears scheduled so that each entry starts a new cycle.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class Interval : haxe.lang.HxObject, StateMTriggerPredicate<bool>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate
	{
		/// <summary>
		/// Name of every timeout this predicate queues, and the clock-event name it answers to.
		/// </summary>
		public    int key;
		
		public    Function duration;
		
		/// <summary>
		/// Covers only the first timeout of the current entry; every later timeout is queued by the
		/// clock-event branch.
		/// </summary>
		public    bool scheduled;
		
		public Interval(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public Interval(int key, Function duration, bool scheduled) : base(EmptyObject.EMPTY)
		{
			statemachine.predicates.Interval.__hx_ctor_statemachine_predicates_Interval(this, key, duration, scheduled);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Interval(Interval __temp_me1307, int key, Function duration, bool scheduled)
		{
			__temp_me1307.key = key;
			__temp_me1307.duration = duration;
			__temp_me1307.scheduled = scheduled;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Interval(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new Interval(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((Function) (arr[1]) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[2])) ));
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this;
		}
		
		
		public   void enter(global::statemachine.StateMState state)
		{
			// Cleared so the next eval queues the first timeout of the new entry.
			this.scheduled = false;
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// Either branch below can set this, and the single result is On_True when scheduling
			// happened, when a matching tick arrived, or both.
			bool hasEvent = false;
			if (( ! this.scheduled ))
			{
				// Initial scheduling for this entry, done on the first evaluation rather than in
				// enter.
				this.scheduled = true;
				double timeleft = this.duration.__hx_invoke0_f();
				global::statemachine._StateMState.StateMTimeout timeout = default(global::statemachine._StateMState.StateMTimeout);
				// Pops the head of the static free list when it is non-null and unlinks it, and
				// otherwise allocates a fresh node.
				if (( global::statemachine._StateMState.StateMTimeout.s_pool != default(global::statemachine._StateMState.StateMTimeout) ))
				{
					timeout = global::statemachine._StateMState.StateMTimeout.s_pool;
					global::statemachine._StateMState.StateMTimeout.s_pool = global::statemachine._StateMState.StateMTimeout.s_pool.next;
					timeout.unlink();
				}
				else 
				{
					timeout = new global::statemachine._StateMState.StateMTimeout();
				}
				
				timeout.name = this.key;
				timeout.timeleft = timeleft;
				// Pushes the node onto the front of the state's doubly linked timeouts list,
				// linking it to the old head when there is one.
				global::statemachine._StateMState.StateMTimeout head = state.timeouts;
				timeout.unlink();
				if (( head != default(global::statemachine._StateMState.StateMTimeout) ))
				{
					head.prev = timeout;
					timeout.next = head;
				}
				
				state.timeouts = timeout;
				// The scheduling evaluation itself counts as a hit, so unlike the one-shot delay
				// this predicate answers On_True right after entry.
				hasEvent = true;
			}
			
			if (( @event is global::statemachine.StateMClockEvent ))
			{
				global::statemachine.StateMClockEvent clock = default(global::statemachine.StateMClockEvent);
				clock = ((global::statemachine.StateMClockEvent) (@event) );
				// A tick for this key re-arms the timer, and each tick pushes exactly one new
				// node. Example: if duration returns 2 and then 3, the first two timeouts are
				// queued with timeleft 2 and 3. When the first evaluation is itself a matching
				// clock event, both branches run and two timeouts are queued.
				if (( clock.name == this.key ))
				{
					hasEvent = true;
					// duration is called again here, so the length is taken fresh for every tick
					// and does not reuse the initial value.
					double nextTimeleft = this.duration.__hx_invoke0_f();
					global::statemachine._StateMState.StateMTimeout timeout = default(global::statemachine._StateMState.StateMTimeout);
					if (( global::statemachine._StateMState.StateMTimeout.s_pool != default(global::statemachine._StateMState.StateMTimeout) ))
					{
						timeout = global::statemachine._StateMState.StateMTimeout.s_pool;
						global::statemachine._StateMState.StateMTimeout.s_pool = global::statemachine._StateMState.StateMTimeout.s_pool.next;
						timeout.unlink();
					}
					else 
					{
						timeout = new global::statemachine._StateMState.StateMTimeout();
					}
					
					timeout.name = this.key;
					timeout.timeleft = nextTimeleft;
					global::statemachine._StateMState.StateMTimeout head = state.timeouts;
					timeout.unlink();
					if (( head != default(global::statemachine._StateMState.StateMTimeout) ))
					{
						head.prev = timeout;
						timeout.next = head;
					}
					
					state.timeouts = timeout;
				}
				
			}
			
			if (hasEvent)
			{
				return global::statemachine.StateMState.On_True;
			}
			
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		/// <summary>
		/// Numeric setter path: only key is handled, truncating the double to int, so 4.7 stores 4.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int i = hash;
			if (( ( i == 5343647 ) ))
			{
				this.key = ((int) (value) );
				return value;
			}
			else 
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Each case assigns the field that the hash stands for, converting through the runtime for
		/// bool and int; unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 158482989:
				{
					this.scheduled = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 5343647:
				{
					this.key = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Field hashes return values, and method hashes return a Closure bound to this instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 158482989:
				{
					return this.scheduled;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 5343647:
				{
					return this.key;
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
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int i = hash;
			if (( ( i == 5343647 ) ))
			{
				return ((double) (this.key) );
			}
			else 
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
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
			baseArr.push("scheduled");
			baseArr.push("duration");
			baseArr.push("key");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
