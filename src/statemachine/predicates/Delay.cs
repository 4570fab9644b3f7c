/*
 * Acts as a one-shot timer condition for a state. The first evaluation after enter schedules a
 * timeout whose name is key and whose length comes from calling duration; later evaluations answer
 * On_True only when a clock event with that same name arrives. The timeout node is taken from the
 * static StateMTimeout pool when one is free, and is otherwise allocated, then pushed onto the
 * front of the state's timeouts list. enter must run on each entry to the state so that a fresh
 * timeout gets scheduled.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class Delay : haxe.lang.HxObject, StateMTriggerPredicate<bool>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate
	{
		/// <summary>
		/// Used as the name of the scheduled timeout and compared with the name of incoming clock
		/// events, so two delays sharing a key react to each other's timeout.
		/// </summary>
		public    int key;
		
		/// <summary>
		/// Called with no arguments each time a timeout is scheduled; its result becomes the
		/// timeout's timeleft, so every entry can get a different length.
		/// </summary>
		public    Function duration;
		
		/// <summary>
		/// Set once this entry's timeout is queued and cleared by enter, so at most one timeout is
		/// scheduled per entry however many events are evaluated.
		/// </summary>
		public    bool timeoutSet;
		
		/// <summary>
		/// Leaves every field at its default, so duration is null until it is assigned through
		/// __hx_setField.
		/// </summary>
		public Delay(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public Delay(int key, Function duration, bool timeoutSet) : base(EmptyObject.EMPTY)
		{
			statemachine.predicates.Delay.__hx_ctor_statemachine_predicates_Delay(this, key, duration, timeoutSet);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Delay(Delay __temp_me1305, int key, Function duration, bool timeoutSet)
		{
			__temp_me1305.key = key;
			__temp_me1305.duration = duration;
			__temp_me1305.timeoutSet = timeoutSet;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Delay(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// Builds from positional arguments: arr[0] is converted to the int key, arr[1] must
			// already be a Function, and arr[2] is converted to the initial timeoutSet flag.
			return new Delay(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((Function) (arr[1]) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[2])) ));
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this;
		}
		
		
		public   void enter(global::statemachine.StateMState state)
		{
			// Clearing the flag makes the next eval schedule a new timeout for this entry.
			this.timeoutSet = false;
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// Scheduling happens on the first evaluation, not in enter, and that same evaluation
			// still goes on to test the event below.
			if (( ! this.timeoutSet ))
			{
				this.timeoutSet = true;
				double timeleft = this.duration.__hx_invoke0_f();
				global::statemachine._StateMState.StateMTimeout timeout = default(global::statemachine._StateMState.StateMTimeout);
				// A non-null s_pool is a free list: its head is taken, s_pool advances to the next
				// node, and the taken node is unlinked before it is overwritten.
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
				
				// Example: key 3 and a duration returning 1.5 produce a timeout named 3 with
				// timeleft 1.5.
				timeout.name = this.key;
				timeout.timeleft = timeleft;
				// Pushes the node onto the front of the doubly linked list: the old head's prev
				// points to the node, the node's next points to the old head, and state.timeouts
				// becomes the node. On an empty list it becomes the only element.
				global::statemachine._StateMState.StateMTimeout head = state.timeouts;
				timeout.unlink();
				if (( head != default(global::statemachine._StateMState.StateMTimeout) ))
				{
					head.prev = timeout;
					timeout.next = head;
				}
				
				state.timeouts = timeout;
			}
			
			// Only a clock event whose name equals key satisfies the delay; any other event,
			// including a tick from a different timeout, gives Off.
			if (( @event is global::statemachine.StateMClockEvent ))
			{
				global::statemachine.StateMClockEvent clock = default(global::statemachine.StateMClockEvent);
				clock = ((global::statemachine.StateMClockEvent) (@event) );
				if (( clock.name == this.key ))
				{
					return global::statemachine.StateMState.On_True;
				}
				
			}
			
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		/// <summary>
		/// Numeric setter path: only key is handled, and the double is truncated to int, so 2.9
		/// stores 2.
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
		/// Each case assigns the field that the hash stands for; unknown hashes go to the base
		/// class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1973408641:
				{
					this.timeoutSet = global::haxe.lang.Runtime.toBool(value);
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
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1973408641:
				{
					return this.timeoutSet;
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
		/// enter returns nothing, so its case breaks out and null is returned.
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
			baseArr.push("timeoutSet");
			baseArr.push("duration");
			baseArr.push("key");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
