/*
 * Drives an entity's behaviour with a state machine of named states. State objects are created on
 * first use from class names registered in `stateClasses` and are cached in `states`. A global
 * state named "__global__" runs alongside the current state and receives the same updates and
 * events before it. onAwaken resolves the trigger singleton and subscribes to the physics event
 * sink and to entity updates. onAddedToSpace enters the initial state, or restores a serialized
 * one, and onSleep unsubscribes and leaves the global state. Each onUpdate advances timestamps,
 * runs state update callbacks and fires expired timeouts as clock events; hash-keyed switches
 * expose the fields and methods for dynamic access.
 */
using continuation;
using haxe.ds;
using haxe.lang;
using haxe.root;
using math;
using model;
using model.component;
using model.component.ai;
using model.component.ai._AIComponent;
using model.component.physics;
using model.component.position;
using model.component.property;
using model.component.space;
using model.component.steering;
using model.component.trigger;
using model.component.visual;
using model.component.visual._SpriteComponent;
using model.entity;
using model.events;
using serialization;
using statemachine;
using statemachine._StateMState;
using utils;

namespace model.component.ai
{
	public class AIComponent : AIComponent_Base, Async, IHxObject, IResourceDependency, IPhysicsCallbacks, StateM
	{
		/// <summary>
		/// Metadata table built in the static constructor. It is keyed by integer hashes, which are
		/// not interpreted in this class.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// State name passed to gotoState on the first entry, used only when no serialized state
		/// container is waiting to be restored.
		/// </summary>
		public string initialState;
		
		/// <summary>
		/// Resource path given to ModelEntity to resolve the TriggerComponent singleton and to
		/// collect resource dependencies. When it is null, both steps are skipped.
		/// </summary>
		public string triggersList;
		
		/// <summary>
		/// Assigned in onAwaken from triggersList. While it is null, sendTrigger does nothing.
		/// </summary>
		public TriggerComponent m_triggersSingleton;
		
		/// <summary>
		/// Cache of instantiated state objects by name. getState, gotoState, enterInitialState and
		/// onSleep each fill it the first time a name is looked up.
		/// </summary>
		public StringMap<object> states;
		
		/// <summary>
		/// Maps a state name to a class name that is resolved and instantiated by reflection. It is
		/// filled by registerState, normally from registerStates.
		/// </summary>
		public StringMap<object> stateClasses;
		
		/// <summary>
		/// The physics, steering and sprite sibling references are set by
		/// initializeSiblingReferences and nulled by releaseSiblingReferences. Many methods
		/// dereference physics without a check, so they need it set.
		/// </summary>
		public PhysicsComponent physics;
		
		public SteeringComponent steering;
		
		public SpriteComponent sprite;
		
		/// <summary>
		/// Slots indexed by caller-chosen integers. Each non-null AITimestamp slot accumulates
		/// deltaTime on every onUpdate.
		/// </summary>
		public Array<object> m_timestamps;
		
		public SpaceComponent m_space;
		
		/// <summary>
		/// State found under the name "__global__". When it exists, it is entered first, updated
		/// first and receives each event before the current state.
		/// </summary>
		public AIComponentState m_globalState;
		
		/// <summary>
		/// Active state. It is null until enterInitialState or gotoState assigns it.
		/// </summary>
		public AIComponentState m_currentState;
		
		/// <summary>
		/// Snapshot of the current state. It exists only between preSerialize and postSerialize, or
		/// after deserialization until enterInitialState consumes it.
		/// </summary>
		public SerializedStateMContainer m_currentStateContainer;
		
		public bool shouldLog;
		
		/// <summary>
		/// Skips the initializer, so `states`, `stateClasses` and `m_timestamps` stay null until
		/// they are assigned through __hx_setField. __hx_createEmpty uses this constructor.
		/// </summary>
		public AIComponent(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
		}
		
		public AIComponent() : base(EmptyObject.EMPTY)
		{
			// Runs the full initializer, which allocates the empty maps and the timestamp array.
			__hx_ctor_model_component_ai_AIComponent(this);
		}
		
		/// <summary>
		/// Builds one metadata object per field or property, combines them into a field table and
		/// stores that table under a single key in __meta__.
		/// </summary>
		static AIComponent()
		{
			object fieldsMeta = default(object);
			object initialStateMeta = new DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			object triggersListMeta = new DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object triggersSingletonMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object statesMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object stateClassesMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object currentStatePropertyMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object currentStateNameMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object rngMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object physicsMeta = new DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			object steeringMeta = new DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			object spriteMeta = new DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			object spaceMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object globalStateMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object currentStateMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object shouldLogMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			// Key hashes and the objects array line up by position, so reordering either side
			// changes which field gets which metadata.
			fieldsMeta = new DynamicObject(new int[]{5693739, 100391234, 290508222, 290614634, 517432707, 657151125, 837903412, 1045510343, 1075463697, 1133894661, 1209759469, 1259821848, 1426701881, 1586592625, 1967713180}, new object[]{rngMeta, statesMeta, triggersSingletonMeta, currentStateMeta, currentStateNameMeta, stateClassesMeta, spaceMeta, physicsMeta, shouldLogMeta, spriteMeta, initialStateMeta, currentStatePropertyMeta, triggersListMeta, steeringMeta, globalStateMeta}, new int[0], new double[0]);
			__meta__ = new DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Clears references, runs the base initializer, then allocates the collections. The
		/// collections are allocated after the base call, so whatever the base initializer does, it
		/// cannot leave them null.
		/// </summary>
		public static void __hx_ctor_model_component_ai_AIComponent(AIComponent instance)
		{
			instance.m_currentStateContainer = default(SerializedStateMContainer);
			instance.m_currentState = default(AIComponentState);
			instance.m_space = default(SpaceComponent);
			instance.m_triggersSingleton = default(TriggerComponent);
			instance.triggersList = default(string);
			AIComponent_Base.__hx_ctor_model_component_ai_AIComponent_Base(instance);
			instance.states = new StringMap<object>();
			instance.stateClasses = new StringMap<object>();
			instance.m_timestamps = new Array<object>(new object[]{});
		}
		
		/// <summary>
		/// Serialization format version of this class, currently 0.
		/// </summary>
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		public static object __hx_createEmpty()
		{
			return new AIComponent(EmptyObject.EMPTY);
		}
		
		public static object __hx_create(Array arr)
		{
			return new AIComponent();
		}
		
		/// <summary>
		/// Returns "" rather than null when no state has been entered, so name comparisons need no
		/// null check.
		/// </summary>
		public string get_currentStateName()
		{
			if (this.m_currentState != default(AIComponentState))
			{
				return this.m_currentState.name;
			}
			
			return "";
		}
		
		/// <summary>
		/// Sibling component types this component needs on its entity. initializeSiblingReferences
		/// looks up physics, steering and sprite from this list.
		/// </summary>
		public override Array<object> getDependencies()
		{
			return new Array<object>(new object[]{typeof(PhysicsComponent), typeof(ModdableComponent), typeof(SteeringComponent), typeof(SpriteComponent)});
		}
		
		/// <summary>
		/// Adds the resource dependencies of triggersList into `deps`. A failing Result (index 0)
		/// is returned as a new error with the same message; success (index 1) falls through to
		/// Nothing.Success.
		/// </summary>
		public virtual  Result getResourceDependencies(StringSet deps)
		{
			if (this.triggersList != null)
			{
				Result result = ModelEntity.getResourceDependencies(this.triggersList, default(object), deps);
				switch (result.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						return Result.Error(msg);
					}
					
					
					case 1:
					{
						break;
					}
					
					
				}
				
			}
			
			return Nothing.Success;
		}
		
		/// <summary>
		/// Lists this object's instance field names, filtered by a predicate object that holds this
		/// component.
		/// </summary>
		public virtual  Array<object> getPhysicsRefPropertiesForEditor()
		{
			AIComponent _gthis = this;
			global::System.Type clazz = Type.getClass<object>(this);
			return Type.getInstanceFields(clazz).filter(new AIComponent_getPhysicsRefPropertiesForEditor_130__Fun(_gthis));
		}
		
		/// <summary>
		/// Returns the cached state or creates it. For example, on the first getState("idle") with
		/// stateClasses["idle"] registered, the class is resolved, built with (this, "idle") and
		/// cached; later calls return the same object. With no class registered, the result is null
		/// and nothing is cached.
		/// </summary>
		public AIComponentState getState(string name)
		{
			AIComponentState state = ((AIComponentState) (this.states.@get(name).value) );
			if (state == default(AIComponentState))
			{
				string stateClass = global::haxe.lang.Runtime.toString(this.stateClasses.@get(name).toDynamic());
				if (stateClass != null)
				{
					state = ((AIComponentState) (Type.createInstance<object>(Type.resolveClass(stateClass), new Array<object>(new object[]{this, name}))) );
					this.states.@set(name, state);
				}
				
			}
			
			return state;
		}
		
		/// <summary>
		/// The RNG belongs to the physics component's space, so it needs both physics and its space
		/// to be set.
		/// </summary>
		public utils.RNG get_rng()
		{
			return this.physics.space.rng;
		}
		
		public AIComponentState get_currentState()
		{
			return this.m_currentState;
		}
		
		/// <summary>
		/// Order matters: the base awaken runs first and its error aborts the rest. Then the
		/// trigger singleton is resolved and its error also aborts. Only after that does the
		/// component subscribe to physics events and updates.
		/// </summary>
		public override Result onAwaken()
		{
			Result result = base.onAwaken();
			switch (result.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
					return Result.Error(msg);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			if (this.triggersList != null)
			{
				Result singletonResult = ModelEntity.getSingletonComponent<object>(this.triggersList, default(object), typeof(TriggerComponent));
				switch (singletonResult.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(singletonResult.@params[0]);
						return Result.Error(err);
					}
					
					
					case 1:
					{
						TriggerComponent triggers = ((TriggerComponent) (singletonResult.@params[0]) );
						this.m_triggersSingleton = triggers;
						break;
					}
					
					
				}
				
			}
			
			if (this.physics != default(PhysicsComponent))
			{
				EventSink<object, object> eventSink = this.physics.m_eventSink;
				// The listener list must not change while the sink is dispatching. The addition is
				// queued in m_toAdd instead, and any pending removal of this component is
				// cancelled so the two queues do not conflict.
				if (eventSink.m_dispatching == 0)
				{
					eventSink.listeners.push(this);
				}
				else
				{
					eventSink.m_toAdd.push(this);
					eventSink.m_toRemove.@remove(this);
				}
				
			}
			
			// Subscribes this component to the entity's per-update callbacks, which drive
			// onUpdate.
			this.entity.m_updateSubscriptions.push(this);
			return Nothing.Success;
		}
		
		/// <summary>
		/// registerStates runs first so that stateClasses is populated before any lookup. In both
		/// branches, the global state is entered before the current state is set.
		/// </summary>
		public virtual  void enterInitialState()
		{
			this.registerStates();
			AIComponentState state = ((AIComponentState) (this.states.@get("__global__").value) );
			if (state == default(AIComponentState))
			{
				string stateClass = global::haxe.lang.Runtime.toString(this.stateClasses.@get("__global__").toDynamic());
				if (stateClass != null)
				{
					state = ((AIComponentState) (Type.createInstance<object>(Type.resolveClass(stateClass), new Array<object>(new object[]{this, "__global__"}))) );
					this.states.@set("__global__", state);
				}
				
			}
			
			this.m_globalState = state;
			if (this.m_currentStateContainer != default(SerializedStateMContainer))
			{
				if (this.m_globalState != default(AIComponentState))
				{
					this.m_globalState.enter();
				}
				
				string state2 = this.m_currentStateContainer.name;
				AIComponentState state3 = ((AIComponentState) (this.states.@get(state2).value) );
				if (state3 == default(AIComponentState))
				{
					string stateClass1 = global::haxe.lang.Runtime.toString(this.stateClasses.@get(state2).toDynamic());
					if (stateClass1 != null)
					{
						state3 = ((AIComponentState) (Type.createInstance<object>(Type.resolveClass(stateClass1), new Array<object>(new object[]{this, state2}))) );
						this.states.@set(state2, state3);
					}
					
				}
				
				this.m_currentState = state3;
				// A restored state is loaded from the snapshot rather than entered through
				// gotoState. The container is then cleared, so a later call, for example after
				// being added to a space again, goes to initialState instead.
				this.m_currentState.loadFromContainer(this.m_currentStateContainer);
				this.m_currentStateContainer = default(SerializedStateMContainer);
			}
			else
			{
				if (this.m_globalState != default(AIComponentState))
				{
					this.m_globalState.enter();
				}
				
				// No restart value is passed, so gotoState treats restart as false.
				this.gotoState(this.initialState, default(global::haxe.lang.Null<bool>));
			}
			
		}
		
		/// <summary>
		/// Takes a snapshot only if none is pending. A container that was deserialized but not yet
		/// consumed by enterInitialState is therefore kept as is.
		/// </summary>
		public virtual  void preSerialize(Deflater deflater)
		{
			if (this.m_currentState != default(AIComponentState) && this.m_currentStateContainer == default(SerializedStateMContainer))
			{
				this.m_currentStateContainer = new SerializedStateMContainer();
				this.m_currentState.saveToContainer(this.m_currentStateContainer);
			}
			
		}
		
		/// <summary>
		/// Drops the snapshot so it is not reused by the next enterInitialState.
		/// </summary>
		public virtual  void postSerialize()
		{
			this.m_currentStateContainer = default(SerializedStateMContainer);
		}
		
		/// <summary>
		/// Mirrors the subscription in onAwaken: removal is queued while the sink is dispatching.
		/// Only the global state is left here; m_currentState stays assigned and is not left.
		/// </summary>
		public override Result onSleep()
		{
			if (this.physics != default(PhysicsComponent))
			{
				EventSink<object, object> eventSink = this.physics.m_eventSink;
				if (eventSink.m_dispatching == 0)
				{
					eventSink.listeners.@remove(this);
				}
				else
				{
					eventSink.m_toRemove.push(this);
					eventSink.m_toAdd.@remove(this);
				}
				
			}
			
			AIComponentState stateToLeave = default(AIComponentState);
			AIComponentState state = ((AIComponentState) (this.states.@get("__global__").value) );
			if (state == default(AIComponentState))
			{
				string stateClass = global::haxe.lang.Runtime.toString(this.stateClasses.@get("__global__").toDynamic());
				if (stateClass != null)
				{
					state = ((AIComponentState) (Type.createInstance<object>(Type.resolveClass(stateClass), new Array<object>(new object[]{this, "__global__"}))) );
					this.states.@set("__global__", state);
				}
				
			}
			
			stateToLeave = state;
			if (stateToLeave != default(AIComponentState))
			{
				stateToLeave.leave();
			}
			
			return base.onSleep();
		}
		
		/// <summary>
		/// Forwards trigger words to the trigger singleton with this entity as the source. The
		/// sprite animator's offset into the current update is passed along, or 0 when there is no
		/// sprite.
		/// </summary>
		public virtual  void sendTrigger(Array<object> triggerWords)
		{
			if (this.m_triggersSingleton != default(TriggerComponent))
			{
				double offsetIntoUpdate = 0.0;
				if (this.sprite != default(SpriteComponent))
				{
					offsetIntoUpdate = this.sprite.animator.offsetIntoUpdate;
				}
				else
				{
					offsetIntoUpdate = 0.0;
				}
				
				this.m_triggersSingleton.sendTrigger(triggerWords, this.entity, new global::haxe.lang.Null<double>(offsetIntoUpdate, true));
			}
			
		}
		
		/// <summary>
		/// Empty hook; a subclass can override it to react to damage.
		/// </summary>
		public virtual  void onDamaged(ModelEntity source, ModelEntity sourceAbility)
		{
		}
		
		/// <summary>
		/// Empty hook; a subclass can override it to react to healing.
		/// </summary>
		public virtual  void onHealed(ModelEntity source, ModelEntity sourceAbility)
		{
		}
		
		/// <summary>
		/// Reuses one static event instance and overwrites its fields on every call. Handlers must
		/// read the fields during postEvent and must not keep the reference.
		/// </summary>
		public virtual  void onCollisionStart(PhysicsComponent from, PhysicsComponent collider)
		{
			PhysicsCollisionEvent e = default(PhysicsCollisionEvent);
			PhysicsCollisionEvent.s_instance.collider = collider;
			PhysicsCollisionEvent.s_instance.colliding = true;
			e = PhysicsCollisionEvent.s_instance;
			this.postEvent(e);
		}
		
		/// <summary>
		/// Same shared instance as onCollisionStart, with colliding set to false.
		/// </summary>
		public virtual  void onCollisionStop(PhysicsComponent from, PhysicsComponent collider)
		{
			PhysicsCollisionEvent e = default(PhysicsCollisionEvent);
			PhysicsCollisionEvent.s_instance.collider = collider;
			PhysicsCollisionEvent.s_instance.colliding = false;
			e = PhysicsCollisionEvent.s_instance;
			this.postEvent(e);
		}
		
		/// <summary>
		/// Sensor callbacks reuse one static PhysicsSensorEvent in the same way, setting sensor,
		/// collider and the colliding flag.
		/// </summary>
		public virtual  void onSensorEntered(PhysicsComponent from, PhysicsSensor sensor, PhysicsComponent collider)
		{
			PhysicsSensorEvent e = default(PhysicsSensorEvent);
			PhysicsSensorEvent.s_instance.sensor = sensor;
			PhysicsSensorEvent.s_instance.collider = collider;
			PhysicsSensorEvent.s_instance.colliding = true;
			e = PhysicsSensorEvent.s_instance;
			this.postEvent(e);
		}
		
		public virtual  void onSensorLeft(PhysicsComponent from, PhysicsSensor sensor, PhysicsComponent collider)
		{
			PhysicsSensorEvent e = default(PhysicsSensorEvent);
			PhysicsSensorEvent.s_instance.sensor = sensor;
			PhysicsSensorEvent.s_instance.collider = collider;
			PhysicsSensorEvent.s_instance.colliding = false;
			e = PhysicsSensorEvent.s_instance;
			this.postEvent(e);
		}
		
		/// <summary>
		/// Each addition to a space runs enterInitialState again.
		/// </summary>
		public virtual  void onAddedToSpace(PhysicsComponent from)
		{
			this.enterInitialState();
		}
		
		public virtual  void onRemovedFromSpace(PhysicsComponent from)
		{
		}
		
		/// <summary>
		/// Registering a name a second time replaces the class name. A state already instantiated
		/// in `states` is kept and keeps being used.
		/// </summary>
		public  void registerState(string name, string state)
		{
			this.stateClasses.@set(name, state);
		}
		
		/// <summary>
		/// Creates the slot if it is empty, then resets its elapsed time to 0. For example, after
		/// setTimestamp(2) and two updates of 0.016, getTimeStamp(2) returns 0.032.
		/// </summary>
		public  void setTimestamp(int index)
		{
			if (((AITimestamp) (this.m_timestamps[index]) ) == default(AITimestamp))
			{
				AITimestamp t = new AITimestamp(index);
				this.m_timestamps[index] = t;
			}
			
			((AITimestamp) (this.m_timestamps[index]) ).time = 0.0;
		}
		
		/// <summary>
		/// A slot that was never set reports positive infinity, which compares greater than any
		/// finite duration.
		/// </summary>
		public  double getTimeStamp(int idx)
		{
			AITimestamp stamp = ((AITimestamp) (this.m_timestamps[idx]) );
			if (stamp != default(AITimestamp))
			{
				return stamp.time;
			}
			
			return Math.POSITIVE_INFINITY;
		}
		
		/// <summary>
		/// Switches state when there is no current state, when restart is true, or when the name
		/// differs. For example, with "idle" active, gotoState("idle") does nothing, while
		/// gotoState("idle", true) leaves and re-enters the same cached instance. The old state is
		/// left before the new one is looked up.
		/// </summary>
		public virtual  void gotoState(string name, global::haxe.lang.Null<bool> restart)
		{
			global::haxe.lang.Null<bool> restart1 = ( ! restart.hasValue) ? new global::haxe.lang.Null<bool>(false, true) : restart;
			if ((this.m_currentState == default(AIComponentState) || restart1.value) || !string.Equals(this.m_currentState.name, name))
			{
				if (this.m_currentState != default(AIComponentState))
				{
					this.m_currentState.leave();
				}
				
				AIComponentState state = ((AIComponentState) (this.states.@get(name).value) );
				if (state == default(AIComponentState))
				{
					string stateClass = global::haxe.lang.Runtime.toString(this.stateClasses.@get(name).toDynamic());
					if (stateClass != null)
					{
						state = ((AIComponentState) (Type.createInstance<object>(Type.resolveClass(stateClass), new Array<object>(new object[]{this, name}))) );
						this.states.@set(name, state);
					}
					
				}
				
				this.m_currentState = state;
				this.m_currentState.enter();
			}
			
		}
		
		/// <summary>
		/// The order within an update is: base update, timestamp advance, global state, then
		/// current state.
		/// </summary>
		public override  void onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			{
				Array<object> timestamps = this.m_timestamps;
				int count = timestamps.length;
				
				int index = 0;
				while (index < count)
				{
					int i = index++;
					AITimestamp stamp = ((AITimestamp) (timestamps[i]) );
					if (stamp != default(AITimestamp))
					{
						stamp.time += deltaTime;
					}
					
				}
				
			}
			if (this.m_globalState != default(AIComponentState))
			{
				AIComponentState this1 = this.m_globalState;
				{
					// Callbacks run in list order and the length is re-read on each pass, so
					// callbacks appended during the loop also run. The active check before each
					// call stops the remaining callbacks once one of them deactivates the state.
					Array<object> updates = this1.updates;
					int updateIndex = 0;
					while (updateIndex < updates.length)
					{
						Function cb = ((Function) (updates[updateIndex++]) );
						if (!this1.active)
						{
							break;
						}
						
						cb.__hx_invoke0_o();
					}
					
				}
				{
					// Walks the linked list of timeouts, saving `next` before any unlinking. For
					// example, timeleft 0.05 with delta 0.03 becomes 0.02; on the next 0.03 update
					// it reaches -0.01 and fires. The walk stops if the state becomes inactive.
					StateMTimeout timeout = this1.timeouts;
					while (timeout != default(StateMTimeout) && this1.active)
					{
						StateMTimeout nextTimeout = timeout.next;
						timeout.timeleft -= deltaTime;
						if (timeout.timeleft <= 0.0)
						{
							int name = timeout.name;
							// unlink does not move the state's head pointer, so the head is
							// advanced here before unlinking.
							if (((object) (timeout) ) == ((object) (this1.timeouts) ))
							{
								this1.timeouts = nextTimeout;
							}
							
							// The expired timeout is pushed onto the front of the shared static
							// pool for reuse.
							StateMTimeout pool = StateMTimeout.s_pool;
							timeout.unlink();
							if (pool != default(StateMTimeout))
							{
								pool.prev = timeout;
								timeout.next = pool;
							}
							
							StateMTimeout.s_pool = timeout;
							// A single static clock event carries the timeout's name. Its fields
							// are overwritten by the next expiry.
							StateMClockEvent clockEvent = default(StateMClockEvent);
							StateMClockEvent.s_instance.name = name;
							clockEvent = StateMClockEvent.s_instance;
							this1.postEvent(clockEvent);
						}
						
						timeout = nextTimeout;
					}
					
				}
				
			}
			
			// Read after the global state has run, so if a global update or event switched state,
			// the new current state is the one updated here.
			if (this.m_currentState != default(AIComponentState))
			{
				AIComponentState this2 = this.m_currentState;
				{
					Array<object> updates1 = this2.updates;
					int updateIndex1 = 0;
					while (updateIndex1 < updates1.length)
					{
						Function cb1 = ((Function) (updates1[updateIndex1++]) );
						if (!this2.active)
						{
							break;
						}
						
						cb1.__hx_invoke0_o();
					}
					
				}
				{
					StateMTimeout timeout1 = this2.timeouts;
					while (timeout1 != default(StateMTimeout) && this2.active)
					{
						StateMTimeout nextTimeout1 = timeout1.next;
						timeout1.timeleft -= deltaTime;
						if (timeout1.timeleft <= 0.0)
						{
							int name1 = timeout1.name;
							if (((object) (timeout1) ) == ((object) (this2.timeouts) ))
							{
								this2.timeouts = nextTimeout1;
							}
							
							StateMTimeout pool1 = StateMTimeout.s_pool;
							timeout1.unlink();
							if (pool1 != default(StateMTimeout))
							{
								pool1.prev = timeout1;
								timeout1.next = pool1;
							}
							
							StateMTimeout.s_pool = timeout1;
							StateMClockEvent clockEvent1 = default(StateMClockEvent);
							StateMClockEvent.s_instance.name = name1;
							clockEvent1 = StateMClockEvent.s_instance;
							this2.postEvent(clockEvent1);
						}
						
						timeout1 = nextTimeout1;
					}
					
				}
				
			}
			
		}
		
		/// <summary>
		/// isInterruptible defaults to true. When it is false, the animation plays only if the
		/// layer currently has no animation. A null name or a missing sprite does nothing.
		/// </summary>
		public  void doAnim(string name, int layer, bool loop, double scale, global::haxe.lang.Null<bool> isInterruptible)
		{
			bool isInterruptible1 = default(bool);
			isInterruptible1 = ( ! isInterruptible.hasValue) ? true : isInterruptible.value;
			if (this.sprite != default(SpriteComponent) && name != null)
			{
				if (isInterruptible1 || ((AnimationOnLayer) (this.sprite.getAnimationLayers()[layer]) ) == default(AnimationOnLayer))
				{
					this.sprite.playOnLayer(name, layer, loop, scale);
				}
				
			}
			
		}
		
		/// <summary>
		/// Does nothing when the entity has no sprite.
		/// </summary>
		public  void stopAnim(int layer)
		{
			if (this.sprite != default(SpriteComponent))
			{
				this.sprite.stopLayer(layer);
			}
			
		}
		
		/// <summary>
		/// attach defaults to false and scaleWithCamera to true, and a null offset becomes the
		/// origin. The ground-plane offset uses x and z, while y passes through as height.
		/// Unattached offsets become world coordinates: offset (1,0.5,0), rotation π/2 and body at
		/// (10,4) rotate to (0,1), which gives the effect position (10,0.5,5).
		/// </summary>
		public  void playParticle(string particle, Vec3D offset, global::haxe.lang.Null<bool> scaleWithCamera, global::haxe.lang.Null<bool> attach)
		{
			bool attach1 = default(bool);
			attach1 = ( ! attach.hasValue) ? false : attach.value;
			bool scaleWithCamera1 = default(bool);
			scaleWithCamera1 = ( ! scaleWithCamera.hasValue) ? true : scaleWithCamera.value;
			if (particle != null)
			{
				if (offset == default(Vec3D))
				{
					offset = new Vec3D(0.0, 0.0, 0.0);
				}
				
				Vec2D offset2d = default(Vec2D);
				double offsetX = offset.x;
				double offsetZ = offset.z;
				if (Vec2D.s_pool == default(Array<object>))
				{
					Vec2D.s_pool = new Array<object>(new object[]{});
				}
				
				if (Vec2D.s_pool.length > 0)
				{
					offset2d = ((Vec2D) (Vec2D.s_pool.pop().value) );
					offset2d._x = offsetX;
					offset2d._y = offsetZ;
				}
				else
				{
					offset2d = new Vec2D(offsetX, offsetZ);
				}
				
				// The pooled vector is marked weak and recorded in s_weaks, as spawnEntity does
				// for its position vector.
				offset2d._weak = true;
				if (Vec2D.s_weaks == default(Array<object>))
				{
					Vec2D.s_weaks = new Array<object>(new object[]{});
				}
				
				Vec2D.s_weaks.push(offset2d);
				// An attached effect keeps its offset local and receives the entity instead of a
				// world position.
				if (!attach1)
				{
					double rotation = this.physics.m_rotation;
					double px = offset2d._x;
					double py = offset2d._y;
					double cosa = global::System.Math.Cos(rotation);
					double sina = global::System.Math.Sin(rotation);
					offset2d._x = px * cosa - py * sina;
					offset2d._y = px * sina + py * cosa;
					Vec2D bodyPosition = this.physics.body.position;
					offset2d._x += bodyPosition._x;
					offset2d._y += bodyPosition._y;
				}
				
				Vec3D effectOffset = new Vec3D(offset2d._x, offset.y, offset2d._y);
				ModelEntity self = this.entity;
				// The event is stamped with the entity's update stamp and appended to the tail of
				// the entity's event queue. An empty queue sets both head and tail.
				ModelEntityEvent e = ParticleEffectEvent.alloc(effectOffset, attach1 ? this.entity : default(ModelEntity), particle, new global::haxe.lang.Null<bool>(scaleWithCamera1, true), default(global::haxe.lang.Null<bool>));
				e.stamp = self.updateStamp;
				e.next = default(ModelEntityEvent);
				if (self.m_eventsTail == default(ModelEntityEvent))
				{
					self.m_eventsTail = e;
					self.m_eventsHead = self.m_eventsTail;
				}
				else
				{
					self.m_eventsTail.next = e;
					self.m_eventsTail = e;
				}
				
			}
			
		}
		
		/// <summary>
		/// checkValid defaults to true. A missing position or rotation falls back to the body's
		/// position or rotation. The coordinates are copied into a weak pooled vector, so neither
		/// the caller's vector nor the body's position is handed to the space.
		/// </summary>
		public virtual  Result spawnEntity(string template, StringMap @params, string iid, Vec2D position, global::haxe.lang.Null<double> rotation, global::haxe.lang.Null<bool> checkValid)
		{
			bool checkValid1 = default(bool);
			checkValid1 = ( ! checkValid.hasValue) ? true : checkValid.value;
			SpaceComponent space = this.physics.space;
			if (space != default(SpaceComponent))
			{
				if (position == default(Vec2D))
				{
					position = this.physics.body.position;
				}
				
				if (!rotation.hasValue)
				{
					rotation = new global::haxe.lang.Null<double>(this.physics.m_rotation, true);
				}
				
				double px = position._x;
				double py = position._y;
				Vec2D spawnPosition = default(Vec2D);
				if (Vec2D.s_pool == default(Array<object>))
				{
					Vec2D.s_pool = new Array<object>(new object[]{});
				}
				
				if (Vec2D.s_pool.length > 0)
				{
					spawnPosition = ((Vec2D) (Vec2D.s_pool.pop().value) );
					spawnPosition._x = px;
					spawnPosition._y = py;
				}
				else
				{
					spawnPosition = new Vec2D(px, py);
				}
				
				spawnPosition._weak = true;
				if (Vec2D.s_weaks == default(Array<object>))
				{
					Vec2D.s_weaks = new Array<object>(new object[]{});
				}
				
				Vec2D.s_weaks.push(spawnPosition);
				position = spawnPosition;
				// With checkValid false, the placement test is skipped and the entity is created
				// at the given position directly.
				if (!checkValid1 || this.physics.space.getValidPlacementForEntity(template, @params, position, default(global::haxe.lang.Null<bool>)))
				{
					return this.physics.space.createAndAddEntityAt(template, @params, iid, position, rotation.value);
				}
				
				return Result.Error("Could not find valid placement for entity.");
			}
			else
			{
				return Result.Error("space is null");
			}
			
		}
		
		/// <summary>
		/// Finds the position component through the cached type map or falls back to getComponent_,
		/// then reads its `space` field dynamically. When there is a space, the entity is removed
		/// by instance ID with a flag of true and a callback object created once and shared. When
		/// there is no space, nothing happens.
		/// </summary>
		public virtual  void destroyEntity()
		{
			IPositionComponent position = default(IPositionComponent);
			global::System.Type positionType = typeof(IPositionComponent);
			if (this.entity.m_componentTypeMap.exists(positionType))
			{
				position = ((IPositionComponent) (this.entity.m_componentTypeMap.@get(positionType).value) );
			}
			else
			{
				position = ((IPositionComponent) (this.entity.getComponent_<object>(positionType)) );
			}
			
			SpaceComponent space = ((SpaceComponent) (global::haxe.lang.Runtime.getField(position, "space", 23497926, true)) );
			if (space != default(SpaceComponent))
			{
				space.removeEntity(this.entity.instanceID, new global::haxe.lang.Null<bool>(true, true), AIComponent_destroyEntity_358__Fun.__hx_current ?? (AIComponent_destroyEntity_358__Fun.__hx_current = new AIComponent_destroyEntity_358__Fun()));
			}
			
		}
		
		/// <summary>
		/// The same event object goes to the global state first and then to the current state.
		/// </summary>
		public virtual  void postEvent(StateMEvent @event)
		{
			if (this.m_globalState != default(AIComponentState))
			{
				this.m_globalState.postEvent(@event);
			}
			
			if (this.m_currentState != default(AIComponentState))
			{
				this.m_currentState.postEvent(@event);
			}
			
		}
		
		/// <summary>
		/// Empty hook; a subclass overrides it to call registerState. It runs at the start of
		/// enterInitialState.
		/// </summary>
		public virtual  void registerStates()
		{
		}
		
		/// <summary>
		/// For each sibling, the entity's type map is tried first, with getComponent_ as the
		/// fallback.
		/// </summary>
		public override  void initializeSiblingReferences()
		{
			base.initializeSiblingReferences();
			global::System.Type physicsType = typeof(PhysicsComponent);
			if (this.entity.m_componentTypeMap.exists(physicsType))
			{
				this.physics = ((PhysicsComponent) (this.entity.m_componentTypeMap.@get(physicsType).value) );
			}
			else
			{
				this.physics = ((PhysicsComponent) (this.entity.getComponent_<object>(physicsType)) );
			}
			
			global::System.Type steeringType = typeof(SteeringComponent);
			if (this.entity.m_componentTypeMap.exists(steeringType))
			{
				this.steering = ((SteeringComponent) (this.entity.m_componentTypeMap.@get(steeringType).value) );
			}
			else
			{
				this.steering = ((SteeringComponent) (this.entity.getComponent_<object>(steeringType)) );
			}
			
			global::System.Type spriteType = typeof(SpriteComponent);
			if (this.entity.m_componentTypeMap.exists(spriteType))
			{
				this.sprite = ((SpriteComponent) (this.entity.m_componentTypeMap.@get(spriteType).value) );
			}
			else
			{
				this.sprite = ((SpriteComponent) (this.entity.getComponent_<object>(spriteType)) );
			}
			
		}
		
		/// <summary>
		/// Clears the sibling references after the base release. Methods that use physics or sprite
		/// need initializeSiblingReferences to run again before they are called.
		/// </summary>
		public override  void releaseSiblingReferences()
		{
			base.releaseSiblingReferences();
			this.physics = default(PhysicsComponent);
			this.steering = default(SteeringComponent);
			this.sprite = default(SpriteComponent);
		}
		
		/// <summary>
		/// Dispatches on the field-name hash; unknown hashes go to the base class. The computed
		/// properties rng, currentState and currentStateName have no case here and also fall
		/// through. Collection values are converted with __hx_cast before assignment.
		/// </summary>
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1075463697:
				{
					this.shouldLog = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1771301495:
				{
					this.m_currentStateContainer = ((SerializedStateMContainer) (value) );
					return value;
				}
				
				
				case 290614634:
				{
					this.m_currentState = ((AIComponentState) (value) );
					return value;
				}
				
				
				case 1967713180:
				{
					this.m_globalState = ((AIComponentState) (value) );
					return value;
				}
				
				
				case 837903412:
				{
					this.m_space = ((SpaceComponent) (value) );
					return value;
				}
				
				
				case 1077338287:
				{
					this.m_timestamps = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(( (Array) (value) ))) );
					return value;
				}
				
				
				case 1133894661:
				{
					this.sprite = ((SpriteComponent) (value) );
					return value;
				}
				
				
				case 1586592625:
				{
					this.steering = ((SteeringComponent) (value) );
					return value;
				}
				
				
				case 1045510343:
				{
					this.physics = ((PhysicsComponent) (value) );
					return value;
				}
				
				
				case 657151125:
				{
					this.stateClasses = ((StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (StringMap) (value) ))) );
					return value;
				}
				
				
				case 100391234:
				{
					this.states = ((StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (StringMap) (value) ))) );
					return value;
				}
				
				
				case 290508222:
				{
					this.m_triggersSingleton = ((TriggerComponent) (value) );
					return value;
				}
				
				
				case 1426701881:
				{
					this.triggersList = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1209759469:
				{
					this.initialState = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this component, computed properties call their
		/// getters, and plain fields return their current values. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 310402083:
				{
					return new Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				
				case 1910394:
				{
					return new Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				
				case 1279090693:
				{
					return new Closure(this, "registerStates", 1279090693);
				}
				
				
				case 788125594:
				{
					return new Closure(this, "postEvent", 788125594);
				}
				
				
				case 1393929149:
				{
					return new Closure(this, "destroyEntity", 1393929149);
				}
				
				
				case 542376894:
				{
					return new Closure(this, "spawnEntity", 542376894);
				}
				
				
				case 2016033882:
				{
					return new Closure(this, "playParticle", 2016033882);
				}
				
				
				case 321637171:
				{
					return new Closure(this, "stopAnim", 321637171);
				}
				
				
				case 276114236:
				{
					return new Closure(this, "doAnim", 276114236);
				}
				
				
				case 1722973320:
				{
					return new Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 2089844078:
				{
					return new Closure(this, "gotoState", 2089844078);
				}
				
				
				case 1213391168:
				{
					return new Closure(this, "getTimeStamp", 1213391168);
				}
				
				
				case 1243518164:
				{
					return new Closure(this, "setTimestamp", 1243518164);
				}
				
				
				case 2037659822:
				{
					return new Closure(this, "registerState", 2037659822);
				}
				
				
				case 266661499:
				{
					return new Closure(this, "onRemovedFromSpace", 266661499);
				}
				
				
				case 866100266:
				{
					return new Closure(this, "onAddedToSpace", 866100266);
				}
				
				
				case 1822141792:
				{
					return new Closure(this, "onSensorLeft", 1822141792);
				}
				
				
				case 1003205566:
				{
					return new Closure(this, "onSensorEntered", 1003205566);
				}
				
				
				case 873876725:
				{
					return new Closure(this, "onCollisionStop", 873876725);
				}
				
				
				case 1600285711:
				{
					return new Closure(this, "onCollisionStart", 1600285711);
				}
				
				
				case 1555239430:
				{
					return new Closure(this, "onHealed", 1555239430);
				}
				
				
				case 1640270262:
				{
					return new Closure(this, "onDamaged", 1640270262);
				}
				
				
				case 803973328:
				{
					return new Closure(this, "sendTrigger", 803973328);
				}
				
				
				case 352476024:
				{
					return new Closure(this, "onSleep", 352476024);
				}
				
				
				case 581250400:
				{
					return new Closure(this, "postSerialize", 581250400);
				}
				
				
				case 452084029:
				{
					return new Closure(this, "preSerialize", 452084029);
				}
				
				
				case 825193509:
				{
					return new Closure(this, "enterInitialState", 825193509);
				}
				
				
				case 1835612744:
				{
					return new Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 1337345953:
				{
					return new Closure(this, "get_currentState", 1337345953);
				}
				
				
				case 650881474:
				{
					return new Closure(this, "get_rng", 650881474);
				}
				
				
				case 1675789723:
				{
					return new Closure(this, "getState", 1675789723);
				}
				
				
				case 1763552577:
				{
					return new Closure(this, "getPhysicsRefPropertiesForEditor", 1763552577);
				}
				
				
				case 23229837:
				{
					return new Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				case 1328753055:
				{
					return new Closure(this, "getDependencies", 1328753055);
				}
				
				
				case 1027721868:
				{
					return new Closure(this, "get_currentStateName", 1027721868);
				}
				
				
				case 1075463697:
				{
					return this.shouldLog;
				}
				
				
				case 1771301495:
				{
					return this.m_currentStateContainer;
				}
				
				
				case 290614634:
				{
					return this.m_currentState;
				}
				
				
				case 1967713180:
				{
					return this.m_globalState;
				}
				
				
				case 837903412:
				{
					return this.m_space;
				}
				
				
				case 1077338287:
				{
					return this.m_timestamps;
				}
				
				
				case 1133894661:
				{
					return this.sprite;
				}
				
				
				case 1586592625:
				{
					return this.steering;
				}
				
				
				case 1045510343:
				{
					return this.physics;
				}
				
				
				case 5693739:
				{
					return this.get_rng();
				}
				
				
				case 517432707:
				{
					return this.get_currentStateName();
				}
				
				
				case 1259821848:
				{
					return this.get_currentState();
				}
				
				
				case 657151125:
				{
					return this.stateClasses;
				}
				
				
				case 100391234:
				{
					return this.states;
				}
				
				
				case 290508222:
				{
					return this.m_triggersSingleton;
				}
				
				
				case 1426701881:
				{
					return this.triggersList;
				}
				
				
				case 1209759469:
				{
					return this.initialState;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash with dynamic arguments. Optional arguments are unboxed with
		/// Null.ofDynamic, so missing values keep the methods' defaults. Void methods break out of
		/// the switch and return null.
		/// </summary>
		public override  object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			switch (hash)
			{
				// These hashes are the overridden lifecycle methods: initializeSiblingReferences,
				// releaseSiblingReferences, onSleep, getDependencies, onUpdate and onAwaken. They
				// are routed through slowCallField rather than called directly.
				case 1910394:
				case 310402083:
				case 352476024:
				case 1328753055:
				case 1722973320:
				case 1835612744:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 1279090693:
				{
					this.registerStates();
					break;
				}
				
				
				case 788125594:
				{
					this.postEvent(((StateMEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1393929149:
				{
					this.destroyEntity();
					break;
				}
				
				
				case 542376894:
				{
					return this.spawnEntity(global::haxe.lang.Runtime.toString(dynargs[0]), ((StringMap) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((Vec2D) (dynargs[3]) ), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[4]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[5]));
				}
				
				
				case 2016033882:
				{
					this.playParticle(global::haxe.lang.Runtime.toString(dynargs[0]), ((Vec3D) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3]));
					break;
				}
				
				
				case 321637171:
				{
					this.stopAnim(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 276114236:
				{
					this.doAnim(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]), global::haxe.lang.Runtime.toDouble(dynargs[3]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[4]));
					break;
				}
				
				
				case 2089844078:
				{
					this.gotoState(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 1213391168:
				{
					return this.getTimeStamp(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1243518164:
				{
					this.setTimestamp(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 2037659822:
				{
					this.registerState(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 266661499:
				{
					this.onRemovedFromSpace(((PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 866100266:
				{
					this.onAddedToSpace(((PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 1822141792:
				{
					this.onSensorLeft(((PhysicsComponent) (dynargs[0]) ), ((PhysicsSensor) (dynargs[1]) ), ((PhysicsComponent) (dynargs[2]) ));
					break;
				}
				
				
				case 1003205566:
				{
					this.onSensorEntered(((PhysicsComponent) (dynargs[0]) ), ((PhysicsSensor) (dynargs[1]) ), ((PhysicsComponent) (dynargs[2]) ));
					break;
				}
				
				
				case 873876725:
				{
					this.onCollisionStop(((PhysicsComponent) (dynargs[0]) ), ((PhysicsComponent) (dynargs[1]) ));
					break;
				}
				
				
				case 1600285711:
				{
					this.onCollisionStart(((PhysicsComponent) (dynargs[0]) ), ((PhysicsComponent) (dynargs[1]) ));
					break;
				}
				
				
				case 1555239430:
				{
					this.onHealed(((ModelEntity) (dynargs[0]) ), ((ModelEntity) (dynargs[1]) ));
					break;
				}
				
				
				case 1640270262:
				{
					this.onDamaged(((ModelEntity) (dynargs[0]) ), ((ModelEntity) (dynargs[1]) ));
					break;
				}
				
				
				case 803973328:
				{
					this.sendTrigger(((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(( (Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 581250400:
				{
					this.postSerialize();
					break;
				}
				
				
				case 452084029:
				{
					this.preSerialize(((Deflater) (dynargs[0]) ));
					break;
				}
				
				
				case 825193509:
				{
					this.enterInitialState();
					break;
				}
				
				
				case 1337345953:
				{
					return this.get_currentState();
				}
				
				
				case 650881474:
				{
					return this.get_rng();
				}
				
				
				case 1675789723:
				{
					return this.getState(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1763552577:
				{
					return this.getPhysicsRefPropertiesForEditor();
				}
				
				
				case 23229837:
				{
					return this.getResourceDependencies(((StringSet) (dynargs[0]) ));
				}
				
				
				case 1027721868:
				{
					return this.get_currentStateName();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field and property names, including the computed rng,
		/// currentStateName and currentState, before the base class adds its own.
		/// </summary>
		public override  void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("shouldLog");
			baseArr.push("m_currentStateContainer");
			baseArr.push("m_currentState");
			baseArr.push("m_globalState");
			baseArr.push("m_space");
			baseArr.push("m_timestamps");
			baseArr.push("sprite");
			baseArr.push("steering");
			baseArr.push("physics");
			baseArr.push("rng");
			baseArr.push("currentStateName");
			baseArr.push("currentState");
			baseArr.push("stateClasses");
			baseArr.push("states");
			baseArr.push("m_triggersSingleton");
			baseArr.push("triggersList");
			baseArr.push("initialState");
			base.__hx_getFields(baseArr);
		}
		
	}
}
