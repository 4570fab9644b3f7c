/*
 * Makes an entity announce a camera focus point when its physics body is placed. On awaken the
 * component finds the owner's PhysicsComponent and registers itself on that component's event sink
 * as a physics-callback listener; on sleep it unregisters. When the physics component reports it
 * was added to the space, the placement position is turned into a 3D point, and a CameraFocusEvent
 * carrying that point and zoomLevel is appended to the owner's event list. The other physics
 * callbacks are empty, and the fields are also reachable by hash through the dynamic
 * get/set/invoke overrides.
 */
using haxe.lang;
using haxe.root;
using math;
using model.component.physics;
using model.entity;

namespace model.component.gamemap{
	/// <summary>
	/// zoomLevel is configured from outside. m_physicsCom and m_position are filled in at run time
	/// by onAwaken and onAddedToSpace.
	/// </summary>
	public class CameraFocusComponent : ModelComponent, IHxObject, IPhysicsCallbacks
	{
		/// <summary>
		/// Builds __meta__ with a single field entry for zoomLevel, which holds two keys whose
		/// values are null.
		/// </summary>
		static CameraFocusComponent()
		{
			object zoomLevelMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{1982913905}, new object[]{zoomLevelMeta}, new int[0], new double[0]);
			global::model.component.gamemap.CameraFocusComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		
		
		public CameraFocusComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public CameraFocusComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.gamemap.CameraFocusComponent.__hx_ctor_model_component_gamemap_CameraFocusComponent(this);
		}
		
		
		public static void __hx_ctor_model_component_gamemap_CameraFocusComponent(global::model.component.gamemap.CameraFocusComponent __temp_me463)
		{
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me463);
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.gamemap.CameraFocusComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(Array arr)
		{
			return new global::model.component.gamemap.CameraFocusComponent();
		}
		
		
		public override Result onAwaken()
		{
			base.onAwaken();
			// The lookup tries the owner's type map first and falls back to getComponent_ only
			// when the type is absent. m_physicsCom may end up null; in that case nothing is
			// registered.
			global::model.entity.ModelEntity owner = this.entity;
			global::System.Type physicsType = typeof(global::model.component.physics.PhysicsComponent);
			global::model.component.physics.PhysicsComponent physicsCom = null;
			if (owner.m_componentTypeMap.exists(physicsType)) {
				physicsCom = ((global::model.component.physics.PhysicsComponent) (((object) (owner.m_componentTypeMap.@get(physicsType).value)) ) );
			} else {
				physicsCom = ((global::model.component.physics.PhysicsComponent) (owner.getComponent_<object>(physicsType)) );
			}
			
			this.m_physicsCom = physicsCom;
			if (( this.m_physicsCom != default(global::model.component.physics.PhysicsComponent) )) {
				global::utils.EventSink<object, object> sink = this.m_physicsCom.m_eventSink;
				// While the sink is dispatching (m_dispatching non-zero), the add is queued in
				// m_toAdd and any pending removal of this component is cancelled, so the listener
				// list is not altered mid-dispatch. When the sink is idle, the component is pushed
				// straight onto listeners.
				if (( sink.m_dispatching == 0 )) {
					sink.listeners.push(this);
				} else {
					sink.m_toAdd.push(this);
					sink.m_toRemove.@remove(this);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Mirrors the registration in onAwaken. It removes the listener directly when the sink is
		/// idle; otherwise it queues the removal and cancels a pending add. It then hands over to
		/// base.onSleep and returns that Result.
		/// </summary>
		public override Result onSleep()
		{
			if (( this.m_physicsCom != default(global::model.component.physics.PhysicsComponent) )) {
				global::utils.EventSink<object, object> sink = this.m_physicsCom.m_eventSink;
				if (( sink.m_dispatching == 0 )) {
					sink.listeners.@remove(this);
				} else {
					sink.m_toRemove.push(this);
					sink.m_toAdd.@remove(this);
				}
				
			}
			
			return base.onSleep();
		}
		
		
		/// <summary>
		/// The collision and sensor callbacks come with IPhysicsCallbacks but do nothing in this
		/// class.
		/// </summary>
		public virtual void onCollisionStart(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsComponent collider)
		{
		}
		
		
		public virtual void onCollisionStop(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsComponent collider)
		{
		}
		
		
		public virtual void onSensorEntered(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsSensor sensor, global::model.component.physics.PhysicsComponent collider)
		{
		}
		
		
		public virtual void onSensorLeft(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsSensor sensor, global::model.component.physics.PhysicsComponent collider)
		{
		}
		
		
		/// <summary>
		/// Reads m_physicsCom rather than the from argument, so it depends on onAwaken having set
		/// it. The 2D placement maps onto a plane at height 0: placement (5, 7) gives Vec3D(5, 0,
		/// 7).
		/// </summary>
		public virtual void onAddedToSpace(global::model.component.physics.PhysicsComponent from)
		{
			this.m_position = new global::math.Vec3D(((double) (this.m_physicsCom.placementPosition._x) ), ((double) (0) ), ((double) (this.m_physicsCom.placementPosition._y) ));
			global::model.entity.ModelEntity owner = this.entity;
			global::model.entity.ModelEntityEvent focusEvent = new global::model.component.gamemap.CameraFocusEvent(this.m_position, this.zoomLevel);
			// The event is stamped with the owner's current updateStamp and appended at the tail
			// of the owner's singly linked event list. next is cleared so the new tail ends the
			// list, and a null tail means the list was empty, so the event becomes both head and
			// tail.
			focusEvent.stamp = owner.updateStamp;
			focusEvent.next = null;
			if (( owner.m_eventsTail == null )) {
				owner.m_eventsHead = ( owner.m_eventsTail = focusEvent );
			} else {
				owner.m_eventsTail.next = focusEvent;
				owner.m_eventsTail = focusEvent;
			}
			
		}
		
		
		public virtual void onRemovedFromSpace(global::model.component.physics.PhysicsComponent from)
		{
		}
		
		
		/// <summary>
		/// Only zoomLevel has a float path; other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1982913905 )) {
				this.zoomLevel = value;
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1917166075:
				{
					this.m_position = ((global::math.Vec3D) (value) );
					return value;
				}
				
				
				case 587853708:
				{
					this.m_physicsCom = ((global::model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 1982913905:
				{
					this.zoomLevel = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fields are returned directly, and each method case returns a Closure bound to this
		/// instance under that method's name.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 587853708:
				{
					return this.m_physicsCom;
				}
				
				
				case 1982913905:
				{
					return this.zoomLevel;
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(this, "onSleep", 352476024);
				}
				
				
				case 1600285711:
				{
					return new global::haxe.lang.Closure(this, "onCollisionStart", 1600285711);
				}
				
				
				case 873876725:
				{
					return new global::haxe.lang.Closure(this, "onCollisionStop", 873876725);
				}
				
				
				case 1003205566:
				{
					return new global::haxe.lang.Closure(this, "onSensorEntered", 1003205566);
				}
				
				
				case 1822141792:
				{
					return new global::haxe.lang.Closure(this, "onSensorLeft", 1822141792);
				}
				
				
				case 866100266:
				{
					return new global::haxe.lang.Closure(this, "onAddedToSpace", 866100266);
				}
				
				
				case 266661499:
				{
					return new global::haxe.lang.Closure(this, "onRemovedFromSpace", 266661499);
				}
				
				
				case 1917166075:
				{
					return this.m_position;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1982913905 )) {
				return this.zoomLevel;
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// onAwaken and onSleep are routed through Runtime.slowCallField. The physics callbacks get
		/// dynargs cast positionally to their parameter types and then reach the final return of
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash) {
				case 1835612744:
				case 352476024:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1600285711:
				{
					this.onCollisionStart(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ));
					break;
				}
				
				
				case 873876725:
				{
					this.onCollisionStop(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ));
					break;
				}
				
				
				case 1003205566:
				{
					this.onSensorEntered(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsSensor) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ));
					break;
				}
				
				
				case 1822141792:
				{
					this.onSensorLeft(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsSensor) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ));
					break;
				}
				
				
				case 866100266:
				{
					this.onAddedToSpace(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 266661499:
				{
					this.onRemovedFromSpace(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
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
		/// Pushes this class's three field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_physicsCom");
			baseArr.push("m_position");
			baseArr.push("zoomLevel");
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Zoom value copied into every CameraFocusEvent this component raises.
		/// </summary>
		public double zoomLevel;
		
		/// <summary>
		/// Latest focus point computed in onAddedToSpace; each call overwrites it.
		/// </summary>
		public global::math.Vec3D m_position;
		
		public global::model.component.physics.PhysicsComponent m_physicsCom;
	}
}
namespace model.component.gamemap{
	/// <summary>
	/// Event named CameraFocusEvent, queued by CameraFocusComponent with the point to focus on and
	/// the zoom to use.
	/// </summary>
	public sealed class CameraFocusEvent : ModelEntityEvent
	{
			public CameraFocusEvent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public CameraFocusEvent(global::math.Vec3D pos, double zoom) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.gamemap.CameraFocusEvent.__hx_ctor_model_component_gamemap_CameraFocusEvent(this, pos, zoom);
		}
		
		
		public static void __hx_ctor_model_component_gamemap_CameraFocusEvent(global::model.component.gamemap.CameraFocusEvent __temp_me465, global::math.Vec3D pos, double zoom)
		{
			global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me465, "CameraFocusEvent");
			__temp_me465.focusPosition = pos;
			__temp_me465.zoomLevel = zoom;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.gamemap.CameraFocusEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(Array arr)
		{
			return new global::model.component.gamemap.CameraFocusEvent(((global::math.Vec3D) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1982913905 )) {
				this.zoomLevel = value;
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1809667233:
				{
					this.focusPosition = ((global::math.Vec3D) (value) );
					return value;
				}
				
				
				case 1982913905:
				{
					this.zoomLevel = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1809667233:
				{
					return this.focusPosition;
				}
				
				
				case 1982913905:
				{
					return this.zoomLevel;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1982913905 )) {
				return this.zoomLevel;
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Pushes zoomLevel, then focusPosition, before the base class adds its names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("zoomLevel");
			baseArr.push("focusPosition");
			base.__hx_getFields(baseArr);
		}
		
		
		public double zoomLevel;
		
		public math.Vec3D focusPosition;
	}
}
