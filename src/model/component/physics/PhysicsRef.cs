/*
 * Holds one PhysicsComponent inside a ModelComponentRef and keeps itself registered as a listener
 * on that component's event sink while linked. Linking happens in the constructor and again in
 * postUnserialize, and only when the component is non-null and has a space. unlink undoes the
 * registration and clears the slot. The readers exec, get, valid and toString treat the component
 * as present only while its entity is non-null. When the held component reports leaving its space,
 * the reference unlinks itself, and the other physics callbacks do nothing. The __hx_ methods
 * expose m_obj and each method to the Haxe runtime's reflection by hash.
 */
namespace model.component.physics {
    public class PhysicsRef : haxe.lang.HxObject, haxe.lang.IHxObject, haxe.lang.IGenericObject, utils.QueryF<object>, IPhysicsCallbacks, utils.QueryF {
        /// <summary>
        /// Wrapper whose component slot holds the linked PhysicsComponent or null. The public
        /// constructor always creates it, but on the empty-object path it stays null until it is
        /// set through __hx_setField.
        /// </summary>
        public model.entity.ModelComponentRef m_obj;

        /// <summary>
        /// Leaves m_obj null. __hx_createEmpty uses this so that fields can be filled in
        /// afterwards.
        /// </summary>
        public PhysicsRef(haxe.lang.EmptyObject empty) {
        }

        public PhysicsRef(PhysicsComponent obj) {
            model.component.physics.PhysicsRef.__hx_ctor_model_component_physics_PhysicsRef(this, obj);
        }

        /// <summary>
        /// Shared constructor body. m_obj starts with an empty slot, so the comparison below is
        /// true for any non-null obj and unlink has nothing to remove. A component with no space is
        /// not linked at all, which leaves the reference empty and invalid.
        /// </summary>
        public static void __hx_ctor_model_component_physics_PhysicsRef(model.component.physics.PhysicsRef __temp_me531, PhysicsComponent obj) {
            __temp_me531.m_obj = new model.entity.ModelComponentRef(default(ModelComponent));
            if ((object) (obj) != (object) (__temp_me531.m_obj.component)) {
                __temp_me531.unlink();
                if (obj != default(PhysicsComponent) && obj.space != default(global::model.component.space.SpaceComponent)) {
                    __temp_me531.m_obj.component = obj;
                    global::utils.EventSink<object, object> sink = obj.m_eventSink;
                    // While the sink is dispatching (m_dispatching nonzero), its listener list is
                    // not changed directly. The add is queued in m_toAdd, and any pending removal
                    // of this listener is dropped from m_toRemove so it cannot undo the queued
                    // add.
                    if (sink.m_dispatching == 0) {
                        sink.listeners.push(__temp_me531);
                    }
                    else {
                        sink.m_toAdd.push(__temp_me531);
                        sink.m_toRemove.remove(__temp_me531);
                    }
                }
            }
        }

        public static object __hx_createEmpty() {
            return new global::model.component.physics.PhysicsRef(haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// Rebuilds from a runtime argument array whose first element is the component. It goes
        /// through the public constructor, so it links exactly as direct construction does.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.physics.PhysicsRef(((global::model.component.physics.PhysicsComponent) (arr[0]) ));
        }

        /// <summary>
        /// Returns this instance unchanged, whatever T_c is.
        /// </summary>
        public virtual object utils_QueryF_cast<T_c>() {
            return this;
        }
        
        
        /// <summary>
        /// Returns a one-element array holding the component while the slot is set and its entity
        /// is non-null, and otherwise a new empty array. Each call builds a fresh array.
        /// </summary>
        public virtual global::haxe.root.Array<object> exec() {
            if (this.m_obj.component != default(PhysicsComponent) && this.m_obj.component.entity != default(model.entity.ModelEntity)) {
                return new global::haxe.root.Array<object>(new object[]{((object) (this.m_obj.component) )});
            }
            
            return new global::haxe.root.Array<object>(new object[]{});
        }
        
        
        /// <summary>
        /// Uses the same liveness test as exec, so a component that is still referenced but has
        /// lost its entity reads as null.
        /// </summary>
        public PhysicsComponent get() {
            if (this.m_obj.component != default(PhysicsComponent) && this.m_obj.component.entity != default(model.entity.ModelEntity)) {
                return ((global::model.component.physics.PhysicsComponent) (this.m_obj.component) );
            }
            
            return default(PhysicsComponent);
        }
        
        
        /// <summary>
        /// True only when the slot is non-null and the component's entity is non-null. The
        /// component's space is not checked here.
        /// </summary>
        public bool valid() {
            if (this.m_obj.component != default(PhysicsComponent)) {
                return this.m_obj.component.entity != default(model.entity.ModelEntity);
            }
            
            return false;
        }
        
        
        /// <summary>
        /// Removes this listener from the component's sink, or queues the removal (cancelling any
        /// queued add) while the sink is dispatching, then clears the slot. Calling it when already
        /// unlinked does nothing, which is why both link paths call it first.
        /// </summary>
        public virtual void unlink() {
            if (this.m_obj.component != default(PhysicsComponent)) {
                global::utils.EventSink<object, object> sink = ((global::model.component.physics.PhysicsComponent) (this.m_obj.component) ).m_eventSink;
                if (sink.m_dispatching == 0) {
                    sink.listeners.remove(this);
                }
                else {
                    sink.m_toRemove.push(this);
                    sink.m_toAdd.remove(this);
                }
                
                this.m_obj.component = default(PhysicsComponent);
            }
        }
        
        
        /// <summary>
        /// The collision, sensor and added-to-space callbacks are empty here. They satisfy
        /// IPhysicsCallbacks and can be overridden.
        /// </summary>
        public virtual void onCollisionStart(PhysicsComponent from, PhysicsComponent other) {
        }
        
        
        public virtual void onCollisionStop(PhysicsComponent from, PhysicsComponent other) {
        }
        
        
        public virtual void onSensorEntered(PhysicsComponent from, PhysicsSensor sensor, PhysicsComponent collider) {
        }
        
        
        public virtual void onSensorLeft(PhysicsComponent from, PhysicsSensor sensor, PhysicsComponent collider) {
        }
        
        
        public virtual void onAddedToSpace(PhysicsComponent from) {
        }
        
        
        /// <summary>
        /// Reacts only when the sender is the component this reference holds, so notifications
        /// about any other component leave the link intact.
        /// </summary>
        public virtual void onRemovedFromSpace(PhysicsComponent from) {
            if ((object) (from) == (object) (this.m_obj.component)) {
                this.unlink();
            }
        }
        
        
        /// <summary>
        /// Re-links after unserialize. The slot is cleared before the comparison, so unlink finds
        /// nothing to remove and the component read back is registered afresh. If that component is
        /// null or has no space, the reference ends up empty.
        /// </summary>
        public virtual void postUnserialize() {
            PhysicsComponent obj = ((global::model.component.physics.PhysicsComponent) (this.m_obj.component) );
            this.m_obj.component = default(PhysicsComponent);
            if ((object) (obj) != (object) (this.m_obj.component)) {
                this.unlink();
                if (obj != default(PhysicsComponent) && obj.space != default(global::model.component.space.SpaceComponent)) {
                    this.m_obj.component = obj;
                    global::utils.EventSink<object, object> sink = obj.m_eventSink;
                    if (sink.m_dispatching == 0) {
                        sink.listeners.push(this);
                    }
                    else {
                        sink.m_toAdd.push(this);
                        sink.m_toRemove.remove(this);
                    }
                }
            }
        }
        
        
        /// <summary>
        /// For a live component, delegates to m_obj's toString. Otherwise it returns a fixed
        /// placeholder string.
        /// </summary>
        public virtual string toString() {
            if (this.m_obj.component != default(PhysicsComponent) && this.m_obj.component.entity != default(model.entity.ModelEntity)) {
                return this.m_obj.toString();
            }
            
            return "nulL";
        }
        
        
        /// <summary>
        /// Handles only the hash that __hx_getField and __hx_getFields associate with m_obj. Every
        /// other hash falls through to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            int __temp_hash532 = hash;
            if (__temp_hash532 == 30216165) {
                this.m_obj = ((global::model.entity.ModelComponentRef) (value) );
                return value;
            }
            else {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }
        
        
        /// <summary>
        /// A method's hash returns a Closure bound to this instance, while the m_obj hash returns
        /// the field value itself. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 946786476:
                {
                    return new haxe.lang.Closure(this, "toString", 946786476);
                }
                
                
                case 373199847:
                {
                    return new haxe.lang.Closure(this, "postUnserialize", 373199847);
                }
                
                
                case 266661499:
                {
                    return new haxe.lang.Closure(this, "onRemovedFromSpace", 266661499);
                }
                
                
                case 866100266:
                {
                    return new haxe.lang.Closure(this, "onAddedToSpace", 866100266);
                }
                
                
                case 1822141792:
                {
                    return new haxe.lang.Closure(this, "onSensorLeft", 1822141792);
                }
                
                
                case 1003205566:
                {
                    return new haxe.lang.Closure(this, "onSensorEntered", 1003205566);
                }
                
                
                case 873876725:
                {
                    return new haxe.lang.Closure(this, "onCollisionStop", 873876725);
                }
                
                
                case 1600285711:
                {
                    return new haxe.lang.Closure(this, "onCollisionStart", 1600285711);
                }
                
                
                case 1703419603:
                {
                    return new haxe.lang.Closure(this, "unlink", 1703419603);
                }
                
                
                case 834172156:
                {
                    return new haxe.lang.Closure(this, "valid", 834172156);
                }
                
                
                case 5144726:
                {
                    return new haxe.lang.Closure(this, "get", 5144726);
                }
                
                
                case 1126036369:
                {
                    return new haxe.lang.Closure(this, "exec", 1126036369);
                }
                
                
                case 30216165:
                {
                    return this.m_obj;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Methods that return a value return it directly. Void methods break out of the switch,
        /// and the call then yields null from the final return.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 946786476:
                {
                    return this.toString();
                }
                
                
                case 373199847:
                {
                    this.postUnserialize();
                    break;
                }
                
                
                case 266661499:
                {
                    this.onRemovedFromSpace(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
                    break;
                }
                
                
                case 866100266:
                {
                    this.onAddedToSpace(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
                    break;
                }
                
                
                case 1822141792:
                {
                    this.onSensorLeft(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsSensor) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ));
                    break;
                }
                
                
                case 1003205566:
                {
                    this.onSensorEntered(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsSensor) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ));
                    break;
                }
                
                
                case 873876725:
                {
                    this.onCollisionStop(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ));
                    break;
                }
                
                
                case 1600285711:
                {
                    this.onCollisionStart(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ));
                    break;
                }
                
                
                case 1703419603:
                {
                    this.unlink();
                    break;
                }
                
                
                case 834172156:
                {
                    return this.valid();
                }
                
                
                case 5144726:
                {
                    return this.get();
                }
                
                
                case 1126036369:
                {
                    return this.exec();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Adds the name m_obj before the base class adds its own field names.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_obj");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Routes .NET ToString to the Haxe-side toString so both give the same text.
        /// </summary>
        public override string ToString() {
            return this.toString();
        }
        
    }
}
