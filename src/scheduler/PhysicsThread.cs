/*
 * Runs physics steps on one dedicated worker thread in lockstep with a main thread. The main
 * thread calls requestNextFixedUpdate to hand over a time step. The worker, waiting in threadMain,
 * then runs every registered IPhysicsThreadCallback with that step, drains work queued for it, and
 * signals completion. waitForLastFixedUpdate blocks until that signal, running work queued for the
 * main thread while it waits, and rethrows any exception the worker stored. Three function queues
 * and several wait handles carry this traffic, and lock(this) keeps callback-list changes and
 * synchronize calls from overlapping a step.
 */
using System;
using System.Threading;
using scheduler;
using haxe.lang;

namespace scheduler {
	public sealed class PhysicsThread : global::haxe.lang.HxObject {

		public static PhysicsThread s_instance;

		/// <summary>
		/// Leaves every field unset and starts no thread; __hx_createEmpty uses it to build an
		/// instance without starting a worker.
		/// </summary>
		public PhysicsThread(EmptyObject empty) { }

		public PhysicsThread() {
			__hx_ctor_scheduler_PhysicsThread(this);
		}

		#region // static

		/// <summary>
		/// All queues and events are set up before m_thread.Start, because the worker begins
		/// running threadMain at once and reads these fields. Every event starts unsignaled, so the
		/// worker idles until a request, dispatch or exit signal arrives.
		/// </summary>
		public static void __hx_ctor_scheduler_PhysicsThread(PhysicsThread __temp_me1273) {
		   __temp_me1273.m_threadCallbacks = new global::haxe.root.Array<object>(new object[]{});
		   __temp_me1273.m_physicsRequestEvent = new global::System.Threading.AutoResetEvent(false);
		   __temp_me1273.m_physicsUpdatedEvent = new global::System.Threading.AutoResetEvent(false);
		   __temp_me1273.m_mainThreadDispatchSent = new global::System.Threading.AutoResetEvent(false);
		   __temp_me1273.m_physicsThreadDispatchSent = new global::System.Threading.AutoResetEvent(false);
		   __temp_me1273.m_exitEvent = new global::System.Threading.ManualResetEvent(false);
		   __temp_me1273.m_nextDT = 0.0;
		   __temp_me1273.m_mainThreadDispatches = new global::haxe.root.Array<object>(new object[]{});
		   __temp_me1273.m_physicsThreadDispatches = new global::haxe.root.Array<object>(new object[]{});
		   __temp_me1273.m_synchronizedDispatches = new global::haxe.root.Array<object>(new object[]{});
		   __temp_me1273.running = false;
		   __temp_me1273.m_thread = new global::System.Threading.Thread(new global::System.Threading.ThreadStart(__temp_me1273.threadMain));
		   __temp_me1273.m_thread.Start();
		}

		public static new object __hx_createEmpty() {
			return new PhysicsThread(global::haxe.lang.EmptyObject.EMPTY);
		}

		/// <summary>
		/// arr is ignored and the full constructor runs, so each call starts a new worker thread.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new PhysicsThread();
		}

		#endregion

		/// <summary>
		/// Set by the worker at the end of each step; being auto-reset, one Set releases one
		/// waitForLastFixedUpdate.
		/// </summary>
		public global::System.Threading.AutoResetEvent m_physicsUpdatedEvent;
		/// <summary>
		/// Set by requestNextFixedUpdate; the worker consumes one Set per step.
		/// </summary>
		public global::System.Threading.AutoResetEvent m_physicsRequestEvent;
		/// <summary>
		/// Index 0 in waitForLastFixedUpdate's wait list, so a Set wakes that loop to run
		/// m_mainThreadDispatches before the step ends.
		/// </summary>
		public global::System.Threading.AutoResetEvent m_mainThreadDispatchSent;
		/// <summary>
		/// Wakes threadMain to run m_physicsThreadDispatches between steps; it is also reset after
		/// each step's own drain.
		/// </summary>
		public global::System.Threading.AutoResetEvent m_physicsThreadDispatchSent;
		/// <summary>
		/// Manual-reset and first in threadMain's wait list, so once set it ends the loop ahead of
		/// any other pending signal.
		/// </summary>
		public global::System.Threading.ManualResetEvent m_exitEvent;
		/// <summary>
		/// Replaced by a fresh array each time it is drained, under a lock on the array it held
		/// before.
		/// </summary>
		public global::haxe.root.Array<object> m_mainThreadDispatches;
		public global::haxe.root.Array<object> m_physicsThreadDispatches;
		/// <summary>
		/// Functions deferred by whenSynchronized while a step is in flight; run by
		/// handleSynchronizedDispatches.
		/// </summary>
		public global::haxe.root.Array<object> m_synchronizedDispatches;
		/// <summary>
		/// Step length passed to every callback; written by requestNextFixedUpdate before the
		/// request event is set.
		/// </summary>
		public double m_nextDT;
		public global::System.Threading.Thread m_thread;
		public global::haxe.root.Array<object> m_threadCallbacks;
		/// <summary>
		/// Holds the unwrapped exception from the latest failing step or dispatch on the worker; a
		/// later failure overwrites an earlier one until waitForLastFixedUpdate clears it.
		/// </summary>
		public object m_physicsException;
		/// <summary>
		/// True from requestNextFixedUpdate until waitForLastFixedUpdate returns or throws.
		/// </summary>
		public bool running;
		public double cachedRealtimeSinceStartup;

		/// <summary>
		/// Empties the callback list and the deferred synchronized queue, each under the lock its
		/// other users take, so it waits for a running step to end; the main- and worker-thread
		/// dispatch queues are left as they are.
		/// </summary>
		public void reset() {
			lock (this) {
				m_threadCallbacks.splice(0, m_threadCallbacks.length);
			}
			lock (m_synchronizedDispatches) {
				m_synchronizedDispatches.splice(0, m_synchronizedDispatches.length);
			}
		}

		/// <summary>
		/// Both add and remove take lock(this), the lock a step holds, so the list never changes
		/// while callbacks are called; a call made during a step blocks until the step ends.
		/// </summary>
		public void addCallback(IPhysicsThreadCallback cb) {
			lock (this) {
				m_threadCallbacks.push(cb);
			}
		}

		/// <summary>
		/// Removes the first matching entry, if any; a callback added twice needs two removals.
		/// </summary>
		public void removeCallback(IPhysicsThreadCallback cb) {
			lock (this) {
				m_threadCallbacks.@remove(cb);
			}
		}

		/// <summary>
		/// Main-thread half of the step handshake, to be called after requestNextFixedUpdate.
		/// </summary>
		public void waitForLastFixedUpdate() {
			WaitHandle[] wait_handles = new WaitHandle[]{
				this.m_mainThreadDispatchSent,
				this.m_physicsUpdatedEvent
			};
			// WaitAny returns the lowest signaled index, so if both handles are set it returns 0
			// first: queued main-thread work runs and the loop waits again. Only a return of 1
			// means the step is done.
			while (WaitHandle.WaitAny(wait_handles) == 0) {
				handleMainThreadDispatches();
			}
			// A stored worker exception is rethrown on the main thread. It is cleared and running is
			// set to false first, so later steps start clean and whenSynchronized runs callbacks at
			// once until the next request.
			if (m_physicsException != null) {
				logging.Logging.getLogger(null).log(logging.Level.ERROR, "Exception was thrown in physics thread: " + global::haxe.root.Std.@string(m_physicsException), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"waitForLastFixedUpdate", "scheduler.PhysicsThread", "PhysicsThread.hx"}, new int[]{1981972957}, new double[]{130.0}));
				object ex = m_physicsException;
				m_physicsException = null;
				running = false;
				throw global::haxe.lang.HaxeException.wrap(ex);
			}
			// After a clean step the flag is cleared first, then a last drain runs main-thread
			// functions queued after the final wake-up; any whenSynchronized call they make now
			// runs at once.
			running = false;
			handleMainThreadDispatches();
		}

		/// <summary>
		/// With a step in flight the function is queued and runs only when
		/// handleSynchronizedDispatches is called; otherwise it runs right away on the calling
		/// thread.
		/// </summary>
		public void whenSynchronized(Function fn) {
			if (running) {
				lock (m_synchronizedDispatches) {
					m_synchronizedDispatches.push(fn);
				}
			} else {
				fn.__hx_invoke0_o();
			}
		}

		/// <summary>
		/// running, the time snapshot and m_nextDT are written before Set, because the worker may
		/// start the step as soon as the event is signaled. Calling twice before the worker wakes
		/// yields one step with the second deltaTime, since an already set auto-reset event stays
		/// set once.
		/// </summary>
		public void requestNextFixedUpdate(double deltaTime) {
			running = true;
			cachedRealtimeSinceStartup = UnityEngine.Time.realtimeSinceStartup;
			m_nextDT = deltaTime;
			m_physicsRequestEvent.Set();
		}

		/// <summary>
		/// Runs queued functions in order, removing each before calling it; the loop re-reads the
		/// length, so a function queued by one of these calls also runs in this pass.
		/// </summary>
		public void handleSynchronizedDispatches() {
			while (m_synchronizedDispatches.length > 0) {
				Function fn = (Function)m_synchronizedDispatches.shift().value;
				fn.__hx_invoke0_o();
			}
		}

		/// <summary>
		/// Swaps the queue for a new empty array under the lock, then runs the taken functions
		/// outside it, so they can queue more without blocking. Example: with three functions
		/// queued where the second queues a fourth, this call runs three and the fourth waits for
		/// the next call. An empty queue allocates nothing.
		/// </summary>
		public void handleMainThreadDispatches() {
			global::haxe.root.Array<object> dispatches = null;
			lock (m_mainThreadDispatches) {
				if (m_mainThreadDispatches.length > 0) {
					dispatches = m_mainThreadDispatches;
					m_mainThreadDispatches = new global::haxe.root.Array<object>(new object[]{});
				}
			}
			if (dispatches != null) {
				int _g = 0;
				while (_g < dispatches.length) {
					Function fn = (Function)dispatches[_g];
					_g = ( _g + 1 );
					fn.__hx_invoke0_o();
				}
			}
		}

		/// <summary>
		/// Same swap-then-run scheme as handleMainThreadDispatches, for functions meant for the
		/// worker; threadMain calls it under lock(this), so they never overlap a step's callbacks.
		/// </summary>
		public void handlePhysicsThreadDispatches() {
			global::haxe.root.Array<object> dispatches = null;
			lock (m_physicsThreadDispatches) {
				if (m_physicsThreadDispatches.length > 0) {
					dispatches = m_physicsThreadDispatches;
					m_physicsThreadDispatches = new global::haxe.root.Array<object>(new object[]{});
				}
			}
			if (dispatches != null) {
				int _g = 0;
				while (_g < dispatches.length) {
					Function fn = (Function)dispatches[_g];
					_g = ( _g + 1 );
					fn.__hx_invoke0_o();
				}
			}
		}

		/// <summary>
		/// Runs fn under lock(this), the lock the worker holds for a whole step, so fn waits for
		/// any step in progress and holds off the next one until it returns; a null fn only takes
		/// and releases the lock.
		/// </summary>
		public void synchronize(Function fn) {
			lock (this) {
				if (fn != null) {
					fn.__hx_invoke0_o();
				}
			}
		}

		/// <summary>
		/// Worker loop. The order of the handle list sets priority when several are signaled: exit
		/// beats a dispatch signal, which beats a step request.
		/// </summary>
		public void threadMain() {
			WaitHandle[] wait_handles = new WaitHandle[]{
				this.m_exitEvent,
				this.m_physicsThreadDispatchSent,
				this.m_physicsRequestEvent
			};
			while (true) {
				int hr = WaitHandle.WaitAny(wait_handles);
				if (hr == 0) {
					break;
				} else if (hr == 1) {
					// Dispatch-only wake: worker functions run between steps; a failure is logged
					// and stored for waitForLastFixedUpdate, and the loop keeps going.
					lock (this) {
						try {
							handlePhysicsThreadDispatches();
						} catch (System.Exception __e) {
							haxe.lang.Exceptions.exception = __e;
							object ex = __e;
							// HaxeException wrappers are unwrapped so the stored value is the
							// thrown object itself.
							if (ex is global::haxe.lang.HaxeException) {
								ex = ((global::haxe.lang.HaxeException)__e).obj;
							}
							logging.Logging.getLogger(null).log(logging.Level.ERROR, "Exception was thrown in physics thread: " + global::haxe.root.Std.@string(ex), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"threadMain", "scheduler.PhysicsThread", "PhysicsThread.hx"}, new int[]{1981972957}, new double[]{312.0}));
							this.m_physicsException = ex;
						}
					}
				} else {
					// Step request: each callback gets m_nextDT in list order, with the length
					// read once while lock(this) keeps the list fixed. A throwing callback stops
					// the rest of that loop, but the dispatch drain below still runs.
					lock (this) {
						try {
							int _g = 0;
							int _g1 = this.m_threadCallbacks.length;
							while (_g < _g1) {
								int i = _g++;
								((IPhysicsThreadCallback)(this.m_threadCallbacks[i])).onPhysicsThreadUpdate(this.m_nextDT);
							}
						} catch (System.Exception __e) {
							haxe.lang.Exceptions.exception = __e;
							object ex = __e;
							if (ex is global::haxe.lang.HaxeException) {
								ex = ((global::haxe.lang.HaxeException)__e).obj;
							}
							logging.Logging.getLogger(null).log(logging.Level.ERROR, "Exception was thrown in physics thread: " + global::haxe.root.Std.@string(ex), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"tickPhysics", "scheduler.PhysicsThread", "PhysicsThread.hx"}, new int[]{1981972957}, new double[]{343.0}));
							this.m_physicsException = ex;
						}
						try {
							handlePhysicsThreadDispatches();
							// Clears a dispatch signal raised before this point, since the drain
							// just above ran the queue; otherwise the next wait would wake for it.
							// If the drain throws, this reset is skipped and the signal stays set.
							m_physicsThreadDispatchSent.Reset();
						} catch (System.Exception __e) {
							haxe.lang.Exceptions.exception = __e;
							object ex = __e;
							if (ex is global::haxe.lang.HaxeException) {
								ex = ((global::haxe.lang.HaxeException)__e).obj;
							}
							logging.Logging.getLogger(null).log(logging.Level.ERROR, "Exception was thrown in physics thread: " + global::haxe.root.Std.@string(ex), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"tickPhysics", "scheduler.PhysicsThread", "PhysicsThread.hx"}, new int[]{1981972957}, new double[]{355.0}));
							this.m_physicsException = ex;
						}
					}
					// Runs outside the lock after all step work and before the completion signal,
					// so it finishes before waitForLastFixedUpdate can return.
					math.IVec2D.freeWeaks();
					math.Vec2D.freeWeaks();
					math.Transform2D.freeWeaks();
					// Set whether or not a callback or dispatch failed, so the main thread wakes
					// and then sees m_physicsException.
					m_physicsUpdatedEvent.Set();
				}
			}
		}

		/// <summary>
		/// Numeric write path for the runtime: matches the field hash and stores the double, with
		/// m_physicsException receiving it boxed; unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1143629488: {
					this.cachedRealtimeSinceStartup = value;
					return value;
				}
				
				case 203393498: {
					this.m_physicsException = value;
					return value;
				}
				
				case 995478549: {
					this.m_nextDT = value;
					return value;
				}
				
				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}

		/// <summary>
		/// Dynamic write path: converts the value to each field's type, doubles and bools via
		/// Runtime helpers and arrays via __hx_cast, and returns the value as given.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1143629488: {
					this.cachedRealtimeSinceStartup = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				case 1802071551: {
					this.running = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				case 203393498: {
					this.m_physicsException = value;
					return value;
				}
				
				case 2135710674: {
					this.m_threadCallbacks = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 1470833564: {
					this.m_thread = ((global::System.Threading.Thread) (value) );
					return value;
				}
				
				case 995478549: {
					this.m_nextDT = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				case 1599755950: {
					this.m_synchronizedDispatches = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 1035470567: {
					this.m_physicsThreadDispatches = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 2143548349: {
					this.m_mainThreadDispatches = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 1004526218: {
					this.m_exitEvent = ((global::System.Threading.ManualResetEvent) (value) );
					return value;
				}
				
				case 352630833: {
					this.m_physicsThreadDispatchSent = ((global::System.Threading.AutoResetEvent) (value) );
					return value;
				}
				
				case 1669727879: {
					this.m_mainThreadDispatchSent = ((global::System.Threading.AutoResetEvent) (value) );
					return value;
				}
				
				case 1189300640: {
					this.m_physicsRequestEvent = ((global::System.Threading.AutoResetEvent) (value) );
					return value;
				}
				
				case 85872436: {
					this.m_physicsUpdatedEvent = ((global::System.Threading.AutoResetEvent) (value) );
					return value;
				}
				
				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}

		/// <summary>
		/// Dynamic read: a method hash yields a new Closure bound to this instance on each call, a
		/// field hash yields the field's current value, and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1142885411: {
					return new global::haxe.lang.Closure(this, "threadMain", 1142885411);
				}
				
				case 893479760: {
					return new global::haxe.lang.Closure(this, "synchronize", 893479760);
				}
				
				case 1257870641: {
					return new global::haxe.lang.Closure(this, "handlePhysicsThreadDispatches", 1257870641);
				}
				
				case 27980595: {
					return new global::haxe.lang.Closure(this, "handleMainThreadDispatches", 27980595);
				}
				
				case 1754832804: {
					return new global::haxe.lang.Closure(this, "handleSynchronizedDispatches", 1754832804);
				}
				
				case 320396763: {
					return new global::haxe.lang.Closure(this, "requestNextFixedUpdate", 320396763);
				}
				
				case 281189614: {
					return new global::haxe.lang.Closure(this, "whenSynchronized", 281189614);
				}
				
				case 67630771: {
					return new global::haxe.lang.Closure(this, "waitForLastFixedUpdate", 67630771);
				}
				
				case 1230820905: {
					return new global::haxe.lang.Closure(this, "removeCallback", 1230820905);
				}
				
				case 811782406: {
					return new global::haxe.lang.Closure(this, "addCallback", 811782406);
				}
				
				case 1724402127: {
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				case 1143629488: {
					return this.cachedRealtimeSinceStartup;
				}
				
				case 1802071551: {
					return this.running;
				}
				
				case 203393498: {
					return this.m_physicsException;
				}
				
				case 2135710674: {
					return this.m_threadCallbacks;
				}
				
				case 1470833564: {
					return this.m_thread;
				}
				
				case 995478549: {
					return this.m_nextDT;
				}
				
				case 1599755950: {
					return this.m_synchronizedDispatches;
				}
				
				case 1035470567: {
					return this.m_physicsThreadDispatches;
				}
				
				case 2143548349: {
					return this.m_mainThreadDispatches;
				}
				
				case 1004526218: {
					return this.m_exitEvent;
				}
				
				case 352630833: {
					return this.m_physicsThreadDispatchSent;
				}
				
				case 1669727879: {
					return this.m_mainThreadDispatchSent;
				}
				
				case 1189300640: {
					return this.m_physicsRequestEvent;
				}
				
				case 85872436: {
					return this.m_physicsUpdatedEvent;
				}
				
				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1143629488: {
					return this.cachedRealtimeSinceStartup;
				}
				
				case 203393498: {
					return global::haxe.lang.Runtime.toDouble(this.m_physicsException);
				}
				
				case 995478549: {
					return this.m_nextDT;
				}
				
				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}

		/// <summary>
		/// Calls the method matching the hash, casting the first dynamic argument where the method
		/// takes one; each method here returns void, so the result is null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1142885411: {
					this.threadMain();
					break;
				}
				
				case 893479760: {
					this.synchronize(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				case 1257870641: {
					this.handlePhysicsThreadDispatches();
					break;
				}
				
				case 27980595: {
					this.handleMainThreadDispatches();
					break;
				}
				
				case 1754832804: {
					this.handleSynchronizedDispatches();
					break;
				}
				
				case 320396763: {
					this.requestNextFixedUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				case 281189614: {
					this.whenSynchronized(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				case 67630771: {
					this.waitForLastFixedUpdate();
					break;
				}
				
				case 1230820905: {
					this.removeCallback(((scheduler.IPhysicsThreadCallback) (dynargs[0]) ));
					break;
				}
				
				case 811782406: {
					this.addCallback(((scheduler.IPhysicsThreadCallback) (dynargs[0]) ));
					break;
				}
				
				case 1724402127: {
					this.reset();
					break;
				}
				
				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}

		/// <summary>
		/// Adds this class's field names ahead of the base class's; method names are not listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("cachedRealtimeSinceStartup");
			baseArr.push("running");
			baseArr.push("m_physicsException");
			baseArr.push("m_threadCallbacks");
			baseArr.push("m_thread");
			baseArr.push("m_nextDT");
			baseArr.push("m_synchronizedDispatches");
			baseArr.push("m_physicsThreadDispatches");
			baseArr.push("m_mainThreadDispatches");
			baseArr.push("m_exitEvent");
			baseArr.push("m_physicsThreadDispatchSent");
			baseArr.push("m_mainThreadDispatchSent");
			baseArr.push("m_physicsRequestEvent");
			baseArr.push("m_physicsUpdatedEvent");
			base.__hx_getFields(baseArr);
		}

	}
}
