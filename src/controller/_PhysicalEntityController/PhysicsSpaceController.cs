/*
 * Keeps the client-side GameObjects of a physics space in step with its model entities, and drives
 * that space's updates in time with a shared PhysicsThread. set_entity binds the space's
 * SpaceComponent, then registers with both the thread and the component's event sink. Entities
 * that enter or leave a container are turned into closures. These run at once when the thread is
 * idle; otherwise they are queued in m_addRemoveCallbacks and run during the next fixed update,
 * once the running step has finished. The controller maps entity to GameObject, template ID to
 * controller list, and logical grouping to container object, and it updates only the controllers
 * whose entities have update subscriptions. EditorData is a separate holder for a
 * sensor-visibility map and a steering visualizer.
 */
using UnityEngine;

namespace controller._PhysicalEntityController {
	
	/// <summary>
	/// Editor-only state: a map of sensors to visibility flags, and one SteeringVisualizer.
	/// </summary>
	public class EditorData : haxe.lang.HxObject {
		
		public haxe.ds.ObjectMap<object, bool> visibleSensors;
		
		public view.SteeringVisualizer steeringVisualizer;
		
		/// <summary>
		/// Leaves both fields null. __hx_createEmpty uses this constructor; the parameterless one
		/// fills the fields.
		/// </summary>
		public EditorData(haxe.lang.EmptyObject empty) {
		}
		
		public EditorData() {
			__hx_ctor_controller__PhysicalEntityController_EditorData(this);
		}
		
		public static void __hx_ctor_controller__PhysicalEntityController_EditorData(EditorData __temp_me49) {
			__temp_me49.visibleSensors = new haxe.ds.ObjectMap<object, bool>();
			__temp_me49.steeringVisualizer = new view.SteeringVisualizer();
		}
		
		public static object __hx_createEmpty() {
			return new EditorData(haxe.lang.EmptyObject.EMPTY);
		}
		
		public static object __hx_create(haxe.root.Array arr) {
			return new EditorData();
		}
		
		/// <summary>
		/// Matches the two own fields by name hash and passes any other hash to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch(hash) {
				case 1815112751:
				{
					this.steeringVisualizer = ((view.SteeringVisualizer)(value));
					return value;
				}
				
				case 1732133543:
				{
					// The map is cast through the runtime helper, which retypes it as a map of
					// object to bool.
					this.visibleSensors = ((haxe.ds.ObjectMap<object, bool>)(haxe.ds.ObjectMap<object, object>.__hx_cast<object, bool>(((haxe.ds.ObjectMap)(value)))));
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			}
		}
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch(hash) {
				case 1815112751:
				{
					return this.steeringVisualizer;
				}
				
				case 1732133543:
				{
					return this.visibleSensors;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("steeringVisualizer");
			baseArr.push("visibleSensors");
			// Own field names are pushed before the base class adds its names.
			base.__hx_getFields(baseArr);
		}
		
	}
	
}

namespace haxe.root {
		
	public class PhysicsSpaceController : EntityController, continuation.Async, haxe.lang.IHxObject, model.component.container.IContainerCallbacks, scheduler.IPhysicsThreadCallback {
		
		/// <summary>
		/// Shared empty result for unknown template IDs. Any item pushed into it would show up in
		/// every later lookup that misses.
		/// </summary>
		public static Array<object> s_emptyControllerArray;
		
		/// <summary>
		/// Model entity to its GameObject. Filled by hookupController and read by lookup and
		/// removal.
		/// </summary>
		public haxe.ds.ObjectMap<object, object> entityMap;
		
		/// <summary>
		/// One container GameObject per logical grouping name, each parented under this controller.
		/// </summary>
		public haxe.ds.StringMap<object> containers;
		
		/// <summary>
		/// Template ID to an EntityControllerList of the controllers created for that template.
		/// </summary>
		public haxe.ds.StringMap<object> entitiesByTemplateID;
		
		/// <summary>
		/// Only controllers whose entity had update subscriptions when it was hooked up. These
		/// receive onUpdate, onFixedUpdate and physics-thread updates.
		/// </summary>
		public Array<object> m_controllersToUpdate;
		
		public model.component.space.SpaceComponent m_spaceComponent;
		
		/// <summary>
		/// Add and remove closures held back while the physics thread is running.
		/// consumeAddRemoveEvents runs and clears them.
		/// </summary>
		public Array<object> m_addRemoveCallbacks;
		
		[HideInInspector]
		public bool m_closingApp;
		
		/// <summary>
		/// Skips the field setup of the parameterless constructor; used by __hx_createEmpty.
		/// </summary>
		public PhysicsSpaceController(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public PhysicsSpaceController() {
			m_closingApp = false;
			m_controllersToUpdate = new Array<object>(new object[]{});
			entityMap = new haxe.ds.ObjectMap<object, object>();
			containers = new haxe.ds.StringMap<object>();
			entitiesByTemplateID = new haxe.ds.StringMap<object>();
			m_addRemoveCallbacks = new Array<object>(new object[]{});
		}
		
		static PhysicsSpaceController() {
			{
				s_emptyControllerArray = new Array<object>();
			}
		}
		
		public static object __hx_createEmpty() {
			return new global::haxe.root.PhysicsSpaceController(((global::haxe.lang.EmptyObject)(global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(Array arr) {
			return new global::haxe.root.PhysicsSpaceController();
		}
		
		public PhysicalEntityController getControllerForEntity(model.entity.ModelEntity entity) {
			// Returns null for an entity that has no entry in the map. Otherwise it returns the
			// PhysicalEntityController component on its GameObject.
			GameObject controllerObj = ((GameObject)(entityMap.@get(entity).value));
			if(controllerObj != null) {
				return ((PhysicalEntityController)(hugs.GameObjectMethods.getTypedComponent<object>(controllerObj, typeof(PhysicalEntityController))));
			}
			return null;
		}
		
		/// <summary>
		/// Never returns null: an unknown ID gives the shared empty array.
		/// </summary>
		public Array<object> getEntitiesByTemplateID(string templateID) {
			controller._PhysicsSpaceController.EntityControllerList entitiesArray = ((controller._PhysicsSpaceController.EntityControllerList)(entitiesByTemplateID.@get(templateID).value));
			if(entitiesArray != null) {
				return entitiesArray.list;
			}
			return s_emptyControllerArray;
		}
		
		public override model.entity.ModelEntity set_entity(model.entity.ModelEntity e) {
			// The base setter runs first, and its returned entity is the one searched for a
			// SpaceComponent.
			model.entity.ModelEntity _g = base.set_entity(e);
			System.Type componentType = typeof(model.component.space.SpaceComponent);
			if(_g.m_componentTypeMap.exists(componentType)) {
				m_spaceComponent = ((model.component.space.SpaceComponent)(_g.m_componentTypeMap.@get(componentType).value));
			}
			else {
				m_spaceComponent = ((model.component.space.SpaceComponent)(_g.getComponent_<object>(componentType)));
			}
			// The same lazy check appears before every use of the thread in this class: the single
			// PhysicsThread instance is created on first access.
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			scheduler.PhysicsThread thread = scheduler.PhysicsThread.s_instance;
			thread.addCallback(this);
			utils.EventSink<object, object> _this = m_spaceComponent.m_eventSink;
			// Outside dispatch the listener is added directly. During dispatch it is queued in
			// m_toAdd and dropped from m_toRemove, so a pending removal does not undo this
			// addition.
			if(_this.m_dispatching == 0) {
				_this.listeners.push(this);
			}
			else {
				_this.m_toAdd.push(this);
				_this.m_toRemove.@remove(this);
			}
			return _g;
		}
		
		public virtual void initEntities(haxe.ds.StringMap<object> entities) {
			object iterator = new haxe.ds._StringMap.StringMapValueIterator<object>(entities);
			while(global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, ((Array)(null))))) {
				model.entity.ModelEntity e = ((model.entity.ModelEntity)(global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, ((Array)(null)))));
				// Entities with template ID "Decor_Physics" get no GameObject here.
				if(!(string.Equals(e.templateID, "Decor_Physics"))) {
					this.addEntityGameObject(e);
				}
			}
		}
		
		public virtual void addEntityGameObject(model.entity.ModelEntity e) {
			GameObject go = PhysicalEntityController.createGameObject(e, resourceDomain);
			PhysicalEntityController controller1 = ((PhysicalEntityController)(hugs.GameObjectMethods.getTypedComponent<object>(go, typeof(PhysicalEntityController))));
			// The name is "templateID: instanceID", for example "Crate: 7".
			go.name = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, e.templateID), ": "), e.instanceID);
			// Hooking up comes before onAddedToSpace, so the parent, the maps and spaceController
			// are already set when the controller is told it was added.
			this.hookupController(e, go, controller1);
			controller1.onAddedToSpace();
		}
		
		public virtual void onEntityAddedToContainer(model.entity.ModelEntity e) {
			PhysicsSpaceController _g = this;
			global::haxe.lang.Function func = new PhysicsSpaceController_onEntityAddedToContainer_110__Fun(e, _g);
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			scheduler.PhysicsThread thread = scheduler.PhysicsThread.s_instance;
			// While a physics step may be running, the add is queued. Otherwise it is applied at
			// once.
			if(thread.running) {
				this.m_addRemoveCallbacks.push(func);
			}
			else {
				func.__hx_invoke0_o();
			}
		}
		
		public virtual void onEntityRemovedFromContainer(model.entity.ModelEntity e) {
			PhysicsSpaceController _g = this;
			Array<object> events = null;
			// The entity's pending event queue is drained now, detaching each event and clearing
			// the tail when the list empties. This way the removal closure replays exactly the
			// events pending at removal time.
			if(e.m_eventsHead != null) {
				events = new Array<object>(new object[]{});
				while(e.m_eventsHead != null) {
					model.entity.ModelEntityEvent pending = e.m_eventsHead;
					if(pending != null) {
						e.m_eventsHead = pending.next;
						if(e.m_eventsHead == null) {
							e.m_eventsTail = null;
						}
						pending.next = null;
					}
					model.entity.ModelEntityEvent result = pending;
					events.push(result);
				}
			}
			// If the entity never got a GameObject, the closure does nothing and the drained
			// events are dropped.
			global::haxe.lang.Function func = new PhysicsSpaceController_onEntityRemovedFromContainer_141__Fun(events, e, _g);
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			scheduler.PhysicsThread thread = scheduler.PhysicsThread.s_instance;
			if(thread.running) {
				this.m_addRemoveCallbacks.push(func);
			}
			else {
				func.__hx_invoke0_o();
			}
		}
		
		public virtual void OnApplicationQuit() {
			m_closingApp = true;
		}
		
		public override void dispose() {
			// On application quit or engine-side destruction, only the thread is reset and the
			// rest of the teardown is skipped.
			if(( m_closingApp || m_destroyedByEngine )) {
				if(scheduler.PhysicsThread.s_instance == null) {
					scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
				}
				scheduler.PhysicsThread.s_instance.reset();
				return;
			}
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			scheduler.PhysicsThread.s_instance.removeCallback(this);
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			// A running step is waited for, and the queued add/remove closures and synchronized
			// dispatches are flushed, before the entity and listener are torn down.
			if(scheduler.PhysicsThread.s_instance.running) {
				if(scheduler.PhysicsThread.s_instance == null) {
					scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
				}
				scheduler.PhysicsThread.s_instance.waitForLastFixedUpdate();
				consumeAddRemoveEvents();
				if(scheduler.PhysicsThread.s_instance == null) {
					scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
				}
				scheduler.PhysicsThread.s_instance.handleSynchronizedDispatches();
			}
			// An entity that is not asleep is destroyed. A single cached callback is reused, and
			// it ignores the result.
			if(( m_entity != null ) && m_entity.state != global::model.entity.EntityState.Asleep) {
				model.entity.ModelEntity this1 = m_entity;
				PhysicsSpaceController_dispose_202__Fun callback;
				if(PhysicsSpaceController_dispose_202__Fun.__hx_current != null) {
					callback = PhysicsSpaceController_dispose_202__Fun.__hx_current;
				}
				else {
					callback = new PhysicsSpaceController_dispose_202__Fun();
					PhysicsSpaceController_dispose_202__Fun.__hx_current = callback;
				}
				this1.destroy(callback);
			}
			base.dispose();
			if(m_spaceComponent != null) {
				utils.EventSink<object, object> _this = m_spaceComponent.m_eventSink;
				// Mirrors the registration in set_entity. During dispatch the removal is queued in
				// m_toRemove, and any pending add is cancelled.
				if(_this.m_dispatching == 0) {
					_this.listeners.@remove(this);
				}
				else {
					_this.m_toRemove.push(this);
					_this.m_toAdd.@remove(this);
				}
				m_spaceComponent = null;
			}
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			// Final flush, after the base dispose and the listener removal.
			scheduler.PhysicsThread.s_instance.handleSynchronizedDispatches();
		}
		
		public virtual void onUpdate(float deltaTime) {
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			scheduler.PhysicsThread thread = scheduler.PhysicsThread.s_instance;
			// Main-thread dispatches run first. Then the weak Vec2D, IVec2D and Transform2D pools
			// are freed, and then the update list is called in insertion order.
			thread.handleMainThreadDispatches();
			math.IVec2D.freeWeaks();
			math.Vec2D.freeWeaks();
			math.Transform2D.freeWeaks();
			{
				int _g = 0;
				Array<object> _g1 = m_controllersToUpdate;
				while(_g < _g1.length) {
					PhysicalEntityController controller1 = ((PhysicalEntityController)(_g1[_g]) );
					++_g;
					controller1.onUpdate(deltaTime);
				}
			}
		}
		
		public virtual void onFixedUpdate(double deltaTime) {
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			// Starts a step only when the thread is idle, as on the first call. Otherwise the step
			// waited on below is the one requested at the end of the previous call.
			if(!(scheduler.PhysicsThread.s_instance.running)) {
				if(scheduler.PhysicsThread.s_instance == null) {
					scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
				}
				scheduler.PhysicsThread.s_instance.requestNextFixedUpdate(deltaTime);
			}
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			// The order matters: wait for the step, consume events, run queued adds and removes,
			// then synchronized dispatches. Only after all of that do controllers get
			// onFixedUpdate with the step's results.
			scheduler.PhysicsThread.s_instance.waitForLastFixedUpdate();
			consumeEvents();
			consumeAddRemoveEvents();
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			scheduler.PhysicsThread.s_instance.handleSynchronizedDispatches();
			{
				int _g = 0;
				Array<object> _g1 = m_controllersToUpdate;
				while(_g < _g1.length) {
					PhysicalEntityController controller1 = ((PhysicalEntityController)(_g1[_g]) );
					++_g;
					controller1.onFixedUpdate(deltaTime);
				}
			}
			if(scheduler.PhysicsThread.s_instance == null) {
				scheduler.PhysicsThread.s_instance = new scheduler.PhysicsThread();
			}
			// Requests the next step before returning, so it can run while the rest of the frame
			// proceeds.
			scheduler.PhysicsThread.s_instance.requestNextFixedUpdate(deltaTime);
			// A space whose entity fell asleep destroys this component after the step has been
			// requested.
			if(m_entity.state == global::model.entity.EntityState.Asleep) {
				global::UnityEngine.Object.Destroy(this);
			}
		}
		
		public virtual void consumeAddRemoveEvents() {
			if(m_addRemoveCallbacks.length > 0) {
				{
					int _g = 0;
					// The length is re-read on each pass, so a closure appended during the loop
					// also runs before the array is replaced.
					Array<object> _g1 = m_addRemoveCallbacks;
					while(_g < _g1.length) {
						global::haxe.lang.Function func = ((global::haxe.lang.Function)(_g1[_g]) );
						++_g;
						func.__hx_invoke0_o();
					}
				}
				
				m_addRemoveCallbacks = new Array<object>(new object[]{});
			}
		}
		
		/// <summary>
		/// Callback from the physics thread. It updates the space entity, then each listed
		/// controller's entity that is still attached to a parent.
		/// </summary>
		public virtual void onPhysicsThreadUpdate(double deltaTime) {
			if(m_entity != null) {
				m_entity.update(deltaTime);
			}
			{
				int _g = 0;
				Array<object> _g1 = m_controllersToUpdate;
				while(_g < _g1.length) {
					PhysicalEntityController controller1 = ((PhysicalEntityController)(_g1[_g]) );
					++_g;
					if(( controller1.m_entity != null ) && controller1.m_entity.parent != null) {
						controller1.m_entity.update(deltaTime);
					}
				}
			}
		}
		
		public virtual void hookupController(model.entity.ModelEntity entity, GameObject go, PhysicalEntityController controller1) {
			// An entity already set on the controller is kept. The given entity is used only when
			// none is set.
			if(controller1.m_entity == null) {
				controller1.set_entity(entity);
			}
			model.component.position.IPositionComponent positionComponent = null;
			System.Type componentType = typeof(model.component.position.IPositionComponent);
			if(entity.m_componentTypeMap.exists(componentType)) {
				positionComponent = ((model.component.position.IPositionComponent)(entity.m_componentTypeMap.@get(componentType).value));
			}
			else {
				positionComponent = ((model.component.position.IPositionComponent)(entity.getComponent_<object>(componentType)));
			}
			// A non-null logicalGrouping places the controller under a container of that name,
			// created under this controller on first use. With no grouping, the controller is
			// parented directly under this controller.
			if(( positionComponent != null ) && !(string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(positionComponent, "logicalGrouping", 1723570668, true)), null))) {
				if(!(this.containers.exists(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(positionComponent, "logicalGrouping", 1723570668, true))))) {
					GameObject container = new GameObject();
					container.name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(positionComponent, "logicalGrouping", 1723570668, true));
					container.transform.parent = transform;
					this.containers.@set(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(positionComponent, "logicalGrouping", 1723570668, true)), container);
				}
				controller1.transform.parent = ((GameObject)(containers.@get(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(positionComponent, "logicalGrouping", 1723570668, true))).value)).transform;
			}
			else {
				controller1.transform.parent = transform;
			}
			// Stores the GameObject in the entity's userData under client_gameObject, in addition
			// to entityMap.
			global::haxe.lang.Runtime.setField(entity.userData, "client_gameObject", 65325317, go);
			entityMap.@set(entity, go);
			if(!(entitiesByTemplateID.exists(entity.templateID))) {
				controller._PhysicsSpaceController.EntityControllerList entityList = new controller._PhysicsSpaceController.EntityControllerList();
				entitiesByTemplateID.@set(entity.templateID, entityList);
			}
			((controller._PhysicsSpaceController.EntityControllerList)(entitiesByTemplateID.@get(entity.templateID).value)).list.push(controller1);
			// The subscription count is checked only here, so subscriptions added later do not put
			// the controller on the update list.
			if(entity.m_updateSubscriptions.length != 0) {
				this.m_controllersToUpdate.push(controller1);
			}
			controller1.spaceController = this;
		}
		
		/// <summary>
		/// Matches own fields by name hash and passes the rest to the base class. The array and map
		/// values are retyped through the runtime cast helpers.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch(hash) {
					case 1015502462:
					{
						this.m_closingApp = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 789236955:
					{
						this.m_addRemoveCallbacks = ((global::haxe.root.Array<object>)(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)(value)))) );
						return value;
					}
					
					case 1594443241:
					{
						this.m_spaceComponent = ((model.component.space.SpaceComponent)(value) );
						return value;
					}
					
					case 1204503881:
					{
						this.m_controllersToUpdate = ((global::haxe.root.Array<object>)(global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)(value)))) );
						return value;
					}
					
					case 753440557:
					{
						this.entitiesByTemplateID = ((global::haxe.ds.StringMap<object>)(global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap)(value)))) );
						return value;
					}
					
					case 1167270930:
					{
						this.containers = ((global::haxe.ds.StringMap<object>)(global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap)(value)))) );
						return value;
					}
					
					case 986646329:
					{
						this.entityMap = ((global::haxe.ds.ObjectMap<object, object>)(global::haxe.ds.ObjectMap<object, object>.__hx_cast<object, object>(((global::haxe.ds.ObjectMap)(value)))) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
				}
			}
		}
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the value,
		/// and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch(hash) {
					case 2122463034:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "hookupController", 2122463034)) );
					}
					
					case 478241275:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "onPhysicsThreadUpdate", 478241275)) );
					}
					
					case 1671903202:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "consumeAddRemoveEvents", 1671903202)) );
					}
					
					case 102801342:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "onFixedUpdate", 102801342)) );
					}
					
					case 1722973320:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "onUpdate", 1722973320)) );
					}
					
					case 994869407:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "dispose", 994869407)) );
					}
					
					case 1289584832:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "OnApplicationQuit", 1289584832)) );
					}
					
					case 1501524345:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "onEntityRemovedFromContainer", 1501524345)) );
					}
					
					case 1190341928:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "onEntityAddedToContainer", 1190341928)) );
					}
					
					case 1226295701:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "addEntityGameObject", 1226295701)) );
					}
					
					case 927735153:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "initEntities", 927735153)) );
					}
					
					case 2032214368:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "set_entity", 2032214368)) );
					}
					
					case 1766888163:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "getEntitiesByTemplateID", 1766888163)) );
					}
					
					case 1766357978:
					{
						return ((global::haxe.lang.Closure)(new global::haxe.lang.Closure(((object)(this)), "getControllerForEntity", 1766357978)) );
					}
					
					case 1015502462:
					{
						return this.m_closingApp;
					}
					
					case 789236955:
					{
						return this.m_addRemoveCallbacks;
					}
					
					case 1594443241:
					{
						return this.m_spaceComponent;
					}
					
					case 1204503881:
					{
						return this.m_controllersToUpdate;
					}
					
					case 753440557:
					{
						return this.entitiesByTemplateID;
					}
					
					case 1167270930:
					{
						return this.containers;
					}
					
					case 986646329:
					{
						return this.entityMap;
					}
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			unchecked {
				switch(hash) {
					// dispose and set_entity are routed through the runtime's slow path instead of
					// a direct call.
					case 994869407:
					case 2032214368:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 2122463034:
					{
						this.hookupController(((model.entity.ModelEntity)(dynargs[0])), ((UnityEngine.GameObject)(dynargs[1])), ((PhysicalEntityController)(dynargs[2])));
						break;
					}
					
					case 478241275:
					{
						this.onPhysicsThreadUpdate(((double)(global::haxe.lang.Runtime.toDouble(dynargs[0]))));
						break;
					}
					
					case 1671903202:
					{
						this.consumeAddRemoveEvents();
						break;
					}
					
					case 102801342:
					{
						this.onFixedUpdate(((double)(global::haxe.lang.Runtime.toDouble(dynargs[0]))));
						break;
					}
					
					case 1722973320:
					{
						this.onUpdate(((float)(global::haxe.lang.Runtime.toDouble(dynargs[0]))));
						break;
					}
					
					case 1289584832:
					{
						this.OnApplicationQuit();
						break;
					}
					
					case 1501524345:
					{
						this.onEntityRemovedFromContainer(((model.entity.ModelEntity)(dynargs[0])));
						break;
					}
					
					case 1190341928:
					{
						this.onEntityAddedToContainer(((model.entity.ModelEntity)(dynargs[0])));
						break;
					}
					
					case 1226295701:
					{
						this.addEntityGameObject(((model.entity.ModelEntity)(dynargs[0])));
						break;
					}
					
					case 927735153:
					{
						this.initEntities(((global::haxe.ds.StringMap<object>)(global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap)(dynargs[0]))))));
						break;
					}
					
					case 1766888163:
					{
						return this.getEntitiesByTemplateID(((string)(global::haxe.lang.Runtime.toString(dynargs[0]))));
					}
					
					case 1766357978:
					{
						return this.getControllerForEntity(((model.entity.ModelEntity)(dynargs[0])));
					}
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
				}
				
				// Methods that return nothing break out of the switch and give null.
				return null;
			}
		}
		
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("m_closingApp");
			baseArr.push("m_addRemoveCallbacks");
			baseArr.push("m_spaceComponent");
			baseArr.push("m_controllersToUpdate");
			baseArr.push("entitiesByTemplateID");
			baseArr.push("containers");
			baseArr.push("entityMap");
			base.__hx_getFields(baseArr);
		}
		
	}
}

/// <summary>
/// Add closure: it creates the GameObject only if the entity is Awake when the closure runs, which
/// can be after a queued delay.
/// </summary>
public class PhysicsSpaceController_onEntityAddedToContainer_110__Fun : global::haxe.lang.Function {
	
	public model.entity.ModelEntity e;
	
	public haxe.root.PhysicsSpaceController _g;
	
	public PhysicsSpaceController_onEntityAddedToContainer_110__Fun(model.entity.ModelEntity e, haxe.root.PhysicsSpaceController _g) : base(0, 0) {
		this.e = e;
		this._g = _g;
	}
	
	public override object __hx_invoke0_o() {
		if(e.state == model.entity.EntityState.Awake) {
			_g.addEntityGameObject(e);
		}
		return null;
	}
	
}

/// <summary>
/// Remove closure: it replays the drained events, updates the lookup lists, disposes the controller
/// and destroys its GameObject.
/// </summary>
public class PhysicsSpaceController_onEntityRemovedFromContainer_141__Fun : global::haxe.lang.Function {
	
	public haxe.root.Array<object> events;
	
	public model.entity.ModelEntity e;
	
	public haxe.root.PhysicsSpaceController _g;
	
	public PhysicsSpaceController_onEntityRemovedFromContainer_141__Fun(haxe.root.Array<object> events, model.entity.ModelEntity e, haxe.root.PhysicsSpaceController _g) : base(0, 0) {
		this.events = events;
		this.e = e;
		this._g = _g;
	}
	
	public override object __hx_invoke0_o() {
		GameObject go = ((GameObject)(_g.entityMap.@get(e).value));
		if(go != null) {
			haxe.root.PhysicalEntityController controller1 = ((haxe.root.PhysicalEntityController)(hugs.GameObjectMethods.getTypedComponent<object>(go, typeof(haxe.root.PhysicalEntityController))));
			if(events != null) {
				int index = 0;
				while(index < events.length) {
					model.entity.ModelEntityEvent ev = ((model.entity.ModelEntityEvent)(events[index]));
					++index;
					controller1.handleEvent(ev);
				}
			}
			// While the space component is disposing, the template list and update list are left
			// as they are, and only the controller and GameObject are torn down.
			if(!_g.m_spaceComponent.disposing) {
				((controller._PhysicsSpaceController.EntityControllerList)(_g.entitiesByTemplateID.@get(e.templateID).value)).list.@remove(controller1);
				_g.m_controllersToUpdate.@remove(controller1);
			}
			controller1.dispose();
			UnityEngine.Object.Destroy(go);
		}
		return null;
	}
	
}

public class PhysicsSpaceController_dispose_202__Fun : global::haxe.lang.Function {
	
	/// <summary>
	/// Single shared instance, created on first use by dispose.
	/// </summary>
	public static PhysicsSpaceController_dispose_202__Fun __hx_current;
	
	public PhysicsSpaceController_dispose_202__Fun() : base(1, 0) {
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result)((object)(__fn_float1))) : ((model.Result)(__fn_dyn1)) );
		// Neither result case does anything.
		switch(result.index) {
			case 0:
			{
				break;
			}
			
			case 1:
			{
				break;
			}
		}
		return null;
	}
	
}
