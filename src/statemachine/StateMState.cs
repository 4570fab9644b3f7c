/*
 * A state owns four callback lists (triggers, start, update and stop responses) and a list of
 * pending timeouts. enter frees old timeouts, marks the state active, lets each trigger predicate
 * prepare, runs the start responses, posts a clock event and runs the update responses once. After
 * that, update runs the update responses on each tick and counts the timeouts down, posting a
 * clock event for each one that expires; leave runs the stop responses and frees the timeouts.
 * Events reach triggers through postEvent, which asks each trigger's predicate for a response and,
 * when the response carries a payload, calls that trigger's callback. Timeout nodes are taken
 * from, and returned to, the pool in StateMTimeout.s_pool, which all states share. Most loops stop
 * as soon as active turns false, so a callback that leaves the state ends the rest of that pass.
 */
using System;
using haxe.lang;
using statemachine._StateMState;

namespace statemachine
{
	public class StateMState : HxObject
	{
		/// <summary>
		/// On_True is the shared response for a trigger with no predicate, so such a trigger fires
		/// on every event with true as its payload.
		/// </summary>
		static   StateMState()
		{
			unchecked
			{
				global::statemachine.StateMState.On_True = global::statemachine.PredicateResponse.On(((object) (true) ));
			}
		}
		
		
		public    StateMState(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    StateMState(global::statemachine.StateM stateM, string name)
		{
			unchecked
			{
				global::statemachine.StateMState.__hx_ctor_statemachine_StateMState(this, stateM, name);
			}
		}
		
		
		/// <summary>
		/// Each instance gets its own empty lists, starts inactive and has no timeouts; stateM and
		/// name are stored as given.
		/// </summary>
		public static   void __hx_ctor_statemachine_StateMState(global::statemachine.StateMState __temp_me306, global::statemachine.StateM stateM, string name)
		{
			unchecked
			{
				__temp_me306.name = name;
				__temp_me306.stateM = stateM;
				__temp_me306.active = default(bool);
				__temp_me306.triggers = new global::haxe.root.Array<object>(new object[]{});
				__temp_me306.startResponses = new global::haxe.root.Array<object>(new object[]{});
				__temp_me306.updates = new global::haxe.root.Array<object>(new object[]{});
				__temp_me306.stopResponses = new global::haxe.root.Array<object>(new object[]{});
				__temp_me306.timeouts = default(global::statemachine._StateMState.StateMTimeout);
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.StateMState(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Element 0 of the dynamic argument array is the owning StateM and element 1 is the name,
		/// converted with Runtime.toString.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::statemachine.StateMState(((global::statemachine.StateM) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
			}
		}
		
		
		public  string name;
		
		public  bool active;
		
		/// <summary>
		/// StateMTrigger objects, which postEvent offers events to in insertion order.
		/// </summary>
		public  global::haxe.root.Array<object> triggers;
		
		public  global::statemachine.StateM stateM;
		
		/// <summary>
		/// Parameterless callbacks run once during enter and then on each update call while the
		/// state stays active.
		/// </summary>
		public  global::haxe.root.Array<object> updates;
		
		public  global::haxe.root.Array<object> startResponses;
		
		public  global::haxe.root.Array<object> stopResponses;
		
		/// <summary>
		/// Head of a doubly linked list; setTimeout pushes at the front, so the list runs newest
		/// first.
		/// </summary>
		public  global::statemachine._StateMState.StateMTimeout timeouts;
		
		public static  global::statemachine.PredicateResponse On_True;
		
		/// <summary>
		/// The container receives the same live timeout nodes rather than copies, so it matches
		/// this state's list only until the state next adds, fires or frees a timeout.
		/// </summary>
		virtual public   void saveToContainer(global::statemachine.SerializedStateMContainer dest)
		{
			unchecked
			{
				dest.name = this.name;
				dest.active = this.active;
				dest.timeouts = this.timeouts;
			}
		}
		
		
		/// <summary>
		/// Restores active and rebuilds the timeout list from fresh nodes that copy each source
		/// node's name and timeleft, drawing nodes from the pool when it has any.
		/// </summary>
		virtual public   void loadFromContainer(global::statemachine.SerializedStateMContainer src)
		{
			unchecked
			{
				this.active = src.active;
				if (src.timeouts != default(global::statemachine._StateMState.StateMTimeout)) {
					global::statemachine._StateMState.StateMTimeout first = default(global::statemachine._StateMState.StateMTimeout);
					// Pop the pool head: advance s_pool first, then unlink the taken node so that
					// it no longer points into the pool and the new pool head's prev is cleared.
					if (( global::statemachine._StateMState.StateMTimeout.s_pool != default(global::statemachine._StateMState.StateMTimeout) )) {
						first = global::statemachine._StateMState.StateMTimeout.s_pool;
						global::statemachine._StateMState.StateMTimeout.s_pool = global::statemachine._StateMState.StateMTimeout.s_pool.next;
						first.unlink();
					}
					 else {
						first = new global::statemachine._StateMState.StateMTimeout();
					}
					
					this.timeouts = first;
					this.timeouts.name = src.timeouts.name;
					this.timeouts.timeleft = src.timeouts.timeleft;
					// insert_point trails the last copied node, so each insertAfter appends and
					// the copy keeps the source order; for example A, B, C in src gives copies A',
					// B', C' in the same order.
					global::statemachine._StateMState.StateMTimeout insert_point = this.timeouts;
					{
						global::statemachine._StateMState.StateMTimeout x = src.timeouts.next;
						while (( x != default(global::statemachine._StateMState.StateMTimeout) )) {
							global::statemachine._StateMState.StateMTimeout o = default(global::statemachine._StateMState.StateMTimeout);
							if (( global::statemachine._StateMState.StateMTimeout.s_pool != default(global::statemachine._StateMState.StateMTimeout) )) {
								o = global::statemachine._StateMState.StateMTimeout.s_pool;
								global::statemachine._StateMState.StateMTimeout.s_pool = global::statemachine._StateMState.StateMTimeout.s_pool.next;
								o.unlink();
							}
							 else {
								o = new global::statemachine._StateMState.StateMTimeout();
							}
							
							o.name = x.name;
							o.timeleft = x.timeleft;
							insert_point = o.insertAfter(insert_point);
							x = x.next;
						}
						
					}
					
				}
				else {
					// An empty source list leaves the state with no timeouts.
					this.timeouts = default(global::statemachine._StateMState.StateMTimeout);
				}
				
			}
		}
		
		
		virtual public   void enter()
		{
			unchecked
			{
				// Returns every leftover timeout to the pool one node at a time by detaching the
				// head and pushing it onto the front of s_pool, so each entry starts with an empty
				// timeout list.
				while (( this.timeouts != default(global::statemachine._StateMState.StateMTimeout) )) {
					global::statemachine._StateMState.StateMTimeout t = this.timeouts;
					// next is read before unlink, because unlink clears t.next.
					this.timeouts = t.next;
					global::statemachine._StateMState.StateMTimeout t1 = global::statemachine._StateMState.StateMTimeout.s_pool;
					t.unlink();
					if (( t1 != default(global::statemachine._StateMState.StateMTimeout) )) {
						t1.prev = t;
						t.next = t1;
					}
					
					global::statemachine._StateMState.StateMTimeout.s_pool = t;
				}
				
				this.timeouts = default(global::statemachine._StateMState.StateMTimeout);
				this.active = true;
				{
					// Each trigger's predicate can reset its per-entry state before any callback
					// runs; triggers with a null predicate are skipped here.
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.triggers;
					while (( _g < _g1.length )) {
						global::statemachine.StateMTrigger t2 = ((global::statemachine.StateMTrigger) (_g1[_g]) );
						 ++ _g;
						if (( t2.predicate != default(global::statemachine.StateMTriggerPredicate_Dyn) )) {
							t2.predicate.enter(this);
						}
						
					}
					
				}
				
				{
					int _g2 = 0;
					global::haxe.root.Array<object> _g3 = this.startResponses;
					// If a start response makes the state inactive, for example by leaving it, the
					// loop ends, and the clock event and the update pass below are skipped as
					// well.
					while (( _g2 < _g3.length )) {
						global::haxe.lang.Function startResponse = ((global::haxe.lang.Function) (_g3[_g2]) );
						 ++ _g2;
						if (( ! (this.active) )) {
							break;
						}
						
						startResponse.__hx_invoke0_o();
					}
					
				}
				
				if (this.active) {
					// StateMClockEvent.s_instance is one shared object, so triggers must read its
					// name while they evaluate it, because the next post overwrites the name;
					// entry posts it with name -1.
					global::statemachine.StateMClockEvent.s_instance.name = -1;
					this.postEvent(global::statemachine.StateMClockEvent.s_instance);
				}
				
				{
					// One update pass runs straight away on entry, before the first call to
					// update.
					int _g4 = 0;
					global::haxe.root.Array<object> _g5 = this.updates;
					while (( _g4 < _g5.length )) {
						global::haxe.lang.Function response = ((global::haxe.lang.Function) (_g5[_g4]) );
						 ++ _g4;
						if (( ! (this.active) )) {
							break;
						}
						
						response.__hx_invoke0_o();
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Marks the state inactive before the stop responses run, so postEvent drops any event
		/// they post; unlike the other callback loops, this one runs every stop response whatever
		/// active becomes. All timeouts are then freed to the pool.
		/// </summary>
		virtual public   void leave()
		{
			unchecked
			{
				this.active = false;
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.stopResponses;
					while (( _g < _g1.length )) {
						global::haxe.lang.Function stopResponse = ((global::haxe.lang.Function) (_g1[_g]) );
						 ++ _g;
						stopResponse.__hx_invoke0_o();
					}
					
				}
				
				while (( this.timeouts != default(global::statemachine._StateMState.StateMTimeout) )) {
					global::statemachine._StateMState.StateMTimeout t = this.timeouts;
					this.timeouts = t.next;
					global::statemachine._StateMState.StateMTimeout t1 = global::statemachine._StateMState.StateMTimeout.s_pool;
					t.unlink();
					if (( t1 != default(global::statemachine._StateMState.StateMTimeout) )) {
						t1.prev = t;
						t.next = t1;
					}
					
					global::statemachine._StateMState.StateMTimeout.s_pool = t;
				}
				
				this.timeouts = default(global::statemachine._StateMState.StateMTimeout);
			}
		}
		
		
		/// <summary>
		/// The same release loop that enter and leave use, for callers that want to drop pending
		/// timeouts without changing active.
		/// </summary>
		public   void freeTimeouts()
		{
			unchecked
			{
				while (( this.timeouts != default(global::statemachine._StateMState.StateMTimeout) )) {
					global::statemachine._StateMState.StateMTimeout t = this.timeouts;
					this.timeouts = t.next;
					global::statemachine._StateMState.StateMTimeout t1 = global::statemachine._StateMState.StateMTimeout.s_pool;
					t.unlink();
					if (( t1 != default(global::statemachine._StateMState.StateMTimeout) )) {
						t1.prev = t;
						t.next = t1;
					}
					
					global::statemachine._StateMState.StateMTimeout.s_pool = t;
				}
				
				this.timeouts = default(global::statemachine._StateMState.StateMTimeout);
			}
		}
		
		
		/// <summary>
		/// Runs the update responses, then ages every timeout by deltaTime and fires each one that
		/// reaches zero or below, walking the list newest first; both phases stop once the state is
		/// inactive.
		/// </summary>
		public   void update(double deltaTime)
		{
			unchecked
			{
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.updates;
					while (( _g < _g1.length )) {
						global::haxe.lang.Function response = ((global::haxe.lang.Function) (_g1[_g]) );
						 ++ _g;
						if (( ! (this.active) )) {
							break;
						}
						
						response.__hx_invoke0_o();
					}
					
				}
				
				global::statemachine._StateMState.StateMTimeout t = this.timeouts;
				while (( ( t != default(global::statemachine._StateMState.StateMTimeout) ) && this.active )) {
					// The successor is kept now because unlink below clears t.next.
					global::statemachine._StateMState.StateMTimeout nt = t.next;
					t.timeleft -= deltaTime;
					// Example: with A at 0.5 and B at 2.0 and deltaTime 1.0, A drops to -0.5, so
					// it is freed and its name is posted, while B drops to 1.0 and stays.
					if (( t.timeleft <= 0 )) {
						int name = t.name;
						// unlink repairs only the neighbours' links, so the state's head pointer
						// has to be moved here when the head node expires.
						if (( t == this.timeouts )) {
							this.timeouts = nt;
						}
						
						global::statemachine._StateMState.StateMTimeout t1 = global::statemachine._StateMState.StateMTimeout.s_pool;
						t.unlink();
						if (( t1 != default(global::statemachine._StateMState.StateMTimeout) )) {
							t1.prev = t;
							t.next = t1;
						}
						
						global::statemachine._StateMState.StateMTimeout.s_pool = t;
						// The node is back in the pool before triggers run, so a callback that
						// calls setTimeout may take this same node; the event uses the name saved
						// before the node was released.
						global::statemachine.StateMClockEvent t2 = default(global::statemachine.StateMClockEvent);
						global::statemachine.StateMClockEvent.s_instance.name = name;
						t2 = global::statemachine.StateMClockEvent.s_instance;
						this.postEvent(t2);
					}
					
					t = nt;
				};
			}
		}
		
		
		/// <summary>
		/// Pushes a new timeout at the front of the list, reusing a pooled node when one exists.
		/// Names are not checked, so setting the same name twice makes two timeouts that each fire.
		/// Example: setTimeout(3, 1.5), then update(1.0) leaves 0.5, and update(0.6) posts a clock
		/// event named 3.
		/// </summary>
		public   void setTimeout(int name, double duration)
		{
			unchecked
			{
				global::statemachine._StateMState.StateMTimeout t = default(global::statemachine._StateMState.StateMTimeout);
				global::statemachine._StateMState.StateMTimeout t1 = default(global::statemachine._StateMState.StateMTimeout);
				if (( global::statemachine._StateMState.StateMTimeout.s_pool != default(global::statemachine._StateMState.StateMTimeout) )) {
					t1 = global::statemachine._StateMState.StateMTimeout.s_pool;
					global::statemachine._StateMState.StateMTimeout.s_pool = global::statemachine._StateMState.StateMTimeout.s_pool.next;
					t1.unlink();
				}
				 else {
					t1 = new global::statemachine._StateMState.StateMTimeout();
				}
				
				t1.name = name;
				t1.timeleft = duration;
				t = t1;
				global::statemachine._StateMState.StateMTimeout t2 = this.timeouts;
				t.unlink();
				if (( t2 != default(global::statemachine._StateMState.StateMTimeout) )) {
					t2.prev = t;
					t.next = t2;
				}
				
				this.timeouts = t;
			}
		}
		
		
		/// <summary>
		/// Offers the event to each trigger in registration order; a trigger without a predicate is
		/// treated as answering On_True.
		/// </summary>
		virtual public   void postEvent(global::statemachine.StateMEvent @event)
		{
			unchecked
			{
				global::haxe.root.Array<object> _g = this.triggers;
				// The length is read once, so triggers added during this pass are not offered this
				// event.
				int _g1 = _g.length;
				int _g2 = 0;
				while (( _g2 < _g1 )) {
					int i = _g2++;
					global::statemachine.StateMTrigger t = ((global::statemachine.StateMTrigger) (_g[i]) );
					// A trigger whose response is still running, because that response posted
					// another event, is skipped, so it never re-enters itself.
					if (t.executing) {
						continue;
					}
					
					// Checked before each trigger, so a response that leaves the state keeps the
					// remaining triggers from seeing the event.
					if (( ! (this.active) )) {
						break;
					}
					
					global::statemachine.PredicateResponse r = default(global::statemachine.PredicateResponse);
					if (( t.predicate != default(global::statemachine.StateMTriggerPredicate_Dyn) )) {
						r = t.predicate.evalDyn(this, @event);
					}
					 else {
						r = global::statemachine.StateMState.On_True;
					}
					
					// Case 0 carries a payload in params[0], which is passed to the response; case
					// 1 does nothing.
					switch (r.@index) {
						case 0:
						{
							object @params = r.@params[0];
							t.executing = true;
							t.response.__hx_invoke1_o(0, @params);
							t.executing = false;
							break;
						}
						
						
						case 1:
						{
							break;
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Start responses run in registration order on each entry; there is no duplicate check, so
		/// a function added twice runs twice.
		/// </summary>
		public   void _onStart(global::haxe.lang.Function response)
		{
			unchecked
			{
				this.startResponses.push(response);
			}
		}
		
		
		public   void _onUpdate(global::haxe.lang.Function response)
		{
			unchecked
			{
				this.updates.push(response);
			}
		}
		
		
		public   void _onStop(global::haxe.lang.Function response)
		{
			unchecked
			{
				this.stopResponses.push(response);
			}
		}
		
		
		/// <summary>
		/// The predicate is cast to StateMTriggerPredicate_Dyn, which throws if it does not
		/// implement that interface; a null predicate passes and behaves like On_True in postEvent.
		/// </summary>
		public   void _onTrigger<T>(global::statemachine.StateMTriggerPredicate<T> predicate, global::haxe.lang.Function response)
		{
			unchecked
			{
				this.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (predicate) ), response));
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<T> or<T>(global::statemachine.StateMTriggerPredicate<T> a, global::statemachine.StateMTriggerPredicate<T> b)
		{
			unchecked
			{
				global::statemachine.StateMTriggerPredicate_Dyn a1 = ((global::statemachine.StateMTriggerPredicate_Dyn) (a) );
				global::statemachine.StateMTriggerPredicate_Dyn b1 = ((global::statemachine.StateMTriggerPredicate_Dyn) (b) );
				return new global::statemachine.predicates.Or<T>(((global::statemachine.StateMTriggerPredicate_Dyn) (a1) ), ((global::statemachine.StateMTriggerPredicate_Dyn) (b1) ));
			}
		}
		
		
		/// <summary>
		/// Each entry of conds goes through StateMState_ors_335__Fun, which casts it to a typed
		/// predicate, and the mapped array is handed to predicates.Ors.
		/// </summary>
		virtual public   global::statemachine.StateMTriggerPredicate<T> ors<T>(global::haxe.root.Array<object> conds)
		{
			unchecked
			{
				global::haxe.root.Array<object> preds = conds.map<object>(((global::haxe.lang.Function) (new global::statemachine.StateMState_ors_335__Fun<T>()) ));
				return new global::statemachine.predicates.Ors<T>(((global::haxe.root.Array<object>) (preds) ));
			}
		}
		
		
		/// <summary>
		/// delay_, interval_ and timestamp_interval_ all pass their key and arguments through, with
		/// false as the final constructor argument.
		/// </summary>
		virtual public   global::statemachine.StateMTriggerPredicate<bool> delay_(int key, global::haxe.lang.Function duration)
		{
			unchecked
			{
				bool predicate = default(bool);
				return new global::statemachine.predicates.Delay(key, duration, predicate);
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<object> signal(string name)
		{
			unchecked
			{
				return new global::statemachine.predicates.Signal(name);
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<bool> not<T>(global::statemachine.StateMTriggerPredicate_Dyn pred)
		{
			unchecked
			{
				return new global::statemachine.predicates.Not(((global::statemachine.StateMTriggerPredicate_Dyn) (pred) ));
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<T> only_once_<T>(int key, global::statemachine.StateMTriggerPredicate<T> cond)
		{
			unchecked
			{
				global::statemachine.StateMTriggerPredicate_Dyn cond1 = ((global::statemachine.StateMTriggerPredicate_Dyn) (cond) );
				bool state = default(bool);
				return new global::statemachine.predicates.OnlyOnce<T>(((global::statemachine.StateMTriggerPredicate_Dyn) (cond1) ), state);
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<T> upon_<T>(int key, global::statemachine.StateMTriggerPredicate<T> cond)
		{
			unchecked
			{
				global::statemachine.PredicateResponse state = default(global::statemachine.PredicateResponse);
				return new global::statemachine.predicates.Upon<T>(cond, state);
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<bool> timestamp_interval_(int key, int name, double interval)
		{
			unchecked
			{
				bool predicate = default(bool);
				return new global::statemachine.predicates.TimestampInterval(key, name, interval, predicate);
			}
		}
		
		
		virtual public   global::statemachine.StateMTriggerPredicate<bool> interval_(int key, global::haxe.lang.Function duration)
		{
			unchecked
			{
				bool predicate = default(bool);
				return new global::statemachine.predicates.Interval(key, duration, predicate);
			}
		}
		
		
		/// <summary>
		/// Array fields are converted with Array&lt;object&gt;.__hx_cast before assignment, and the
		/// other known fields are assigned directly; unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 2134913714:
				{
					this.timeouts = ((global::statemachine._StateMState.StateMTimeout) (value) );
					return value;
				}
				
				
				case 1813635696:
				{
					this.stopResponses = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1212600848:
				{
					this.startResponses = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 500154954:
				{
					this.updates = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 100391196:
				{
					this.stateM = ((global::statemachine.StateM) (value) );
					return value;
				}
				
				
				case 2106276923:
				{
					this.triggers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 373703110:
				{
					this.active = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// A method hash returns a new Closure bound to this state on every call, and a field hash
		/// returns the field's current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1148035962:
				{
					return new global::haxe.lang.Closure(this, "interval_", 1148035962);
				}
				
				
				case 1042127761:
				{
					return new global::haxe.lang.Closure(this, "timestamp_interval_", 1042127761);
				}
				
				
				case 675176165:
				{
					return new global::haxe.lang.Closure(this, "upon_", 675176165);
				}
				
				
				case 2069166443:
				{
					return new global::haxe.lang.Closure(this, "only_once_", 2069166443);
				}
				
				
				case 5495059:
				{
					return new global::haxe.lang.Closure(this, "not", 5495059);
				}
				
				
				case 881208936:
				{
					return new global::haxe.lang.Closure(this, "signal", 881208936);
				}
				
				
				case 1792392060:
				{
					return new global::haxe.lang.Closure(this, "delay_", 1792392060);
				}
				
				
				case 5545456:
				{
					return new global::haxe.lang.Closure(this, "ors", 5545456);
				}
				
				
				case 24867:
				{
					return new global::haxe.lang.Closure(this, "or", 24867);
				}
				
				
				case 1496091034:
				{
					return new global::haxe.lang.Closure(this, "_onTrigger", 1496091034);
				}
				
				
				case 1566378592:
				{
					return new global::haxe.lang.Closure(this, "_onStop", 1566378592);
				}
				
				
				case 776500199:
				{
					return new global::haxe.lang.Closure(this, "_onUpdate", 776500199);
				}
				
				
				case 1409379396:
				{
					return new global::haxe.lang.Closure(this, "_onStart", 1409379396);
				}
				
				
				case 788125594:
				{
					return new global::haxe.lang.Closure(this, "postEvent", 788125594);
				}
				
				
				case 735461151:
				{
					return new global::haxe.lang.Closure(this, "setTimeout", 735461151);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 81991550:
				{
					return new global::haxe.lang.Closure(this, "freeTimeouts", 81991550);
				}
				
				
				case 1918055671:
				{
					return new global::haxe.lang.Closure(this, "leave", 1918055671);
				}
				
				
				case 1887857944:
				{
					return new global::haxe.lang.Closure(this, "enter", 1887857944);
				}
				
				
				case 387418225:
				{
					return new global::haxe.lang.Closure(this, "loadFromContainer", 387418225);
				}
				
				
				case 1384182793:
				{
					return new global::haxe.lang.Closure(this, "saveToContainer", 1384182793);
				}
				
				
				case 2134913714:
				{
					return this.timeouts;
				}
				
				
				case 1813635696:
				{
					return this.stopResponses;
				}
				
				
				case 1212600848:
				{
					return this.startResponses;
				}
				
				
				case 500154954:
				{
					return this.updates;
				}
				
				
				case 100391196:
				{
					return this.stateM;
				}
				
				
				case 2106276923:
				{
					return this.triggers;
				}
				
				
				case 373703110:
				{
					return this.active;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the method matching the hash, converting each dynargs entry with Runtime or a
		/// cast. Generic methods run with object as the type argument, and void methods break out
		/// to the final return of null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1148035962:
				{
					return this.interval_(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
				}
				
				
				case 1042127761:
				{
					return this.timestamp_interval_(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
				}
				
				
				case 675176165:
				{
					return this.upon_<object>(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::statemachine.StateMTriggerPredicate<object>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<object>(((global::statemachine.StateMTriggerPredicate) (dynargs[1]) ))) ));
				}
				
				
				case 2069166443:
				{
					return this.only_once_<object>(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::statemachine.StateMTriggerPredicate<object>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<object>(((global::statemachine.StateMTriggerPredicate) (dynargs[1]) ))) ));
				}
				
				
				case 5495059:
				{
					return this.not<object>(((global::statemachine.StateMTriggerPredicate_Dyn) (dynargs[0]) ));
				}
				
				
				case 881208936:
				{
					return this.signal(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1792392060:
				{
					return this.delay_(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
				}
				
				
				case 5545456:
				{
					return this.ors<object>(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
				}
				
				
				case 24867:
				{
					return this.or<object>(((global::statemachine.StateMTriggerPredicate<object>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<object>(((global::statemachine.StateMTriggerPredicate) (dynargs[0]) ))) ), ((global::statemachine.StateMTriggerPredicate<object>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<object>(((global::statemachine.StateMTriggerPredicate) (dynargs[1]) ))) ));
				}
				
				
				case 1496091034:
				{
					this._onTrigger<object>(((global::statemachine.StateMTriggerPredicate<object>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<object>(((global::statemachine.StateMTriggerPredicate) (dynargs[0]) ))) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1566378592:
				{
					this._onStop(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 776500199:
				{
					this._onUpdate(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1409379396:
				{
					this._onStart(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 788125594:
				{
					this.postEvent(((global::statemachine.StateMEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 735461151:
				{
					this.setTimeout(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 81991550:
				{
					this.freeTimeouts();
					break;
				}
				
				
				case 1918055671:
				{
					this.leave();
					break;
				}
				
				
				case 1887857944:
				{
					this.enter();
					break;
				}
				
				
				case 387418225:
				{
					this.loadFromContainer(((global::statemachine.SerializedStateMContainer) (dynargs[0]) ));
					break;
				}
				
				
				case 1384182793:
				{
					this.saveToContainer(((global::statemachine.SerializedStateMContainer) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names for reflection, then appends those of the base class.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("timeouts");
			baseArr.push("stopResponses");
			baseArr.push("startResponses");
			baseArr.push("updates");
			baseArr.push("stateM");
			baseArr.push("triggers");
			baseArr.push("active");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}


namespace statemachine
{
	/// <summary>
	/// A one-argument Function, as set by base(1, 0), that ors maps over its conditions.
	/// </summary>
	public class StateMState_ors_335__Fun<T> : global::haxe.lang.Function
	{
		public    StateMState_ors_335__Fun() : base(1, 0)
		{
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// A null input stays null, since __hx_cast returns null for a null predicate.
				global::statemachine.StateMTriggerPredicate<T> t = ( ( __fn_dyn1 == (global::haxe.lang.Runtime.undefined) ) ? (((global::statemachine.StateMTriggerPredicate<T>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<T>(((global::statemachine.StateMTriggerPredicate) (((object) (__fn_float1) )) ))) )) : (((global::statemachine.StateMTriggerPredicate<T>) (global::statemachine.StateMTriggerPredicate__Statics_.__hx_cast<T>(((global::statemachine.StateMTriggerPredicate) (__fn_dyn1) ))) )) );
				return t;
			}
		}
		
		
	}
}
