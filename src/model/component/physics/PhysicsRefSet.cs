/*
 * Keeps a set of distinct PhysicsComponent members and subscribes itself to each member's event
 * sink. Membership is tracked twice: m_set answers identity lookups, and m_array holds one
 * ModelComponentRef per member for ordered walks, so remove must keep the two in step. exec,
 * copyInto, iterator and getReferencedObjectsForEditor skip members whose entity is null but do
 * not remove them. Members leave through remove or pop, or when their component leaves a space
 * that is not disposing. postUnserialize rebuilds both structures from the live members, dropping
 * duplicates and components without a space, and re-registers with each sink.
 */
namespace model.component.physics {
    public class PhysicsRefSet : haxe.lang.HxObject, haxe.lang.IHxObject, haxe.lang.IGenericObject, utils.QueryF<object>, IPhysicsCallbacks, utils.QueryF {
        /// <summary>
        /// Static runtime metadata object, built once by the static constructor. Its outer key is
        /// the same value the field accessors use for m_set.
        /// </summary>
        public static object __meta__;
        static PhysicsRefSet() {
            model.component.physics.PhysicsRefSet.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new haxe.lang.DynamicObject(new int[]{30415760}, new object[]{new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
        }
        /// <summary>
        /// Identity lookup for members, with the member count in m_count. This file only checks
        /// whether a key is present, so the stored value is never read.
        /// </summary>
        public utils.ObjectSet<object> m_set;
        /// <summary>
        /// Members in storage order, each wrapped in a ModelComponentRef. The order changes
        /// whenever remove moves the last entry into a gap.
        /// </summary>
        public haxe.root.Array<object> m_array;

        /// <summary>
        /// Leaves m_set and m_array null until they are set through __hx_setField.
        /// </summary>
        public PhysicsRefSet(haxe.lang.EmptyObject empty) {
        }

        public PhysicsRefSet() {
            model.component.physics.PhysicsRefSet.__hx_ctor_model_component_physics_PhysicsRefSet(this);
        }

        /// <summary>
        /// Starts with an empty, non-null set and an empty, non-null array.
        /// </summary>
        public static void __hx_ctor_model_component_physics_PhysicsRefSet(model.component.physics.PhysicsRefSet __temp_me532) {
            __temp_me532.m_set = new utils.ObjectSet<object>();
            __temp_me532.m_array = new haxe.root.Array<object>(new object[]{});
        }

        public static object __hx_createEmpty() {
            return new global::model.component.physics.PhysicsRefSet(haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// Ignores the argument array, so a set created this way starts empty.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.physics.PhysicsRefSet();
        }

        public virtual object utils_QueryF_cast<T_c>() {
            return this;
        }

        /// <summary>
        /// Writes live members into output starting at index 0 and returns how many were written.
        /// Output slots beyond that count keep their old contents. For example, members A, B, C
        /// where B's entity is null give output[0]=A and output[1]=C and return 2.
        /// </summary>
        public virtual int copyInto(haxe.root.Array<object> output) {
            int len = 0;
            {
                int index = 0;
                haxe.root.Array<object> refs = this.m_array;
                while (index < refs.length) {
                    model.entity.ModelComponentRef ref_ = ((global::model.entity.ModelComponentRef) (refs[index]) );
                    index++;
                    if (ref_.component.entity != default(model.entity.ModelEntity)) {
                        output[len++] = ((global::model.component.physics.PhysicsComponent) (ref_.component) );
                    }
                    
                }
                
            }
            
            return len;
        }

        
        /// <summary>
        /// Builds a new array of the members whose entity is non-null, in m_array order, without
        /// changing the set.
        /// </summary>
        public virtual haxe.root.Array<object> exec() {
            haxe.root.Array<object> tmp = new global::haxe.root.Array<object>(new object[]{});
            {
                int index = 0;
                haxe.root.Array<object> refs = this.m_array;
                while (index < refs.length) {
                    model.entity.ModelComponentRef ref_ = ((global::model.entity.ModelComponentRef) (refs[index]) );
                    index++;
                    if (ref_.component.entity != default(model.entity.ModelEntity)) {
                        tmp.push(((global::model.component.physics.PhysicsComponent) (ref_.component) ));
                    }
                    
                }
                
            }
            
            return tmp;
        }

        
        /// <summary>
        /// Iterates a snapshot taken from exec, so removing members during the loop does not
        /// disturb the iteration.
        /// </summary>
        public object iterator() {
            haxe.root.Array<object> copy = this.exec();
            return new _Array.ArrayIterator<object>(copy);
        }

        
        public virtual haxe.root.Array<object> getReferencedObjectsForEditor() {
            return this.exec();
        }

        
        /// <summary>
        /// Takes the entry at the end of m_array and removes it through remove, which also
        /// unsubscribes. An empty set returns null. The entity check is not applied here, so a
        /// member whose entity is null can still be returned.
        /// </summary>
        public virtual PhysicsComponent pop() {
            if (this.m_array.length > 0) {
                PhysicsComponent value = ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (this.m_array[(this.m_array.length - 1)]) ).component) );
                this.@remove(value);
                return value;
            }
            
            return default(PhysicsComponent);
        }

        
        /// <summary>
        /// Returns false and changes nothing when key is not a member. Otherwise it removes key
        /// from m_set, finds its position with a linear identity scan over m_array, fills that gap
        /// with the last entry, unsubscribes, and returns true.
        /// </summary>
        public virtual bool @remove(PhysicsComponent key) {
            if (this.m_set.m_map.exists(key)) {
                utils.ObjectSet<object> set = this.m_set;
                bool removed = set.m_map.@remove(key);
                // m_count is decremented only when the map reports that an entry was actually
                // removed.
                if (removed) {
                    set.m_count--;
                }
                
                int index = 0;
                {
                    haxe.root.Array<object> refs = this.m_array;
                    int count = refs.length;
                    int found = -1;
                    int pos = 0;
                    while (pos < count) {
                        int i = pos++;
                        if ((object) (((global::model.entity.ModelComponentRef) (refs[i]) ).component) == (object) (key)) {
                            found = i;
                            break;
                        }
                        
                    }
                    
                    index = found;
                }
                
                // This is a swap-remove. With [A, B, C] and key A, the index is 0, C is popped,
                // the length becomes 2 and C is written to slot 0, giving [C, B]. With key C, the
                // index 2 equals the new length 2, so the pop alone is enough.
                haxe.root.Array<object> array = this.m_array;
                model.entity.ModelComponentRef lastRef = ((global::model.entity.ModelComponentRef) (array.pop().value) );
                if (index != array.length) {
                    array[index] = lastRef;
                }
                
                // Unsubscribes from the removed component's sink. While the sink is dispatching,
                // the removal is queued and any queued add of this set is cancelled.
                global::utils.EventSink<object, object> sink = key.m_eventSink;
                if (sink.m_dispatching == 0) {
                    sink.listeners.remove(this);
                }
                else {
                    sink.m_toRemove.push(this);
                    sink.m_toAdd.remove(this);
                }
                
                return true;
            }
            
            return false;
        }

        
        /// <summary>
        /// The collision, sensor and added-to-space callbacks are empty here and can be overridden.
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
        /// Drops the member only when its space is not being disposed. During disposal the member
        /// stays in the set.
        /// </summary>
        public virtual void onRemovedFromSpace(PhysicsComponent from) {
            if (!from.space.disposing) {
                this.@remove(from);
            }
            
        }

        
        /// <summary>
        /// The order of steps matters. The live snapshot is taken first. Then every entry currently
        /// in m_array, including those whose entity is null, is unsubscribed. Only after that are
        /// both containers replaced and refilled from the snapshot.
        /// </summary>
        public virtual void postUnserialize() {
            haxe.root.Array<object> refs = this.exec();
            {
                int index = 0;
                haxe.root.Array<object> array = this.m_array;
                while (index < array.length) {
                    model.entity.ModelComponentRef ref_ = ((global::model.entity.ModelComponentRef) (array[index]) );
                    index++;
                    global::utils.EventSink<object, object> sink = ((global::model.component.physics.PhysicsComponent) (ref_.component) ).m_eventSink;
                    if (sink.m_dispatching == 0) {
                        sink.listeners.remove(this);
                    }
                    else {
                        sink.m_toRemove.push(this);
                        sink.m_toAdd.remove(this);
                    }
                    
                }
                
            }
            
            // Fresh containers ensure that no earlier entry survives before the snapshot is added
            // back.
            this.m_set = new utils.ObjectSet<object>();
            this.m_array = new global::haxe.root.Array<object>(new object[]{});
            object it = refs.iterator();
            // Walks the snapshot through the runtime's dynamic hasNext and next calls.
            while (global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(it, "hasNext", 407283053, default(global::haxe.root.Array)))) {
                PhysicsComponent v = ((global::model.component.physics.PhysicsComponent) (haxe.lang.Runtime.callField(it, "next", 1224901875, default(global::haxe.root.Array))) );
                bool notNull = v != default(PhysicsComponent);
                bool inSpace = false;
                bool added = false;
                if (notNull) {
                    inSpace = v.space != default(global::model.component.space.SpaceComponent);
                    if (inSpace) {
                        utils.ObjectSet<object> set = this.m_set;
                        // A component already added in this pass is skipped, so the rebuilt set
                        // holds each component only once.
                        if (!set.m_map.exists(v)) {
                            set.m_count++;
                            set.m_map.set(v, ((int) (0) ));
                            added = true;
                        }
                        else {
                            added = false;
                        }
                        
                    }
                    
                }
                
                // A snapshot entry is kept only if it is non-null, has a space and was newly added
                // to m_set. For example, [A, A, B] with B outside any space rebuilds to just [A].
                bool accept = notNull && inSpace && added;
                if (accept) {
                    this.m_array.push(new model.entity.ModelComponentRef(((global::model.component.physics.PhysicsComponent) (v) )));
                    // Each accepted member gets this set as a listener. While the sink is
                    // dispatching, the add is queued and any pending removal of this set is
                    // dropped.
                    global::utils.EventSink<object, object> sink = v.m_eventSink;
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
        /// Handles m_array, which is cast from an untyped runtime Array, and m_set. Every other
        /// hash goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1444562183:
                {
                    this.m_array = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 30415760:
                {
                    this.m_set = ((global::utils.ObjectSet<object>) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// Method hashes return a Closure bound to this set, and the m_array and m_set hashes
        /// return the fields themselves.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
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
                
                
                case 76061764:
                {
                    return new haxe.lang.Closure(this, "remove", 76061764);
                }
                
                
                case 5594513:
                {
                    return new haxe.lang.Closure(this, "pop", 5594513);
                }
                
                
                case 319076017:
                {
                    return new haxe.lang.Closure(this, "getReferencedObjectsForEditor", 319076017);
                }
                
                
                case 328878574:
                {
                    return new haxe.lang.Closure(this, "iterator", 328878574);
                }
                
                
                case 1126036369:
                {
                    return new haxe.lang.Closure(this, "exec", 1126036369);
                }
                
                
                case 1247390453:
                {
                    return new haxe.lang.Closure(this, "copyInto", 1247390453);
                }
                
                
                case 1444562183:
                {
                    return this.m_array;
                }
                
                
                case 30415760:
                {
                    return this.m_set;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// Void callbacks break out of the switch, and the call yields null. copyInto's argument is
        /// cast from an untyped runtime Array first.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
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
                
                
                case 76061764:
                {
                    return this.@remove(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
                }
                
                
                case 5594513:
                {
                    return this.pop();
                }
                
                
                case 319076017:
                {
                    return this.getReferencedObjectsForEditor();
                }
                
                
                case 328878574:
                {
                    return this.iterator();
                }
                
                
                case 1126036369:
                {
                    return this.exec();
                }
                
                
                case 1247390453:
                {
                    return this.copyInto(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }

        /// <summary>
        /// Lists this class's names for runtime reflection before the base class appends its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_array");
            baseArr.push("m_set");
            baseArr.push("length");
            {
                base.__hx_getFields(baseArr);
            }
            
        }

    }
}
