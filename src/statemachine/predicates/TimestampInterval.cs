using haxe.lang;

namespace statemachine.predicates
{
	/// <summary>
	/// Fixed-period timer of a state: true on the eval that starts it (first eval of a stay) and
	/// on every clock event of its own timeout, which it then queues again, interval seconds on.
	/// The timeouts it queues carry key as their name, so two timers of one state never answer
	/// each other's clock events. name is the timer's name given by the state's author.
	/// </summary>
	public sealed class TimestampInterval : haxe.lang.HxObject, StateMTriggerPredicate<bool>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate
	{
		public int key;
		
		public int name;
		
		public double interval;
		
		/// <summary>
		/// True once the first timeout of the current stay is queued; enter() clears it.
		/// </summary>
		public bool scheduled;
		
		public TimestampInterval(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public TimestampInterval(int key, int name, double interval, bool scheduled) : base(EmptyObject.EMPTY)
		{
			statemachine.predicates.TimestampInterval.__hx_ctor_statemachine_predicates_TimestampInterval(this, key, name, interval, scheduled);
		}
		
		
		public static void __hx_ctor_statemachine_predicates_TimestampInterval(TimestampInterval __temp_me, int key, int name, double interval, bool scheduled)
		{
			__temp_me.key = key;
			__temp_me.name = name;
			__temp_me.interval = interval;
			__temp_me.scheduled = scheduled;
		}
		
		
		public object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			return this;
		}
		
		
		public void enter(global::statemachine.StateMState state)
		{
			this.scheduled = false;
		}
		
		
		public global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			bool hasEvent = false;
			if (!this.scheduled)
			{
				this.scheduled = true;
				this.schedule(state);
				hasEvent = true;
			}
			
			if (@event is global::statemachine.StateMClockEvent && ((global::statemachine.StateMClockEvent) (@event) ).name == this.key)
			{
				this.schedule(state);
				hasEvent = true;
			}
			
			if (hasEvent)
			{
				return global::statemachine.StateMState.On_True;
			}
			
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		/// <summary>
		/// Pushes a timeout named key, interval seconds long, at the head of state.timeouts, taking
		/// a node from the shared free list when there is one.
		/// </summary>
		public void schedule(global::statemachine.StateMState state)
		{
			global::statemachine._StateMState.StateMTimeout timeout = default(global::statemachine._StateMState.StateMTimeout);
			if (global::statemachine._StateMState.StateMTimeout.s_pool != default(global::statemachine._StateMState.StateMTimeout))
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
			timeout.timeleft = this.interval;
			global::statemachine._StateMState.StateMTimeout head = state.timeouts;
			timeout.unlink();
			if (head != default(global::statemachine._StateMState.StateMTimeout))
			{
				head.prev = timeout;
				timeout.next = head;
			}
			
			state.timeouts = timeout;
		}
		
		
	}
}
